// The RequestStockHeader entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class RequestStockHeader : RequestStockHeaderDataRow
  {
    public RequestStockHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
