// The AutoAction entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class AutoAction : AutoActionDataRow
  {
    public AutoAction(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
