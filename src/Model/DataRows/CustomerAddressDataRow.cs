// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class CustomerAddressDataRow : Entity
  {
    /// <summary>
    /// Rows exist only as derived types such as CustomerAddress, built from the DataRowBuilder
    /// handed up to Entity.
    /// </summary>
    protected CustomerAddressDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id, an int, is the only column flagged true in the last argument. The company column is
    /// spelled Companycode here, and lookups by name must use that exact spelling.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustomerAddress), "Id", typeof(int), true);
    public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(CustomerAddress), "Address1", typeof(string), false);
    public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(CustomerAddress), "AddressId", typeof(long?), false);
    public static readonly EntityColumn AddressTypeEntityColumn = new EntityColumn(typeof(CustomerAddress), "AddressType", typeof(string), false);
    public static readonly EntityColumn CompanycodeEntityColumn = new EntityColumn(typeof(CustomerAddress), "Companycode", typeof(long?), false);
    /// <summary>
    /// CustomerCode is a non-nullable long, the same type as the CustomerCode on CustomerDataRow.
    /// </summary>
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(CustomerAddress), "CustomerCode", typeof(long), false);
    public static readonly EntityColumn NicknameEntityColumn = new EntityColumn(typeof(CustomerAddress), "Nickname", typeof(string), false);
    public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(CustomerAddress), "TaxGroupId", typeof(int?), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Address1
    {
      get { return GetColumnValue<string>(Address1EntityColumn); }
      set { SetColumnValue(Address1EntityColumn, value); }
    }

    public virtual long? AddressId
    {
      get { return GetColumnValue<long?>(AddressIdEntityColumn); }
      set { SetColumnValue(AddressIdEntityColumn, value); }
    }

    public virtual string AddressType
    {
      get { return GetColumnValue<string>(AddressTypeEntityColumn); }
      set { SetColumnValue(AddressTypeEntityColumn, value); }
    }

    public virtual long? Companycode
    {
      get { return GetColumnValue<long?>(CompanycodeEntityColumn); }
      set { SetColumnValue(CompanycodeEntityColumn, value); }
    }

    /// <summary>
    /// Non-nullable, so every address row carries a customer code value; the getter never returns
    /// null.
    /// </summary>
    public virtual long CustomerCode
    {
      get { return GetColumnValue<long>(CustomerCodeEntityColumn); }
      set { SetColumnValue(CustomerCodeEntityColumn, value); }
    }

    public virtual string Nickname
    {
      get { return GetColumnValue<string>(NicknameEntityColumn); }
      set { SetColumnValue(NicknameEntityColumn, value); }
    }

    /// <summary>
    /// TaxGroupId is int? here but long on CustomerDataRow. Copying between the two needs an
    /// explicit conversion in each direction, plus a null check when going from this value to the
    /// customer's.
    /// </summary>
    public virtual int? TaxGroupId
    {
      get { return GetColumnValue<int?>(TaxGroupIdEntityColumn); }
      set { SetColumnValue(TaxGroupIdEntityColumn, value); }
    }

    /// <summary>
    /// Read-only parent lookup through the Addresses_CustomerAddress relation in EntityRelations.
    /// </summary>
    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_CustomerAddress); }
    }

    /// <summary>
    /// Uses the same Customer_CustomerAddress relation that CustomerDataRow.CustomerAddresses walks
    /// in the other direction. This getter and that list are two views of one link.
    /// </summary>
    public Customer Customer
    {
      get { return GetParent<Customer>(EntityRelations.Customer_CustomerAddress); }
    }
  }
}
