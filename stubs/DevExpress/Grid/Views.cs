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
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public virtual GridControl GridControl { get { return grid; } set { grid = value; } }
        public string Name { get; set; } = "";
        public string ViewCaption { get; set; } = "";
        public object Tag { get; set; }
        public bool IsDetailView { get { return ParentView != null; } }
        public BaseView ParentView { get; internal set; }
        public int SourceRowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public virtual bool IsEditing { get { return false; } }
        public bool IsLoading { get { return false; } }
        public virtual object DataSource { get { return GridControl?.DataSource; } }

        public event EventHandler Click, DoubleClick, GotFocus, LostFocus, DataSourceChanged;
        public event MouseEventHandler MouseDown, MouseUp, MouseMove;
        public event KeyEventHandler KeyDown, KeyUp;
        public event KeyPressEventHandler KeyPress;
        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseFocus(bool got) { (got ? GotFocus : LostFocus)?.Invoke(this, EventArgs.Empty); }
        internal void RaiseMouse(int kind, MouseEventArgs e) { (kind == 0 ? MouseDown : kind == 1 ? MouseUp : MouseMove)?.Invoke(this, e); }
        internal void RaiseKey(bool down, KeyEventArgs e) { (down ? KeyDown : KeyUp)?.Invoke(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }

        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { RefreshData(); }
        public virtual void Invalidate() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public virtual void BeginDataUpdate() { BeginUpdate(); }
        public virtual void EndDataUpdate() { EndUpdate(); }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public virtual void PopulateColumns() { }
        public bool Focus() { return GridControl != null && GridControl.Focus(); }
        public virtual void ShowPrintPreview() { }
        public virtual void Print() { }
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }

        // layout: the columns' settings, written as XML
        protected internal virtual XElement SaveLayout() { return new XElement("Layout"); }
        protected internal virtual void RestoreLayout(XElement x) { }
        public void SaveLayoutToXml(string path) { SaveLayout().Save(path); }
        public void SaveLayoutToXml(string path, object options) { SaveLayoutToXml(path); }
        public void RestoreLayoutFromXml(string path) { if (File.Exists(path)) RestoreLayout(XElement.Load(path)); }
        public void RestoreLayoutFromXml(string path, object options) { RestoreLayoutFromXml(path); }
        public void SaveLayoutToStream(Stream stream) { SaveLayout().Save(stream); }
        public void SaveLayoutToStream(Stream stream, object options) { SaveLayoutToStream(stream); }
        public void RestoreLayoutFromStream(Stream stream) { if (stream != null && stream.Length > stream.Position) RestoreLayout(XElement.Load(stream)); }
        public void RestoreLayoutFromStream(Stream stream, object options) { RestoreLayoutFromStream(stream); }
        public void SaveLayoutToRegistry(string path) { LayoutRegistry.Save(path, SaveLayout().ToString()); }
        public void RestoreLayoutFromRegistry(string path) { var s = LayoutRegistry.Load(path); if (s != null) RestoreLayout(XElement.Parse(s)); }

        public virtual void ExportToXlsx(string path) { }
        public virtual void ExportToXls(string path) { }
        public virtual void ExportToCsv(string path) { }
        public virtual void ExportToText(string path) { }
        public virtual void ExportToHtml(string path) { }
        public virtual void ExportToPdf(string path) { }
        public void ExportToXlsx(string path, object options) { ExportToXlsx(path); }
        public void ExportToXls(string path, object options) { ExportToXls(path); }
        public void ExportToCsv(string path, object options) { ExportToCsv(path); }
        public void ExportToPdf(string path, object options) { ExportToPdf(path); }
        public void ExportToHtml(string path, object options) { ExportToHtml(path); }
    }

    static class LayoutRegistry
    {
        static Microsoft.Win32.RegistryKey Key(string path, bool write)
        {
            var p = path.Replace('/', '\\'); if (p.StartsWith("HKEY_CURRENT_USER\\")) p = p.Substring(18);
            return write ? Microsoft.Win32.Registry.CurrentUser.CreateSubKey(p) : Microsoft.Win32.Registry.CurrentUser.OpenSubKey(p);
        }
        public static void Save(string path, string xml) { using (var k = Key(path, true)) k.SetValue("Layout", xml); }
        public static string Load(string path) { using (var k = Key(path, false)) return k?.GetValue("Layout") as string; }
    }

    public class ColumnViewOptionsLayout { public bool StoreDataSettings { get; set; } = true; public bool StoreVisualOptions { get; set; } = true; public bool StoreAppearance { get; set; } public bool StoreAllOptions { get; set; } }

    /// <summary>A view of columns over the grid's data: all row handling lives here.</summary>
    public partial class ColumnView : BaseView
    {
        struct DisplayRow { public int Handle, Level; public object Key; public int Count; public List<int> Data; }

        internal DataGridView dgv;
        internal bool isMain;
        object detailSource;
        IList list = new object[0];
        PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
        IBindingList watched;
        List<int> rows = new List<int>();                 // data row handle -> list index
        List<DisplayRow> display = new List<DisplayRow>(); // visible rows, in order (group rows have negative handles)
        readonly HashSet<int> selected = new HashSet<int>();
        readonly Dictionary<GridColumn, Dictionary<object, object>> unbound = new Dictionary<GridColumn, Dictionary<object, object>>();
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
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public Rectangle CustomizationFormBounds { get; set; }
        public int RowHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public int FixedLineWidth { get; set; } = 2;
        public int LevelIndent { get; set; } = -1;
        public int PreviewIndent { get; set; } = -1;
        public string PreviewFieldName { get; set; } = "";
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";
        public string NewItemRowText { get; set; } = "";
        public DevExpress.Utils.DefaultBoolean FocusRectStyleDefault { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int HorzScrollVisibility { get; set; }
        public int VertScrollVisibility { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public enum ScrollStyleFlags { None, LiveVertScroll, LiveHorzScroll }

        // ---------- events ----------
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged, CellValueChanging;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event RowFilterEventHandler CustomRowFilter;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor, HiddenEditor, ColumnFilterChanged, RowCountChanged, StartSorting, EndSorting, Layout, DataSourceChanged2;
        public event RowObjectEventHandler RowUpdated;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event InitNewRowEventHandler InitNewRow;
        public event CustomRowCellEditEventHandler CustomRowCellEdit, CustomRowCellEditForEditing;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowHeightEventHandler CalcRowHeight;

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
            unbound.Clear(); selected.Clear();
            RaiseDataSourceChanged();
            ColumnsChanged();
        }
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (filling) return;
            if (e.ListChangedType == ListChangedType.ItemChanged && dgv != null && lockCount == 0) { dgv.Invalidate(); GridControl?.footer.Invalidate(); return; }
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) { props = ListBindingHelper.GetListItemProperties(list); unbound.Clear(); if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && props.Count > 0) { PopulateColumns(); return; } }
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
            if (dgv != null) { syncing = true; try { dgv.RowCount = display.Count + Offset; } finally { syncing = false; } GridControl?.footer.Invalidate(); }
            if (focusedHandle == GridControl.InvalidRowHandle) SetFocus(0);
            RowCountChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public override void PopulateColumns()
        {
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor p in props)
            {
                if (!p.IsBrowsable || typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(string) && p.PropertyType != typeof(byte[])) continue;
                Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, Caption = SplitCaption(p.DisplayName), VisibleIndex = i++ });
            }
        }
        static string SplitCaption(string s) { return System.Text.RegularExpressions.Regex.Replace(s ?? "", "(?<=[a-z])(?=[A-Z])", " "); }

        internal Type PropertyType(GridColumn c)
        {
            switch (c.UnboundType)
            {
                case UnboundColumnType.Integer: return typeof(int);
                case UnboundColumnType.Decimal: return typeof(decimal);
                case UnboundColumnType.DateTime: return typeof(DateTime);
                case UnboundColumnType.String: return typeof(string);
                case UnboundColumnType.Boolean: return typeof(bool);
                case UnboundColumnType.Object: return typeof(object);
            }
            var p = Prop(c.FieldName); return p == null ? typeof(object) : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
        }
        PropertyDescriptor Prop(string name) { return string.IsNullOrEmpty(name) ? null : props.Find(name, true); }

        object ListValue(int listIndex, string fieldName)
        {
            if (listIndex < 0 || listIndex >= list.Count) return null;
            var c = Columns.ColumnByFieldName(fieldName);
            if (c != null && c.IsUnbound) return UnboundValue(listIndex, c);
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
        object UnboundValue(int listIndex, GridColumn c)
        {
            if (!string.IsNullOrEmpty(c.UnboundExpression))
                try { return CriteriaOperator.Parse(c.UnboundExpression).Evaluate(n => n == c.FieldName ? null : ListValue(listIndex, n)); } catch { return null; }
            Dictionary<object, object> store; object v = null;
            if (unbound.TryGetValue(c, out store)) store.TryGetValue(list[listIndex], out v);
            if (CustomUnboundColumnData != null) { var e = new CustomColumnDataEventArgs(c, listIndex, v, true) { Row = list[listIndex] }; CustomUnboundColumnData(this, e); v = e.Value; }
            return v;
        }
        object Norm(object v) { return v is DBNull ? null : v; }

        // ---------- filter, sort, group ----------
        public string ActiveFilterString
        {
            get { return CriteriaOperator.ToString(ActiveFilterCriteria); }
            set { activeFilter = value ?? ""; foreach (var c in Columns) c.FilterInfo = ColumnFilterInfo.Empty; FilterChanged(); }
        }
        public CriteriaOperator ActiveFilterCriteria
        {
            get { return CriteriaOperator.And(new[] { Parse(activeFilter) }.Concat(Columns.Select(c => c.FilterInfo.For(c))).ToArray()); }
            set { ActiveFilterString = CriteriaOperator.ToString(value); }
        }
        public bool ActiveFilterEnabled { get; set; } = true;
        public ViewFilter ActiveFilter { get { return new ViewFilter(this); } }
        static CriteriaOperator Parse(string s) { try { return CriteriaOperator.Parse(s); } catch (CriteriaParserException) { return null; } }
        public void ClearColumnsFilter() { activeFilter = ""; foreach (var c in Columns) c.FilterInfo = ColumnFilterInfo.Empty; FilterChanged(); }
        public void ClearSorting() { BeginUpdate(); foreach (var c in Columns) { c.SortOrder = ColumnSortOrder.None; } EndUpdate(); }
        public void ClearGrouping() { BeginUpdate(); foreach (var c in Columns) c.GroupIndex = -1; EndUpdate(); }
        public void ShowFilterEditor(GridColumn column) { FilterEditorForm.Show(this); }
        public void ShowCustomization() { }
        public void HideCustomization() { }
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
                StartSorting?.Invoke(this, EventArgs.Empty);
                fit.Sort((a, b) =>
                {
                    foreach (var c in sorts)
                    {
                        object va = ListValue(a, c.FieldName), vb = ListValue(b, c.FieldName);
                        int r;
                        if (c.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
                        {
                            var e = new CustomColumnSortEventArgs { Column = c, Value1 = va, Value2 = vb, ListSourceRowIndex1 = a, ListSourceRowIndex2 = b, SortOrder = c.SortOrder };
                            CustomColumnSort(this, e); r = e.Handled ? e.Result : CriteriaParser.Compare(va, vb);
                        }
                        else if (c.SortMode == ColumnSortMode.DisplayText) r = string.Compare(CellText(-1, c, va, a), CellText(-1, c, vb, b), StringComparison.CurrentCultureIgnoreCase);
                        else r = c.GroupIndex >= 0 ? CriteriaParser.Compare(GroupKey(c, va), GroupKey(c, vb)) : CriteriaParser.Compare(va, vb);
                        if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
                    }
                    return a.CompareTo(b);
                });
                EndSorting?.Invoke(this, EventArgs.Empty);
            }
            rows = fit;
            display = new List<DisplayRow>();
            int groupHandle = -1;
            Action<List<int>, int, int> build = null;
            build = (handles, from, level) =>
            {
                if (level >= groups.Count) { foreach (var h in handles) display.Add(new DisplayRow { Handle = h, Level = level }); return; }
                var c = groups[level];
                foreach (var run in handles.GroupBy(h => GroupKey(c, ListValue(rows[h], c.FieldName))))
                {
                    var kids = run.ToList();
                    display.Add(new DisplayRow { Handle = groupHandle--, Level = level, Key = run.Key, Count = kids.Count, Data = kids });
                    build(kids, 0, level + 1);
                }
            };
            build(Enumerable.Range(0, rows.Count).ToList(), 0, 0);
            selected.RemoveWhere(h => !IsValidRowHandle(h));
            int newFocus = prevFocusList >= 0 && OptionsBehavior.KeepFocusedRowOnUpdate ? GetRowHandle(prevFocusList) : GridControl.InvalidRowHandle;
            if (newFocus == GridControl.InvalidRowHandle && display.Count > 0) newFocus = focusedHandle >= 0 && focusedHandle < rows.Count ? focusedHandle : display[0].Handle;
            if (display.Count == 0) newFocus = GridControl.InvalidRowHandle;
            CalcSummaries();
            SyncGrid();
            SetFocus(newFocus);
            if (prevCount != rows.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
        }
        List<GridColumn> GroupedColumns { get { return Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList(); } }

        internal void ColumnsChanged() { if (lockCount > 0) { dirty = true; return; } BuildGridColumns(); RefreshData(); }
        internal void DataChanged() { RefreshData(); }
        public override void BeginUpdate() { lockCount++; }
        public override void EndUpdate() { if (lockCount > 0 && --lockCount == 0 && dirty) { dirty = false; ColumnsChanged(); } }
        public void CancelUpdate() { if (lockCount > 0) lockCount--; }
        public void BeginSort() { BeginUpdate(); }
        public void EndSort() { EndUpdate(); }
        public void RefreshRow(int rowHandle) { dgv?.Invalidate(); }
        public void InvalidateRow(int rowHandle) { dgv?.Invalidate(); }
        public void InvalidateRowCell(int rowHandle, GridColumn column) { dgv?.Invalidate(); }
        public override void Invalidate() { dgv?.Invalidate(); }
        public void UpdateSummary() { CalcSummaries(); GridControl?.footer.Invalidate(); }
        public void UpdateTotalSummary() { UpdateSummary(); }
        public void UpdateGroupSummary() { dgv?.Invalidate(); }

        // ---------- rows ----------
        public int RowCount { get { return display.Count; } }
        public int DataRowCount { get { return rows.Count; } }
        int groupCountSetting;
        /// <summary>Set by designers together with SortInfo: the first GroupCount sorted columns are grouped.</summary>
        public int GroupCount { get { return GroupedColumns.Count; } set { groupCountSetting = value; ApplyGroupCount(); } }
        internal void ApplyGroupCount() { BeginUpdate(); for (int i = 0; i < SortInfo.Count && i < groupCountSetting; i++) SortInfo[i].Column.GroupIndex = i; EndUpdate(); }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public bool IsValidRowHandle(int h) { return h >= 0 ? h < rows.Count : display.Any(d => d.Handle == h); }
        public bool IsDataRow(int h) { return h >= 0 && h < rows.Count; }
        public bool IsGroupRow(int h) { return h < 0 && h > GridControl.AutoFilterRowHandle && display.Any(d => d.Handle == h); }
        public bool IsNewItemRow(int h) { return h == GridControl.NewItemRowHandle; }
        public bool IsFilterRow(int h) { return h == GridControl.AutoFilterRowHandle; }
        public bool IsLastRow { get { return focusedHandle >= 0 && focusedHandle == rows.Count - 1; } }
        public bool IsFirstRow { get { return focusedHandle == 0; } }
        public int GetDataSourceRowIndex(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : GridControl.InvalidRowHandle; }
        public int GetRowHandle(int dataSourceIndex) { int i = rows.IndexOf(dataSourceIndex); return i < 0 ? GridControl.InvalidRowHandle : i; }
        public int GetVisibleRowHandle(int visibleIndex) { return visibleIndex >= 0 && visibleIndex < display.Count ? display[visibleIndex].Handle : GridControl.InvalidRowHandle; }
        public int GetVisibleIndex(int rowHandle) { return display.FindIndex(d => d.Handle == rowHandle); }
        public int GetRowLevel(int rowHandle) { int i = GetVisibleIndex(rowHandle); return i < 0 ? 0 : display[i].Level; }
        public int GetChildRowCount(int groupRowHandle) { int i = GetVisibleIndex(groupRowHandle); return i < 0 || display[i].Data == null ? 0 : display[i].Count; }
        public int GetChildRowHandle(int groupRowHandle, int index) { int i = GetVisibleIndex(groupRowHandle); return i < 0 || display[i].Data == null ? GridControl.InvalidRowHandle : display[i].Data[index]; }
        public int GetParentRowHandle(int rowHandle) { int i = GetVisibleIndex(rowHandle); if (i < 0) return GridControl.InvalidRowHandle; int lv = display[i].Level; while (--i >= 0) if (display[i].Handle < 0 && display[i].Level < lv) return display[i].Handle; return GridControl.InvalidRowHandle; }
        public object GetGroupRowValue(int rowHandle) { int i = GetVisibleIndex(rowHandle); return i < 0 ? null : display[i].Key; }
        public object GetGroupRowValue(int rowHandle, GridColumn column) { return GetGroupRowValue(rowHandle); }
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ExpandGroupRow(int rowHandle) { }
        public void CollapseGroupRow(int rowHandle) { }
        public void ExpandMasterRow(int rowHandle) { }
        public void CollapseMasterRow(int rowHandle) { }
        public void CollapseAllDetails() { }
        public bool GetMasterRowExpanded(int rowHandle) { return false; }
        public void SetMasterRowExpanded(int rowHandle, bool expanded) { }
        public BaseView GetDetailView(int rowHandle, int relationIndex) { return null; }
        public BaseView GetVisibleDetailView(int rowHandle) { return null; }
        public void MoveFirst() { FocusedRowHandle = GetVisibleRowHandle(0); }
        public void MoveLast() { FocusedRowHandle = GetVisibleRowHandle(display.Count - 1); }
        public void MoveNext() { FocusedRowHandle = GetVisibleRowHandle(GetVisibleIndex(focusedHandle) + 1); }
        public void MovePrev() { FocusedRowHandle = GetVisibleRowHandle(GetVisibleIndex(focusedHandle) - 1); }
        public void MoveBy(int delta) { FocusedRowHandle = GetVisibleRowHandle(GetVisibleIndex(focusedHandle) + delta); }
        public void MakeRowVisible(int rowHandle) { int r = GridRow(rowHandle); if (dgv != null && r >= 0 && r < dgv.RowCount) try { dgv.FirstDisplayedScrollingRowIndex = r; } catch { } }
        public void MakeRowVisible(int rowHandle, bool invalidate) { MakeRowVisible(rowHandle); }
        public int TopRowIndex { get { return dgv == null ? 0 : Math.Max(0, dgv.FirstDisplayedScrollingRowIndex - Offset); } set { MakeRowVisible(GetVisibleRowHandle(value)); } }

        public object GetRow(int rowHandle) { int i = GetDataSourceRowIndex(rowHandle); return i >= 0 && i < list.Count ? list[i] : null; }
        public object GetFocusedRow() { return GetRow(focusedHandle); }
        public DataRow GetDataRow(int rowHandle) { var r = GetRow(rowHandle); return r as DataRow ?? (r as DataRowView)?.Row; }
        public DataRow GetFocusedDataRow() { return GetDataRow(focusedHandle); }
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
        public string GetFocusedDisplayText() { return FocusedColumn == null ? "" : GetRowCellDisplayText(focusedHandle, FocusedColumn); }
        public object GetFocusedValue() { return FocusedColumn == null ? null : GetRowCellValue(focusedHandle, FocusedColumn); }
        public object FocusedValue { get { return GetFocusedValue(); } }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) { var c = Columns.ColumnByFieldName(fieldName); if (c != null) SetRowCellValue(rowHandle, c, value); else SetValue(rowHandle, null, fieldName, value); }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { SetValue(rowHandle, column, column.FieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focusedHandle, fieldName, value); }
        public void SetFocusedValue(object value) { if (FocusedColumn != null) SetRowCellValue(focusedHandle, FocusedColumn, value); }
        void SetValue(int rowHandle, GridColumn column, string fieldName, object value)
        {
            int li = GetDataSourceRowIndex(rowHandle);
            if (li < 0) return;
            object row = list[li];
            if (column != null && column.IsUnbound)
            {
                if (!unbound.ContainsKey(column)) unbound[column] = new Dictionary<object, object>();
                unbound[column][row] = value;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, li, value, false) { Row = row });
            }
            else
            {
                var p = Prop(fieldName);
                if (p == null || p.IsReadOnly) return;
                filling = true;
                try { p.SetValue(row, ConvertTo(value, p.PropertyType)); }
                finally { filling = false; }
            }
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
            int prev = focusedHandle;
            focusedHandle = handle;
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
                var prev = focusedColumn; focusedColumn = value;
                int ci = Array.IndexOf(shown, value);
                if (dgv != null && ci >= 0 && dgv.CurrentCell != null && dgv.CurrentCell.ColumnIndex != ci && !syncing) { syncing = true; try { dgv.CurrentCell = dgv[ci, dgv.CurrentCell.RowIndex]; } catch (InvalidOperationException) { } finally { syncing = false; } }
                if (prev != value) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }
        public GridColumn GetVisibleColumn(int visibleIndex) { return visibleIndex >= 0 && visibleIndex < shown.Length ? shown[visibleIndex] : null; }
        public GridColumnReadOnlyCollection VisibleColumns { get { return new GridColumnReadOnlyCollection(VisibleOrder()); } }
        public GridColumnReadOnlyCollection GroupedColumnsList { get { return new GridColumnReadOnlyCollection(GroupedColumns); } }
        public GridColumnReadOnlyCollection SortedColumns { get { return new GridColumnReadOnlyCollection(Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.GroupIndex >= 0 ? c.GroupIndex : 1000 + c.SortIndex).ToList()); } }

        // ---------- selection ----------
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return focusedHandle != GridControl.InvalidRowHandle && focusedHandle != GridControl.AutoFilterRowHandle ? new[] { focusedHandle } : new int[0];
            return display.Select(d => d.Handle).Where(h => selected.Contains(h)).ToArray();
        }
        public bool IsRowSelected(int rowHandle) { return OptionsSelection.MultiSelect ? selected.Contains(rowHandle) : rowHandle == focusedHandle; }
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && selected.Add(rowHandle)) SelectionSync(CollectionChangeAction.Add, rowHandle); }
        public void UnselectRow(int rowHandle) { if (selected.Remove(rowHandle)) SelectionSync(CollectionChangeAction.Remove, rowHandle); }
        public void SelectRows(int start, int end) { for (int i = Math.Min(GetVisibleIndex(start), GetVisibleIndex(end)); i >= 0 && i <= Math.Max(GetVisibleIndex(start), GetVisibleIndex(end)); i++) selected.Add(display[i].Handle); SelectionSync(CollectionChangeAction.Refresh, start); }
        public void SelectRange(int start, int end) { SelectRows(start, end); }
        public void SelectAll() { foreach (var d in display) selected.Add(d.Handle); SelectionSync(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }
        public void ClearSelection() { selected.Clear(); SelectionSync(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }
        public void InvertRowSelection(int rowHandle) { if (IsRowSelected(rowHandle)) UnselectRow(rowHandle); else SelectRow(rowHandle); }
        void SelectionSync(CollectionChangeAction action, int handle)
        {
            if (dgv != null && !syncing)
            {
                syncing = true;
                try { for (int r = Offset; r < dgv.RowCount; r++) { bool want = selected.Contains(display[r - Offset].Handle); if (((dgv.Rows.GetRowState(r) & DataGridViewElementStates.Selected) != 0) != want) dgv.Rows[r].Selected = want; } }
                finally { syncing = false; }
            }
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, handle));
        }

        // ---------- editing ----------
        public override bool IsEditing { get { return dgv != null && dgv.IsCurrentCellInEditMode; } }
        public object EditingValue
        {
            get { return dgv != null && dgv.IsCurrentCellInEditMode ? (dgv.EditingControl as IDataGridViewEditingControl)?.EditingControlFormattedValue ?? dgv.CurrentCell.EditedFormattedValue : GetFocusedValue(); }
            set { if (dgv?.EditingControl != null) dgv.EditingControl.Text = Convert.ToString(value); }
        }
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get { return null; } }
        public bool PostEditor() { return dgv == null || dgv.EndEdit(); }
        public void CloseEditor() { if (dgv != null && dgv.IsCurrentCellInEditMode) dgv.EndEdit(); }
        public void HideEditor() { dgv?.CancelEdit(); }
        public void ShowEditor() { dgv?.BeginEdit(true); }
        public void ShowEditorByMouse() { ShowEditor(); }
        public bool UpdateCurrentRow() { CloseEditor(); return true; }
        public void CancelUpdateCurrentRow() { dgv?.CancelEdit(); }
        public bool IsEditorFocused { get { return IsEditing; } }
        public void AddNewRow()
        {
            var bl = list as IBindingList;
            if (bl != null && bl.AllowNew) bl.AddNew(); else if (!list.IsFixedSize && list.GetType().IsGenericType) list.Add(Activator.CreateInstance(list.GetType().GetGenericArguments()[0]));
            RefreshData();
            int h = rows.Count - 1;
            FocusedRowHandle = h;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(h));
        }
        public void DeleteRow(int rowHandle) { int li = GetDataSourceRowIndex(rowHandle); if (li >= 0 && !list.IsFixedSize) { list.RemoveAt(li); RefreshData(); } }
        public void DeleteSelectedRows() { foreach (var li in GetSelectedRows().Select(GetDataSourceRowIndex).Where(i => i >= 0).OrderByDescending(i => i).ToList()) list.RemoveAt(li); RefreshData(); }
        public RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column?.ColumnEdit);
            CustomRowCellEdit?.Invoke(this, e);
            return e.RepositoryItem;
        }
        bool CanEdit(int rowHandle, GridColumn c)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle) return c.OptionsFilter.AllowAutoFilter && c.OptionsFilter.AllowFilter && PropertyType(c) != typeof(bool);
            return rowHandle >= 0 && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && (c.IsUnbound || Prop(c.FieldName) != null && !Prop(c.FieldName).IsReadOnly);
        }

        // ---------- display ----------
        internal string CellText(int rowHandle, GridColumn c, object value, int listIndex)
        {
            value = Norm(value);
            string text = Format(value, c.DisplayFormat.FormatString, c.DisplayFormat.FormatType);
            if (CustomColumnDisplayText != null) { var e = new CustomColumnDisplayTextEventArgs(rowHandle, c, value, text, listIndex); CustomColumnDisplayText(this, e); text = e.DisplayText; }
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
            var sums = GroupSummary.Where(g => g.SummaryType != SummaryItemType.None).Select(g => g.GetDisplayText(Summary(g.SummaryType, g.FieldName, display[i].Data, rowHandle, g)) is string s && s != "" ? s : null).Where(s => s != null);
            var extra = string.Join(", ", sums);
            return c.GetTextCaption() + ": " + text + (extra == "" ? " (Count = " + display[i].Count + ")" : " (" + extra + ")");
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
            if (type == SummaryItemType.Custom)
            {
                if (CustomSummaryCalculate == null) return null;
                var e = new CustomSummaryEventArgs(groupRow, null, CustomSummaryProcess.Start, item) { GroupRowHandle = groupRow };
                CustomSummaryCalculate(this, e);
                foreach (var h in handles) { var ce = new CustomSummaryEventArgs(h, GetRowCellValue(h, field), CustomSummaryProcess.Calculate, item) { GroupRowHandle = groupRow, TotalValue = e.TotalValue, Row = GetRow(h) }; ce.getter = n => GetRowCellValue(h, n); CustomSummaryCalculate(this, ce); e.TotalValue = ce.TotalValue; }
                var fe = new CustomSummaryEventArgs(groupRow, null, CustomSummaryProcess.Finalize, item) { GroupRowHandle = groupRow, TotalValue = e.TotalValue };
                CustomSummaryCalculate(this, fe);
                return fe.TotalValue;
            }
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
        internal IEnumerable<string[]> ExportRows(out string[] header)
        {
            var cols = VisibleOrder();
            header = cols.Select(c => c.GetTextCaption()).ToArray();
            return display.Select(d => d.Handle < 0 ? new[] { GetGroupRowDisplayText(d.Handle) } : cols.Select(c => GetRowCellDisplayText(d.Handle, c)).ToArray()).ToList();
        }
        internal string[] FooterRow() { var cols = VisibleOrder(); return cols.Any(c => c.Summary.Count > 0) ? cols.Select(c => string.Join(" ", c.Summary.Select(s => s.GetDisplayText(s.SummaryValue)))).ToArray() : null; }
        public override void ExportToCsv(string path) { string[] h; var r = ExportRows(out h); GridExport.Csv(path, h, r, FooterRow(), ","); }
        public override void ExportToText(string path) { string[] h; var r = ExportRows(out h); GridExport.Csv(path, h, r, FooterRow(), "\t"); }
        public override void ExportToHtml(string path) { string[] h; var r = ExportRows(out h); GridExport.Html(path, ViewCaption, h, r, FooterRow()); }
        public override void ExportToXlsx(string path) { string[] h; var r = ExportRows(out h); GridExport.Xlsx(path, h, r, FooterRow()); }
        public override void ExportToXls(string path) { string[] h; var r = ExportRows(out h); GridExport.Xls(path, h, r, FooterRow()); }
        public override void ExportToPdf(string path) { string[] h; var r = ExportRows(out h); GridExport.Pdf(path, ViewCaption, h, r, FooterRow()); }
        public override void ShowPrintPreview() { string[] h; var r = ExportRows(out h); GridExport.Print(ViewCaption, h, r, FooterRow(), true); }
        public override void Print() { string[] h; var r = ExportRows(out h); GridExport.Print(ViewCaption, h, r, FooterRow(), false); }
        public void BestFitColumns() { dgv?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }
        public void BestFitColumns(bool fast) { BestFitColumns(); }
        internal void BestFit(GridColumn c) { int i = Array.IndexOf(shown, c); if (dgv != null && i >= 0) dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.DisplayedCells); }
        public void CopyToClipboard() { string[] h; var r = ExportRows(out h); Clipboard.SetText(string.Join("\r\n", new[] { h }.Concat(r).Select(x => string.Join("\t", x)))); }
    }

    public class GridColumnReadOnlyCollection : System.Collections.ObjectModel.ReadOnlyCollection<GridColumn>
    {
        public GridColumnReadOnlyCollection(IList<GridColumn> list) : base(list) { }
    }
    public class ViewFilter
    {
        readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public CriteriaOperator Criteria { get { return view.ActiveFilterCriteria; } set { view.ActiveFilterCriteria = value; } }
        public string Expression { get { return view.ActiveFilterString; } }
        public bool IsEmpty { get { return string.IsNullOrEmpty(view.ActiveFilterString); } }
        public void Clear() { view.ClearColumnsFilter(); }
        public void NonColumnFilter(string s) { view.ActiveFilterString = s; }
    }
}
