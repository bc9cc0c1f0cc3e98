// Factories of the ServiceWork entity: a new ServiceWork, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ServiceWork
  {
    public static ServiceWork Create(PersistenceManager pm, long? companyCode, object p2, object p3, object serviceNum)
    {
      ServiceWork entity = pm.CreateEntity<ServiceWork>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ServiceNumEntityColumn, serviceNum);
      entity.AddToManager();
      return entity;
    }
  }
}
