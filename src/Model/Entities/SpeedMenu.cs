// The SpeedMenu entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class SpeedMenu : SpeedMenuDataRow
  {
    public SpeedMenu(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }
  }
}
