// Factories of the SpeedPageItem entity: a new SpeedPageItem, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class SpeedPageItem
  {
    public static SpeedPageItem Create(PersistenceManager pm, int pageId, int col, int row, long companyCode)
    {
      SpeedPageItem entity = pm.CreateEntity<SpeedPageItem>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(PageIdEntityColumn, pageId);
      entity.SetColumnValue(ColEntityColumn, col);
      entity.SetColumnValue(RowEntityColumn, row);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.AddToManager();
      return entity;
    }
  }
}
