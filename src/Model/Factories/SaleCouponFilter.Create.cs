// Factories of the SaleCouponFilter entity: a new SaleCouponFilter, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class SaleCouponFilter
  {
    public static SaleCouponFilter Create(PersistenceManager pm, long couponId, string filterDescription, string filterField)
    {
      // This follows the same steps as CreateCombo except for the parent column: Create fills
      // CouponId and CreateCombo fills CouponComboId, and neither one sets the other's column.
      SaleCouponFilter entity = pm.CreateEntity<SaleCouponFilter>();
      // The generated Id is assigned before any other column, so the entity has its key while it
      // is being filled.
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CouponIdEntityColumn, couponId);
      entity.SetColumnValue(FilterDescriptionEntityColumn, filterDescription);
      entity.SetColumnValue(FilterFieldEntityColumn, filterField);
      // A new filter always starts active.
      entity.SetColumnValue(InactiveEntityColumn, false);
      entity.AddToManager();
      return entity;
    }

    public static SaleCouponFilter CreateCombo(PersistenceManager pm, long couponComboId, string filterDescription, string filterField)
    {
      SaleCouponFilter entity = pm.CreateEntity<SaleCouponFilter>();
      pm.GenerateId(entity, IdEntityColumn);
      // Only the combo parent column is filled here; CouponId keeps its default.
      entity.SetColumnValue(CouponComboIdEntityColumn, couponComboId);
      entity.SetColumnValue(FilterDescriptionEntityColumn, filterDescription);
      entity.SetColumnValue(FilterFieldEntityColumn, filterField);
      entity.SetColumnValue(InactiveEntityColumn, false);
      // AddToManager comes last, after all columns are set, as in Create.
      entity.AddToManager();
      return entity;
    }
  }
}
