// The GiftCardTender entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class GiftCardTender : GiftCardTenderDataRow
  {
    public GiftCardTender(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
