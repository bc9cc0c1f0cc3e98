// Factories of the POHeader entity: a new POHeader, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class POHeader
  {
    /// <summary>
    /// Builds a new POHeader with a generated id, sets its location, number, address, employee,
    /// company and vendor from the arguments, stamps both dates with the current time, and adds it
    /// to the manager.
    /// </summary>
    public static POHeader Create(PersistenceManager mgr, string locId, long num, long? addressId, long? placedBy, long? compCode, string vendCode)
    {
      POHeader entity = mgr.CreateEntity<POHeader>();
      mgr.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(LocationIdEntityColumn, locId);
      entity.SetColumnValue(PONumEntityColumn, num);
      entity.SetColumnValue(AddressIdEntityColumn, addressId);
      // The placedBy argument fills the EmployeeId column.
      entity.SetColumnValue(EmployeeIdEntityColumn, placedBy);
      entity.SetColumnValue(CompanyCodeEntityColumn, compCode);
      entity.SetColumnValue(VendorCodeEntityColumn, vendCode);
      // Each date reads the clock on its own, so the two stamps may differ slightly.
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
