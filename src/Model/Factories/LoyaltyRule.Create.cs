// Factories of the LoyaltyRule entity: a new LoyaltyRule, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class LoyaltyRule
  {
    public static LoyaltyRule Create(PersistenceManager pm, long companyCode)
    {
      LoyaltyRule entity = pm.CreateEntity<LoyaltyRule>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.AddToManager();
      return entity;
    }
  }
}
