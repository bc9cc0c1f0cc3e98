// Factories of the WebOrderHeader entity: a new WebOrderHeader, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class WebOrderHeader
  {
    public static WebOrderHeader Create(PersistenceManager pm, long companyCode, long employeeId)
    {
      WebOrderHeader entity = pm.CreateEntity<WebOrderHeader>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      // A new order is unassigned, not shipped and has no carrier, as the table's defaults give it.
      entity.SetColumnValue(IsAssignedEntityColumn, false);
      entity.SetColumnValue(IsShippedEntityColumn, false);
      entity.SetColumnValue(ShippedViaEntityColumn, "");
      entity.AddToManager();
      return entity;
    }
  }
}
