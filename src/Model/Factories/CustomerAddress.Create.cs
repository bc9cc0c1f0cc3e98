// Factories of the CustomerAddress entity: a new CustomerAddress, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class CustomerAddress
  {
    public static CustomerAddress Create(PersistenceManager pm, long p1, long p2)
    {
      CustomerAddress entity = pm.CreateEntity<CustomerAddress>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.AddToManager();
      return entity;
    }

    public static CustomerAddress Create(PersistenceManager pm, long? companycode, long customerCode, long addressId, string p4)
    {
      CustomerAddress entity = pm.CreateEntity<CustomerAddress>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanycodeEntityColumn, companycode);
      entity.SetColumnValue(CustomerCodeEntityColumn, customerCode);
      entity.SetColumnValue(AddressIdEntityColumn, addressId);
      entity.AddToManager();
      return entity;
    }
  }
}
