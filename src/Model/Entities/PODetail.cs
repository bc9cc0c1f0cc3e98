// The PODetail entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class PODetail : PODetailDataRow
  {
    public PODetail(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
