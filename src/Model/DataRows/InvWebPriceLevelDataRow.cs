// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class InvWebPriceLevelDataRow : Entity
  {
    /// <summary>
    /// Abstract, with a protected constructor that only passes the DataRowBuilder to Entity;
    /// subclasses do the construction.
    /// </summary>
    protected InvWebPriceLevelDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int and the only column flagged true. InvWebFieldId below is a non-null long, so
    /// every price level row carries a web field key.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvWebPriceLevel), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvWebPriceLevel), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// Deleted is a plain bool flag kept on the row, so setting it does not remove the row from any
    /// list.
    /// </summary>
    public static readonly EntityColumn DeletedEntityColumn = new EntityColumn(typeof(InvWebPriceLevel), "Deleted", typeof(bool), false);
    public static readonly EntityColumn InvWebFieldIdEntityColumn = new EntityColumn(typeof(InvWebPriceLevel), "InvWebFieldId", typeof(long), false);
    public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(InvWebPriceLevel), "Name", typeof(string), false);
    /// <summary>
    /// NameChanged and PriceChanged follow the same pattern as on InvWebField: plain bool flags
    /// kept apart from their values, because the Name and Price setters write only their own
    /// columns.
    /// </summary>
    public static readonly EntityColumn NameChangedEntityColumn = new EntityColumn(typeof(InvWebPriceLevel), "NameChanged", typeof(bool), false);
    /// <summary>
    /// Price is decimal?, so a level row can exist with no price, and callers must choose what null
    /// means before doing arithmetic with it.
    /// </summary>
    public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(InvWebPriceLevel), "Price", typeof(decimal?), false);
    public static readonly EntityColumn PriceChangedEntityColumn = new EntityColumn(typeof(InvWebPriceLevel), "PriceChanged", typeof(bool), false);
    /// <summary>
    /// PriceLevel is int?, and nothing here limits its range or stops two rows with the same
    /// InvWebFieldId from sharing a level.
    /// </summary>
    public static readonly EntityColumn PriceLevelEntityColumn = new EntityColumn(typeof(InvWebPriceLevel), "PriceLevel", typeof(int?), false);
    public static readonly EntityColumn WebGUIDEntityColumn = new EntityColumn(typeof(InvWebPriceLevel), "WebGUID", typeof(string), false);
    /// <summary>
    /// WebId is int? here while InvWebMapping uses long?. Narrowing a long to int throws
    /// OverflowException in a checked context, or wraps in an unchecked one, once the value passes
    /// 2147483647.
    /// </summary>
    public static readonly EntityColumn WebIdEntityColumn = new EntityColumn(typeof(InvWebPriceLevel), "WebId", typeof(int?), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual bool Deleted
    {
      get { return GetColumnValue<bool>(DeletedEntityColumn); }
      set { SetColumnValue(DeletedEntityColumn, value); }
    }

    public virtual long InvWebFieldId
    {
      get { return GetColumnValue<long>(InvWebFieldIdEntityColumn); }
      set { SetColumnValue(InvWebFieldIdEntityColumn, value); }
    }

    public virtual string Name
    {
      get { return GetColumnValue<string>(NameEntityColumn); }
      set { SetColumnValue(NameEntityColumn, value); }
    }

    public virtual bool NameChanged
    {
      get { return GetColumnValue<bool>(NameChangedEntityColumn); }
      set { SetColumnValue(NameChangedEntityColumn, value); }
    }

    public virtual decimal? Price
    {
      get { return GetColumnValue<decimal?>(PriceEntityColumn); }
      set { SetColumnValue(PriceEntityColumn, value); }
    }

    public virtual bool PriceChanged
    {
      get { return GetColumnValue<bool>(PriceChangedEntityColumn); }
      set { SetColumnValue(PriceChangedEntityColumn, value); }
    }

    public virtual int? PriceLevel
    {
      get { return GetColumnValue<int?>(PriceLevelEntityColumn); }
      set { SetColumnValue(PriceLevelEntityColumn, value); }
    }

    public virtual string WebGUID
    {
      get { return GetColumnValue<string>(WebGUIDEntityColumn); }
      set { SetColumnValue(WebGUIDEntityColumn, value); }
    }

    public virtual int? WebId
    {
      get { return GetColumnValue<int?>(WebIdEntityColumn); }
      set { SetColumnValue(WebIdEntityColumn, value); }
    }
  }
}
