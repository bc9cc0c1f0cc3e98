// The COAImport entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class COAImport : COAImportDataRow
  {
    public COAImport(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
