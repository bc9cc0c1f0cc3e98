// Factories of the RMADetail entity: a new RMADetail, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class RMADetail
  {
    /// <summary>
    /// Creates an RMA line under a header with an item and a quantity. No company code and no date
    /// are written.
    /// </summary>
    public static RMADetail Create(PersistenceManager pm, long rmaHeaderId, long? itemNum, decimal quantity)
    {
      RMADetail entity = pm.CreateEntity<RMADetail>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(RMAHeaderIdEntityColumn, rmaHeaderId);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(QuantityEntityColumn, quantity);
      entity.AddToManager();
      return entity;
    }

    /// <summary>
    /// Same line with a company code, with the header id moved to the last parameter.
    /// </summary>
    public static RMADetail Create(PersistenceManager pm, long? companyCode, long? itemNum, decimal quantity, long rmaHeaderId)
    {
      RMADetail entity = pm.CreateEntity<RMADetail>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(QuantityEntityColumn, quantity);
      entity.SetColumnValue(RMAHeaderIdEntityColumn, rmaHeaderId);
      entity.AddToManager();
      return entity;
    }
  }
}
