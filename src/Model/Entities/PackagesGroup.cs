// The PackagesGroup entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class PackagesGroup : PackagesGroupDataRow
  {
    public PackagesGroup(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
