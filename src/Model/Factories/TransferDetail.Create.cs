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
      entity.AddToManager();
      return entity;
    }
  }
}
