// The ExportStores entity: its constructor and navigation over EntityRelations.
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
