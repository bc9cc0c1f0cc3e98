// Factories of the TransferDetail entity: a new TransferDetail, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class TransferDetail
  {
    public static TransferDetail Create(PersistenceManager pm, long companyCode, long? itemNum, decimal quantity)
    {
      TransferDetail entity = pm.CreateEntity<TransferDetail>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(QuantityEntityColumn, quantity);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      // The line shows its item's particulars, as Create Transfer fills them.
      Inventory item = pm.GetEntity<Inventory>(new EntityQuery(typeof(Inventory), InventoryDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum));
      if (itemNum != null && !item.IsNullEntity)
      {
        entity.SetColumnValue(SkuEntityColumn, item.Sku);
        entity.SetColumnValue(DescriptionEntityColumn, item.Description);
        entity.SetColumnValue(SizeEntityColumn, item.Size);
        entity.SetColumnValue(AttributeEntityColumn, item.Attribute);
        entity.SetColumnValue(CostEntityColumn, item.Cost);
        entity.SetColumnValue(PriceEntityColumn, item.Price ?? 0m);
        entity.SetColumnValue(ExtCostEntityColumn, (item.Cost ?? 0m) * quantity);
      }
      entity.AddToManager();
      return entity;
    }
  }
}
