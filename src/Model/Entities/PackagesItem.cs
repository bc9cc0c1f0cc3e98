// The PackagesItem entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class PackagesItem : PackagesItemDataRow
  {
    public PackagesItem(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
