// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class DepartmentsDataRow : Entity
  {
    /// <summary>
    /// Represents a Departments row. Here DepartmentCode, a long, carries the true flag that the
    /// other rows give to an int Id. The static EntityColumn descriptors bind each column name and
    /// type to Departments. Each virtual property passes its descriptor to GetColumnValue or
    /// SetColumnValue. Derived types must supply the DataRowBuilder through this protected
    /// constructor.
    /// </summary>
    protected DepartmentsDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// This is the only descriptor in the class whose last argument is true.
    /// </summary>
    public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(Departments), "DepartmentCode", typeof(long), true);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Departments), "CompanyCode", typeof(long?), false);
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(Departments), "Description", typeof(string), false);
    /// <summary>
    /// Inactive is a plain bool, so by its type it cannot read as null.
    /// </summary>
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Departments), "Inactive", typeof(bool), false);
    /// <summary>
    /// ModifyDate is DateTime? here, so it may be null, whereas several other rows in this model
    /// declare ModifyDate as plain DateTime.
    /// </summary>
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Departments), "ModifyDate", typeof(DateTime?), false);

    public virtual long DepartmentCode
    {
      get { return GetColumnValue<long>(DepartmentCodeEntityColumn); }
      set { SetColumnValue(DepartmentCodeEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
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

    public virtual DateTime? ModifyDate
    {
      get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }
  }
}
