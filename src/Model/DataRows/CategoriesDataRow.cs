// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class CategoriesDataRow : Entity
  {
    /// <summary>
    /// The constructor only forwards the DataRowBuilder to Entity. Concrete rows are of the
    /// Categories type that owns each descriptor.
    /// </summary>
    protected CategoriesDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// CategoryCode is the column flagged true. Unlike the numeric Id columns elsewhere in this
    /// model, it is a string, so two codes that differ only in case or spacing are different values
    /// to this class.
    /// </summary>
    public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(Categories), "CategoryCode", typeof(string), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Categories), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// DepartmentCode is long? and may be null. This class gives it no navigation property, so it
    /// is read only as a number.
    /// </summary>
    public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(Categories), "DepartmentCode", typeof(long?), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(Categories), "Description", typeof(string), false);
    /// <summary>
    /// Inactive and IsTaxable are non-nullable bools, so each row always has a definite true or
    /// false for both.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Categories), "Inactive", typeof(bool), false);
    public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(Categories), "IsTaxable", typeof(bool), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Categories), "ModifyDate", typeof(DateTime), false);
    /// <summary>
    /// Position is a non-nullable int, stored as set. This class does not enforce uniqueness or
    /// ordering.
    /// </summary>
    public static readonly EntityColumn PositionEntityColumn = new EntityColumn(typeof(Categories), "Position", typeof(int), false);

    /// <summary>
    /// CategoryCode is read and written as a string through its descriptor, like every other
    /// property here.
    /// </summary>
    public virtual string CategoryCode
    {
      get { return GetColumnValue<string>(CategoryCodeEntityColumn); }
      set { SetColumnValue(CategoryCodeEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public virtual long? DepartmentCode
    {
      get { return GetColumnValue<long?>(DepartmentCodeEntityColumn); }
      set { SetColumnValue(DepartmentCodeEntityColumn, value); }
    }

    public virtual string Description
    {
      get { return GetColumnValue<string>(DescriptionEntityColumn); }
      set { SetColumnValue(DescriptionEntityColumn, value); }
    }

    public virtual bool Inactive
    {
      get { return GetColumnValue<bool>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    public virtual bool IsTaxable
    {
      get { return GetColumnValue<bool>(IsTaxableEntityColumn); }
      set { SetColumnValue(IsTaxableEntityColumn, value); }
    }

    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual int Position
    {
      get { return GetColumnValue<int>(PositionEntityColumn); }
      set { SetColumnValue(PositionEntityColumn, value); }
    }
  }
}
