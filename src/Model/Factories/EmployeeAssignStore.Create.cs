// Factories of the EmployeeAssignStore entity: a new EmployeeAssignStore, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class EmployeeAssignStore
  {
    public static EmployeeAssignStore Create(PersistenceManager pm, long companyCode, long? employeeId, long? invGroupId)
    {
      EmployeeAssignStore entity = pm.CreateEntity<EmployeeAssignStore>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
