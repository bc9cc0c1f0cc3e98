// The ExportFields entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ExportFields : ExportFieldsDataRow
  {
    public ExportFields(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
