// Factories of the ExportSet entity: a new ExportSet, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ExportSet
  {
    public static ExportSet Create(PersistenceManager pm)
    {
      ExportSet entity = pm.CreateEntity<ExportSet>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    public static ExportSet Create(PersistenceManager pm, long companyCode, long employeeId)
    {
      ExportSet entity = pm.CreateEntity<ExportSet>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
