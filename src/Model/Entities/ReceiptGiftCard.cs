// The ReceiptGiftCard entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ReceiptGiftCard : ReceiptGiftCardDataRow
  {
    public ReceiptGiftCard(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
