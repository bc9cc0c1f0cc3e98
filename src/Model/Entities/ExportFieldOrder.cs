// The ExportFieldOrder entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ExportFieldOrder : ExportFieldOrderDataRow
  {
    public ExportFieldOrder(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
