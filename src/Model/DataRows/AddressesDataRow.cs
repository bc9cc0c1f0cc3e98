// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class AddressesDataRow : Entity
  {
    /// <summary>
    /// The constructor only passes the DataRowBuilder on to Entity. DataRowBuilder is the
    /// System.Data type a table supplies when it builds a row. The class is abstract, so rows are
    /// instances of the concrete Addresses type, which each column descriptor below also names as
    /// its owner.
    /// </summary>
    protected AddressesDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Each EntityColumn pairs the owning entity type, a column name and a CLR type. AddressId is
    /// the only column here that passes true as the last argument; every other column passes false.
    /// Keep the CLR type given here in step with the type argument its property uses, for example
    /// long with GetColumnValue&lt;long&gt;.
    /// </summary>
    public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(Addresses), "AddressId", typeof(long), true);
    public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(Addresses), "Address1", typeof(string), false);
    public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(Addresses), "Address2", typeof(string), false);
    public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(Addresses), "City", typeof(string), false);
    public static readonly EntityColumn CityStateZipEntityColumn = new EntityColumn(typeof(Addresses), "CityStateZip", typeof(string), false);
    /// <summary>
    /// CompanyCode and ZipId are declared long?, so these columns can hold null. Their properties
    /// return long?, and a caller must test HasValue before reading Value.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Addresses), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn CountryEntityColumn = new EntityColumn(typeof(Addresses), "Country", typeof(string), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Addresses), "ModifyDate", typeof(DateTime), false);
    public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(Addresses), "State", typeof(string), false);
    public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(Addresses), "Zip", typeof(string), false);
    public static readonly EntityColumn ZipIdEntityColumn = new EntityColumn(typeof(Addresses), "ZipId", typeof(long?), false);

    /// <summary>
    /// Every property is virtual and goes through GetColumnValue and SetColumnValue with its static
    /// descriptor, so the row keeps no fields of its own. A subclass can override a property and
    /// still store through the same column.
    /// </summary>
    public virtual long AddressId
    {
      get { return GetColumnValue<long>(AddressIdEntityColumn); }
      set { SetColumnValue(AddressIdEntityColumn, value); }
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

    public virtual string City
    {
      get { return GetColumnValue<string>(CityEntityColumn); }
      set { SetColumnValue(CityEntityColumn, value); }
    }

    /// <summary>
    /// CityStateZip is a separate column. No setter in this class copies City, State or Zip into it
    /// or splits it back out, so the stored values can differ from one another.
    /// </summary>
    public virtual string CityStateZip
    {
      get { return GetColumnValue<string>(CityStateZipEntityColumn); }
      set { SetColumnValue(CityStateZipEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string Country
    {
      get { return GetColumnValue<string>(CountryEntityColumn); }
      set { SetColumnValue(CountryEntityColumn, value); }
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

    public virtual string Zip
    {
      get { return GetColumnValue<string>(ZipEntityColumn); }
      set { SetColumnValue(ZipEntityColumn, value); }
    }

    public virtual long? ZipId
    {
      get { return GetColumnValue<long?>(ZipIdEntityColumn); }
      set { SetColumnValue(ZipIdEntityColumn, value); }
    }

    /// <summary>
    /// This is read-only navigation. Each read asks Entity for the parent row through the
    /// ZipCodes_Addresses relation. With no setter, this class offers no way to assign the parent
    /// through the property.
    /// </summary>
    public ZipCodes ZipCodes
    {
      get { return GetParent<ZipCodes>(EntityRelations.ZipCodes_Addresses); }
    }
  }
}
