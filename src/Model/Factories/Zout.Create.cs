// Factories of the Zout entity: a new Zout, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Zout
  {
    public static Zout Create(PersistenceManager pm, long? companyCode, long? invGroupId, string locationId, long? employeeId, DateTime startTime, DateTime timeStamp)
    {
      Zout entity = pm.CreateEntity<Zout>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(StartTimeEntityColumn, startTime);
      entity.SetColumnValue(TimeStampEntityColumn, timeStamp);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
