// The ReceiptCharge entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ReceiptCharge : ReceiptChargeDataRow
  {
    public ReceiptCharge(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceiptCharge); }
    }

    public GiftCardTender GiftCardTender
    {
      get { return GetParent<GiftCardTender>(EntityRelations.GiftCardTender_ReceiptCharge); }
    }

    public ReceiptTender ReceiptTender
    {
      get { return GetParent<ReceiptTender>(EntityRelations.ReceiptTender_ReceiptCharge); }
    }

    public SOPayment SOPayment
    {
      get { return GetParent<SOPayment>(EntityRelations.SOPayment_ReceiptCharge); }
    }

    public ServiceTender ServiceTender
    {
      get { return GetParent<ServiceTender>(EntityRelations.ServiceTender_ReceiptCharge); }
    }
  }
}
