// Factories of the Categories entity: a new Categories, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Categories
  {
    public static Categories Create(PersistenceManager pm, string p1, long p2, long p3, long companyCode)
    {
      Categories entity = pm.CreateEntity<Categories>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
