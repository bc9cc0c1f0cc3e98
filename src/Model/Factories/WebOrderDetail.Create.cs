// Factories of the WebOrderDetail entity: a new WebOrderDetail, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class WebOrderDetail
  {
    public static WebOrderDetail Create(PersistenceManager pm, long p1, long id, long? itemNum)
    {
      WebOrderDetail entity = pm.CreateEntity<WebOrderDetail>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(IdEntityColumn, id);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.AddToManager();
      return entity;
    }
  }
}
