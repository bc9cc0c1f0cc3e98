// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class EmployeeCommissionHistoryDataRow : Entity
  {
    /// <summary>
    /// Only concrete subclasses call this constructor. The builder goes unchanged to the Entity
    /// base, so this class adds no construction logic of its own.
    /// </summary>
    protected EmployeeCommissionHistoryDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Both columns name EmployeeCommissionHistory, the concrete subclass, as their owner rather
    /// than this abstract row. The last argument is true only for Id here.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EmployeeCommissionHistory), "Id", typeof(int), true);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EmployeeCommissionHistory), "EmployeeId", typeof(long), false);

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

    public Employee Employee
    {
      // This reads the same relation that EmployeeDataRow.EmployeeCommissionHistories reads from
      // the parent side. EmployeeId (long) is matched against the long EmployeeId of Employee.
      get { return GetParent<Employee>(EntityRelations.Employee_EmployeeCommissionHistory); }
    }
  }
}
