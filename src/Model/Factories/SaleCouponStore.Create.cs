// Factories of the SaleCouponStore entity: a new SaleCouponStore, added to the manager, its columns set from the arguments;
// a new store link is active (the sale's store list reads the active ones).
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class SaleCouponStore
  {
    public static SaleCouponStore Create(PersistenceManager pm, long? companyCode, long? invGroupId, long saleCouponId)
    {
      SaleCouponStore entity = pm.CreateEntity<SaleCouponStore>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(SaleCouponIdEntityColumn, saleCouponId);
      entity.SetColumnValue(ActiveEntityColumn, true);
      entity.AddToManager();
      return entity;
    }
  }
}
