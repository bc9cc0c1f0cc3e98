// Factories of the ExportVendor entity: a new ExportVendor, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ExportVendor
  {
    public static ExportVendor Create(PersistenceManager pm, long companyCode, long exportSetId, string listId, string name, bool? isActive)
    {
      ExportVendor entity = pm.CreateEntity<ExportVendor>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ExportSetIdEntityColumn, exportSetId);
      entity.SetColumnValue(ListIdEntityColumn, listId);
      entity.SetColumnValue(NameEntityColumn, name);
      entity.SetColumnValue(IsActiveEntityColumn, isActive);
      entity.AddToManager();
      return entity;
    }
  }
}
