// Factories of the Employee entity: a new Employee, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Employee
  {
    /// <summary>
    /// Builds an Employee with name, login and flags set first. The EmployeeId is generated only
    /// after those columns, and then ModifyDate is stamped with the local time before the entity is
    /// added to the manager.
    /// </summary>
    public static Employee Create(PersistenceManager pm, string firstName, string lastName, string userName, long companyCode, long? createdBy, bool isSysadmin, bool inactive)
    {
      Employee entity = pm.CreateEntity<Employee>();
      entity.SetColumnValue(FirstNameEntityColumn, firstName);
      entity.SetColumnValue(LastNameEntityColumn, lastName);
      entity.SetColumnValue(UserNameEntityColumn, userName);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(CreatedByEntityColumn, createdBy);
      entity.SetColumnValue(IsSysadminEntityColumn, isSysadmin);
      entity.SetColumnValue(InactiveEntityColumn, inactive);
      // The id is requested after the other columns here, unlike most factories in this set, which
      // request it right after CreateEntity.
      pm.GenerateId(entity, EmployeeIdEntityColumn);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
