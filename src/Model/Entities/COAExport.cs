// The COAExport entity: its constructor; columns and navigation are on its data row.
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
  }
}
