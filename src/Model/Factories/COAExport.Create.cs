// Factories of the COAExport entity: a new COAExport, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class COAExport
  {
    public static COAExport Create(PersistenceManager pm, long id, long id2, long id22)
    {
      COAExport entity = pm.CreateEntity<COAExport>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(IdEntityColumn, id);
      entity.SetColumnValue(IdEntityColumn, id2);
      entity.SetColumnValue(IdEntityColumn, id22);
      entity.AddToManager();
      return entity;
    }
  }
}
