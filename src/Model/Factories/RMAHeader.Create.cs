// Factories of the RMAHeader entity: a new RMAHeader, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class RMAHeader
  {
    /// <summary>
    /// Creates an RMA header whose CreateDate is the caller's value rather than the current time.
    /// No ModifyDate is written.
    /// </summary>
    public static RMAHeader Create(PersistenceManager pm, string locationId, long rmaNum, long invGroupId, DateTime createDate)
    {
      RMAHeader entity = pm.CreateEntity<RMAHeader>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(RMANumEntityColumn, rmaNum);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(CreateDateEntityColumn, createDate);
      entity.AddToManager();
      return entity;
    }

    /// <summary>
    /// Full overload that also stores company, employee, vendor and the vendor's own RMA number.
    /// Unlike the first overload, invGroupId may be null here.
    /// </summary>
    public static RMAHeader Create(PersistenceManager pm, long? companyCode, long? employeeId, long? invGroupId, string locationId, long rmaNum, DateTime createDate, string vendorCode, string vendorRMANum)
    {
      RMAHeader entity = pm.CreateEntity<RMAHeader>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(RMANumEntityColumn, rmaNum);
      entity.SetColumnValue(CreateDateEntityColumn, createDate);
      entity.SetColumnValue(VendorCodeEntityColumn, vendorCode);
      entity.SetColumnValue(VendorRMANumEntityColumn, vendorRMANum);
      entity.AddToManager();
      return entity;
    }
  }
}
