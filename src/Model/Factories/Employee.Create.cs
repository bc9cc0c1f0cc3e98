// Factories of the Employee entity: a new Employee, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Employee
  {
    public static Employee Create(PersistenceManager pm, string p1, string p2, string p3, long p4, long? employeeId, bool p6, bool p7)
    {
      Employee entity = pm.CreateEntity<Employee>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
