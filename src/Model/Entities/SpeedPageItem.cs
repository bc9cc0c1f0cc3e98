// The SpeedPageItem entity: its constructor and its place on the page; columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class SpeedPageItem : SpeedPageItemDataRow
  {
    public SpeedPageItem(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>The button's place on its page, from the (Col, Row) the speed menu screen saves: four rows to a
    /// column, (1,1), (1,2), (1,3), (1,4), (2,1), ... give 1, 2, 3, 4, 5, ...</summary>
    public int ViewIndex
    {
      get { return (Col - 1) * 4 + Row; }
    }
  }
}
