// Factories of the AccountAudit entity: a new AccountAudit, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class AccountAudit
  {
    /// <summary>
    /// Builds a short AccountAudit row that records where and by whom an account was touched. Only
    /// ModifyDate gets the current time, and columns not listed, such as TimeStamp, the value
    /// columns and AccountType, stay at their defaults.
    /// </summary>
    public static AccountAudit Create(PersistenceManager pm, long companyCode, long? customerCode, string customerFullName, long? invGroupId, string storeName, string locationId, string wkstName, long? employeeId, string username, string programName)
    {
      AccountAudit entity = pm.CreateEntity<AccountAudit>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(CustomerCodeEntityColumn, customerCode);
      entity.SetColumnValue(CustomerFullNameEntityColumn, customerFullName);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(StoreNameEntityColumn, storeName);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(WkstNameEntityColumn, wkstName);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(UsernameEntityColumn, username);
      entity.SetColumnValue(ProgramNameEntityColumn, programName);
      // ModifyDate is the only time this overload writes. Callers that need a TimeStamp must use
      // the full overload or set it afterwards.
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    /// <summary>
    /// Full overload that stores every audit column from its arguments, including the old, new and
    /// change amounts. The amounts are stored as passed and are never computed from each other, so
    /// valueChange is not checked against valueNew minus valueOld. Here companyCode may be null.
    /// </summary>
    public static AccountAudit Create(PersistenceManager pm, string accountType, long? companyCode, string creationPointId, long? customerCode, string customerFullName, string docNameFull, string docType, long? employeeId, long? invGroupId, string locationId, string notes, string storeName, DateTime? timeStamp, string uniqueKey, string username, decimal? valueChange, decimal? valueNew, decimal? valueOld, string wkstName)
    {
      AccountAudit entity = pm.CreateEntity<AccountAudit>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(AccountTypeEntityColumn, accountType);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(CreationPointIdEntityColumn, creationPointId);
      entity.SetColumnValue(CustomerCodeEntityColumn, customerCode);
      entity.SetColumnValue(CustomerFullNameEntityColumn, customerFullName);
      entity.SetColumnValue(DocNameFullEntityColumn, docNameFull);
      entity.SetColumnValue(DocTypeEntityColumn, docType);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(NotesEntityColumn, notes);
      entity.SetColumnValue(StoreNameEntityColumn, storeName);
      // TimeStamp is the caller's value and may be null. ModifyDate below is always the moment the
      // row was built.
      entity.SetColumnValue(TimeStampEntityColumn, timeStamp);
      entity.SetColumnValue(UniqueKeyEntityColumn, uniqueKey);
      entity.SetColumnValue(UsernameEntityColumn, username);
      entity.SetColumnValue(ValueChangeEntityColumn, valueChange);
      entity.SetColumnValue(ValueNewEntityColumn, valueNew);
      entity.SetColumnValue(ValueOldEntityColumn, valueOld);
      entity.SetColumnValue(WkstNameEntityColumn, wkstName);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
