// Factories of the LoyaltyAudit entity: a new LoyaltyAudit, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class LoyaltyAudit
  {
    /// <summary>
    /// Builds a LoyaltyAudit whose company code is taken from the last non-null source: the
    /// companyCode argument, then loyalty, then wkst. For example, argument 1, loyalty 2 and wkst 3
    /// store 3, and with a null wkst they store 2.
    /// </summary>
    public static LoyaltyAudit Create(PersistenceManager pm, long companyCode, Loyalty loyalty, CompanyLocation wkst)
    {
      LoyaltyAudit entity = pm.CreateEntity<LoyaltyAudit>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      if (loyalty != null) entity.SetColumnValue(CompanyCodeEntityColumn, loyalty.CompanyCode);
      // With a null loyalty, LoyaltyId stays unset. With a null wkst, LocationId and InvGroupId
      // stay unset.
      if (loyalty != null) entity.SetColumnValue(LoyaltyIdEntityColumn, loyalty.Id);
      if (wkst != null) entity.SetColumnValue(LocationIdEntityColumn, wkst.LocationId);
      if (wkst != null) entity.SetColumnValue(CompanyCodeEntityColumn, wkst.CompanyCode);
      if (wkst != null) entity.SetColumnValue(InvGroupIdEntityColumn, wkst.InvGroupId);
      entity.AddToManager();
      return entity;
    }
  }
}
