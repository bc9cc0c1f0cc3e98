// Factories of the LoyaltyAudit entity: a new LoyaltyAudit, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class LoyaltyAudit
  {
    public static LoyaltyAudit Create(PersistenceManager pm, long p1, Loyalty p2, CompanyLocation p3)
    {
      LoyaltyAudit entity = pm.CreateEntity<LoyaltyAudit>();
      pm.GenerateId(entity, IdEntityColumn);
      if (p2 != null) entity.SetColumnValue(CompanyCodeEntityColumn, p2.CompanyCode);
      if (p3 != null) entity.SetColumnValue(LocationIdEntityColumn, p3.LocationId);
      if (p3 != null) entity.SetColumnValue(InvGroupIdEntityColumn, p3.InvGroupId);
      if (p3 != null) entity.SetColumnValue(CompanyCodeEntityColumn, p3.CompanyCode);
      entity.AddToManager();
      return entity;
    }
  }
}
