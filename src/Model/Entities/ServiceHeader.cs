// The ServiceHeader entity: its constructor, and the names of its store, customer, employee and technician that
// the service order lists show (read from the order's store, customer, employee and technician when it has them).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ServiceHeader : ServiceHeaderDataRow
  {
    public ServiceHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public override string StoreName { get { InvGroup s = InvGroup; return s == null || s.IsNullEntity ? base.StoreName : s.DisplayName; } }
    public override string CustomerLast_FirstName { get { Customer c = Customer; return c == null || c.IsNullEntity ? base.CustomerLast_FirstName : c.LastName + ", " + c.FirstName; } }
    public string EmployeeUserName { get { Employee e = Employee; return e == null || e.IsNullEntity ? null : e.UserName; } }
    public string TechnicianUsername { get { Employee t = GetParent<Employee>(EntityRelations.Employee_ServiceHeader_1); return t == null || t.IsNullEntity ? TechnicianName : t.UserName; } }
  }
}
