// Factories of the SaleCouponStore entity: a new SaleCouponStore, added to the manager, its columns set from the arguments.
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
      entity.AddToManager();
      return entity;
    }
  }
}
