// The ExportLog entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ExportLog : ExportLogDataRow
  {
    public ExportLog(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
