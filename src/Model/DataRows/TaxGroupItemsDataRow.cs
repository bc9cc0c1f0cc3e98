// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class TaxGroupItemsDataRow : Entity
  {
    /// <summary>
    /// The builder goes straight to the Entity base. The class is abstract, so only the concrete
    /// TaxGroupItems type constructs it.
    /// </summary>
    protected TaxGroupItemsDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is long here and is the only column with the final flag set to true. The rows are tied to
    /// a group through TaxGroupId, not through this key.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TaxGroupItems), "Id", typeof(long), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TaxGroupItems), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// ExemptBelow and Rate are decimal?. That keeps exact decimal values rather than binary
    /// floating point, and either one may be null.
    /// </summary>
    public static readonly EntityColumn ExemptBelowEntityColumn = new EntityColumn(typeof(TaxGroupItems), "ExemptBelow", typeof(decimal?), false);
    /// <summary>
    /// IsLuxury is a non-nullable bool on this type, whereas TaxCategory and TaxDepartment hold
    /// IsLuxury as bool?.
    /// </summary>
    public static readonly EntityColumn IsLuxuryEntityColumn = new EntityColumn(typeof(TaxGroupItems), "IsLuxury", typeof(bool), false);
    public static readonly EntityColumn LabelEntityColumn = new EntityColumn(typeof(TaxGroupItems), "Label", typeof(string), false);
    /// <summary>
    /// PrintSeparate is bool?, so it may be null as well as true or false.
    /// </summary>
    public static readonly EntityColumn PrintSeparateEntityColumn = new EntityColumn(typeof(TaxGroupItems), "PrintSeparate", typeof(bool?), false);
    public static readonly EntityColumn RateEntityColumn = new EntityColumn(typeof(TaxGroupItems), "Rate", typeof(decimal?), false);
    /// <summary>
    /// TaxCatgItems and TaxDeptItems are each a single string column. This class applies no format
    /// or parsing to their contents.
    /// </summary>
    public static readonly EntityColumn TaxCatgItemsEntityColumn = new EntityColumn(typeof(TaxGroupItems), "TaxCatgItems", typeof(string), false);
    public static readonly EntityColumn TaxDeptItemsEntityColumn = new EntityColumn(typeof(TaxGroupItems), "TaxDeptItems", typeof(string), false);
    /// <summary>
    /// TaxGroupId is long, the same type as TaxGroups.TaxGroupId, so these item rows can refer to
    /// any group key.
    /// </summary>
    public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(TaxGroupItems), "TaxGroupId", typeof(long), false);

    public virtual long Id
    {
      // Every property reads and writes through its static column on the row. There are no backing
      // fields, and nothing is computed here.
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// Nullable decimal: a null ExemptBelow is distinct from zero.
    /// </summary>
    public virtual decimal? ExemptBelow
    {
      get { return GetColumnValue<decimal?>(ExemptBelowEntityColumn); }
      set { SetColumnValue(ExemptBelowEntityColumn, value); }
    }

    public virtual bool IsLuxury
    {
      get { return GetColumnValue<bool>(IsLuxuryEntityColumn); }
      set { SetColumnValue(IsLuxuryEntityColumn, value); }
    }

    public virtual string Label
    {
      get { return GetColumnValue<string>(LabelEntityColumn); }
      set { SetColumnValue(LabelEntityColumn, value); }
    }

    public virtual bool? PrintSeparate
    {
      get { return GetColumnValue<bool?>(PrintSeparateEntityColumn); }
      set { SetColumnValue(PrintSeparateEntityColumn, value); }
    }

    public virtual decimal? Rate
    {
      get { return GetColumnValue<decimal?>(RateEntityColumn); }
      set { SetColumnValue(RateEntityColumn, value); }
    }

    public virtual string TaxCatgItems
    {
      get { return GetColumnValue<string>(TaxCatgItemsEntityColumn); }
      set { SetColumnValue(TaxCatgItemsEntityColumn, value); }
    }

    public virtual string TaxDeptItems
    {
      get { return GetColumnValue<string>(TaxDeptItemsEntityColumn); }
      set { SetColumnValue(TaxDeptItemsEntityColumn, value); }
    }

    public virtual long TaxGroupId
    {
      get { return GetColumnValue<long>(TaxGroupIdEntityColumn); }
      set { SetColumnValue(TaxGroupIdEntityColumn, value); }
    }
  }
}
