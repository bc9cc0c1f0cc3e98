// Factories of the LoyaltyRule entity: a new LoyaltyRule, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class LoyaltyRule
  {
    public static LoyaltyRule Create(PersistenceManager pm, long p1)
    {
      LoyaltyRule entity = pm.CreateEntity<LoyaltyRule>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.AddToManager();
      return entity;
    }
  }
}
