// The ExportFiles entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ExportFiles : ExportFilesDataRow
  {
    public ExportFiles(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
