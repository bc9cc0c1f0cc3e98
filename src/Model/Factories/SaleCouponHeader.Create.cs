// Factories of the SaleCouponHeader entity: a new SaleCouponHeader, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class SaleCouponHeader
  {
    public static SaleCouponHeader Create(PersistenceManager pm, long? companyCode, long? p2, string p3, long? invGroupId, bool p5, bool p6, decimal p7, bool p8, long p9, bool p10, long p11, bool p12, bool p13, bool p14, long p15)
    {
      SaleCouponHeader entity = pm.CreateEntity<SaleCouponHeader>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
