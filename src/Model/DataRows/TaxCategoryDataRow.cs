// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class TaxCategoryDataRow : Entity
  {
    /// <summary>
    /// The builder goes straight to the Entity base. The class is abstract, so only the concrete
    /// TaxCategory type constructs it.
    /// </summary>
    protected TaxCategoryDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// The static columns are shared by every TaxCategory row. Id is the only one built with the
    /// final flag set to true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TaxCategory), "Id", typeof(int), true);
    public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(TaxCategory), "CategoryCode", typeof(string), false);
    public static readonly EntityColumn CategoryNameEntityColumn = new EntityColumn(typeof(TaxCategory), "CategoryName", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TaxCategory), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// Inactive is a plain bool, while the three flags that follow are bool?. Each of those flags
    /// can therefore be true, false or null, and code reading them has to handle the null case.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(TaxCategory), "Inactive", typeof(bool), false);
    public static readonly EntityColumn IsLuxuryEntityColumn = new EntityColumn(typeof(TaxCategory), "IsLuxury", typeof(bool?), false);
    public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(TaxCategory), "IsTaxable", typeof(bool?), false);
    /// <summary>
    /// TaxGroupId is long, the same type as the TaxGroups key column, so it can hold any value of
    /// that key.
    /// </summary>
    public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(TaxCategory), "TaxGroupId", typeof(long), false);
    public static readonly EntityColumn UseExemptionEntityColumn = new EntityColumn(typeof(TaxCategory), "UseExemption", typeof(bool?), false);

    public virtual int Id
    {
      // Every property here follows one pattern: get through GetColumnValue<T> and set through
      // SetColumnValue on its static column. The CLR type named in the column and the type
      // argument are the same for each property.
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    /// <summary>
    /// CategoryCode and CategoryName are separate string columns, and neither is derived from the
    /// other in this class.
    /// </summary>
    public virtual string CategoryCode
    {
      get { return GetColumnValue<string>(CategoryCodeEntityColumn); }
      set { SetColumnValue(CategoryCodeEntityColumn, value); }
    }

    public virtual string CategoryName
    {
      get { return GetColumnValue<string>(CategoryNameEntityColumn); }
      set { SetColumnValue(CategoryNameEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    /// <summary>
    /// Null here means no value was set, which is distinct from false.
    /// </summary>
    public virtual bool? IsLuxury
    {
      get { return GetColumnValue<bool?>(IsLuxuryEntityColumn); }
      set { SetColumnValue(IsLuxuryEntityColumn, value); }
    }

    public virtual bool? IsTaxable
    {
      get { return GetColumnValue<bool?>(IsTaxableEntityColumn); }
      set { SetColumnValue(IsTaxableEntityColumn, value); }
    }

    public virtual long TaxGroupId
    {
      get { return GetColumnValue<long>(TaxGroupIdEntityColumn); }
      set { SetColumnValue(TaxGroupIdEntityColumn, value); }
    }

    public virtual bool? UseExemption
    {
      get { return GetColumnValue<bool?>(UseExemptionEntityColumn); }
      set { SetColumnValue(UseExemptionEntityColumn, value); }
    }
  }
}
