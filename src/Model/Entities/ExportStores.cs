// The ExportStores entity: its constructor; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ExportStores : ExportStoresDataRow
  {
    public ExportStores(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
