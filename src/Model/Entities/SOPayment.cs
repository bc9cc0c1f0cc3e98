// The SOPayment entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class SOPayment : SOPaymentDataRow
  {
    public SOPayment(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public RelatedEntityList<ReceiptCharge> ReceiptCharges
    {
      get { return GetChildren<ReceiptCharge>(EntityRelations.SOPayment_ReceiptCharge); }
    }

    public SOHeader SOHeader
    {
      get { return GetParent<SOHeader>(EntityRelations.SOHeader_SOPayment); }
    }

    public TenderType TenderType
    {
      get { return GetParent<TenderType>(EntityRelations.TenderType_SOPayment); }
    }
  }
}
