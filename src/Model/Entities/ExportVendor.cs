// The ExportVendor entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ExportVendor : ExportVendorDataRow
  {
    public ExportVendor(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
