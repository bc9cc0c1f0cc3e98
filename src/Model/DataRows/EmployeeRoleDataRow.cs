// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class EmployeeRoleDataRow : Entity
  {
    /// <summary>
    /// The builder goes unchanged to the Entity base. Only derived types such as EmployeeRole can
    /// call this constructor.
    /// </summary>
    protected EmployeeRoleDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is the only column flagged true. All columns name EmployeeRole, the concrete subclass, as
    /// their owner.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EmployeeRole), "Id", typeof(int), true);
    /// <summary>
    /// EmployeeId is a non-nullable long, the same type as Employee.EmployeeId.
    /// Employee.EmployeeRoles lists rows through the Employee_EmployeeRole relation.
    /// </summary>
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EmployeeRole), "EmployeeId", typeof(long), false);
    public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(EmployeeRole), "Inactive", typeof(bool?), false);
    public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(EmployeeRole), "ModifyDate", typeof(DateTime), false);
    /// <summary>
    /// RoleId is nullable, so a row may hold no role id. This class declares no Role parent
    /// property.
    /// </summary>
    public static readonly EntityColumn RoleIdEntityColumn = new EntityColumn(typeof(EmployeeRole), "RoleId", typeof(long?), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    /// <summary>
    /// Inactive has three states. Inactive == true treats null as active.
    /// </summary>
    public virtual bool? Inactive
    {
      get { return GetColumnValue<bool?>(InactiveEntityColumn); }
      set { SetColumnValue(InactiveEntityColumn, value); }
    }

    /// <summary>
    /// ModifyDate is non-nullable here too, and the setter writes the given value without stamping
    /// the time.
    /// </summary>
    public virtual DateTime ModifyDate
    {
      get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); }
      set { SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public virtual long? RoleId
    {
      get { return GetColumnValue<long?>(RoleIdEntityColumn); }
      set { SetColumnValue(RoleIdEntityColumn, value); }
    }
  }
}
