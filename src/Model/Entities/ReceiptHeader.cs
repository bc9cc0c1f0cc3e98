// The ReceiptHeader entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ReceiptHeader : ReceiptHeaderDataRow
  {
    public ReceiptHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
