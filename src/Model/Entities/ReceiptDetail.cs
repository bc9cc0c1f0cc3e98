// The ReceiptDetail entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ReceiptDetail : ReceiptDetailDataRow
  {
    public ReceiptDetail(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_ReceiptDetail); }
    }

    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_ReceiptDetail); }
    }

    public RelatedEntityList<InvSN> InvSNs
    {
      get { return GetChildren<InvSN>(EntityRelations.ReceiptDetail_InvSN); }
    }

    public RelatedEntityList<InvSN> InvSNs_1
    {
      get { return GetChildren<InvSN>(EntityRelations.ReceiptDetail_InvSN_1); }
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_ReceiptDetail); }
    }

    public RelatedEntityList<ReceiptGiftCard> ReceiptGiftCards
    {
      get { return GetChildren<ReceiptGiftCard>(EntityRelations.ReceiptDetail_ReceiptGiftCard); }
    }

    public ReceiptHeader ReceiptHeader
    {
      get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptDetail); }
    }

    public RelatedEntityList<ReceiptPackItem> ReceiptPackItems
    {
      get { return GetChildren<ReceiptPackItem>(EntityRelations.ReceiptDetail_ReceiptPackItem); }
    }

    public SaleCouponHeader SaleCouponHeader
    {
      get { return GetParent<SaleCouponHeader>(EntityRelations.SaleCouponHeader_ReceiptDetail); }
    }
  }
}
