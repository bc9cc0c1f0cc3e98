// Factories of the InvStoreQuantity entity: a new InvStoreQuantity, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class InvStoreQuantity
  {
    public static InvStoreQuantity Create(PersistenceManager pm, string locationId, long itemNum, long invGroupId, long p4, long p5)
    {
      InvStoreQuantity entity = pm.CreateEntity<InvStoreQuantity>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    public static InvStoreQuantity Create(PersistenceManager pm, string locationId, long? invGroupId, long itemNum, long p4, long p5, long p6, long p7, bool p8)
    {
      InvStoreQuantity entity = pm.CreateEntity<InvStoreQuantity>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
