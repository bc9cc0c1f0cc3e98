// Factories of the ServiceObject entity: a new ServiceObject, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ServiceObject
  {
    public static ServiceObject Create(PersistenceManager pm, long? customerCode)
    {
      ServiceObject entity = pm.CreateEntity<ServiceObject>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CustomerCodeEntityColumn, customerCode);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
