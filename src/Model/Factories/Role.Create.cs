// Factories of the Role entity: a new Role, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Role
  {
    public static Role Create(PersistenceManager pm, int priorityLevel, long companyCode)
    {
      Role entity = pm.CreateEntity<Role>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(PriorityLevelEntityColumn, priorityLevel);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
