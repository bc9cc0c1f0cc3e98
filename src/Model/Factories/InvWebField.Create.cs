// Factories of the InvWebField entity: a new InvWebField, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class InvWebField
  {
    public static InvWebField Create(PersistenceManager pm)
    {
      InvWebField entity = pm.CreateEntity<InvWebField>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }

    public static InvWebField Create(PersistenceManager pm, long? companyCode)
    {
      InvWebField entity = pm.CreateEntity<InvWebField>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
