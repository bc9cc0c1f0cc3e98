// The SpeedMenu entity: its constructor; columns and navigation are on its data row.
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
