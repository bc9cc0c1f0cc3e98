// The ReceiptPackItem entity: its constructor and navigation over EntityRelations.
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
