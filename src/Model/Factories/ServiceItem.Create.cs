// Factories of the ServiceItem entity: a new ServiceItem, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ServiceItem
  {
    public static ServiceItem Create(PersistenceManager pm)
    {
      ServiceItem entity = pm.CreateEntity<ServiceItem>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    public static ServiceItem Create(PersistenceManager pm, long? companyCode)
    {
      ServiceItem entity = pm.CreateEntity<ServiceItem>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
