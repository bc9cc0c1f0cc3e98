// Factories of the Inventory entity: a new Inventory, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Inventory
  {
    /// <summary>
    /// Creates an almost empty Inventory item, with only the company code and the two dates. The
    /// ItemNum key is generated after the company code is set.
    /// </summary>
    public static Inventory Create(PersistenceManager pm, long? companyCode)
    {
      Inventory entity = pm.CreateEntity<Inventory>();
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      pm.GenerateId(entity, ItemNumEntityColumn);
      // CreateDate and ModifyDate come from two separate DateTime.Now calls in local time and can
      // differ slightly.
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    /// <summary>
    /// Adds a description, a SKU, the non-inventory flag and the creator. The ItemNum is still
    /// generated after these columns and before the dates.
    /// </summary>
    public static Inventory Create(PersistenceManager pm, string description, string sku, long companyCode, bool isNonInventory, long? createdBy)
    {
      Inventory entity = pm.CreateEntity<Inventory>();
      entity.SetColumnValue(DescriptionEntityColumn, description);
      entity.SetColumnValue(SkuEntityColumn, sku);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(IsNonInventoryEntityColumn, isNonInventory);
      entity.SetColumnValue(CreatedByEntityColumn, createdBy);
      pm.GenerateId(entity, ItemNumEntityColumn);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    /// <summary>
    /// Same as the previous overload, plus a department code. Overload resolution tells the two
    /// apart by the extra int parameter that sits between companyCode and isNonInventory.
    /// </summary>
    public static Inventory Create(PersistenceManager pm, string description, string sku, long companyCode, int departmentCode, bool isNonInventory, long? createdBy)
    {
      Inventory entity = pm.CreateEntity<Inventory>();
      entity.SetColumnValue(DescriptionEntityColumn, description);
      entity.SetColumnValue(SkuEntityColumn, sku);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(DepartmentCodeEntityColumn, departmentCode);
      entity.SetColumnValue(IsNonInventoryEntityColumn, isNonInventory);
      entity.SetColumnValue(CreatedByEntityColumn, createdBy);
      pm.GenerateId(entity, ItemNumEntityColumn);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
