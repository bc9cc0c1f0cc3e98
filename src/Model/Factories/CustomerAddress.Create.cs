// Factories of the CustomerAddress entity: a new CustomerAddress, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class CustomerAddress
  {
    /// <summary>
    /// Links a customer to an address row by their codes. No date column is stamped, and both keys
    /// may be null.
    /// </summary>
    public static CustomerAddress Create(PersistenceManager pm, long? customerCode, long? addressId)
    {
      CustomerAddress entity = pm.CreateEntity<CustomerAddress>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CustomerCodeEntityColumn, customerCode);
      entity.SetColumnValue(AddressIdEntityColumn, addressId);
      entity.AddToManager();
      return entity;
    }

    /// <summary>
    /// Adds a company code and an address type to the link. The company column is the one named
    /// CompanycodeEntityColumn, spelled as it stands.
    /// </summary>
    public static CustomerAddress Create(PersistenceManager pm, long? companyCode, long? customerCode, long? addressId, string addressType)
    {
      CustomerAddress entity = pm.CreateEntity<CustomerAddress>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanycodeEntityColumn, companyCode);
      entity.SetColumnValue(CustomerCodeEntityColumn, customerCode);
      entity.SetColumnValue(AddressIdEntityColumn, addressId);
      entity.SetColumnValue(AddressTypeEntityColumn, addressType);
      entity.AddToManager();
      return entity;
    }
  }
}
