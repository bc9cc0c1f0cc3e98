// Factories of the ServiceTender entity: a new ServiceTender, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ServiceTender
  {
    public static ServiceTender Create(PersistenceManager pm, long? companyCode, ServiceHeader header)
    {
      ServiceTender entity = pm.CreateEntity<ServiceTender>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      if (header != null) entity.SetColumnValue(CompanyCodeEntityColumn, header.CompanyCode);
      if (header != null) entity.SetColumnValue(EmployeeIdEntityColumn, header.EmployeeId);
      if (header != null) entity.SetColumnValue(LocationIdEntityColumn, header.LocationId);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
