// Factories of the Customer entity: a new Customer, added to the manager, its columns set from the arguments, active and its totals at zero.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Customer
  {
    public static Customer Create(PersistenceManager pm, long companyCode)
    {
      Customer entity = pm.CreateEntity<Customer>();
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      pm.GenerateId(entity, CustomerCodeEntityColumn);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(InactiveEntityColumn, false);
      StartTotals(entity);
      entity.AddToManager();
      return entity;
    }

    public static Customer Create(PersistenceManager pm, long companyCode, long? createdBy)
    {
      Customer entity = pm.CreateEntity<Customer>();
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(CreatedByEntityColumn, createdBy);
      pm.GenerateId(entity, CustomerCodeEntityColumn);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(InactiveEntityColumn, false);
      StartTotals(entity);
      entity.AddToManager();
      return entity;
    }

    /// <summary>A new customer's sales and return totals start at zero, as the table's defaults do.</summary>
    private static void StartTotals(Customer entity)
    {
      entity.SetColumnValue(TotalItemsReturnedEntityColumn, "0");
      entity.SetColumnValue(TotalItemsSoldEntityColumn, 0m);
      entity.SetColumnValue(TotalSalesEntityColumn, 0m);
      entity.SetColumnValue(TotalReturnsEntityColumn, 0m);
      entity.SetColumnValue(TotalReceiptsEntityColumn, 0m);
      entity.SetColumnValue(TotalSalesCountEntityColumn, 0L);
      entity.SetColumnValue(TotalReturnsCountEntityColumn, 0L);
      entity.SetColumnValue(TotalReceiptsCountEntityColumn, 0L);
    }
  }
}
