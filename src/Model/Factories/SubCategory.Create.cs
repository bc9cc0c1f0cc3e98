// Factories of the SubCategory entity: a new SubCategory, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class SubCategory
  {
    public static SubCategory Create(PersistenceManager pm, string description)
    {
      SubCategory entity = pm.CreateEntity<SubCategory>();
      entity.SetColumnValue(DescriptionEntityColumn, description);
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    public static SubCategory Create(PersistenceManager pm, long? id)
    {
      SubCategory entity = pm.CreateEntity<SubCategory>();
      // A given id is kept; without one (as the import passes) the generated id stands.
      if (id.HasValue) entity.SetColumnValue(IdEntityColumn, id);
      else pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
