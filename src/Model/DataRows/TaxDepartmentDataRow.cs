// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class TaxDepartmentDataRow : Entity
  {
    /// <summary>
    /// The builder goes straight to the Entity base. The class is abstract, so only the concrete
    /// TaxDepartment type constructs it.
    /// </summary>
    protected TaxDepartmentDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// The column layout mirrors TaxCategory's: the same tax flags and the same TaxGroupId link. Id
    /// is the only column with the final flag set to true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TaxDepartment), "Id", typeof(int), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TaxDepartment), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// DepartmentCode is long, whereas the matching code column on TaxCategory is a string. Code
    /// shared between the two types must convert between them.
    /// </summary>
    public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(TaxDepartment), "DepartmentCode", typeof(long), false);
    public static readonly EntityColumn DepartmentNameEntityColumn = new EntityColumn(typeof(TaxDepartment), "DepartmentName", typeof(string), false);
    /// <summary>
    /// Inactive is a non-nullable bool, while IsLuxury, IsTaxable and UseExemption are bool?. Those
    /// three can each be true, false or null.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(TaxDepartment), "Inactive", typeof(bool), false);
    public static readonly EntityColumn IsLuxuryEntityColumn = new EntityColumn(typeof(TaxDepartment), "IsLuxury", typeof(bool?), false);
    public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(TaxDepartment), "IsTaxable", typeof(bool?), false);
    /// <summary>
    /// TaxGroupId is long, matching the type of the TaxGroups key column.
    /// </summary>
    public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(TaxDepartment), "TaxGroupId", typeof(long), false);
    public static readonly EntityColumn UseExemptionEntityColumn = new EntityColumn(typeof(TaxDepartment), "UseExemption", typeof(bool?), false);

    public virtual int Id
    {
      // Each getter and setter works through its static column, so the value lives in the
      // underlying row and not in a field.
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual long DepartmentCode
    {
      get { return GetColumnValue<long>(DepartmentCodeEntityColumn); }
      set { SetColumnValue(DepartmentCodeEntityColumn, value); }
    }

    /// <summary>
    /// DepartmentName is a free string column, set independently of DepartmentCode.
    /// </summary>
    public virtual string DepartmentName
    {
      get { return GetColumnValue<string>(DepartmentNameEntityColumn); }
      set { SetColumnValue(DepartmentNameEntityColumn, value); }
    }

    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    /// <summary>
    /// Null here is a third state beside true and false, and readers have to decide how to treat
    /// it.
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
