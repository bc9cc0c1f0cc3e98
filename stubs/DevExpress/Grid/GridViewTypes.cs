// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: the grid view the programs use, shown as the
// ColumnView it is built on.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) : base(grid) { }
    }
}
