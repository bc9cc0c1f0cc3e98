// The ExportHistory entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ExportHistory : ExportHistoryDataRow
  {
    public ExportHistory(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
