// Factories of the Departments entity: a new Departments, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Departments
  {
    public static Departments Create(PersistenceManager pm, string description, long companyCode)
    {
      Departments entity = pm.CreateEntity<Departments>();
      entity.SetColumnValue(DescriptionEntityColumn, description);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      pm.GenerateId(entity, DepartmentCodeEntityColumn);
      entity.SetColumnValue(InactiveEntityColumn, false);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
