// The ReceiptPackItem entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ReceiptPackItem : ReceiptPackItemDataRow
  {
    public ReceiptPackItem(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
