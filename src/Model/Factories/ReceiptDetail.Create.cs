// Factories of the ReceiptDetail entity: a new ReceiptDetail, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ReceiptDetail
  {
    public static ReceiptDetail Create(PersistenceManager pm, ReceiptHeader p1, Inventory p2, long p3, decimal p4)
    {
      ReceiptDetail entity = pm.CreateEntity<ReceiptDetail>();
      pm.GenerateId(entity, IdEntityColumn);
      if (p1 != null) entity.SetColumnValue(ReceiptNumEntityColumn, p1.ReceiptNum);
      if (p1 != null) entity.SetColumnValue(LocationIdEntityColumn, p1.LocationId);
      if (p1 != null) entity.SetColumnValue(CompanyCodeEntityColumn, p1.CompanyCode);
      if (p1 != null) entity.SetColumnValue(InvGroupIdEntityColumn, p1.InvGroupId);
      if (p2 != null) entity.SetColumnValue(CategoryCodeEntityColumn, p2.CategoryCode);
      if (p2 != null) entity.SetColumnValue(ItemNumEntityColumn, p2.ItemNum);
      if (p2 != null) entity.SetColumnValue(CompanyCodeEntityColumn, p2.CompanyCode);
      if (p2 != null) entity.SetColumnValue(DepartmentCodeEntityColumn, p2.DepartmentCode);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
