// Factories of the AutoAction entity: a new AutoAction, added to the manager, its columns set from the arguments (no print settings yet).
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class AutoAction
  {
    public static AutoAction Create(PersistenceManager pm, long companyCode, string locationId, int programName)
    {
      AutoAction entity = pm.CreateEntity<AutoAction>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(LocationIdEntityColumn, locationId);
      entity.SetColumnValue(ProgramNameEntityColumn, programName);
      entity.SetColumnValue(PrintParamsEntityColumn, "");
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
