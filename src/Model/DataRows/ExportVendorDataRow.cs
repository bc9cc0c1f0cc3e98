// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ExportVendorDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected because the class is abstract. The DataRowBuilder goes
    /// unchanged to Entity.
    /// </summary>
    protected ExportVendorDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// The row's own key is an int, while ExportSetId is a long that matches ExportSet's Id type.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ExportVendor), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ExportVendor), "CompanyCode", typeof(long), false);
    public static readonly EntityColumn ExportSetIdEntityColumn = new EntityColumn(typeof(ExportVendor), "ExportSetId", typeof(long), false);
    /// <summary>
    /// IsActive is nullable, so it has three states. In C#, a bool? cannot be used directly in an
    /// if condition. Test it with == true, where null counts as not true, or use
    /// GetValueOrDefault(), which turns null into false.
    /// </summary>
    public static readonly EntityColumn IsActiveEntityColumn = new EntityColumn(typeof(ExportVendor), "IsActive", typeof(bool?), false);
    /// <summary>
    /// ListId is a string column kept separate from the int Id. The class declares no relation that
    /// uses it.
    /// </summary>
    public static readonly EntityColumn ListIdEntityColumn = new EntityColumn(typeof(ExportVendor), "ListId", typeof(string), false);
    public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(ExportVendor), "Name", typeof(string), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// CompanyCode is a non-nullable long here. Values copied from ExportSet's long? CompanyCode
    /// must have a value first.
    /// </summary>
    public virtual long CompanyCode
    {
      get { return GetColumnValue<long>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual long ExportSetId
    {
      get { return GetColumnValue<long>(ExportSetIdEntityColumn); }
      set { SetColumnValue(ExportSetIdEntityColumn, value); }
    }

    public virtual bool? IsActive
    {
      get { return GetColumnValue<bool?>(IsActiveEntityColumn); }
      set { SetColumnValue(IsActiveEntityColumn, value); }
    }

    public virtual string ListId
    {
      get { return GetColumnValue<string>(ListIdEntityColumn); }
      set { SetColumnValue(ListIdEntityColumn, value); }
    }

    public virtual string Name
    {
      get { return GetColumnValue<string>(NameEntityColumn); }
      set { SetColumnValue(NameEntityColumn, value); }
    }
  }
}
