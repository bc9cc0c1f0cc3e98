// The InvSN entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class InvSN : InvSNDataRow
  {
    public InvSN(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Customer Customer
    {
      get { return GetParent<Customer>(EntityRelations.Customer_InvSN); }
    }

    public InvStoreQuantity InvStoreQuantity
    {
      get { return GetParent<InvStoreQuantity>(EntityRelations.InvStoreQuantity_InvSN); }
    }

    public Inventory Inventory
    {
      get { return GetParent<Inventory>(EntityRelations.Inventory_InvSN); }
    }

    public ReceiptDetail ReceiptDetail
    {
      get { return GetParent<ReceiptDetail>(EntityRelations.ReceiptDetail_InvSN); }
    }

    public ReceiptDetail ReceiptDetail_1
    {
      get { return GetParent<ReceiptDetail>(EntityRelations.ReceiptDetail_InvSN_1); }
    }

    public ReceivingDetail ReceivingDetail
    {
      get { return GetParent<ReceivingDetail>(EntityRelations.ReceivingDetail_InvSN); }
    }

    public SODetail SODetail
    {
      get { return GetParent<SODetail>(EntityRelations.SODetail_InvSN); }
    }

    public ServiceObject ServiceObject
    {
      get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_InvSN); }
    }

    public TransferDetail TransferDetail
    {
      get { return GetParent<TransferDetail>(EntityRelations.TransferDetail_InvSN); }
    }
  }
}
