// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class VendorDataRow : Entity
  {
    /// <summary>
    /// A vendor row is built only from a DataRowBuilder passed to the Entity base. The protected
    /// constructor on this abstract class does nothing else.
    /// </summary>
    protected VendorDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Unlike the other rows, Vendor has no Id column. VendorCode, a string, is the one column
    /// created with true as the last argument. All descriptors are static, shared by every row, and
    /// registered against Vendor.
    /// </summary>
    public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(Vendor), "VendorCode", typeof(string), true);
    public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(Vendor), "Address1", typeof(string), false);
    public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(Vendor), "Address2", typeof(string), false);
    /// <summary>
    /// AddressId is a non-nullable long. Address1, Address2, City, State and Zip are stored as
    /// plain strings on this row as well.
    /// </summary>
    public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(Vendor), "AddressId", typeof(long), false);
    /// <summary>
    /// APBalance and FreeShipMin are decimal?, so null is a separate state from 0 and callers must
    /// check HasValue before doing arithmetic.
    /// </summary>
    public static readonly EntityColumn APBalanceEntityColumn = new EntityColumn(typeof(Vendor), "APBalance", typeof(decimal?), false);
    public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(Vendor), "City", typeof(string), false);
    public static readonly EntityColumn CompanyEntityColumn = new EntityColumn(typeof(Vendor), "Company", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Vendor), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn FreeShipMinEntityColumn = new EntityColumn(typeof(Vendor), "FreeShipMin", typeof(decimal?), false);
    /// <summary>
    /// Inactive is a non-nullable bool and ModifyDate a non-nullable DateTime, so neither can come
    /// back as null.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Vendor), "Inactive", typeof(bool), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Vendor), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(Vendor), "State", typeof(string), false);
    public static readonly EntityColumn VendorAbvNameEntityColumn = new EntityColumn(typeof(Vendor), "VendorAbvName", typeof(string), false);
    public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(Vendor), "Zip", typeof(string), false);

    /// <summary>
    /// Each property reads and writes through its static descriptor, and the type argument given to
    /// GetColumnValue must match the type that descriptor was created with.
    /// </summary>
    public virtual string VendorCode
    {
      get { return GetColumnValue<string>(VendorCodeEntityColumn); }
      set { SetColumnValue(VendorCodeEntityColumn, value); }
    }

    public virtual string Address1
    {
      get { return GetColumnValue<string>(Address1EntityColumn); }
      set { SetColumnValue(Address1EntityColumn, value); }
    }

    public virtual string Address2
    {
      get { return GetColumnValue<string>(Address2EntityColumn); }
      set { SetColumnValue(Address2EntityColumn, value); }
    }

    public virtual long AddressId
    {
      get { return GetColumnValue<long>(AddressIdEntityColumn); }
      set { SetColumnValue(AddressIdEntityColumn, value); }
    }

    public virtual decimal? APBalance
    {
      get { return GetColumnValue<decimal?>(APBalanceEntityColumn); }
      set { SetColumnValue(APBalanceEntityColumn, value); }
    }

    public virtual string City
    {
      get { return GetColumnValue<string>(CityEntityColumn); }
      set { SetColumnValue(CityEntityColumn, value); }
    }

    public virtual string Company
    {
      get { return GetColumnValue<string>(CompanyEntityColumn); }
      set { SetColumnValue(CompanyEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual decimal? FreeShipMin
    {
      get { return GetColumnValue<decimal?>(FreeShipMinEntityColumn); }
      set { SetColumnValue(FreeShipMinEntityColumn, value); }
    }

    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string State
    {
      get { return GetColumnValue<string>(StateEntityColumn); }
      set { SetColumnValue(StateEntityColumn, value); }
    }

    public virtual string VendorAbvName
    {
      get { return GetColumnValue<string>(VendorAbvNameEntityColumn); }
      set { SetColumnValue(VendorAbvNameEntityColumn, value); }
    }

    public virtual string Zip
    {
      get { return GetColumnValue<string>(ZipEntityColumn); }
      set { SetColumnValue(ZipEntityColumn, value); }
    }

    /// <summary>
    /// Addresses is get-only and is resolved through the Addresses_Vendor relation. The text
    /// address columns above belong to this row, so setting Address1 here does not change the
    /// Addresses entity, and the reverse also holds.
    /// </summary>
    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_Vendor); }
    }
  }
}
