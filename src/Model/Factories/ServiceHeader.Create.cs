// Factories of the ServiceHeader entity: a new ServiceHeader, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ServiceHeader
  {
    public static ServiceHeader Create(PersistenceManager pm, long? companyCode, long? employeeId, string serviceNum, string locationId, long? invGroupId)
    {
      ServiceHeader entity = pm.CreateEntity<ServiceHeader>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(ServiceNumEntityColumn, serviceNum);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
