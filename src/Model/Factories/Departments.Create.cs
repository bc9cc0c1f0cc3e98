// Factories of the Departments entity: a new Departments, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Departments
  {
    public static Departments Create(PersistenceManager pm, string p1, long p2)
    {
      Departments entity = pm.CreateEntity<Departments>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
