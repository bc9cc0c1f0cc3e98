// Factories of the ExportStores entity: a new ExportStores, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class ExportStores
  {
    /// <summary>
    /// Records whether one inventory group is included in an export set. This overload writes no
    /// company code.
    /// </summary>
    public static ExportStores Create(PersistenceManager pm, long exportSetId, long? invGroupId, bool include)
    {
      ExportStores entity = pm.CreateEntity<ExportStores>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(ExportSetIdEntityColumn, exportSetId);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(IncludeEntityColumn, include);
      entity.AddToManager();
      return entity;
    }

    /// <summary>
    /// Same as the first overload, but it also stores a required company code. Neither overload
    /// stamps a date column.
    /// </summary>
    public static ExportStores Create(PersistenceManager pm, long companyCode, long exportSetId, long? invGroupId, bool include)
    {
      ExportStores entity = pm.CreateEntity<ExportStores>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ExportSetIdEntityColumn, exportSetId);
      entity.SetColumnValue(InvGroupIdEntityColumn, invGroupId);
      entity.SetColumnValue(IncludeEntityColumn, include);
      entity.AddToManager();
      return entity;
    }
  }
}
