// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class Api2CartCredDataRow : Entity
  {
    /// <summary>
    /// The constructor only forwards the DataRowBuilder to Entity. Rows of this abstract class are
    /// instances of the concrete Api2CartCred type named in the descriptors below.
    /// </summary>
    protected Api2CartCredDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is an int and is the only column here that passes true as the last argument. Its property
    /// type must stay int to match the type declared here.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Api2CartCred), "Id", typeof(int), true);
    /// <summary>
    /// ApiKey and StoreKey are plain string columns, read and written like the rest with no
    /// conversion or checks in this class.
    /// </summary>
    public static readonly EntityColumn ApiKeyEntityColumn = new EntityColumn(typeof(Api2CartCred), "ApiKey", typeof(string), false);
    public static readonly EntityColumn CartTypeEntityColumn = new EntityColumn(typeof(Api2CartCred), "CartType", typeof(string), false);
    /// <summary>
    /// CompanyCode is a non-nullable long here, unlike the long? used by the other entities in this
    /// model. Its property always returns a plain number and can never return null.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Api2CartCred), "CompanyCode", typeof(long), false);
    public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(Api2CartCred), "Name", typeof(string), false);
    public static readonly EntityColumn StoreKeyEntityColumn = new EntityColumn(typeof(Api2CartCred), "StoreKey", typeof(string), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string ApiKey
    {
      get { return GetColumnValue<string>(ApiKeyEntityColumn); }
      set { SetColumnValue(ApiKeyEntityColumn, value); }
    }

    public virtual string CartType
    {
      get { return GetColumnValue<string>(CartTypeEntityColumn); }
      set { SetColumnValue(CartTypeEntityColumn, value); }
    }

    public virtual long CompanyCode
    {
      get { return GetColumnValue<long>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual string Name
    {
      get { return GetColumnValue<string>(NameEntityColumn); }
      set { SetColumnValue(NameEntityColumn, value); }
    }

    public virtual string StoreKey
    {
      get { return GetColumnValue<string>(StoreKeyEntityColumn); }
      set { SetColumnValue(StoreKeyEntityColumn, value); }
    }
  }
}
