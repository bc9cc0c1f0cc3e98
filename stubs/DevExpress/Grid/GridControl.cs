// Stand-in for DevExpress.XtraGrid.GridControl: a control that holds a DataGridView for its main view
// (and a second one for the detail level of the focused master row, where levels are defined) and a
// footer strip for the columns' totals and a filter panel that shows the active filter.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;

        object dataSource; string dataMember = "";
        BaseView mainView;
        internal readonly DataGridView grid = new GridDgv(), detailGrid = new GridDgv();
        internal readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 20, Visible = false };
        internal readonly Panel filterPanel = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        internal readonly Label filterText = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        internal readonly Label detailCaption = new Label { Dock = DockStyle.Top, Height = 18, Visible = false };
        internal readonly Splitter splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };
        internal readonly Panel detailPanel = new Panel { Dock = DockStyle.Bottom, Height = 150, Visible = false };

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection { grid = this };
            grid.Dock = DockStyle.Fill; detailGrid.Dock = DockStyle.Fill;
            detailPanel.Controls.Add(detailGrid); detailPanel.Controls.Add(detailCaption);
            Controls.Add(grid); Controls.Add(splitter); Controls.Add(detailPanel); Controls.Add(footer); Controls.Add(filterPanel);
            var clear = new LinkLabel { Text = "Clear", Dock = DockStyle.Right, AutoSize = true, Padding = new Padding(4) };
            var editFilter = new LinkLabel { Text = "Edit Filter", Dock = DockStyle.Right, AutoSize = true, Padding = new Padding(4) };
            clear.LinkClicked += (s, e) => { if (mainView is ColumnView v) v.ActiveFilterString = ""; };
            editFilter.LinkClicked += (s, e) => (mainView as ColumnView)?.ShowFilterEditor(null);
            filterPanel.Controls.Add(filterText); filterPanel.Controls.Add(editFilter); filterPanel.Controls.Add(clear);
            footer.Paint += (s, e) => (mainView as ColumnView)?.PaintFooter(e.Graphics);
            grid.ColumnWidthChanged += (s, e) => footer.Invalidate();
            grid.Scroll += (s, e) => footer.Invalidate();
            MainView = defaultView = new DevExpress.XtraGrid.Views.Grid.GridView();
        }
        /// <summary>The grid view a new grid starts with (a column for each field of its data), until another view is assigned.</summary>
        BaseView defaultView;

        internal class GridDgv : DataGridView
        {
            public GridDgv()
            {
                VirtualMode = true; AllowUserToAddRows = false; AllowUserToDeleteRows = false; AllowUserToResizeRows = false;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect; RowHeadersWidth = 24; ReadOnly = false;
                BackgroundColor = SystemColors.Window; EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                ShowCellToolTips = true;
            }
            /// <summary>Mouse-down goes to the view first; a handler that sets Handled keeps the grid from selecting.</summary>
            internal Func<MouseEventArgs, bool> MouseDownFirst;
            protected override void OnMouseDown(MouseEventArgs e) { if (MouseDownFirst != null && MouseDownFirst(e)) return; base.OnMouseDown(e); }
        }

        [DefaultValue(null), AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshDataSource(); }
        }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; RefreshDataSource(); } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                (mainView as ColumnView)?.Detach();
                if (mainView != null && mainView == defaultView) { ViewCollection.Remove(defaultView); defaultView.Dispose(); defaultView = null; }
                mainView = value;
                if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); (value as ColumnView)?.Attach(grid, true); }
            }
        }
        public BaseView FocusedView { get { return focusedDetail != null && detailGrid.ContainsFocus ? focusedDetail : mainView; } }
        internal BaseView focusedDetail;
        public ViewRepositoryCollection ViewCollection { get; }
        public ViewRepositoryCollection Views { get { return ViewCollection; } }
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public System.Collections.Generic.List<object> DefaultEditors { get; } = new System.Collections.Generic.List<object>();
        public bool ShowOnlyPredefinedDetails { get; set; }
        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        public object MenuManager { get; set; }
        ToolTipController toolTips;
        public ToolTipController ToolTipController { get { return toolTips; } set { toolTips = value; value?.AddClientControl(this); } }
        public AttributeCollection BrowsableAttributes { get; set; }
        public object SelectedObject { get; set; }

        internal void RaiseMouse(int kind, MouseEventArgs e) { if (kind == 0) OnMouseDown(e); else if (kind == 1) OnMouseUp(e); else OnMouseMove(e); }
        internal void RaiseClick(EventArgs e) { OnClick(e); }
        internal void RaiseDoubleClick(EventArgs e) { OnDoubleClick(e); }
        internal void RaiseKey(bool down, KeyEventArgs e) { if (down) OnKeyDown(e); else OnKeyUp(e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); grid.ContextMenuStrip = ContextMenuStrip; }
        public void RefreshDataSource() { if (!initializing) (mainView as ColumnView)?.DataSourceChanged(); }
        public void BeginUpdate() { (mainView as ColumnView)?.BeginUpdate(); }
        public void EndUpdate() { (mainView as ColumnView)?.EndUpdate(); }
        /// <summary>While a designer sets the grid up, the data is read once, at EndInit, after the columns are known.</summary>
        internal bool initializing;
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; RefreshDataSource(); }
        public void ForceInitialize() { RefreshDataSource(); }
        /// <summary>
        /// Any point inside the detail panel gives the focused detail view and every other point
        /// gives the main view; the real GridControl returns the view actually shown under the
        /// point.
        /// </summary>
        public BaseView GetViewAt(Point pt)
        {
            if (detailPanel.Visible && detailPanel.Bounds.Contains(pt)) return focusedDetail;
            return mainView;
        }
        /// <summary>For printing links: the captions of the visible columns, then each shown row's texts, then the totals.</summary>
        public System.Collections.Generic.IEnumerable<string[]> GetPrintRows() { return mainView?.GetPrintRows() ?? new string[0][]; }
    }
}
