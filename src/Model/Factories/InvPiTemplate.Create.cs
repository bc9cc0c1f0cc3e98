// Factories of the InvPiTemplate entity: a new InvPiTemplate, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class InvPiTemplate
  {
    public static InvPiTemplate Create(PersistenceManager pm, long? companyCode)
    {
      InvPiTemplate entity = pm.CreateEntity<InvPiTemplate>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.AddToManager();
      return entity;
    }
  }
}
