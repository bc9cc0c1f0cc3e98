// Factories of the EmployeeRole entity: a new EmployeeRole, added to the manager, its columns set from the arguments; a new link is active.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class EmployeeRole
  {
    public static EmployeeRole Create(PersistenceManager pm, long? employeeId, long roleId)
    {
      EmployeeRole entity = pm.CreateEntity<EmployeeRole>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(RoleIdEntityColumn, roleId);
      entity.SetColumnValue(InactiveEntityColumn, false);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
