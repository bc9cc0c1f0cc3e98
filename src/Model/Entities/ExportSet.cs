// The ExportSet entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ExportSet : ExportSetDataRow
  {
    public ExportSet(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public RelatedEntityList<COAExport> COAExports
    {
      get { return GetChildren<COAExport>(EntityRelations.ExportSet_COAExport); }
    }

    public RelatedEntityList<COAImport> COAImports
    {
      get { return GetChildren<COAImport>(EntityRelations.ExportSet_COAImport); }
    }

    public RelatedEntityList<ExportStores> ExportStoreses
    {
      get { return GetChildren<ExportStores>(EntityRelations.ExportSet_ExportStores); }
    }
  }
}
