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
      entity.AddToManager();
      return entity;
    }
  }
}
