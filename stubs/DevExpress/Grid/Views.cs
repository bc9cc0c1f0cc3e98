// Stand-in for DevExpress.XtraGrid.Views.Base (BaseView, ColumnView) and Views.Grid (GridView): a view
// reads its grid's data source, filters it (ActiveFilterString, column filters, auto-filter row),
// sorts and groups it, gives row handles and cell values, and shows it in a virtual-mode DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        GridControl grid;
        public virtual GridControl GridControl { get { return grid; } set { grid = value; } }
        public string Name { get; set; } = "";
        public string ViewCaption { get; set; } = "";
        public object Tag { get; set; }
        public BaseView ParentView { get; internal set; }
        public int SourceRowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public virtual bool IsEditing { get { return false; } }
        public virtual object DataSource { get { return GridControl?.DataSource; } }

        public event EventHandler Click, DoubleClick, GotFocus, LostFocus;
        public event MouseEventHandler MouseDown, MouseUp, MouseMove;
        public event KeyEventHandler KeyDown, KeyUp;
        public event KeyPressEventHandler KeyPress;
        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseFocus(bool got) { (got ? GotFocus : LostFocus)?.Invoke(this, EventArgs.Empty); }
        internal void RaiseMouse(int kind, MouseEventArgs e) { (kind == 0 ? MouseDown : kind == 1 ? MouseUp : MouseMove)?.Invoke(this, e); }
        internal void RaiseKey(bool down, KeyEventArgs e) { (down ? KeyDown : KeyUp)?.Invoke(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }

        public virtual void RefreshData() { }
        public virtual IEnumerable<string[]> GetPrintRows() { return new string[0][]; }
        /// <summary>Writes the shown rows to an Excel file through the printing system's exporter.</summary>
        public void ExportToXlsx(string path)
        {
            var link = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem()) { Component = this };
            link.CreateDocument(); link.PrintingSystem.ExportToXlsx(path);
        }
        public virtual void LayoutChanged() { RefreshData(); }
        public virtual void Invalidate() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public virtual void BeginInit() { BeginUpdate(); }
        public virtual void EndInit() { EndUpdate(); }
        public virtual void PopulateColumns() { }
        public bool Focus() { return GridControl != null && GridControl.Focus(); }

        // layout: the columns' settings, written as XML
        protected internal virtual XElement SaveLayout() { return new XElement("Layout"); }
        protected internal virtual void RestoreLayout(XElement x) { }
        public void SaveLayoutToStream(Stream stream) { SaveLayout().Save(stream); }
        public void RestoreLayoutFromStream(Stream stream) { if (stream != null && stream.Length > stream.Position) RestoreLayout(XElement.Load(stream)); }
    }



    /// <summary>A view of columns over the grid's data: all row handling lives here.</summary>
    public partial class ColumnView : BaseView
    {
        struct DisplayRow { public int Handle, Level; public object Key; public int Count; public List<int> Data; public string Path; }
        List<DisplayRow> tree = new List<DisplayRow>();      // all rows, group rows followed by their rows
        readonly HashSet<string> expanded = new HashSet<string>(); // group rows shown open (groups start closed)

        internal DataGridView dgv;
        internal bool isMain;
        object detailSource;
        IList list = new object[0];
        PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
        IBindingList watched;
        List<int> rows = new List<int>();                 // data row handle -> list index
        List<DisplayRow> display = new List<DisplayRow>(); // visible rows, in order (group rows have negative handles)
        readonly HashSet<int> selected = new HashSet<int>();
        GridColumn[] shown = new GridColumn[0];
        int focusedHandle = GridControl.InvalidRowHandle, lockCount;
        bool syncing, dirty, filling;
        string activeFilter = "";

        public ColumnView() { Columns = new GridColumnCollection(this); SortInfo = new GridColumnSortInfoCollection(this); }
        public ColumnView(GridControl grid) : this() { GridControl = grid; }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public Rectangle CustomizationFormBounds { get; set; }
        public int RowHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";
        public string NewItemRowText { get; set; } = "";

        // ---------- events ----------
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged, CellValueChanging;
        public event ValidateRowEventHandler ValidateRow;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event RowFilterEventHandler CustomRowFilter;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ColumnFilterChanged, RowCountChanged, ShownEditor, ShowCustomizationForm, HideCustomizationForm;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowClickEventHandler RowClick;
        public event InitNewRowEventHandler InitNewRow;
        public event CustomRowCellEditEventHandler CustomRowCellEdit, CustomRowCellEditForEditing;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        // ---------- data ----------
        public override object DataSource { get { return isMain || detailSource == null ? GridControl?.DataSource : detailSource; } }
        internal void SetDetailSource(object source) { detailSource = source; DataSourceChanged(); }

        internal void DataSourceChanged()
        {
            if (watched != null) watched.ListChanged -= OnListChanged;
            var ds = DataSource;
            list = ds == null ? new object[0] : (ListBindingHelper.GetList(ds, isMain ? GridControl?.DataMember ?? "" : "") as IList) ?? new object[0];
            props = ds == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(list);
            watched = list as IBindingList;
            if (watched != null) watched.ListChanged += OnListChanged;
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && props.Count > 0) PopulateColumns();
            selected.Clear();
            ColumnsChanged();
        }
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (filling) return;
            if (e.ListChangedType == ListChangedType.ItemChanged && dgv != null && lockCount == 0) { dgv.Invalidate(); GridControl?.footer.Invalidate(); return; }
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) { props = ListBindingHelper.GetListItemProperties(list); if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && props.Count > 0) { PopulateColumns(); return; } }
            if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex == list.Count - 1 && AppendRow(e.NewIndex)) return;
            RefreshData();
        }
        /// <summary>A row added at the end of an unsorted, unfiltered, ungrouped list is appended without a full refresh.</summary>
        bool AppendRow(int listIndex)
        {
            if (lockCount > 0 || CustomRowFilter != null || rows.Count != listIndex || display.Count != rows.Count || !ReferenceEquals(ActiveFilterCriteria, null) || Columns.Any(c => c.SortOrder != ColumnSortOrder.None || c.GroupIndex >= 0)) return false;
            rows.Add(listIndex);
            display.Add(new DisplayRow { Handle = rows.Count - 1 });
            CalcSummaries();
            if (dgv != null && dgv.ColumnCount > 0) { syncing = true; try { dgv.RowCount = display.Count + Offset; } finally { syncing = false; } GridControl?.footer.Invalidate(); }
            if (focusedHandle == GridControl.InvalidRowHandle) SetFocus(0);
            RowCountChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public override void PopulateColumns()
        {
            BeginUpdate();
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor p in props)
            {
                if (!p.IsBrowsable || typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(string) && p.PropertyType != typeof(byte[])) continue;
                Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, Caption = SplitCaption(p.DisplayName), VisibleIndex = i++ });
            }
            EndUpdate();
        }
        static string SplitCaption(string s) { return System.Text.RegularExpressions.Regex.Replace(s ?? "", "(?<=[a-z])(?=[A-Z])", " "); }

        internal Type PropertyType(GridColumn c)
        {
            var p = Prop(c.FieldName); return p == null ? typeof(object) : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
        }
        PropertyDescriptor Prop(string name) { return string.IsNullOrEmpty(name) ? null : props.Find(name, true); }

        object ListValue(int listIndex, string fieldName)
        {
            if (listIndex < 0 || listIndex >= list.Count) return null;
            object row = list[listIndex];
            var p = Prop(fieldName);
            if (p != null) return p.GetValue(row);
            foreach (var part in fieldName.Split('.'))   // a path such as "Vendor.Name"
            {
                if (row == null) return null;
                var pd = TypeDescriptor.GetProperties(row).Find(part, true);
                if (pd == null) return null;
                row = pd.GetValue(row);
            }
            return row;
        }
        object Norm(object v) { return v is DBNull ? null : v; }

        // ---------- filter, sort, group ----------
        public string ActiveFilterString
        {
            get { return CriteriaOperator.ToString(ActiveFilterCriteria); }
            set { activeFilter = value ?? ""; foreach (var c in Columns) c.ClearFilterRaw(); FilterChanged(); }
        }
        public CriteriaOperator ActiveFilterCriteria
        {
            get { return CriteriaOperator.And(new[] { Parse(activeFilter) }.Concat(Columns.Select(c => c.FilterInfo.For(c))).ToArray()); }
            set { ActiveFilterString = CriteriaOperator.ToString(value); }
        }
        /// <summary>
        /// Turning this on or off changes nothing until the next RefreshData, because the setter
        /// does not refresh. In DevExpress, switching the filter on or off updates the rows at
        /// once.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; } = true;
        static CriteriaOperator Parse(string s) { try { return CriteriaOperator.Parse(s); } catch (CriteriaParserException) { return null; } }
        public void ClearSorting() { BeginUpdate(); foreach (var c in Columns) { c.SortOrder = ColumnSortOrder.None; } EndUpdate(); }
        /// <summary>
        /// The column argument is ignored, so the filter editor opens the same way whatever column
        /// is passed. DevExpress uses that column for the new condition the editor adds.
        /// </summary>
        public void ShowFilterEditor(GridColumn column) { FilterEditorForm.Show(this); }
        /// <summary>The column chooser: the columns that may be shown or hidden, each with a check box.</summary>
        public Form CustomizationForm { get; private set; }
        public void ShowCustomization()
        {
            if (CustomizationForm != null) { CustomizationForm.Activate(); return; }
            var f = new Form { Text = "Customization", Width = 220, Height = 320, FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
            f.Location = CustomizationFormBounds.IsEmpty ? (GridControl != null ? GridControl.PointToScreen(new Point(GridControl.Width - 220, 0)) : Point.Empty) : CustomizationFormBounds.Location;
            var box = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            var cols = Columns.Where(c => c.OptionsColumn.ShowInCustomizationForm && c.OptionsColumn.AllowShowHide).OrderBy(c => c.GetTextCaption()).ToList();
            foreach (var c in cols) box.Items.Add(c.GetTextCaption(), c.Visible);
            box.ItemCheck += (s, e) => cols[e.Index].Visible = e.NewValue == CheckState.Checked;
            f.Controls.Add(box);
            f.FormClosed += (s, e) => { CustomizationFormBounds = f.Bounds; CustomizationForm = null; HideCustomizationForm?.Invoke(this, EventArgs.Empty); };
            CustomizationForm = f;
            f.Show(GridControl?.FindForm());
            ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
        }
        public void HideCustomization() { CustomizationForm?.Close(); }
        internal void FilterChanged() { ColumnFilterChanged?.Invoke(this, EventArgs.Empty); RefreshData(); }

        object GroupKey(GridColumn c, object v)
        {
            v = Norm(v);
            if (v is DateTime d)
                switch (c.GroupInterval)
                {
                    case ColumnGroupInterval.Date: case ColumnGroupInterval.Default: return d.Date;
                    case ColumnGroupInterval.DateMonth: return new DateTime(d.Year, d.Month, 1);
                    case ColumnGroupInterval.DateYear: return new DateTime(d.Year, 1, 1);
                }
            if (c.GroupInterval == ColumnGroupInterval.Alphabetical && v != null) { var s = v.ToString(); return s.Length > 0 ? s.Substring(0, 1).ToUpper() : ""; }
            if (c.GroupInterval == ColumnGroupInterval.DisplayText) return CellText(GridControl.InvalidRowHandle, c, v, -1);
            return v;
        }

        public override void RefreshData()
        {
            if (lockCount > 0) { dirty = true; return; }
            int prevFocusList = GetDataSourceRowIndex(focusedHandle);
            int prevCount = rows.Count;
            var crit = ActiveFilterEnabled ? ActiveFilterCriteria : null;
            var fit = new List<int>();
            for (int i = 0; i < list.Count; i++)
            {
                bool visible;
                try { visible = ReferenceEquals(crit, null) || CriteriaOperator.Fit(crit, n => Norm(ListValue(i, n))); } catch { visible = true; }
                if (CustomRowFilter != null) { var e = new RowFilterEventArgs(i, visible); CustomRowFilter(this, e); if (e.Handled) visible = e.Visible; }
                if (visible) fit.Add(i);
            }
            var groups = GroupedColumns;
            var sorts = groups.Concat(Columns.Where(c => c.SortOrder != ColumnSortOrder.None && c.GroupIndex < 0).OrderBy(c => c.SortIndex)).ToList();
            if (sorts.Count > 0)
            {
                fit.Sort((a, b) =>
                {
                    foreach (var c in sorts)
                    {
                        object va = ListValue(a, c.FieldName), vb = ListValue(b, c.FieldName);
                        int r;
                        if (c.SortMode == ColumnSortMode.DisplayText) r = string.Compare(CellText(-1, c, va, a), CellText(-1, c, vb, b), StringComparison.CurrentCultureIgnoreCase);
                        else r = c.GroupIndex >= 0 ? CriteriaParser.Compare(GroupKey(c, va), GroupKey(c, vb)) : CriteriaParser.Compare(va, vb);
                        if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
                    }
                    return a.CompareTo(b);
                });
            }
            rows = fit;
            tree = new List<DisplayRow>();
            int groupHandle = -1;
            Action<List<int>, int, string> build = null;
            build = (handles, level, path) =>
            {
                if (level >= groups.Count) { foreach (var h in handles) tree.Add(new DisplayRow { Handle = h, Level = level, Path = path }); return; }
                var c = groups[level];
                foreach (var run in handles.GroupBy(h => GroupKey(c, ListValue(rows[h], c.FieldName))))
                {
                    var kids = run.ToList(); var p = path + "\u0001" + Convert.ToString(run.Key);
                    tree.Add(new DisplayRow { Handle = groupHandle--, Level = level, Key = run.Key, Count = kids.Count, Data = kids, Path = p });
                    build(kids, level + 1, p);
                }
            };
            build(Enumerable.Range(0, rows.Count).ToList(), 0, "");
            BuildDisplay();
            selected.RemoveWhere(h => !IsValidRowHandle(h));
            int newFocus = prevFocusList >= 0 && OptionsBehavior.KeepFocusedRowOnUpdate ? GetRowHandle(prevFocusList) : GridControl.InvalidRowHandle;
            if (newFocus == GridControl.InvalidRowHandle && display.Count > 0) newFocus = focusedHandle >= 0 && focusedHandle < rows.Count ? focusedHandle : display[0].Handle;
            if (display.Count == 0) newFocus = GridControl.InvalidRowHandle;
            if (newFocus >= 0 && GetVisibleIndex(newFocus) < 0)
            {   // the focused row lies in a closed group: focus the group row that shows
                var path = tree.First(d => d.Handle == newFocus).Path + "\u0001";
                newFocus = display.Where(d => d.Data != null && path.StartsWith(d.Path + "\u0001")).Select(d => d.Handle).DefaultIfEmpty(newFocus).Last();
            }
            CalcSummaries();
            SyncGrid();
            SetFocus(newFocus);
            if (prevCount != rows.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
        }
        List<GridColumn> GroupedColumns { get { return Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList(); } }

        /// <summary>Only which columns show, and in what order, changed: the rows stay as they are.</summary>
        internal void VisibleColumnsChanged() { if (lockCount > 0) { dirty = true; return; } BuildGridColumns(); SyncGrid(); SetFocus(focusedHandle); }
        internal void ColumnsChanged() { if (lockCount > 0) { dirty = true; return; } BuildGridColumns(); RefreshData(); }
        internal void DataChanged() { RefreshData(); }
        public override void BeginUpdate() { lockCount++; }
        public override void EndUpdate() { if (lockCount > 0 && --lockCount == 0 && dirty) { dirty = false; ColumnsChanged(); } }
        /// <summary>
        /// The row handle is ignored and the whole grid is repainted. DevExpress updates only the
        /// given row.
        /// </summary>
        public void RefreshRow(int rowHandle) { dgv?.Invalidate(); }
        public override void Invalidate() { dgv?.Invalidate(); }
        public void UpdateSummary() { CalcSummaries(); GridControl?.footer.Invalidate(); }

        // ---------- rows ----------
        public int RowCount { get { return display.Count; } }
        public int DataRowCount { get { return rows.Count; } }
        int groupCountSetting;
        /// <summary>Set by designers together with SortInfo: the first GroupCount sorted columns are grouped.</summary>
        public int GroupCount { get { return GroupedColumns.Count; } set { groupCountSetting = value; ApplyGroupCount(); } }
        internal void ApplyGroupCount() { BeginUpdate(); for (int i = 0; i < SortInfo.Count && i < groupCountSetting; i++) SortInfo[i].Column.GroupIndex = i; EndUpdate(); }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public bool IsValidRowHandle(int h) { return h >= 0 ? h < rows.Count : h == GridControl.NewItemRowHandle ? HasNewItemRow : display.Any(d => d.Handle == h); }
        public bool IsNewItemRow(int h) { return h == GridControl.NewItemRowHandle; }
        public int GetDataSourceRowIndex(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : GridControl.InvalidRowHandle; }
        public int GetRowHandle(int dataSourceIndex) { int i = rows.IndexOf(dataSourceIndex); return i < 0 ? GridControl.InvalidRowHandle : i; }
        public int GetVisibleRowHandle(int visibleIndex) { return visibleIndex >= 0 && visibleIndex < display.Count ? display[visibleIndex].Handle : GridControl.InvalidRowHandle; }
        public int GetVisibleIndex(int rowHandle) { return display.FindIndex(d => d.Handle == rowHandle); }
        public int GetRowLevel(int rowHandle) { int i = GetVisibleIndex(rowHandle); return i < 0 ? 0 : display[i].Level; }
        public object GetGroupRowValue(int rowHandle) { int i = GetVisibleIndex(rowHandle); return i < 0 ? null : display[i].Key; }
        /// <summary>
        /// The column is ignored, and this returns the group row's own key. DevExpress returns the
        /// value of the given grouping column for that group row.
        /// </summary>
        public object GetGroupRowValue(int rowHandle, GridColumn column) { return GetGroupRowValue(rowHandle); }
        public void ExpandAllGroups() { foreach (var d in tree) if (d.Data != null) expanded.Add(d.Path); BuildDisplay(); SyncGrid(); SetFocus(focusedHandle); }
        /// <summary>The visible rows: the rows of a closed group stay hidden.</summary>
        void BuildDisplay()
        {
            display = new List<DisplayRow>();
            int hideBelow = int.MaxValue;
            foreach (var d in tree)
            {
                if (d.Level > hideBelow) continue;
                hideBelow = d.Data != null && !expanded.Contains(d.Path) ? d.Level : int.MaxValue;
                display.Add(d);
            }
        }
        internal bool IsExpanded(int groupHandle) { int i = GetVisibleIndex(groupHandle); return i >= 0 && expanded.Contains(display[i].Path); }
        internal void ToggleGroup(int groupHandle)
        {
            var g = tree.FirstOrDefault(d => d.Handle == groupHandle && d.Data != null);
            if (g.Path == null) return;
            if (!expanded.Remove(g.Path)) expanded.Add(g.Path);
            BuildDisplay(); SyncGrid(); SetFocus(groupHandle);
        }
        /// <summary>Focusing a row of a closed group opens the groups above it.</summary>
        void ShowRow(int handle)
        {
            if (handle < 0 || GetVisibleIndex(handle) >= 0) return;
            var row = tree.FirstOrDefault(d => d.Handle == handle);
            if (row.Path == null) return;
            foreach (var g in tree) if (g.Data != null && (row.Path + "\u0001").StartsWith(g.Path + "\u0001")) expanded.Add(g.Path);
            BuildDisplay(); SyncGrid();
        }
        public void MoveFirst() { FocusedRowHandle = GetVisibleRowHandle(0); }
        public void MoveLast() { FocusedRowHandle = GetVisibleRowHandle(display.Count - 1); }
        public void MoveNext() { FocusedRowHandle = GetVisibleRowHandle(GetVisibleIndex(focusedHandle) + 1); }
        /// <summary>
        /// This always makes the row the first one shown, scrolling even when the row is already in
        /// view. DevExpress scrolls only when the row is out of view.
        /// </summary>
        public void MakeRowVisible(int rowHandle) { int r = GridRow(rowHandle); if (dgv != null && r >= 0 && r < dgv.RowCount) try { dgv.FirstDisplayedScrollingRowIndex = r; } catch { } }
        /// <summary>
        /// The invalidate flag is ignored.
        /// </summary>
        public void MakeRowVisible(int rowHandle, bool invalidate) { MakeRowVisible(rowHandle); }

        public object GetRow(int rowHandle) { int i = GetDataSourceRowIndex(rowHandle); return i >= 0 && i < list.Count ? list[i] : null; }
        public object GetFocusedRow() { return GetRow(focusedHandle); }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle) return Columns.ColumnByFieldName(fieldName)?.FilterInfo.Value;
            if (rowHandle < 0) { var c = Columns.ColumnByFieldName(fieldName); return c != null && c.GroupIndex >= 0 ? GetGroupRowValue(rowHandle) : null; }
            return ListValue(GetDataSourceRowIndex(rowHandle), fieldName);
        }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) { return ListValue(listSourceRowIndex, fieldName); }
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) { return ListValue(listSourceRowIndex, column.FieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedHandle, fieldName); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return column == null ? "" : CellText(rowHandle, column, GetRowCellValue(rowHandle, column), GetDataSourceRowIndex(rowHandle)); }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName)); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(focusedHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(focusedHandle, fieldName); }
        public object GetFocusedValue() { return FocusedColumn == null ? null : GetRowCellValue(focusedHandle, FocusedColumn); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) { var c = Columns.ColumnByFieldName(fieldName); if (c != null) SetRowCellValue(rowHandle, c, value); else SetValue(rowHandle, null, fieldName, value); }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { SetValue(rowHandle, column, column.FieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focusedHandle, fieldName, value); }
        void SetValue(int rowHandle, GridColumn column, string fieldName, object value)
        {
            if (rowHandle == GridControl.NewItemRowHandle) rowHandle = AddNewRow();
            int li = GetDataSourceRowIndex(rowHandle);
            if (li < 0) return;
            object row = list[li];
            var p = Prop(fieldName);
            if (p == null || p.IsReadOnly) return;
            filling = true;
            try { p.SetValue(row, ConvertTo(value, p.PropertyType)); }
            finally { filling = false; }
            if (column != null) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            dgv?.Invalidate(); UpdateSummary();
        }
        internal static object ConvertTo(object value, Type t)
        {
            if (value == null || value is DBNull) return t == typeof(object) || !t.IsValueType || Nullable.GetUnderlyingType(t) != null ? (t == typeof(object) ? value : null) : (value is DBNull ? value : Activator.CreateInstance(t));
            var u = Nullable.GetUnderlyingType(t) ?? t;
            if (u.IsInstanceOfType(value)) return value;
            if (value is string s && s == "" && (u.IsValueType)) return Nullable.GetUnderlyingType(t) != null ? null : Activator.CreateInstance(u);
            if (u.IsEnum) return Enum.Parse(u, value.ToString());
            if (u == typeof(Guid)) return new Guid(value.ToString());
            try { return Convert.ChangeType(value, u, System.Globalization.CultureInfo.CurrentCulture); } catch (Exception) { return value; }
        }

        public int FocusedRowHandle
        {
            get { return focusedHandle; }
            set { SetFocus(value); }
        }
        void SetFocus(int handle)
        {
            if (handle != GridControl.InvalidRowHandle && handle != GridControl.AutoFilterRowHandle && !IsValidRowHandle(handle)) handle = rows.Count == 0 ? GridControl.InvalidRowHandle : handle >= rows.Count ? rows.Count - 1 : handle;
            ShowRow(handle);
            int prev = focusedHandle;
            focusedHandle = handle;
            // with several rows selectable, a row focused by code (or by a load) is selected, as a click selects it
            if (OptionsSelection.MultiSelect && !syncing && prev != handle && handle >= 0 && !selected.Contains(handle)) { selected.Clear(); selected.Add(handle); }
            if (dgv != null && !syncing)
            {
                int r = GridRow(handle);
                syncing = true;
                try
                {
                    if (r >= 0 && r < dgv.RowCount && dgv.ColumnCount > 0)
                    {
                        int col = dgv.CurrentCell != null ? dgv.CurrentCell.ColumnIndex : FirstShownColumn();
                        if (col >= 0 && (dgv.CurrentCell == null || dgv.CurrentCell.RowIndex != r)) dgv.CurrentCell = dgv[col, r];
                        if (!OptionsSelection.MultiSelect) { dgv.ClearSelection(); dgv.Rows[r].Selected = true; selected.Clear(); }
                        else for (int i = Offset; i < dgv.RowCount; i++) { bool want = selected.Contains(display[i - Offset].Handle); if (((dgv.Rows.GetRowState(i) & DataGridViewElementStates.Selected) != 0) != want) dgv.Rows[i].Selected = want; }
                    }
                }
                catch (InvalidOperationException) { }
                finally { syncing = false; }
            }
            if (prev != handle) { FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle)); ShowDetail(); }
        }
        int FirstShownColumn() { for (int i = 0; i < dgv.ColumnCount; i++) if (dgv.Columns[i].Visible) return i; return -1; }

        GridColumn focusedColumn;
        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                focusedColumn = value;
                int ci = Array.IndexOf(shown, value);
                if (dgv != null && ci >= 0 && dgv.CurrentCell != null && dgv.CurrentCell.ColumnIndex != ci && !syncing) { syncing = true; try { dgv.CurrentCell = dgv[ci, dgv.CurrentCell.RowIndex]; } catch (InvalidOperationException) { } finally { syncing = false; } }
            }
        }

        // ---------- selection ----------
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return focusedHandle != GridControl.InvalidRowHandle && focusedHandle != GridControl.AutoFilterRowHandle ? new[] { focusedHandle } : new int[0];
            return display.Select(d => d.Handle).Where(h => selected.Contains(h)).ToArray();
        }
        public bool IsRowSelected(int rowHandle) { return OptionsSelection.MultiSelect ? selected.Contains(rowHandle) : rowHandle == focusedHandle; }
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && selected.Add(rowHandle)) SelectionSync(); }
        public void UnselectRow(int rowHandle) { if (selected.Remove(rowHandle)) SelectionSync(); }
        public void SelectAll() { foreach (var d in display) selected.Add(d.Handle); SelectionSync(); }
        public void ClearSelection() { selected.Clear(); SelectionSync(); }
        void SelectionSync()
        {
            if (dgv != null && !syncing)
            {
                syncing = true;
                try { for (int r = Offset; r < dgv.RowCount; r++) { bool want = selected.Contains(display[r - Offset].Handle); if (((dgv.Rows.GetRowState(r) & DataGridViewElementStates.Selected) != 0) != want) dgv.Rows[r].Selected = want; } }
                finally { syncing = false; }
            }
        }

        // ---------- editing ----------
        /// <summary>A value typed in the new-item row adds a row to the list (InitNewRow lets the code fill it) and focuses it.</summary>
        int AddNewRow()
        {
            object item = list is IBindingList bl && bl.AllowNew ? bl.AddNew() : null;
            if (item == null && list.GetType().IsGenericType) { item = Activator.CreateInstance(list.GetType().GetGenericArguments()[0]); list.Add(item); }
            if (item == null) return GridControl.InvalidRowHandle;
            RefreshData();
            int h = GetRowHandle(list.IndexOf(item));
            FocusedRowHandle = h;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(h));
            return h;
        }
        public override bool IsEditing { get { return activeEditor != null || dgv != null && dgv.IsCurrentCellInEditMode; } }
        public object EditingValue
        {
            get { return activeEditor != null ? activeEditor.EditValue : dgv != null && dgv.IsCurrentCellInEditMode ? (dgv.EditingControl as IDataGridViewEditingControl)?.EditingControlFormattedValue ?? dgv.CurrentCell.EditedFormattedValue : GetFocusedValue(); }
            set { if (activeEditor != null) activeEditor.EditValue = value; else if (dgv?.EditingControl != null) dgv.EditingControl.Text = Convert.ToString(value); }
        }
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get { return activeEditor; } }
        public void CloseEditor() { CloseInplaceEditor(true); if (dgv != null && dgv.IsCurrentCellInEditMode) dgv.EndEdit(); }
        /// <summary>
        /// This always reports success after closing the editor, and it raises no ValidateRow.
        /// DevExpress validates the row and returns false when validation fails.
        /// </summary>
        public bool UpdateCurrentRow() { CloseEditor(); return true; }
        public RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column?.ColumnEdit);
            CustomRowCellEdit?.Invoke(this, e);
            return e.RepositoryItem;
        }
        bool CanEdit(int rowHandle, GridColumn c)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle) return c.OptionsFilter.AllowAutoFilter && c.OptionsFilter.AllowFilter && PropertyType(c) != typeof(bool);
            return (rowHandle >= 0 || rowHandle == GridControl.NewItemRowHandle) && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && Prop(c.FieldName) != null && !Prop(c.FieldName).IsReadOnly;
        }

        // ---------- display ----------
        internal string CellText(int rowHandle, GridColumn c, object value, int listIndex)
        {
            value = Norm(value);
            var item = rowHandle >= 0 ? GetRowCellRepositoryItem(rowHandle, c) : c.ColumnEdit;
            string text = item != null && string.IsNullOrEmpty(c.DisplayFormat.FormatString) && !(value is bool) ? item.GetDisplayText(value) : Format(value, c.DisplayFormat.FormatString, c.DisplayFormat.FormatType);
            return text ?? "";
        }
        internal static string Format(object value, string fs, FormatType type)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(fs) || type == FormatType.None) return value is DateTime d ? (d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString("g")) : value is bool b ? (b ? "Checked" : "Unchecked") : Convert.ToString(value);
            try
            {
                if (fs.Contains("{")) return string.Format(fs, value);
                if (value is IFormattable f) return f.ToString(fs, null);
            }
            catch (FormatException) { }
            return value.ToString();
        }
        public string GetGroupRowDisplayText(int rowHandle)
        {
            int i = GetVisibleIndex(rowHandle);
            if (i < 0 || display[i].Data == null) return "";
            var c = GroupedColumns[display[i].Level];
            var key = display[i].Key;
            string text = Format(key, c.GroupFormat.FormatString, c.GroupFormat.FormatType);
            if (c.GroupInterval == ColumnGroupInterval.DateMonth && key is DateTime dm) text = dm.ToString("MMMM yyyy");
            else if (c.GroupInterval == ColumnGroupInterval.DateYear && key is DateTime dy) text = dy.Year.ToString();
            else if (string.IsNullOrEmpty(c.GroupFormat.FormatString)) text = CellText(rowHandle, c, key, -1);
            return c.GetTextCaption() + ": " + text + " (Count = " + display[i].Count + ")";
        }

        // summaries
        void CalcSummaries()
        {
            if (!Columns.Any(c => c.Summary.Count > 0)) return;
            var all = Enumerable.Range(0, rows.Count).ToList();
            foreach (var c in Columns) foreach (var s in c.Summary)
                    s.SummaryValue = s.SummaryType == SummaryItemType.None ? null : Summary(s.SummaryType, string.IsNullOrEmpty(s.FieldName) ? c.FieldName : s.FieldName, all, GridControl.InvalidRowHandle, s);
        }
        object Summary(SummaryItemType type, string field, List<int> handles, int groupRow, GridSummaryItem item)
        {
            if (type == SummaryItemType.Count) return handles.Count;
            // A custom summary is always null here. DevExpress raises
            // GridView.CustomSummaryCalculate so code can compute the value.
            if (type == SummaryItemType.Custom) return null;
            var vals = handles.Select(h => Norm(GetRowCellValue(h, field))).Where(v => v != null).ToList();
            if (type == SummaryItemType.Min) return vals.Count == 0 ? null : vals.Aggregate((a, b) => CriteriaParser.Compare(a, b) <= 0 ? a : b);
            if (type == SummaryItemType.Max) return vals.Count == 0 ? null : vals.Aggregate((a, b) => CriteriaParser.Compare(a, b) >= 0 ? a : b);
            decimal sum = 0; foreach (var v in vals) try { sum += Convert.ToDecimal(v); } catch (Exception) { }
            return type == SummaryItemType.Sum ? sum : vals.Count == 0 ? 0m : sum / vals.Count;
        }

        // ---------- hit info ----------
        public GridHitInfo CalcHitInfo(Point pt) { return CalcHitInfo(pt.X, pt.Y); }
        public GridHitInfo CalcHitInfo(int x, int y)
        {
            var hi = new GridHitInfo { HitPoint = new Point(x, y), View = this };
            if (dgv == null || GridControl == null) return hi;
            var p = dgv.PointToClient(GridControl.PointToScreen(new Point(x, y)));
            if (!dgv.ClientRectangle.Contains(p)) { if (GridControl.footer.Visible && GridControl.footer.Bounds.Contains(x, y)) hi.HitTest = GridHitTest.Footer; return hi; }
            var t = dgv.HitTest(p.X, p.Y);
            if (t.ColumnIndex >= 0 && t.ColumnIndex < shown.Length) hi.Column = shown[t.ColumnIndex];
            if (t.RowIndex >= 0) hi.RowHandle = HandleOf(t.RowIndex);
            switch (t.Type)
            {
                case DataGridViewHitTestType.Cell: hi.HitTest = hi.RowHandle < 0 && hi.RowHandle != GridControl.AutoFilterRowHandle ? GridHitTest.Row : GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.TopLeftHeader: hi.HitTest = GridHitTest.ColumnPanel; break;
                case DataGridViewHitTestType.HorizontalScrollBar: hi.HitTest = GridHitTest.HScrollBar; break;
                case DataGridViewHitTestType.VerticalScrollBar: hi.HitTest = GridHitTest.VScrollBar; break;
                default: hi.HitTest = GridHitTest.EmptyRow; break;
            }
            return hi;
        }

        // ---------- layout ----------
        protected internal override XElement SaveLayout()
        {
            // The layout is written in this stub's own element form: the active filter, plus each
            // column's name, field, caption, position, width, sort, group and filter. A layout
            // saved by DevExpress itself uses its serializer's format, which RestoreLayout here
            // does not read.
            var x = new XElement("Layout", new XAttribute("Filter", activeFilter ?? ""));
            foreach (var c in Columns)
                x.Add(new XElement("Column", new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName ?? ""), new XAttribute("Caption", c.Caption ?? ""),
                    new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width), new XAttribute("SortOrder", c.SortOrder), new XAttribute("SortIndex", c.SortIndex),
                    new XAttribute("GroupIndex", c.GroupIndex), new XAttribute("Filter", c.FilterInfo.FilterString ?? "")));
            return x;
        }
        protected internal override void RestoreLayout(XElement x)
        {
            BeginUpdate();
            try
            {
                foreach (var e in x.Elements("Column"))
                {
                    var name = (string)e.Attribute("Name");
                    var c = (string.IsNullOrEmpty(name) ? null : Columns.ColumnByName(name)) ?? Columns.ColumnByFieldName((string)e.Attribute("FieldName"));
                    if (c == null) continue;
                    c.VisibleIndex = (int)e.Attribute("VisibleIndex"); c.Width = (int)e.Attribute("Width");
                    if (!OptionsLayout.StoreDataSettings) continue;
                    c.GroupIndex = (int)e.Attribute("GroupIndex");
                    c.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)e.Attribute("SortOrder")); c.SortIndex = (int)e.Attribute("SortIndex");
                    var f = (string)e.Attribute("Filter");
                    try { c.FilterInfo = string.IsNullOrEmpty(f) ? ColumnFilterInfo.Empty : new ColumnFilterInfo(f); } catch (CriteriaParserException) { }
                }
                if (OptionsLayout.StoreDataSettings) activeFilter = (string)x.Attribute("Filter") ?? "";
            }
            finally { EndUpdate(); }
            ColumnsChanged();
        }

        internal List<GridColumn> VisibleOrder() { return Columns.Where(c => c.Visible && (c.GroupIndex < 0 || OptionsView.ShowGroupedColumns)).OrderBy(c => c.VisibleIndex).ThenByDescending(c => c.visibleStamp).ToList(); }
        /// <summary>For printing links: the captions of the visible columns, then each shown row's texts (a group row's text alone), then the totals.</summary>
        public override IEnumerable<string[]> GetPrintRows()
        {
            var cols = VisibleOrder();
            var rowsOut = new List<string[]> { cols.Select(c => c.GetTextCaption()).ToArray() };
            rowsOut.AddRange(display.Select(d => d.Handle < 0 ? new[] { GetGroupRowDisplayText(d.Handle) } : cols.Select(c => GetRowCellDisplayText(d.Handle, c)).ToArray()));
            if (cols.Any(c => c.Summary.Count > 0)) rowsOut.Add(cols.Select(c => string.Join(" ", c.Summary.Select(x => x.GetDisplayText(x.SummaryValue)))).ToArray());
            return rowsOut;
        }
        /// <summary>
        /// Widths are fitted only to the cells currently displayed. By default, DevExpress measures
        /// every row.
        /// </summary>
        public void BestFitColumns() { dgv?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }
        /// <summary>
        /// The fast flag is ignored.
        /// </summary>
        public void BestFitColumns(bool fast) { BestFitColumns(); }
        internal void BestFit(GridColumn c) { int i = Array.IndexOf(shown, c); if (dgv != null && i >= 0) dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.DisplayedCells); }
    }

}
