// The ZoutStore entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ZoutStore : ZoutStoreDataRow
  {
    public ZoutStore(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
