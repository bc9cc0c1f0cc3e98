// Factories of the ExportStores entity: a new ExportStores, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ExportStores
  {
    public static ExportStores Create(PersistenceManager pm, long id, object invGroupId, bool p3)
    {
      ExportStores entity = pm.CreateEntity<ExportStores>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(IdEntityColumn, id);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.AddToManager();
      return entity;
    }

    public static ExportStores Create(PersistenceManager pm, long p1, long id, object invGroupId, bool p4)
    {
      ExportStores entity = pm.CreateEntity<ExportStores>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(IdEntityColumn, id);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.AddToManager();
      return entity;
    }
  }
}
