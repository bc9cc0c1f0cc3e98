// Factories of the Api2CartCred entity: a new Api2CartCred, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Api2CartCred
  {
    public static Api2CartCred Create(PersistenceManager pm, long p1)
    {
      Api2CartCred entity = pm.CreateEntity<Api2CartCred>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.AddToManager();
      return entity;
    }
  }
}
