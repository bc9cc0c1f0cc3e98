// Factories of the ServiceTender entity: a new ServiceTender, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ServiceTender
  {
    public static ServiceTender Create(PersistenceManager pm, long? companyCode, object p2)
    {
      ServiceTender entity = pm.CreateEntity<ServiceTender>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
