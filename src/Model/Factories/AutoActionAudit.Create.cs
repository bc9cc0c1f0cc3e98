// Factories of the AutoActionAudit entity: a new AutoActionAudit, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class AutoActionAudit
  {
    public static AutoActionAudit Create(PersistenceManager pm, long actionId, long companyCode, string p3, string p4, DateTime p5)
    {
      AutoActionAudit entity = pm.CreateEntity<AutoActionAudit>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(ActionIdEntityColumn, actionId);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
