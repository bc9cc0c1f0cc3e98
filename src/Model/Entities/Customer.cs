// The Customer entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Customer : CustomerDataRow
  {
    public Customer(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_Customer); }
    }

    public RelatedEntityList<CustomerAddress> CustomerAddresses
    {
      get { return GetChildren<CustomerAddress>(EntityRelations.Customer_CustomerAddress); }
    }

    public Loyalty Loyalty
    {
      get { return GetParent<Loyalty>(EntityRelations.Loyalty_Customer); }
    }

    public RelatedEntityList<ReceiptHeader> ReceiptHeaders
    {
      get { return GetChildren<ReceiptHeader>(EntityRelations.Customer_ReceiptHeader); }
    }

    public ReferalType ReferalType
    {
      get { return GetParent<ReferalType>(EntityRelations.ReferalType_Customer); }
    }

    public RelatedEntityList<SOHeader> SOHeaders
    {
      get { return GetChildren<SOHeader>(EntityRelations.Customer_SOHeader); }
    }
  }
}
