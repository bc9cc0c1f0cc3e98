// Factories of the RMAHeader entity: a new RMAHeader, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class RMAHeader
  {
    public static RMAHeader Create(PersistenceManager pm, string p1, long p2, long p3, DateTime p4)
    {
      RMAHeader entity = pm.CreateEntity<RMAHeader>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.AddToManager();
      return entity;
    }

    public static RMAHeader Create(PersistenceManager pm, long? p1, long? employeeId, long? p3, string locationId, long p5, DateTime p6, string vendorCode, string p8)
    {
      RMAHeader entity = pm.CreateEntity<RMAHeader>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(VendorCodeEntityColumn, vendorCode);
      entity.AddToManager();
      return entity;
    }
  }
}
