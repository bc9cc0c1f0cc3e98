// Stand-in for DevExpress.XtraPivotGrid's fields, enums, options and event arguments: the settings the
// programs give a pivot grid and its fields, and the arguments its handlers declare.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    [Flags] public enum PivotGridAllowedAreas { None = 0, RowArea = 1, ColumnArea = 2, FilterArea = 4, DataArea = 8, All = 15 }
    public enum PivotGroupInterval { Default, Date, DateDay, DateDayOfWeek, DateDayOfYear, DateWeekOfMonth, DateWeekOfYear, DateMonth, DateQuarter, DateYear, YearAge, MonthAge, WeekAge, DayAge, Alphabetical, Numeric, Hour, Minute, Second, DateMonthYear, DateQuarterYear, DateHour, DateHourMinute, DateHourMinuteSecond, Custom }
    public enum PivotTotalsVisibility { AutomaticTotals, CustomTotals, None }
    public enum PivotRowTotalsLocation { Near, Far, Tree }
    public enum PivotTotalsLocation { Near, Far }
    public enum PivotSortMode { Default, Value, DisplayText, Custom, Key, ID, None, DimensionAttribute }
    public enum PivotSortOrder { Ascending, Descending }
    public enum PivotFilterType { Excluded, Included }
    public enum PivotChartFieldValuesProvideMode { Default, Value, DisplayText }
    public enum PivotGridValueType { Value, Total, GrandTotal, CustomTotal }
    public enum PivotGridMenuType { Header, HeaderArea, FieldValue, Cell }

    public class PivotGridFieldOptions
    {
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowFilter { get; set; }
        public DefaultBoolean AllowDrag { get; set; }
        public DefaultBoolean AllowDragInCustomizationForm { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowSortBySummary { get; set; }
        public DefaultBoolean AllowFilterBySummary { get; set; }
        public DefaultBoolean AllowHide { get; set; }
        public bool AllowRunTimeSummaryChange { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInPrefilter { get; set; } = true;
        public bool ReadOnly { get; set; }
    }
    public class PivotGridFieldSortBySummaryInfo
    {
        public PivotGridField Field { get; set; }
        public string FieldName { get; set; } = "";
        public PivotSummaryType SummaryType { get; set; } = PivotSummaryType.Sum;
    }
    public class PivotGridFieldFilterValues
    {
        internal readonly List<object> values = new List<object>();
        internal PivotGridField owner;
        public PivotFilterType FilterType { get; set; } = PivotFilterType.Excluded;
        public int Count { get { return values.Count; } }
        public object[] Values { get { return values.ToArray(); } set { values.Clear(); if (value != null) values.AddRange(value); owner?.grid?.FilterChanged(owner); } }
        public void Clear() { values.Clear(); FilterType = PivotFilterType.Excluded; owner?.grid?.FilterChanged(owner); }
        internal void SetValues(object[] shown, PivotFilterType type) { values.Clear(); values.AddRange(shown); FilterType = type; owner?.grid?.FilterChanged(owner); }
        public void Add(object value) { values.Add(value); owner?.grid?.FilterChanged(owner); }
        public void Remove(object value) { values.Remove(value); owner?.grid?.FilterChanged(owner); }
        public bool Contains(object value) { return values.Any(v => Equals(v, value)); }
        public bool Fits(object value) { return values.Count == 0 ? FilterType == PivotFilterType.Excluded : Contains(value) == (FilterType == PivotFilterType.Included); }
    }
    public class PivotGridCustomTotal
    {
        public PivotGridCustomTotal() { }
        public PivotGridCustomTotal(PivotSummaryType summaryType) { SummaryType = summaryType; }
        public PivotSummaryType SummaryType { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public object Tag { get; set; }
    }
    public class PivotGridCustomTotalCollection : List<PivotGridCustomTotal>
    {
        public void AddRange(PivotGridCustomTotal[] totals) { base.AddRange(totals); }
        public PivotGridCustomTotal Add(PivotSummaryType type) { var t = new PivotGridCustomTotal(type); Add(t); return t; }
    }

    /// <summary>A pivot field: which column of the data it reads, where it stands (area and index) and how it sums.</summary>
    public class PivotGridField : Component
    {
        PivotArea area = PivotArea.FilterArea; int areaIndex = -1; bool visible = true;
        PivotSummaryType summaryType = PivotSummaryType.Sum;
        public PivotGridField() { FilterValues = new PivotGridFieldFilterValues { owner = this }; }
        public PivotGridField(string fieldName, PivotArea area) : this() { FieldName = fieldName; this.area = area; }
        internal PivotGridControl grid;
        public PivotGridControl PivotGrid { get { return grid; } }
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string UnboundFieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public string EmptyValueText { get; set; } = "";
        public object Tag { get; set; }
        public int Index { get { return grid == null ? -1 : grid.Fields.IndexOf(this); } }
        public PivotArea Area { get { return area; } set { if (area == value) return; area = value; areaIndex = -1; Changed(); } }
        public int AreaIndex { get { return areaIndex; } set { areaIndex = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public PivotGridAllowedAreas AllowedAreas { get; set; } = PivotGridAllowedAreas.All;
        public PivotSummaryType SummaryType { get { return summaryType; } set { summaryType = value; Changed(); } }
        public PivotSummaryDisplayType SummaryDisplayType { get; set; }
        public PivotGroupInterval GroupInterval { get; set; }
        public PivotSortOrder SortOrder { get; set; }
        public PivotSortMode SortMode { get; set; }
        public PivotGridFieldSortBySummaryInfo SortBySummaryInfo { get; } = new PivotGridFieldSortBySummaryInfo();
        public int TopValueCount { get; set; }
        public bool TopValueShowOthers { get; set; }
        public PivotTotalsVisibility TotalsVisibility { get; set; }
        public PivotGridCustomTotalCollection CustomTotals { get; } = new PivotGridCustomTotalCollection();
        public PivotGridFieldFilterValues FilterValues { get; }
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public FormatInfo TotalCellFormat { get; } = new FormatInfo();
        public FormatInfo TotalValueFormat { get; } = new FormatInfo();
        public FormatInfo GrandTotalCellFormat { get; } = new FormatInfo();
        public PivotGridFieldAppearances Appearance { get; } = new PivotGridFieldAppearances();
        public RepositoryItem FieldEdit { get; set; }
        public int Width { get; set; } = 100;
        public int MinWidth { get; set; } = 20;
        internal void Changed() { grid?.LayoutChanged(); }
        /// <summary>
        /// CollapseAll and ExpandAll do nothing in this stub, unlike DevExpress, where they
        /// collapse or expand every value of the field; BestFit below likewise leaves the width as
        /// it is, where DevExpress resizes the field to fit its contents.
        /// </summary>
        public void CollapseAll() { }
        public void ExpandAll() { }
        public object[] GetUniqueValues() { return grid == null ? new object[0] : grid.UniqueValues(this); }
        public void BestFit() { }
        public override string ToString() { return !string.IsNullOrEmpty(Caption) ? Caption : FieldName; }
    }
    public class PivotGridFieldAppearances
    {
        public AppearanceObject Cell { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject Value { get; } = new AppearanceObject();
    }

    public class PivotGridFieldCollection : CollectionBase, IEnumerable<PivotGridField>
    {
        readonly PivotGridControl grid;
        public PivotGridFieldCollection(PivotGridControl grid) { this.grid = grid; }
        public PivotGridField this[int index] { get { return (PivotGridField)List[index]; } }
        public PivotGridField this[string name] { get { return this.FirstOrDefault(f => f.Name == name) ?? this.FirstOrDefault(f => f.FieldName == name) ?? this.FirstOrDefault(f => string.Equals(f.FieldName, name, StringComparison.OrdinalIgnoreCase)); } }
        public PivotGridField Add(PivotGridField f) { List.Add(f); return f; }
        public PivotGridField Add() { return Add(new PivotGridField()); }
        public PivotGridField Add(string fieldName, PivotArea area) { return Add(new PivotGridField(fieldName, area)); }
        public void AddRange(PivotGridField[] fields) { grid?.BeginUpdate(); foreach (var f in fields) Add(f); grid?.EndUpdate(); }
        public void Remove(PivotGridField f) { List.Remove(f); }
        public bool Contains(PivotGridField f) { return List.Contains(f); }
        public int IndexOf(PivotGridField f) { return List.IndexOf(f); }
        protected override void OnInsertComplete(int index, object value) { ((PivotGridField)value).grid = grid; grid?.LayoutChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((PivotGridField)value).grid = null; grid?.LayoutChanged(); }
        protected override void OnClearComplete() { grid?.LayoutChanged(); }
        public new IEnumerator<PivotGridField> GetEnumerator() { return InnerList.Cast<PivotGridField>().GetEnumerator(); }
    }

    public class PivotGridStyleFormatCondition
    {
        public PivotGridStyleFormatCondition() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.XtraGrid.FormatConditionEnum Condition { get; set; }
        public PivotGridField Field { get; set; }
        public string FieldName { get; set; } = "";
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        internal bool Fits(object value)
        {
            var c = new DevExpress.XtraGrid.StyleFormatCondition(Condition, null, null, Value1) { Value2 = Value2, Expression = Expression };
            return c.Fits(value, n => value);
        }
    }
    public class PivotGridFormatConditionCollection : List<PivotGridStyleFormatCondition> { public void AddRange(PivotGridStyleFormatCondition[] items) { base.AddRange(items); } }

    public class PivotGridAppearances
    {
        public AppearanceObject Cell { get; } = new AppearanceObject();
        public AppearanceObject CustomTotalCell { get; } = new AppearanceObject();
        public AppearanceObject FieldHeader { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject FieldValueGrandTotal { get; } = new AppearanceObject();
        public AppearanceObject FieldValueTotal { get; } = new AppearanceObject();
        public AppearanceObject GrandTotalCell { get; } = new AppearanceObject();
        public AppearanceObject HeaderGroupLine { get; } = new AppearanceObject();
        public AppearanceObject TotalCell { get; } = new AppearanceObject();
        public AppearanceObject Lines { get; } = new AppearanceObject();
        public AppearanceObject HeaderArea { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    /// <summary>What the grid shows; a change of the totals lays the grid out again.</summary>
    public class PivotGridOptionsView
    {
        internal PivotGridControl grid;
        bool columnGrandTotals = true, columnTotals = true, rowGrandTotals = true, rowTotals = true;
        public bool ShowColumnGrandTotals { get { return columnGrandTotals; } set { columnGrandTotals = value; grid?.LayoutChanged(); } }
        public bool ShowColumnTotals { get { return columnTotals; } set { columnTotals = value; grid?.LayoutChanged(); } }
        public bool ShowRowGrandTotals { get { return rowGrandTotals; } set { rowGrandTotals = value; grid?.LayoutChanged(); } }
        public bool ShowRowTotals { get { return rowTotals; } set { rowTotals = value; grid?.LayoutChanged(); } }
        public bool ShowRowGrandTotalHeader { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowTotalsForSingleValues { get; set; }
        public PivotRowTotalsLocation RowTotalsLocation { get; set; } = PivotRowTotalsLocation.Far;
        public PivotTotalsLocation ColumnTotalsLocation { get; set; } = PivotTotalsLocation.Far;
    }
    public class PivotGridOptionsPrint
    {
        public bool MergeRowFieldValues { get; set; } = true;
        public DefaultBoolean PrintColumnHeaders { get; set; }
        public DefaultBoolean PrintDataHeaders { get; set; }
        public DefaultBoolean PrintFilterHeaders { get; set; }
        public DefaultBoolean PrintRowHeaders { get; set; }
        public bool PrintHeadersOnEveryPage { get; set; }
        public bool PrintUnusedFilterFields { get; set; } = true;
        public bool UsePrintAppearance { get; set; }
    }
    public class PivotGridOptionsData { public bool CaseSensitive { get; set; } = true; }
    public class PivotGridOptionsDataField { public bool EnableFilteringByData { get; set; } public PivotDataArea Area { get; set; } public int AreaIndex { get; set; } = -1; public string Caption { get; set; } = ""; }
    public enum PivotDataArea { None, ColumnArea, RowArea }
    public class PivotGridOptionsCustomization { public bool AllowFilter { get; set; } = true; public bool AllowDrag { get; set; } = true; public bool AllowSort { get; set; } = true; public bool AllowSortBySummary { get; set; } = true; public bool AllowFilterBySummary { get; set; } = true; public bool AllowEdit { get; set; } = true; }
    public class PivotGridOptionsLayout { public bool StoreAppearance { get; set; } public bool StoreDataSettings { get; set; } = true; }
    public class PivotGridOptionsChartDataSource { public PivotChartFieldValuesProvideMode FieldValuesProvideMode { get; set; } }
    public class PivotGridOptionsBehavior { }
    public class PivotGridOptionsSelection { public bool MultiSelect { get; set; } = true; }

    // ---------- events ----------
    public class PivotFieldEventArgs : EventArgs
    {
        public PivotFieldEventArgs(PivotGridField field) { Field = field; }
        public PivotGridField Field { get; }
    }
    public delegate void PivotFieldEventHandler(object sender, PivotFieldEventArgs e);

    public class PivotAreaChangingEventArgs : PivotFieldEventArgs
    {
        public PivotAreaChangingEventArgs(PivotGridField field, PivotArea newArea, int newAreaIndex) : base(field) { NewArea = newArea; NewAreaIndex = newAreaIndex; }
        public PivotArea NewArea { get; }
        public int NewAreaIndex { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PivotAreaChangingEventHandler(object sender, PivotAreaChangingEventArgs e);

    /// <summary>Arguments for a cell: its value, fields, value types and the rows behind it.</summary>
    public class PivotCellEventArgsBase : EventArgs
    {
        internal PivotGridControl.CellInfo cell;
        internal PivotCellEventArgsBase(PivotGridControl.CellInfo cell) { this.cell = cell; }
        public PivotGridField DataField { get { return cell.DataField; } }
        public PivotGridField ColumnField { get { return cell.ColumnField; } }
        public PivotGridField RowField { get { return cell.RowField; } }
        public object Value { get { return cell.Value; } }
        public int ColumnIndex { get { return cell.ColumnIndex; } }
        public int RowIndex { get { return cell.RowIndex; } }
        public object GetFieldValue(PivotGridField field) { return cell.FieldValue(field); }
        public object GetFieldValue(PivotGridField field, int cellIndex) { return cell.FieldValue(field); }
        public PivotDrillDownDataSource CreateDrillDownDataSource() { return cell.DrillDown(); }
        /// <summary>
        /// Both overloads ignore their arguments in this stub and always return every source row
        /// behind the cell, unlike DevExpress, where maxRowCount caps the number of rows returned
        /// and customColumns names the columns the rows carry.
        /// </summary>
        public PivotDrillDownDataSource CreateDrillDownDataSource(int maxRowCount, List<string> customColumns) { return cell.DrillDown(); }
        public PivotDrillDownDataSource CreateDrillDownDataSource(List<string> customColumns) { return cell.DrillDown(); }
    }
    public class PivotCellDisplayTextEventArgs : PivotCellEventArgsBase
    {
        internal PivotCellDisplayTextEventArgs(PivotGridControl.CellInfo cell, string text) : base(cell) { DisplayText = text; }
        public string DisplayText { get; set; }
    }
    public delegate void PivotCellDisplayTextEventHandler(object sender, PivotCellDisplayTextEventArgs e);

    public class PivotSummaryValue
    {
        internal List<object> values = new List<object>();
        /// <summary>
        /// Summary always returns Sum in this stub, whatever the data field's SummaryType, unlike
        /// DevExpress, where it gives the value of the data field's own summary type (Count,
        /// Average, Max and so on).
        /// </summary>
        public object Summary { get { return Sum; } }
        public decimal Sum { get { return values.Sum(v => Num(v)); } }
        public int Count { get { return values.Count; } }
        public decimal Average { get { return Count == 0 ? 0 : Sum / Count; } }
        public object Min { get { return values.Count == 0 ? null : values.Aggregate((a, b) => DevExpress.Data.Filtering.CriteriaParser.Compare(a, b) <= 0 ? a : b); } }
        public object Max { get { return values.Count == 0 ? null : values.Aggregate((a, b) => DevExpress.Data.Filtering.CriteriaParser.Compare(a, b) >= 0 ? a : b); } }
        internal static decimal Num(object v) { try { return v == null || v is DBNull ? 0 : Convert.ToDecimal(v); } catch (Exception) { return 0; } }
    }
    public class PivotGridCustomSummaryEventArgs : EventArgs
    {
        readonly PivotGridControl.CellInfo cell;
        internal PivotGridCustomSummaryEventArgs(PivotGridControl.CellInfo cell, PivotSummaryValue value) { this.cell = cell; SummaryValue = value; }
        public PivotGridField DataField { get { return cell.DataField; } }
        public PivotGridField ColumnField { get { return cell.ColumnField; } }
        public PivotGridField RowField { get { return cell.RowField; } }
        public string FieldName { get { return cell.DataField?.FieldName; } }
        public PivotSummaryValue SummaryValue { get; }
        public object CustomValue { get; set; }
        public PivotDrillDownDataSource CreateDrillDownDataSource() { return cell.DrillDown(); }
    }
    public delegate void PivotGridCustomSummaryEventHandler(object sender, PivotGridCustomSummaryEventArgs e);

    public class EditValueChangedEventArgs : PivotCellEventArgsBase
    {
        internal EditValueChangedEventArgs(PivotGridControl.CellInfo cell, DevExpress.XtraEditors.BaseEdit editor) : base(cell) { Editor = editor; }
        public DevExpress.XtraEditors.BaseEdit Editor { get; }
    }
    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);
    public class CustomEditValueEventArgs : PivotCellEventArgsBase
    {
        internal CustomEditValueEventArgs(PivotGridControl.CellInfo cell, object value) : base(cell) { Value = value; }
        public new object Value { get; set; }
    }
    public delegate void CustomEditValueEventHandler(object sender, CustomEditValueEventArgs e);

    public class PivotGridMenu : DevExpress.Utils.Menu.DXPopupMenu { }
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(PivotGridMenuType menuType, DevExpress.Utils.Menu.DXPopupMenu menu, PivotGridField field, PivotArea area, Point point) { MenuType = menuType; Menu = menu; Field = field; Area = area; Point = point; }
        public PivotGridMenuType MenuType { get; }
        public DevExpress.Utils.Menu.DXPopupMenu Menu { get; set; }
        public PivotGridField Field { get; }
        public PivotArea Area { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);


    /// <summary>The source rows behind a pivot cell.</summary>
    public class PivotDrillDownDataSource : IList
    {
        internal readonly PivotGridControl grid; readonly List<int> rows;
        internal PivotDrillDownDataSource(PivotGridControl grid, List<int> rows) { this.grid = grid; this.rows = rows; }
        public int RowCount { get { return rows.Count; } }
        public PivotDrillDownDataRow this[int index] { get { return new PivotDrillDownDataRow(this, index, rows[index]); } }
        public object GetValue(int rowIndex, string fieldName) { return grid.SourceValue(rows[rowIndex], fieldName); }
        public object GetValue(int rowIndex, PivotGridField field) { return GetValue(rowIndex, field.FieldName); }
        public object GetValue(int rowIndex, int columnIndex) { return grid.SourceValue(rows[rowIndex], grid.Fields[columnIndex].FieldName); }
        public void SetValue(int rowIndex, string fieldName, object value) { grid.SetSourceValue(rows[rowIndex], fieldName, value); }
        public void SetValue(int rowIndex, PivotGridField field, object value) { SetValue(rowIndex, field.FieldName, value); }
        public int Count { get { return rows.Count; } }
        object IList.this[int index] { get { return this[index]; } set { throw new NotSupportedException(); } }
        public bool IsReadOnly { get { return true; } }
        public bool IsFixedSize { get { return true; } }
        public object SyncRoot { get { return this; } }
        public bool IsSynchronized { get { return false; } }
        public int Add(object value) { throw new NotSupportedException(); }
        public void Clear() { throw new NotSupportedException(); }
        public bool Contains(object value) { return value is PivotDrillDownDataRow r && r.DataSource == this; }
        public int IndexOf(object value) { return value is PivotDrillDownDataRow r && r.DataSource == this ? r.Index : -1; }
        public void Insert(int index, object value) { throw new NotSupportedException(); }
        public void Remove(object value) { throw new NotSupportedException(); }
        public void RemoveAt(int index) { throw new NotSupportedException(); }
        public void CopyTo(Array array, int index) { for (int i = 0; i < rows.Count; i++) array.SetValue(this[i], index + i); }
        public IEnumerator GetEnumerator() { for (int i = 0; i < rows.Count; i++) yield return this[i]; }
    }
    public class PivotDrillDownDataRow
    {
        internal PivotDrillDownDataRow(PivotDrillDownDataSource ds, int index, int listIndex) { DataSource = ds; Index = index; ListSourceRowIndex = listIndex; }
        public PivotDrillDownDataSource DataSource { get; }
        public int Index { get; }
        public int ListSourceRowIndex { get; }
        public object this[string fieldName] { get { return DataSource.grid.SourceValue(ListSourceRowIndex, fieldName); } set { DataSource.grid.SetSourceValue(ListSourceRowIndex, fieldName, value); } }
        public object this[PivotGridField field] { get { return this[field.FieldName]; } set { this[field.FieldName] = value; } }
        public object this[int index] { get { return this[DataSource.grid.Fields[index].FieldName]; } }
        public object Row { get { return DataSource.grid.SourceRow(ListSourceRowIndex); } }
    }

    public class Prefilter
    {
        readonly PivotGridControl grid;
        internal Prefilter(PivotGridControl grid) { this.grid = grid; }
        string text = "";
        public string CriteriaString { get { return text; } set { text = value ?? ""; grid.LayoutChanged(); } }
        public DevExpress.Data.Filtering.CriteriaOperator Criteria { get { try { return DevExpress.Data.Filtering.CriteriaOperator.Parse(text); } catch (DevExpress.Data.Filtering.CriteriaParserException) { return null; } } set { CriteriaString = DevExpress.Data.Filtering.CriteriaOperator.ToString(value); } }
        public bool Enabled { get; set; } = true;
        public bool IsEmpty { get { return string.IsNullOrWhiteSpace(text); } }
        public void Clear() { CriteriaString = ""; }
        public void ChangePrefilterVisible() { grid.ShowPrefilterEditor(); }
    }
}

