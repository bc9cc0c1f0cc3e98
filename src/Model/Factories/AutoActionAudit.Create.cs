// Factories of the AutoActionAudit entity: a new AutoActionAudit, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class AutoActionAudit
  {
    public static AutoActionAudit Create(PersistenceManager pm, long actionId, long companyCode, string description, string result, DateTime timeStamp)
    {
      AutoActionAudit entity = pm.CreateEntity<AutoActionAudit>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(ActionIdEntityColumn, actionId);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(DescriptionEntityColumn, description);
      entity.SetColumnValue(ResultEntityColumn, result);
      entity.SetColumnValue(TimeStampEntityColumn, timeStamp);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
