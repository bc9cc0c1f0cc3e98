// Factories of the PODetail entity: a new PODetail, added to the manager, its columns set from the arguments
// (nothing of it received yet).
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class PODetail
  {
    /// <summary>
    /// Creates a purchase order line linked to its header through the header argument, which goes
    /// into POId. The ordered amount is stored as Quantity, and the last and average costs are
    /// stored next to the current cost.
    /// </summary>
    public static PODetail Create(PersistenceManager mgr, string pLocId, long? pPONum, long? itemNum, string description, decimal cost, decimal last, decimal avg, decimal ordered, long header)
    {
      PODetail entity = mgr.CreateEntity<PODetail>();
      mgr.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(LocationIdEntityColumn, pLocId);
      entity.SetColumnValue(PONumEntityColumn, pPONum);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(DescriptionEntityColumn, description);
      entity.SetColumnValue(CostEntityColumn, cost);
      entity.SetColumnValue(LastCostEntityColumn, last);
      entity.SetColumnValue(AvgCostEntityColumn, avg);
      entity.SetColumnValue(QuantityEntityColumn, ordered);
      // Every new line starts with zero fulfilled, stored as 0m so the column receives a decimal.
      // Receiving is tracked against Quantity from here.
      entity.SetColumnValue(QtyFullfiledEntityColumn, 0m);
      entity.SetColumnValue(POIdEntityColumn, header);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
