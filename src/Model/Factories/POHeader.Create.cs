// Factories of the POHeader entity: a new POHeader, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class POHeader
  {
    public static POHeader Create(PersistenceManager pm, string locationId, long poNum, long? addressId, long? employeeId, long? companyCode, string vendorCode)
    {
      POHeader entity = pm.CreateEntity<POHeader>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(PONumEntityColumn, poNum);
      entity.SetColumnValue(AddressIdEntityColumn, addressId);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(VendorCodeEntityColumn, vendorCode);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
