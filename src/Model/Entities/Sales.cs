// The Sales entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Sales : SalesDataRow
  {
    public Sales(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
