// Factories of the Loyalty entity: a new Loyalty, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Loyalty
  {
    public static Loyalty Create(PersistenceManager pm, long companyCode, string lookupId)
    {
      Loyalty entity = pm.CreateEntity<Loyalty>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(LookupIdEntityColumn, lookupId);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
