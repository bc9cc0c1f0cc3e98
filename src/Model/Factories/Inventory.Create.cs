// Factories of the Inventory entity: a new Inventory, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Inventory
  {
    public static Inventory Create(PersistenceManager pm, long? companyCode)
    {
      Inventory entity = pm.CreateEntity<Inventory>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    public static Inventory Create(PersistenceManager pm, string description, string p2, long p3, bool p4, long? p5)
    {
      Inventory entity = pm.CreateEntity<Inventory>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(DescriptionEntityColumn, description);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    public static Inventory Create(PersistenceManager pm, object description, object p2, long p3, long p4, bool p5, long p6)
    {
      Inventory entity = pm.CreateEntity<Inventory>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(DescriptionEntityColumn, description);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
