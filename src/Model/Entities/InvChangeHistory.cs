// The InvChangeHistory entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvChangeHistory : InvChangeHistoryDataRow
  {
    public InvChangeHistory(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
