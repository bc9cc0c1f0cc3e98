// Factories of the SpeedPage entity: a new SpeedPage, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class SpeedPage
  {
    public static SpeedPage Create(PersistenceManager pm, long speedMenuId, long p2, long p3)
    {
      SpeedPage entity = pm.CreateEntity<SpeedPage>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(SpeedMenuIdEntityColumn, speedMenuId);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
