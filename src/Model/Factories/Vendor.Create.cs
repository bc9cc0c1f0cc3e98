// Factories of the Vendor entity: a new Vendor, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Vendor
  {
    public static Vendor Create(PersistenceManager pm, string p1, string p2, long p3)
    {
      Vendor entity = pm.CreateEntity<Vendor>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
