// Factories of the Categories entity: a new Categories, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Categories
  {
    public static Categories Create(PersistenceManager pm, string description, int position, long? departmentCode, long? companyCode)
    {
      Categories entity = pm.CreateEntity<Categories>();
      entity.SetColumnValue(DescriptionEntityColumn, description);
      entity.SetColumnValue(PositionEntityColumn, position);
      entity.SetColumnValue(DepartmentCodeEntityColumn, departmentCode);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      pm.GenerateId(entity, CategoryCodeEntityColumn);
      entity.SetColumnValue(InactiveEntityColumn, false);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
