// Factories of the Api2CartCred entity: a new Api2CartCred, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Api2CartCred
  {
    public static Api2CartCred Create(PersistenceManager pm, long companyCode)
    {
      Api2CartCred entity = pm.CreateEntity<Api2CartCred>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.AddToManager();
      return entity;
    }
  }
}
