// The Api2CartCred entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Api2CartCred : Api2CartCredDataRow
  {
    public Api2CartCred(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
