// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ExportStoresDataRow : Entity
  {
    /// <summary>
    /// The constructor is protected because the class is abstract. The DataRowBuilder is passed
    /// through to Entity.
    /// </summary>
    protected ExportStoresDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ExportStores), "Id", typeof(int), true);
    /// <summary>
    /// CompanyCode is a non-nullable long here, unlike ExportSet's long?. For example, if an
    /// ExportSet's CompanyCode is null, assigning its .Value here throws InvalidOperationException.
    /// GetValueOrDefault() would store 0 instead.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ExportStores), "CompanyCode", typeof(long), false);
    public static readonly EntityColumn ExportSetIdEntityColumn = new EntityColumn(typeof(ExportStores), "ExportSetId", typeof(long), false);
    /// <summary>
    /// Include is a plain bool with only two states. ExportVendor's IsActive, by contrast, is a
    /// nullable bool.
    /// </summary>
    public static readonly EntityColumn IncludeEntityColumn = new EntityColumn(typeof(ExportStores), "Include", typeof(bool), false);
    /// <summary>
    /// This group key is optional, so a store row can be saved with no InvGroupId.
    /// </summary>
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ExportStores), "InvGroupId", typeof(long?), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long CompanyCode
    {
      get { return GetColumnValue<long>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// This column is long to match ExportSet's Id. ExportSet.ExportStoreses is the list that pairs
    /// with these rows.
    /// </summary>
    public virtual long ExportSetId
    {
      get { return GetColumnValue<long>(ExportSetIdEntityColumn); }
      set { SetColumnValue(ExportSetIdEntityColumn, value); }
    }

    public virtual bool Include
    {
      get { return GetColumnValue<bool>(IncludeEntityColumn); }
      set { SetColumnValue(IncludeEntityColumn, value); }
    }

    public virtual long? InvGroupId
    {
      get { return GetColumnValue<long?>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }
  }
}
