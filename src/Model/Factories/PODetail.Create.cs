// Factories of the PODetail entity: a new PODetail, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class PODetail
  {
    public static PODetail Create(PersistenceManager pm, string locationId, long? poNum, long? itemNum, string description, decimal cost, decimal lastCost, decimal avgCost, decimal quantity, long poId)
    {
      PODetail entity = pm.CreateEntity<PODetail>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(PONumEntityColumn, poNum);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(DescriptionEntityColumn, description);
      entity.SetColumnValue(CostEntityColumn, cost);
      entity.SetColumnValue(QuantityEntityColumn, quantity);
      entity.SetColumnValue(POIdEntityColumn, poId);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
