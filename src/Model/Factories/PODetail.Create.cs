// Factories of the PODetail entity: a new PODetail, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class PODetail
  {
    public static PODetail Create(PersistenceManager pm, string locationId, long pONum, long itemNum, string description, decimal p5, decimal p6, decimal p7, decimal quantity, long id)
    {
      PODetail entity = pm.CreateEntity<PODetail>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(PONumEntityColumn, pONum);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(DescriptionEntityColumn, description);
      entity.SetColumnValue(QuantityEntityColumn, quantity);
      entity.SetColumnValue(IdEntityColumn, id);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
