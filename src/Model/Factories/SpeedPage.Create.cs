// Factories of the SpeedPage entity: a new SpeedPage, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class SpeedPage
  {
    public static SpeedPage Create(PersistenceManager pm, int speedMenuId, int position, long companyCode)
    {
      SpeedPage entity = pm.CreateEntity<SpeedPage>();
      pm.GenerateId(entity, PageIdEntityColumn);
      entity.SetColumnValue(SpeedMenuIdEntityColumn, speedMenuId);
      entity.SetColumnValue(PositionEntityColumn, position);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
