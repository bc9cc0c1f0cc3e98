// The COAExport entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class COAExport : COAExportDataRow
  {
    public COAExport(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public COAImport COAImport
    {
      get { return GetParent<COAImport>(EntityRelations.COAImport_COAExport); }
    }

    public ChartOfAccounts ChartOfAccounts
    {
      get { return GetParent<ChartOfAccounts>(EntityRelations.ChartOfAccounts_COAExport); }
    }

    public ExportSet ExportSet
    {
      get { return GetParent<ExportSet>(EntityRelations.ExportSet_COAExport); }
    }
  }
}
