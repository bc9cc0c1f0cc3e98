// Factories of the AccountAudit entity: a new AccountAudit, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class AccountAudit
  {
    public static AccountAudit Create(PersistenceManager pm, long p1, long customerCode, string p3, long invGroupId, string p5, string p6, string p7, long employeeId, string username, string p10)
    {
      AccountAudit entity = pm.CreateEntity<AccountAudit>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CustomerCodeEntityColumn, customerCode);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(UsernameEntityColumn, username);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    public static AccountAudit Create(PersistenceManager pm, string p1, long? companyCode, string p3, long? customerCode, string p5, string docNameFull, string p7, long? employeeId, long? invGroupId, string locationId, string notes, string storeName, DateTime? timeStamp, string p14, string username, decimal? valueChange, decimal p17, decimal p18, string wkstName)
    {
      AccountAudit entity = pm.CreateEntity<AccountAudit>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(CustomerCodeEntityColumn, customerCode);
      entity.SetColumnValue(DocNameFullEntityColumn, docNameFull);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(NotesEntityColumn, notes);
      entity.SetColumnValue(StoreNameEntityColumn, storeName);
      entity.SetColumnValue(TimeStampEntityColumn, timeStamp);
      entity.SetColumnValue(UsernameEntityColumn, username);
      entity.SetColumnValue(ValueChangeEntityColumn, valueChange);
      entity.SetColumnValue(WkstNameEntityColumn, wkstName);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
