// The GiftCardTender entity: its constructor and navigation over EntityRelations.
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

    public GiftCardHeader GiftCardHeader
    {
      get { return GetParent<GiftCardHeader>(EntityRelations.GiftCardHeader_GiftCardTender); }
    }

    public RelatedEntityList<ReceiptCharge> ReceiptCharges
    {
      get { return GetChildren<ReceiptCharge>(EntityRelations.GiftCardTender_ReceiptCharge); }
    }

    public TenderType TenderType
    {
      get { return GetParent<TenderType>(EntityRelations.TenderType_GiftCardTender); }
    }
  }
}
