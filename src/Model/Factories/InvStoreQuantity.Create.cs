// Factories of the InvStoreQuantity entity: a new InvStoreQuantity, added to the manager, its columns set from the arguments; a new row is not web-only.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class InvStoreQuantity
  {
    /// <summary>
    /// Builds a per-location stock row with only a minimum set. Max and the on-hand quantity stay
    /// at their defaults, and the row always starts active.
    /// </summary>
    public static InvStoreQuantity Create(PersistenceManager pm, string locationId, long? itemNum, long invGroupId, long min, long? companyCode)
    {
      InvStoreQuantity entity = pm.CreateEntity<InvStoreQuantity>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(MinEntityColumn, min);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      // The row starts active and not web-only, whatever the caller intends.
      entity.SetColumnValue(InactiveEntityColumn, false);
      entity.SetColumnValue(IsWebOnlyEntityColumn, false);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    /// <summary>
    /// Fuller overload. Note that invGroupId comes before itemNum here but after it in the first
    /// overload, and both are long? here, so swapped arguments still compile.
    /// </summary>
    public static InvStoreQuantity Create(PersistenceManager pm, string locationId, long? invGroupId, long? itemNum, decimal onHandQty, long? companyCode, int min, int max, bool inactive)
    {
      InvStoreQuantity entity = pm.CreateEntity<InvStoreQuantity>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      // The on-hand quantity is stored in the LocationOHQty column.
      entity.SetColumnValue(LocationOHQtyEntityColumn, onHandQty);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(MinEntityColumn, min);
      entity.SetColumnValue(MaxEntityColumn, max);
      entity.SetColumnValue(InactiveEntityColumn, inactive);
      // IsWebOnly is forced to false in both overloads, while Inactive comes from the caller in
      // this one.
      entity.SetColumnValue(IsWebOnlyEntityColumn, false);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
