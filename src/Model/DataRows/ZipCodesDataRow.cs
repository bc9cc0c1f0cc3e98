// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ZipCodesDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected on an abstract class, so rows exist only as ZipCodes instances,
    /// and the builder goes straight to the Entity base.
    /// </summary>
    protected ZipCodesDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Here Id is a long rather than an int, and the getter below reads it as a long to match. It
    /// is also the only column passed true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ZipCodes), "Id", typeof(long), true);
    public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(ZipCodes), "City", typeof(string), false);
    public static readonly EntityColumn CountryEntityColumn = new EntityColumn(typeof(ZipCodes), "Country", typeof(string), false);
    public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(ZipCodes), "State", typeof(string), false);
    /// <summary>
    /// Zip is held as a string, not a number, so any leading zeros in a code stay as entered.
    /// </summary>
    public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(ZipCodes), "Zip", typeof(string), false);

    public virtual long Id
    {
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string City
    {
      get { return GetColumnValue<string>(CityEntityColumn); }
      set { SetColumnValue(CityEntityColumn, value); }
    }

    public virtual string Country
    {
      get { return GetColumnValue<string>(CountryEntityColumn); }
      set { SetColumnValue(CountryEntityColumn, value); }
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

    /// <summary>
    /// This is a read-only list of Addresses children, fetched through the ZipCodes_Addresses
    /// relation on every read. There is no setter, so the list cannot be replaced by assignment.
    /// </summary>
    public RelatedEntityList<Addresses> Addresseses
    {
      get { return GetChildren<Addresses>(EntityRelations.ZipCodes_Addresses); }
    }
  }
}
