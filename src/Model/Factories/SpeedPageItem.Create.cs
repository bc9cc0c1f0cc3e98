// Factories of the SpeedPageItem entity: a new SpeedPageItem, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class SpeedPageItem
  {
    public static SpeedPageItem Create(PersistenceManager pm, long pageId, long col, long row, long p4)
    {
      SpeedPageItem entity = pm.CreateEntity<SpeedPageItem>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(PageIdEntityColumn, pageId);
      entity.SetColumnValue(ColEntityColumn, col);
      entity.SetColumnValue(RowEntityColumn, row);
      entity.AddToManager();
      return entity;
    }
  }
}
