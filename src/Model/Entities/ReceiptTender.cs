// The ReceiptTender entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ReceiptTender : ReceiptTenderDataRow
  {
    public ReceiptTender(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_ReceiptTender); }
    }

    public RelatedEntityList<GiftCardCharge> GiftCardCharges
    {
      get { return GetChildren<GiftCardCharge>(EntityRelations.ReceiptTender_GiftCardCharge); }
    }

    public RelatedEntityList<ReceiptCharge> ReceiptCharges
    {
      get { return GetChildren<ReceiptCharge>(EntityRelations.ReceiptTender_ReceiptCharge); }
    }

    public RelatedEntityList<ReceiptGiftCard> ReceiptGiftCards
    {
      get { return GetChildren<ReceiptGiftCard>(EntityRelations.ReceiptTender_ReceiptGiftCard); }
    }

    public ReceiptHeader ReceiptHeader
    {
      get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptTender); }
    }

    public TenderType TenderType
    {
      get { return GetParent<TenderType>(EntityRelations.TenderType_ReceiptTender); }
    }
  }
}
