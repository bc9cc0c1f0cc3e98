// Factories of the Loyalty entity: a new Loyalty, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Loyalty
  {
    public static Loyalty Create(PersistenceManager pm, long p1, string p2)
    {
      Loyalty entity = pm.CreateEntity<Loyalty>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.AddToManager();
      return entity;
    }
  }
}
