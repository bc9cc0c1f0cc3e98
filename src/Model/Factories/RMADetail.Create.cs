// Factories of the RMADetail entity: a new RMADetail, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class RMADetail
  {
    public static RMADetail Create(PersistenceManager pm, long id, object itemNum, object quantity)
    {
      RMADetail entity = pm.CreateEntity<RMADetail>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(IdEntityColumn, id);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(QuantityEntityColumn, quantity);
      entity.AddToManager();
      return entity;
    }

    public static RMADetail Create(PersistenceManager pm, long? p1, object itemNum, object quantity, long id)
    {
      RMADetail entity = pm.CreateEntity<RMADetail>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(QuantityEntityColumn, quantity);
      entity.SetColumnValue(IdEntityColumn, id);
      entity.AddToManager();
      return entity;
    }
  }
}
