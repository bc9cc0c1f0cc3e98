// The EmployeeCommissionHistory entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class EmployeeCommissionHistory : EmployeeCommissionHistoryDataRow
  {
    public EmployeeCommissionHistory(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_EmployeeCommissionHistory); }
    }
  }
}
