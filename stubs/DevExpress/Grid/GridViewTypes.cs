// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView and the other views (banded, card, layout):
// each shows its columns as the ColumnView it is built on.
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) : base(grid) { }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    using DevExpress.XtraGrid.Views.Grid;
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }
        public int RowIndex { get; set; }
        public int ColIndex { get; set; }
        public bool AutoFillDown { get; set; }
    }
    public class GridBand
    {
        public GridBand() { Children = new GridBandCollection(); Columns = new BandedGridColumnCollection(this); }
        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public object Tag { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public GridBandCollection Children { get; }
        public BandedGridColumnCollection Columns { get; }
        public OptionsBand OptionsBand { get; } = new OptionsBand();
    }
    public class OptionsBand { public bool AllowMove { get; set; } = true; public bool AllowSize { get; set; } = true; public bool ShowCaption { get; set; } = true; public bool AllowHotTrack { get; set; } = true; public bool AllowPress { get; set; } = true; public bool FixedWidth { get; set; } }
    public class GridBandCollection : List<GridBand>
    {
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
        public void AddRange(GridBand[] bands) { base.AddRange(bands); }
    }
    public class BandedGridColumnCollection : List<BandedGridColumn>
    {
        readonly GridBand band;
        public BandedGridColumnCollection(GridBand band) { this.band = band; }
        public new void Add(BandedGridColumn c) { c.OwnerBand = band; base.Add(c); }
        public void AddRange(BandedGridColumn[] cols) { foreach (var c in cols) Add(c); }
    }
    public class BandedGridView : GridView
    {
        public BandedGridView() { }
        public BandedGridView(GridControl grid) : base(grid) { }
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public int BandPanelRowHeight { get; set; } = -1;
    }
    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl grid) : base(grid) { }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : ColumnView
    {
        public CardView() { }
        public CardView(GridControl grid) : base(grid) { }
        public string CardCaptionFormat { get; set; } = "";
        public int CardWidth { get; set; } = 200;
        public int MaximumCardColumns { get; set; } = -1;
        public int MaximumCardRows { get; set; } = -1;
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewColumn : GridColumn
    {
        public LayoutViewField LayoutViewField { get; set; }
    }
    public class LayoutViewField
    {
        public string Name { get; set; } = "";
        public string ColumnName { get; set; } = "";
        public string Text { get; set; } = "";
        public System.Drawing.Point Location { get; set; }
        public System.Drawing.Size Size { get; set; }
        public bool TextVisible { get; set; } = true;
        public int TextToControlDistance { get; set; }
    }
    public class LayoutView : ColumnView
    {
        public LayoutView() { }
        public LayoutView(GridControl grid) : base(grid) { }
        public string CardCaptionFormat { get; set; } = "";
        public System.Drawing.Size CardMinSize { get; set; }
        public LayoutViewField[] TemplateCard { get; set; }
    }
}
