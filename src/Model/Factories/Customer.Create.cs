// Factories of the Customer entity: a new Customer, added to the manager, its columns set from the arguments.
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
      entity.AddToManager();
      return entity;
    }
  }
}
