// The CustomerAddress entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class CustomerAddress : CustomerAddressDataRow
  {
    public CustomerAddress(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_CustomerAddress); }
    }

    public Customer Customer
    {
      get { return GetParent<Customer>(EntityRelations.Customer_CustomerAddress); }
    }
  }
}
