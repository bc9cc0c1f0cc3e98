// Factories of the ReceiptHeader entity: a new ReceiptHeader, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ReceiptHeader
  {
    public static ReceiptHeader Create(PersistenceManager pm, string locationId, long receiptNum)
    {
      ReceiptHeader entity = pm.CreateEntity<ReceiptHeader>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(ReceiptNumEntityColumn, receiptNum);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
