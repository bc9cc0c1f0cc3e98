// Factories of the InvChangeHistory entity: a new InvChangeHistory, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class InvChangeHistory
  {
    public static InvChangeHistory Create(PersistenceManager pm, long? companyCode, long employeeId, long itemNum, string fieldName, string p5, string p6, DateTime p7)
    {
      InvChangeHistory entity = pm.CreateEntity<InvChangeHistory>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(EmployeeIdEntityColumn, employeeId);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(FieldNameEntityColumn, fieldName);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
