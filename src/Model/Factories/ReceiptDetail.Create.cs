// Factories of the ReceiptDetail entity: a new ReceiptDetail, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ReceiptDetail
  {
    public static ReceiptDetail Create(PersistenceManager pm, ReceiptHeader header, Inventory item, long invGroupId, decimal quantity)
    {
      // CreateEntity only builds the entity; it joins the manager's cache at AddToManager below,
      // once every column has been set.
      ReceiptDetail entity = pm.CreateEntity<ReceiptDetail>();
      pm.GenerateId(entity, IdEntityColumn);
      // Each header copy has its own null guard, so a null header leaves those four columns at
      // their defaults instead of throwing.
      if (header != null) entity.SetColumnValue(CompanyCodeEntityColumn, header.CompanyCode);
      if (header != null) entity.SetColumnValue(InvGroupIdEntityColumn, header.InvGroupId);
      if (header != null) entity.SetColumnValue(LocationIdEntityColumn, header.LocationId);
      if (header != null) entity.SetColumnValue(ReceiptNumEntityColumn, header.ReceiptNum);
      if (item != null) entity.SetColumnValue(ItemNumEntityColumn, item.ItemNum);
      if (item != null) entity.SetColumnValue(CategoryCodeEntityColumn, item.CategoryCode);
      // This runs after the header copies, so when both header and item are given, the item's
      // CompanyCode replaces the header's.
      if (item != null) entity.SetColumnValue(CompanyCodeEntityColumn, item.CompanyCode);
      if (item != null) entity.SetColumnValue(DepartmentCodeEntityColumn, item.DepartmentCode);
      // The invGroupId argument is always written, and it is written after the header's copy, so
      // it wins: header InvGroupId 5 with argument 7 leaves 7.
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(QuantityEntityColumn, quantity);
      // The create and modify stamps each read the clock on their own, so the two values can
      // differ by a few ticks.
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
