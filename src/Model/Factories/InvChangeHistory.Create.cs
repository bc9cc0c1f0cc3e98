// Factories of the InvChangeHistory entity: a new InvChangeHistory, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class InvChangeHistory
  {
    /// <summary>
    /// Writes one field-level change to an inventory item, with both the old and the new value held
    /// as strings. TimeStamp is the caller's time and ModifyDate is the local time when the row is
    /// built.
    /// </summary>
    public static InvChangeHistory Create(PersistenceManager pm, long? companyCode, long? employeeId, long? itemNum, string fieldName, string oldValue, string newValue, DateTime timeStamp)
    {
      InvChangeHistory entity = pm.CreateEntity<InvChangeHistory>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(FieldNameEntityColumn, fieldName);
      entity.SetColumnValue(OldValueEntityColumn, oldValue);
      entity.SetColumnValue(NewValueEntityColumn, newValue);
      entity.SetColumnValue(TimeStampEntityColumn, timeStamp);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
