// Factories of the ExportVendor entity: a new ExportVendor, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ExportVendor
  {
    public static ExportVendor Create(PersistenceManager pm, long p1, long p2, string listId, string name, bool? p5)
    {
      ExportVendor entity = pm.CreateEntity<ExportVendor>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(ListIdEntityColumn, listId);
      entity.SetColumnValue(NameEntityColumn, name);
      entity.AddToManager();
      return entity;
    }
  }
}
