// Factories of the COAExport entity: a new COAExport, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class COAExport
  {
    /// <summary>A new link of an export set to a chart account and/or an imported G/L account.</summary>
    public static COAExport Create(PersistenceManager pm, long exportSetId, int? coaId, int? coaImportId)
    {
      COAExport entity = pm.CreateEntity<COAExport>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.ExportSetId = exportSetId;
      entity.COAId = coaId;
      entity.COAImportId = coaImportId;
      entity.AddToManager();
      return entity;
    }
  }
}
