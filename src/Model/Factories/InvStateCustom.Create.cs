// Factories of the InvStateCustom entity: a new InvStateCustom, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class InvStateCustom
  {
    public static InvStateCustom Create(PersistenceManager pm, long companyCode)
    {
      InvStateCustom entity = pm.CreateEntity<InvStateCustom>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
