// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  [SourceTable("CompanyAddress")]
  public abstract partial class CompanyLocationDataRow : Entity
  {
    /// <summary>
    /// The class is abstract and its constructor is protected, so rows exist only as instances of a
    /// derived type such as CompanyLocation. The DataRowBuilder goes straight to the Entity base.
    /// System.Data gives user code no way to create a builder, so rows come from their table's
    /// row-creation path rather than from a direct new. The class maps to the CompanyAddress source
    /// table, although its columns are registered against CompanyLocation.
    /// </summary>
    protected CompanyLocationDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Every column here is registered against the derived CompanyLocation type, not this abstract
    /// class. Each one names its column by a string that must match the source column exactly.
    /// LocationId is the only column that passes true as the last argument; every other column
    /// passes false.
    /// </summary>
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(CompanyLocation), "LocationId", typeof(string), true);
    /// <summary>
    /// Both range dates are non-nullable DateTime, so neither getter can report a missing start or
    /// end as null. Nothing here requires ActiveFromDate to come before ActiveToDate.
    /// </summary>
    public static readonly EntityColumn ActiveFromDateEntityColumn = new EntityColumn(typeof(CompanyLocation), "ActiveFromDate", typeof(DateTime), false);
    public static readonly EntityColumn ActiveToDateEntityColumn = new EntityColumn(typeof(CompanyLocation), "ActiveToDate", typeof(DateTime), false);
    public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(CompanyLocation), "Address1", typeof(string), false);
    public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(CompanyLocation), "Address2", typeof(string), false);
    public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(CompanyLocation), "AddressId", typeof(long?), false);
    /// <summary>
    /// AllowHeadOffice, AllowPI and AllowPOS are plain bool, but AllowWOM is bool?. Only AllowWOM
    /// can hold a third, unset state that callers must handle.
    /// </summary>
    public static readonly EntityColumn AllowHeadOfficeEntityColumn = new EntityColumn(typeof(CompanyLocation), "AllowHeadOffice", typeof(bool), false);
    public static readonly EntityColumn AllowPIEntityColumn = new EntityColumn(typeof(CompanyLocation), "AllowPI", typeof(bool), false);
    public static readonly EntityColumn AllowPOSEntityColumn = new EntityColumn(typeof(CompanyLocation), "AllowPOS", typeof(bool), false);
    public static readonly EntityColumn AllowWOMEntityColumn = new EntityColumn(typeof(CompanyLocation), "AllowWOM", typeof(bool?), false);
    public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(CompanyLocation), "City", typeof(string), false);
    public static readonly EntityColumn CityStateZipEntityColumn = new EntityColumn(typeof(CompanyLocation), "CityStateZip", typeof(string), false);
    public static readonly EntityColumn ClearKeyEntityColumn = new EntityColumn(typeof(CompanyLocation), "ClearKey", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CompanyLocation), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// The three drawer columns are all nullable, so a location with no drawer data reads as null
    /// for each, not false or zero.
    /// </summary>
    public static readonly EntityColumn DrawerIsOpenEntityColumn = new EntityColumn(typeof(CompanyLocation), "DrawerIsOpen", typeof(bool?), false);
    public static readonly EntityColumn DrawerMustBeOpenEntityColumn = new EntityColumn(typeof(CompanyLocation), "DrawerMustBeOpen", typeof(bool?), false);
    public static readonly EntityColumn DrawerOpenAmountEntityColumn = new EntityColumn(typeof(CompanyLocation), "DrawerOpenAmount", typeof(decimal?), false);
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(CompanyLocation), "Inactive", typeof(bool), false);
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(CompanyLocation), "InvGroupId", typeof(long?), false);
    public static readonly EntityColumn IsWarehouseEntityColumn = new EntityColumn(typeof(CompanyLocation), "IsWarehouse", typeof(bool), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CompanyLocation), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(CompanyLocation), "Phone", typeof(string), false);
    public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(CompanyLocation), "State", typeof(string), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(CompanyLocation), "StoreName", typeof(string), false);
    public static readonly EntityColumn StoreNumEntityColumn = new EntityColumn(typeof(CompanyLocation), "StoreNum", typeof(string), false);
    /// <summary>
    /// TimesActivated is declared as string, so its getter returns text, never a number.
    /// </summary>
    public static readonly EntityColumn TimesActivatedEntityColumn = new EntityColumn(typeof(CompanyLocation), "TimesActivated", typeof(string), false);
    public static readonly EntityColumn ValidationKeyHOEntityColumn = new EntityColumn(typeof(CompanyLocation), "ValidationKeyHO", typeof(string), false);
    /// <summary>
    /// Zip is stored beside City, State and the combined CityStateZip column, and nothing in this
    /// class keeps the parts and the combined value in step.
    /// </summary>
    public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(CompanyLocation), "Zip", typeof(string), false);

    /// <summary>
    /// Each property is virtual, so a derived entity can override it. None does work of its own:
    /// the getter reads the stored value through GetColumnValue typed to the column's declared
    /// type, and the setter passes the value to SetColumnValue unchanged. No validation or trimming
    /// happens here.
    /// </summary>
    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    /// <summary>
    /// Setting ActiveFromDate leaves ActiveToDate untouched. A caller changing the range must set
    /// both values and keep them in order itself.
    /// </summary>
    public virtual DateTime ActiveFromDate
    {
      get { return GetColumnValue<DateTime>(ActiveFromDateEntityColumn); }
      set { SetColumnValue(ActiveFromDateEntityColumn, value); }
    }

    public virtual DateTime ActiveToDate
    {
      get { return GetColumnValue<DateTime>(ActiveToDateEntityColumn); }
      set { SetColumnValue(ActiveToDateEntityColumn, value); }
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

    /// <summary>
    /// Reads as null when no address id is stored. The long? type gives no other marker for a
    /// missing value.
    /// </summary>
    public virtual long? AddressId
    {
      get { return GetColumnValue<long?>(AddressIdEntityColumn); }
      set { SetColumnValue(AddressIdEntityColumn, value); }
    }

    public virtual bool AllowHeadOffice
    {
      get { return GetColumnValue<bool>(AllowHeadOfficeEntityColumn); }
      set { SetColumnValue(AllowHeadOfficeEntityColumn, value); }
    }

    public virtual bool AllowPI
    {
      get { return GetColumnValue<bool>(AllowPIEntityColumn); }
      set { SetColumnValue(AllowPIEntityColumn, value); }
    }

    public virtual bool AllowPOS
    {
      get { return GetColumnValue<bool>(AllowPOSEntityColumn); }
      set { SetColumnValue(AllowPOSEntityColumn, value); }
    }

    /// <summary>
    /// Unlike the three Allow properties above, this one is bool?. A test such as AllowWOM == true
    /// treats null the same as false, while AllowWOM.Value throws on null.
    /// </summary>
    public virtual bool? AllowWOM
    {
      get { return GetColumnValue<bool?>(AllowWOMEntityColumn); }
      set { SetColumnValue(AllowWOMEntityColumn, value); }
    }

    public virtual string City
    {
      get { return GetColumnValue<string>(CityEntityColumn); }
      set { SetColumnValue(CityEntityColumn, value); }
    }

    /// <summary>
    /// CityStateZip is written independently of City, State and Zip, so updating any of those
    /// leaves this value as it was.
    /// </summary>
    public virtual string CityStateZip
    {
      get { return GetColumnValue<string>(CityStateZipEntityColumn); }
      set { SetColumnValue(CityStateZipEntityColumn, value); }
    }

    public virtual string ClearKey
    {
      get { return GetColumnValue<string>(ClearKeyEntityColumn); }
      set { SetColumnValue(ClearKeyEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// DrawerIsOpen and DrawerMustBeOpen are separate nullable flags, and neither is derived from
    /// the other. A caller reading both must handle either one being null.
    /// </summary>
    public virtual bool? DrawerIsOpen
    {
      get { return GetColumnValue<bool?>(DrawerIsOpenEntityColumn); }
      set { SetColumnValue(DrawerIsOpenEntityColumn, value); }
    }

    public virtual bool? DrawerMustBeOpen
    {
      get { return GetColumnValue<bool?>(DrawerMustBeOpenEntityColumn); }
      set { SetColumnValue(DrawerMustBeOpenEntityColumn, value); }
    }

    /// <summary>
    /// A missing amount reads as null, not 0. Code that adds it to a total needs GetValueOrDefault
    /// or a null check; otherwise the lifted sum becomes null.
    /// </summary>
    public virtual decimal? DrawerOpenAmount
    {
      get { return GetColumnValue<decimal?>(DrawerOpenAmountEntityColumn); }
      set { SetColumnValue(DrawerOpenAmountEntityColumn, value); }
    }

    /// <summary>
    /// Inactive is plain bool on this entity, while CustomerDataRow declares its Inactive as bool?.
    /// The same name therefore has different null handling across these entities.
    /// </summary>
    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual bool IsWarehouse
    {
      get { return GetColumnValue<bool>(IsWarehouseEntityColumn); }
      set { SetColumnValue(IsWarehouseEntityColumn, value); }
    }

    /// <summary>
    /// ModifyDate is non-nullable here but DateTime? on CustSearchView and Customer. Code shared
    /// across them must not assume the date is always present.
    /// </summary>
    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual string Phone
    {
      get { return GetColumnValue<string>(PhoneEntityColumn); }
      set { SetColumnValue(PhoneEntityColumn, value); }
    }

    public virtual string State
    {
      get { return GetColumnValue<string>(StateEntityColumn); }
      set { SetColumnValue(StateEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    public virtual string StoreNum
    {
      get { return GetColumnValue<string>(StoreNumEntityColumn); }
      set { SetColumnValue(StoreNumEntityColumn, value); }
    }

    /// <summary>
    /// Returns the stored text as is. A caller needing a count must parse it and handle text that
    /// is not numeric.
    /// </summary>
    public virtual string TimesActivated
    {
      get { return GetColumnValue<string>(TimesActivatedEntityColumn); }
      set { SetColumnValue(TimesActivatedEntityColumn, value); }
    }

    public virtual string ValidationKeyHO
    {
      get { return GetColumnValue<string>(ValidationKeyHOEntityColumn); }
      set { SetColumnValue(ValidationKeyHOEntityColumn, value); }
    }

    public virtual string Zip
    {
      get { return GetColumnValue<string>(ZipEntityColumn); }
      set { SetColumnValue(ZipEntityColumn, value); }
    }

    /// <summary>
    /// Navigation only, with no setter. The parent is found through the Addresses_CompanyLocation
    /// relation defined in EntityRelations, not by reading AddressId in this getter.
    /// </summary>
    public Addresses Addresses
    {
      get { return GetParent<Addresses>(EntityRelations.Addresses_CompanyLocation); }
    }

    /// <summary>
    /// Finds the CompanyInfo parent through the CompanyInfo_CompanyLocation relation on every call.
    /// This class caches nothing.
    /// </summary>
    public CompanyInfo CompanyInfo
    {
      get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_CompanyLocation); }
    }

    /// <summary>
    /// Works the same way for InvGroup, through InvGroup_CompanyLocation, and is read-only like the
    /// two parent getters above.
    /// </summary>
    public InvGroup InvGroup
    {
      get { return GetParent<InvGroup>(EntityRelations.InvGroup_CompanyLocation); }
    }

    /// <summary>The entity columns, by name.</summary>
    public static class Columns
    {
      /// <summary>
      /// Each field is assigned from the outer class's field, so both names refer to the same
      /// EntityColumn instance and compare equal by reference. Reading an outer static field runs
      /// the outer type initializer first, so none of these can be null.
      /// </summary>
      public static readonly EntityColumn LocationIdEntityColumn = CompanyLocationDataRow.LocationIdEntityColumn;
      public static readonly EntityColumn ActiveFromDateEntityColumn = CompanyLocationDataRow.ActiveFromDateEntityColumn;
      public static readonly EntityColumn ActiveToDateEntityColumn = CompanyLocationDataRow.ActiveToDateEntityColumn;
      public static readonly EntityColumn Address1EntityColumn = CompanyLocationDataRow.Address1EntityColumn;
      public static readonly EntityColumn Address2EntityColumn = CompanyLocationDataRow.Address2EntityColumn;
      public static readonly EntityColumn AddressIdEntityColumn = CompanyLocationDataRow.AddressIdEntityColumn;
      public static readonly EntityColumn AllowHeadOfficeEntityColumn = CompanyLocationDataRow.AllowHeadOfficeEntityColumn;
      public static readonly EntityColumn AllowPIEntityColumn = CompanyLocationDataRow.AllowPIEntityColumn;
      public static readonly EntityColumn AllowPOSEntityColumn = CompanyLocationDataRow.AllowPOSEntityColumn;
      public static readonly EntityColumn AllowWOMEntityColumn = CompanyLocationDataRow.AllowWOMEntityColumn;
      public static readonly EntityColumn CityEntityColumn = CompanyLocationDataRow.CityEntityColumn;
      public static readonly EntityColumn CityStateZipEntityColumn = CompanyLocationDataRow.CityStateZipEntityColumn;
      public static readonly EntityColumn ClearKeyEntityColumn = CompanyLocationDataRow.ClearKeyEntityColumn;
      public static readonly EntityColumn CompanyCodeEntityColumn = CompanyLocationDataRow.CompanyCodeEntityColumn;
      public static readonly EntityColumn DrawerIsOpenEntityColumn = CompanyLocationDataRow.DrawerIsOpenEntityColumn;
      public static readonly EntityColumn DrawerMustBeOpenEntityColumn = CompanyLocationDataRow.DrawerMustBeOpenEntityColumn;
      public static readonly EntityColumn DrawerOpenAmountEntityColumn = CompanyLocationDataRow.DrawerOpenAmountEntityColumn;
      public static readonly EntityColumn InactiveEntityColumn = CompanyLocationDataRow.InactiveEntityColumn;
      public static readonly EntityColumn InvGroupIdEntityColumn = CompanyLocationDataRow.InvGroupIdEntityColumn;
      public static readonly EntityColumn IsWarehouseEntityColumn = CompanyLocationDataRow.IsWarehouseEntityColumn;
      public static readonly EntityColumn ModifyDateEntityColumn = CompanyLocationDataRow.ModifyDateEntityColumn;
      public static readonly EntityColumn PhoneEntityColumn = CompanyLocationDataRow.PhoneEntityColumn;
      public static readonly EntityColumn StateEntityColumn = CompanyLocationDataRow.StateEntityColumn;
      public static readonly EntityColumn StoreNameEntityColumn = CompanyLocationDataRow.StoreNameEntityColumn;
      public static readonly EntityColumn StoreNumEntityColumn = CompanyLocationDataRow.StoreNumEntityColumn;
      public static readonly EntityColumn TimesActivatedEntityColumn = CompanyLocationDataRow.TimesActivatedEntityColumn;
      public static readonly EntityColumn ValidationKeyHOEntityColumn = CompanyLocationDataRow.ValidationKeyHOEntityColumn;
      /// <summary>
      /// The list mirrors the outer fields one for one. A column added above needs a matching line
      /// here, or Columns will lack it.
      /// </summary>
      public static readonly EntityColumn ZipEntityColumn = CompanyLocationDataRow.ZipEntityColumn;
    }
  }
}
