// Stand-in for DevExpress.XtraPivotGrid.PivotGridControl: sums its data source by its row, column and
// data fields (summary types, display types, group intervals, filters, top values, formats) and shows
// the result in a read-only DataGridView (row-field columns first, then one column per column value
// and data field, with totals and grand totals as the options ask).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : UserControl, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.CellSelect, BackgroundColor = SystemColors.Window
        };
        /// <summary>The field headers of the filter, column and data areas: a click opens a field's filter, a right click the field list.</summary>
        readonly FlowLayoutPanel fieldHeaders = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = true, Padding = new Padding(2) };
        object dataSource; string dataMember = "";
        IList list = new object[0];
        PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
        int lockCount; bool dirty;
        List<Line> rowLines = new List<Line>(), colLines = new List<Line>();
        List<PivotGridField> rowFields = new List<PivotGridField>(), colFields = new List<PivotGridField>(), dataFields = new List<PivotGridField>();
        readonly Dictionary<string, List<int>> cellRows = new Dictionary<string, List<int>>();
        readonly Dictionary<string, object> cellValues = new Dictionary<string, object>();

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            Prefilter = new Prefilter(this);
            OptionsView.grid = this;
            Controls.Add(grid); Controls.Add(fieldHeaders);
            grid.CellDoubleClick += (s, e) => OnCellDoubleClick(e);
            grid.MouseUp += OnGridMouseUp;
            grid.MouseClick += (s, e) => OnMouseClick(new MouseEventArgs(e.Button, e.Clicks, e.X + grid.Left, e.Y + grid.Top, e.Delta));
            grid.CellFormatting += OnCellFormatting;
        }

        [AttributeProvider(typeof(IListSource))]
        public object DataSource { get { return dataSource; } set { if (dataSource is IBindingList o) o.ListChanged -= SourceListChanged; dataSource = value; if (value is IBindingList n) n.ListChanged += SourceListChanged; RefreshData(); } }
        void SourceListChanged(object sender, ListChangedEventArgs e) { if (e.ListChangedType == ListChangedType.Reset) RefreshData(); }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; RefreshData(); } }
        public PivotGridFieldCollection Fields { get; }
        public Prefilter Prefilter { get; }
        public PivotGridFormatConditionCollection FormatConditions { get; } = new PivotGridFormatConditionCollection();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();
        public PivotGridOptionsData OptionsData { get; } = new PivotGridOptionsData();
        public PivotGridOptionsDataField OptionsDataField { get; } = new PivotGridOptionsDataField();
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public PivotGridOptionsLayout OptionsLayout { get; } = new PivotGridOptionsLayout();
        public PivotGridOptionsChartDataSource OptionsChartDataSource { get; } = new PivotGridOptionsChartDataSource();
        public PivotGridOptionsBehavior OptionsBehavior { get; } = new PivotGridOptionsBehavior();
        public PivotGridOptionsSelection OptionsSelection { get; } = new PivotGridOptionsSelection();
        public PivotGridAppearances Appearance { get; } = new PivotGridAppearances();
        public PivotGridAppearances AppearancePrint { get; } = new PivotGridAppearances();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public Rectangle CustomizationFormBounds { get; set; }
        public object MenuManager { get; set; }
        ToolTipController toolTips;
        public ToolTipController ToolTipController { get { return toolTips; } set { toolTips = value; value?.AddClientControl(this); } }
        public int RowCount { get { return rowLines.Count; } }
        public int ColumnCount { get { return colLines.Count * Math.Max(1, dataFields.Count); } }

        public event PivotGridCustomSummaryEventHandler CustomSummary;
        public event PivotCellDisplayTextEventHandler CustomCellDisplayText;
        public event PivotFieldEventHandler FieldAreaChanged, FieldFilterChanged;
        public event PivotAreaChangingEventHandler FieldAreaChanging;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EditValueChangedEventHandler EditValueChanged;
        public event CustomEditValueEventHandler CustomEditValue;

        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        public void BeginUpdate() { lockCount++; }
        public void EndUpdate() { if (lockCount > 0 && --lockCount == 0 && dirty) { dirty = false; Calculate(); } }
        internal void LayoutChanged() { if (lockCount > 0) { dirty = true; return; } Calculate(); }
        public void RefreshData()
        {
            list = dataSource == null ? new object[0] : (ListBindingHelper.GetList(dataSource, dataMember) as IList) ?? new object[0];
            props = dataSource == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(list);
            LayoutChanged();
        }
        public override void Refresh() { LayoutChanged(); base.Refresh(); }
        public void ForceInitialize() { RefreshData(); }
        /// <summary>
        /// The body is empty, so nothing collapses here and every field value stays expanded; the
        /// real PivotGridControl collapses all row and column field values.
        /// </summary>
        public void CollapseAll() { }
        public void ClearFieldFilters() { foreach (var f in Fields) f.FilterValues.Clear(); }

        public PivotGridField GetFieldByArea(PivotArea area, int areaIndex) { var l = GetFieldsByArea(area); return areaIndex >= 0 && areaIndex < l.Count ? l[areaIndex] : null; }
        public List<PivotGridField> GetFieldsByArea(PivotArea area) { return Fields.Where(f => f.Visible && f.Area == area).OrderBy(f => f.AreaIndex < 0 ? int.MaxValue : f.AreaIndex).ThenBy(f => Fields.IndexOf(f)).ToList(); }

        // ---------- source values ----------
        internal object SourceRow(int i) { return i >= 0 && i < list.Count ? list[i] : null; }
        internal object SourceValue(int i, string fieldName)
        {
            if (i < 0 || i >= list.Count || string.IsNullOrEmpty(fieldName)) return null;
            var p = props.Find(fieldName, true);
            var v = p?.GetValue(list[i]);
            return v is DBNull ? null : v;
        }
        internal void SetSourceValue(int i, string fieldName, object value)
        {
            var p = props.Find(fieldName, true);
            if (p == null || p.IsReadOnly) return;
            p.SetValue(list[i], DevExpress.XtraGrid.Views.Base.ColumnView.ConvertTo(value, p.PropertyType));
        }
        object Key(PivotGridField f, int row)
        {
            var v = SourceValue(row, f.FieldName);
            // Both branches of this conditional return the same string unchanged, so when
            // CaseSensitive is false, "abc" and "ABC" still form two separate values here; the
            // real control groups them together as one value.
            if (v is string s && !OptionsData.CaseSensitive) v = s.ToUpperInvariant() == s ? s : s;
            if (!(v is DateTime d)) return f.GroupInterval == PivotGroupInterval.Alphabetical && v != null ? (object)v.ToString().Substring(0, Math.Min(1, v.ToString().Length)).ToUpper() : v;
            switch (f.GroupInterval)
            {
                case PivotGroupInterval.Date: return d.Date;
                case PivotGroupInterval.DateDay: return d.Day;
                case PivotGroupInterval.DateDayOfWeek: return d.DayOfWeek;
                case PivotGroupInterval.DateDayOfYear: return d.DayOfYear;
                case PivotGroupInterval.DateMonth: return d.Month;
                case PivotGroupInterval.DateQuarter: return (d.Month - 1) / 3 + 1;
                case PivotGroupInterval.DateYear: return d.Year;
                case PivotGroupInterval.DateWeekOfYear: return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                case PivotGroupInterval.DateWeekOfMonth: return (d.Day - 1) / 7 + 1;
                case PivotGroupInterval.Hour: case PivotGroupInterval.DateHour: return d.Hour;
                case PivotGroupInterval.Minute: return d.Minute;
                case PivotGroupInterval.DateMonthYear: return new DateTime(d.Year, d.Month, 1);
                case PivotGroupInterval.DateQuarterYear: return new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 1, 1);
                default: return d;
            }
        }
        internal object[] UniqueValues(PivotGridField f)
        {
            var set = new List<object>();
            for (int i = 0; i < list.Count; i++) { var k = Key(f, i); if (!set.Any(x => Equals(x, k))) set.Add(k); }
            return set.OrderBy(x => x, Comparer<object>.Create(CriteriaParser.Compare)).ToArray();
        }
        string ValueText(PivotGridField f, object v)
        {
            string text;
            if (v == null) text = f.EmptyValueText ?? "";
            else if (f.GroupInterval == PivotGroupInterval.DateMonth && v is int m) text = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m);
            else if (f.GroupInterval == PivotGroupInterval.DateDayOfWeek && v is DayOfWeek dw) text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(dw);
            else if (f.GroupInterval == PivotGroupInterval.DateMonthYear && v is DateTime my) text = my.ToString("MMMM yyyy");
            else if (f.GroupInterval == PivotGroupInterval.DateQuarter) text = "Qtr " + v;
            else text = DevExpress.XtraGrid.Views.Base.ColumnView.Format(v, f.ValueFormat.FormatString, f.ValueFormat.FormatType);
            return text;
        }

        // ---------- calculation ----------
        internal class Line { public object[] Keys; public PivotGridValueType Type; public string Id; }
        static string Id(IEnumerable<object> keys) { return string.Join("\u0001", keys.Select(k => k == null ? "\u0002" : k.GetType().Name + ":" + Convert.ToString(k, CultureInfo.InvariantCulture))); }

        void Calculate()
        {
            rowFields = GetFieldsByArea(PivotArea.RowArea);
            colFields = GetFieldsByArea(PivotArea.ColumnArea);
            dataFields = GetFieldsByArea(PivotArea.DataArea);
            cellRows.Clear(); cellValues.Clear();
            CriteriaOperator pre = null;
            if (Prefilter.Enabled) pre = Prefilter.Criteria;
            var filtered = Fields.Where(f => f.FilterValues.Count > 0 && (f.Visible || f.Area == PivotArea.FilterArea)).ToList();
            var rowKeys = new Dictionary<string, object[]>(); var colKeys = new Dictionary<string, object[]>();
            for (int i = 0; i < list.Count; i++)
            {
                int row = i;
                try { if (!ReferenceEquals(pre, null) && !CriteriaOperator.Fit(pre, n => SourceValue(row, n))) continue; } catch { }
                if (filtered.Any(f => !f.FilterValues.Fits(Key(f, row)))) continue;
                var rk = rowFields.Select(f => Key(f, row)).ToArray();
                var ck = colFields.Select(f => Key(f, row)).ToArray();
                for (int a = 0; a <= rk.Length; a++)
                {
                    var rp = rk.Take(a).ToArray(); var rid = Id(rp);
                    if (a == rk.Length) rowKeys[rid] = rp;
                    for (int b = 0; b <= ck.Length; b++)
                    {
                        var cp = ck.Take(b).ToArray(); var cid = Id(cp);
                        if (a == 0 && b == ck.Length) colKeys[cid] = cp;
                        List<int> l; var key = rid + "\u0003" + cid;
                        if (!cellRows.TryGetValue(key, out l)) cellRows[key] = l = new List<int>();
                        l.Add(row);
                    }
                }
            }
            rowLines = Lines(rowFields, rowKeys.Values.ToList(), true);
            colLines = Lines(colFields, colKeys.Values.ToList(), false);
            Show();
        }

        /// <summary>The header lines of one axis in order: values sorted per field (or by a summary), top values, totals.</summary>
        List<Line> Lines(List<PivotGridField> fields, List<object[]> keys, bool rows)
        {
            var result = new List<Line>();
            bool totals = rows ? OptionsView.ShowRowTotals : OptionsView.ShowColumnTotals;
            bool totalsFirst = rows ? OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Near || OptionsView.RowTotalsLocation == PivotRowTotalsLocation.Tree : OptionsView.ColumnTotalsLocation == PivotTotalsLocation.Near;
            Action<List<object[]>, int> walk = null;
            walk = (group, level) =>
            {
                if (level == fields.Count) { result.Add(new Line { Keys = group[0].Take(level).ToArray(), Type = PivotGridValueType.Value }); return; }
                var f = fields[level];
                var parts = group.GroupBy(k => Id(new[] { k[level] })).Select(g => g.ToList()).ToList();
                Func<List<object[]>, object> sortKey = g => g[0][level];
                var sumField = f.SortBySummaryInfo.Field;
                if (sumField != null) sortKey = g => PivotSummaryValue.Num(CellValue(rows ? g[0].Take(level + 1).ToArray() : new object[0], rows ? new object[0] : g[0].Take(level + 1).ToArray(), sumField));
                var cmp = Comparer<object>.Create(f.SortMode == PivotSortMode.DisplayText ? (Comparison<object>)((x, y) => string.Compare(ValueText(f, x), ValueText(f, y), StringComparison.CurrentCultureIgnoreCase)) : CriteriaParser.Compare);
                parts = (f.SortOrder == PivotSortOrder.Descending ? parts.OrderByDescending(sortKey, cmp) : parts.OrderBy(sortKey, cmp)).ToList();
                if (f.TopValueCount > 0 && parts.Count > f.TopValueCount) parts = parts.Take(f.TopValueCount).ToList();
                foreach (var g in parts)
                {
                    bool sub = totals && level < fields.Count - 1 && f.TotalsVisibility != PivotTotalsVisibility.None && (g.Count > 1 || OptionsView.ShowTotalsForSingleValues);
                    var t = new Line { Keys = g[0].Take(level + 1).ToArray(), Type = PivotGridValueType.Total };
                    if (sub && totalsFirst) result.Add(t);
                    walk(g, level + 1);
                    if (sub && !totalsFirst) result.Add(t);
                }
            };
            if (keys.Count > 0) walk(keys, 0);
            if (fields.Count == 0) { result.Clear(); result.Add(new Line { Keys = new object[0], Type = PivotGridValueType.GrandTotal }); }
            else if (rows ? OptionsView.ShowRowGrandTotals : OptionsView.ShowColumnGrandTotals) result.Add(new Line { Keys = new object[0], Type = PivotGridValueType.GrandTotal });
            foreach (var l in result) l.Id = Id(l.Keys);
            return result;
        }

        List<int> RowsOf(object[] rowKeys, object[] colKeys) { List<int> l; return cellRows.TryGetValue(Id(rowKeys) + "\u0003" + Id(colKeys), out l) ? l : new List<int>(); }

        /// <summary>The summary of a data field over the rows under the given row and column values.</summary>
        internal object CellValue(object[] rowKeys, object[] colKeys, PivotGridField df)
        {
            var key = Id(rowKeys) + "\u0003" + Id(colKeys) + "\u0004" + Fields.IndexOf(df);
            object v;
            if (cellValues.TryGetValue(key, out v)) return v;
            var rows = RowsOf(rowKeys, colKeys);
            var sv = new PivotSummaryValue();
            foreach (var r in rows) { var x = SourceValue(r, df.FieldName); if (x != null) sv.values.Add(x); }
            switch (df.SummaryType)
            {
                case PivotSummaryType.Count: v = rows.Count == 0 ? null : (object)sv.Count; break;
                case PivotSummaryType.CountDistinct: v = sv.values.Distinct().Count(); break;
                case PivotSummaryType.Sum: v = sv.Count == 0 ? null : (object)sv.Sum; break;
                case PivotSummaryType.Average: v = sv.Count == 0 ? null : (object)sv.Average; break;
                case PivotSummaryType.Min: v = sv.Min; break;
                case PivotSummaryType.Max: v = sv.Max; break;
                case PivotSummaryType.Custom:
                    if (CustomSummary == null || rows.Count == 0) { v = null; break; }
                    var e = new PivotGridCustomSummaryEventArgs(Info(rowKeys, colKeys, df, -1, -1), sv);
                    CustomSummary(this, e); v = e.CustomValue; break;
                default:
                    if (sv.Count < 2) { v = sv.Count == 0 ? null : (object)0m; break; }
                    double avg = (double)sv.Average, ss = sv.values.Sum(x => Math.Pow((double)PivotSummaryValue.Num(x) - avg, 2));
                    bool pop = df.SummaryType == PivotSummaryType.StdDevp || df.SummaryType == PivotSummaryType.Varp;
                    double var = ss / (pop ? sv.Count : sv.Count - 1);
                    v = (decimal)(df.SummaryType == PivotSummaryType.Var || df.SummaryType == PivotSummaryType.Varp ? var : Math.Sqrt(var)); break;
            }
            cellValues[key] = v;
            return v;
        }

        /// <summary>The value shown in a cell: the summary, or its share or change as the display type asks.</summary>
        object ShownValue(Line r, Line c, PivotGridField df, int colIndex)
        {
            var v = CellValue(r.Keys, c.Keys, df);
            Func<object, object, object> ratio = (a, b) => a == null || b == null || PivotSummaryValue.Num(b) == 0 ? null : (object)(PivotSummaryValue.Num(a) / PivotSummaryValue.Num(b));
            switch (df.SummaryDisplayType)
            {
                case PivotSummaryDisplayType.PercentOfColumn: return ratio(v, CellValue(new object[0], c.Keys, df));
                case PivotSummaryDisplayType.PercentOfRow: return ratio(v, CellValue(r.Keys, new object[0], df));
                case PivotSummaryDisplayType.PercentOfColumnGrandTotal: return ratio(v, CellValue(new object[0], c.Keys, df));
                case PivotSummaryDisplayType.PercentOfRowGrandTotal: return ratio(v, CellValue(r.Keys, new object[0], df));
                case PivotSummaryDisplayType.PercentOfGrandTotal: return ratio(v, CellValue(new object[0], new object[0], df));
                case PivotSummaryDisplayType.AbsoluteVariation:
                case PivotSummaryDisplayType.PercentVariation:
                    var prev = PreviousColumn(colIndex);
                    if (prev == null || v == null) return null;
                    var pv = CellValue(r.Keys, prev.Keys, df);
                    if (pv == null) return null;
                    var diff = PivotSummaryValue.Num(v) - PivotSummaryValue.Num(pv);
                    return df.SummaryDisplayType == PivotSummaryDisplayType.AbsoluteVariation ? (object)diff : ratio(diff, pv);
                default: return v;
            }
        }
        Line PreviousColumn(int colIndex)
        {
            var c = colLines[colIndex];
            if (c.Type != PivotGridValueType.Value && c.Type != PivotGridValueType.Total) return null;
            for (int i = colIndex - 1; i >= 0; i--)
            {
                var p = colLines[i];
                if (p.Keys.Length != c.Keys.Length || p.Type != c.Type) continue;
                return p.Keys.Take(c.Keys.Length - 1).SequenceEqual(c.Keys.Take(c.Keys.Length - 1)) ? p : null;
            }
            return null;
        }

        // ---------- cells ----------
        internal class CellInfo
        {
            public PivotGridControl Grid; public object[] RowKeys, ColKeys; public PivotGridField DataField, RowField, ColumnField; public object Value;
            public int ColumnIndex, RowIndex; public PivotGridValueType RowType, ColumnType;
            public object FieldValue(PivotGridField f)
            {
                int i = Grid.rowFields.IndexOf(f); if (i >= 0) return i < RowKeys.Length ? RowKeys[i] : null;
                i = Grid.colFields.IndexOf(f); if (i >= 0) return i < ColKeys.Length ? ColKeys[i] : null;
                return null;
            }
            public PivotDrillDownDataSource DrillDown() { return new PivotDrillDownDataSource(Grid, Grid.RowsOf(RowKeys, ColKeys)); }
        }
        CellInfo Info(object[] rk, object[] ck, PivotGridField df, int col, int row)
        {
            return new CellInfo
            {
                Grid = this, RowKeys = rk, ColKeys = ck, DataField = df, ColumnIndex = col, RowIndex = row,
                RowField = rk.Length > 0 ? rowFields[rk.Length - 1] : null, ColumnField = ck.Length > 0 ? colFields[ck.Length - 1] : null,
                RowType = rk.Length == 0 && rowFields.Count > 0 ? PivotGridValueType.GrandTotal : rk.Length < rowFields.Count ? PivotGridValueType.Total : PivotGridValueType.Value,
                ColumnType = ck.Length == 0 && colFields.Count > 0 ? PivotGridValueType.GrandTotal : ck.Length < colFields.Count ? PivotGridValueType.Total : PivotGridValueType.Value
            };
        }
        /// <summary>The cell at a column and row index of the data cells (columns: column values x data fields).</summary>
        CellInfo DataCell(int columnIndex, int rowIndex)
        {
            int nd = Math.Max(1, dataFields.Count);
            if (rowIndex < 0 || rowIndex >= rowLines.Count || columnIndex < 0 || columnIndex >= colLines.Count * nd || dataFields.Count == 0) return null;
            int ci = columnIndex / nd; var df = dataFields[columnIndex % nd];
            var c = Info(rowLines[rowIndex].Keys, colLines[ci].Keys, df, columnIndex, rowIndex);
            c.Value = ShownValue(rowLines[rowIndex], colLines[ci], df, ci);
            return c;
        }
        CellInfo CellAt(int gridCol, int gridRow) { return DataCell(gridCol - Math.Max(1, rowFields.Count), gridRow); }

        string CellText(CellInfo c)
        {
            var df = c.DataField;
            var fmt = c.RowType == PivotGridValueType.GrandTotal || c.ColumnType == PivotGridValueType.GrandTotal ? df.GrandTotalCellFormat : c.RowType == PivotGridValueType.Total || c.ColumnType == PivotGridValueType.Total ? df.TotalCellFormat : df.CellFormat;
            if (string.IsNullOrEmpty(fmt.FormatString)) fmt = df.CellFormat;
            string fs = fmt.FormatString; var ft = fmt.FormatType;
            bool percent = df.SummaryDisplayType != PivotSummaryDisplayType.Default && df.SummaryDisplayType != PivotSummaryDisplayType.AbsoluteVariation;
            if (percent && (string.IsNullOrEmpty(fs) || !fs.Contains("%") && !fs.ToLower().StartsWith("p"))) { fs = "p"; ft = FormatType.Numeric; }
            string text = c.Value == null ? "" : DevExpress.XtraGrid.Views.Base.ColumnView.Format(c.Value, fs, ft);
            if (CustomCellDisplayText != null) { var e = new PivotCellDisplayTextEventArgs(c, text); CustomCellDisplayText(this, e); text = e.DisplayText; }
            return text;
        }

        string[] headers = new string[0];
        List<string[]> shownRows = new List<string[]>();
        void ShowHeaders()
        {
            fieldHeaders.SuspendLayout();
            fieldHeaders.Controls.Clear();
            foreach (var area in new[] { PivotArea.FilterArea, PivotArea.ColumnArea, PivotArea.DataArea, PivotArea.RowArea })
            {
                if (area == PivotArea.FilterArea && !OptionsView.ShowFilterHeaders || area == PivotArea.ColumnArea && !OptionsView.ShowColumnHeaders) continue;
                foreach (var f in GetFieldsByArea(area))
                {
                    var field = f;
                    var b = new Button { Text = f + (f.FilterValues.Count > 0 ? " *" : ""), AutoSize = true, FlatStyle = FlatStyle.System, Tag = area };
                    b.Click += (s, e) => { if (field.Area != PivotArea.DataArea && field.Options.AllowFilter != DefaultBoolean.False && OptionsCustomization.AllowFilter) PivotFilterPopup.Show(this, field, b); };
                    b.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) FieldsCustomization(); };
                    fieldHeaders.Controls.Add(b);
                }
            }
            fieldHeaders.ResumeLayout();
        }
        void Show()
        {
            ShowHeaders();
            int nRowCols = Math.Max(1, rowFields.Count), nd = dataFields.Count;
            var head = new List<string>();
            for (int i = 0; i < nRowCols; i++) head.Add(i < rowFields.Count ? rowFields[i].ToString() : "");
            foreach (var c in colLines)
            {
                string colText = c.Type == PivotGridValueType.GrandTotal ? (colFields.Count == 0 ? "" : "Grand Total") : string.Join(" | ", c.Keys.Select((k, i) => ValueText(colFields[i], k))) + (c.Type == PivotGridValueType.Total ? " Total" : "");
                if (nd == 0) head.Add(colText);
                foreach (var df in dataFields) head.Add(colText == "" ? df.ToString() : nd > 1 ? colText + " - " + df : colText);
            }
            headers = head.ToArray();
            shownRows = new List<string[]>();
            for (int r = 0; r < rowLines.Count; r++)
            {
                var line = rowLines[r]; var cells = new string[head.Count];
                if (line.Type == PivotGridValueType.GrandTotal) cells[0] = rowFields.Count == 0 ? (nd > 0 && colFields.Count == 0 ? "" : "Grand Total") : "Grand Total";
                else for (int i = 0; i < line.Keys.Length; i++)
                        cells[i] = (i == line.Keys.Length - 1 || r == 0 || !rowLines[r - 1].Keys.Take(i + 1).SequenceEqual(line.Keys.Take(i + 1)) || !OptionsPrint.MergeRowFieldValues ? ValueText(rowFields[i], line.Keys[i]) : "") + (line.Type == PivotGridValueType.Total && i == line.Keys.Length - 1 ? " Total" : "");
                for (int ci = 0; ci < colLines.Count * nd; ci++) { var c = DataCell(ci, r); cells[nRowCols + ci] = c == null ? "" : CellText(c); }
                shownRows.Add(cells);
            }
            grid.SuspendLayout();
            try
            {
                grid.Rows.Clear(); grid.Columns.Clear();
                for (int i = 0; i < headers.Length; i++)
                {
                    var col = new DataGridViewTextBoxColumn { HeaderText = headers[i], SortMode = DataGridViewColumnSortMode.NotSortable, Width = i < nRowCols ? (i < rowFields.Count ? Math.Max(rowFields[i].Width, 60) : 60) : 90 };
                    if (i >= nRowCols) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    if (i < nRowCols) col.Frozen = true;
                    grid.Columns.Add(col);
                }
                foreach (var r in shownRows) grid.Rows.Add(r);
                for (int r = 0; r < rowLines.Count; r++) if (rowLines[r].Type != PivotGridValueType.Value) grid.Rows[r].DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
                if (dataFields.Any(f => f.Options.AllowEdit && f.FieldEdit != null)) { grid.ReadOnly = false; foreach (DataGridViewColumn c in grid.Columns) c.ReadOnly = c.Index < nRowCols || !(dataFields[(c.Index - nRowCols) % Math.Max(1, nd)] is PivotGridField f && f.FieldEdit != null && f.Options.AllowEdit); }
                else grid.ReadOnly = true;
            }
            finally { grid.ResumeLayout(); }
        }
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (FormatConditions.Count == 0) return;
            var c = CellAt(e.ColumnIndex, e.RowIndex); if (c == null) return;
            foreach (var fc in FormatConditions)
                if (fc.Enabled && (fc.Field == null || fc.Field == c.DataField) && c.Value != null && fc.Fits(c.Value))
                { if (!fc.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = fc.Appearance.BackColor; if (!fc.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = fc.Appearance.ForeColor; }
        }
        bool editHooked;
        void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            var c = CellAt(e.ColumnIndex, e.RowIndex);
            if (c == null) return;
            if (!grid.ReadOnly && !grid.Columns[e.ColumnIndex].ReadOnly)
            {
                if (!editHooked) { editHooked = true; grid.CellEndEdit += OnCellEndEdit; }
                grid.CurrentCell = grid[e.ColumnIndex, e.RowIndex]; grid.BeginEdit(true);
            }
        }
        void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var c = CellAt(e.ColumnIndex, e.RowIndex); if (c == null) return;
            object typed = grid[e.ColumnIndex, e.RowIndex].Value;
            if (CustomEditValue != null) { var ce = new CustomEditValueEventArgs(c, typed); CustomEditValue(this, ce); typed = ce.Value; }
            var editor = new DevExpress.XtraEditors.TextEdit(); editor.EditValue = typed;
            EditValueChanged?.Invoke(this, new EditValueChangedEventArgs(c, editor));
            LayoutChanged();
        }
        void OnGridMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
            var hit = grid.HitTest(e.X, e.Y);
            var type = hit.Type == DataGridViewHitTestType.ColumnHeader ? PivotGridMenuType.Header : hit.ColumnIndex >= 0 && hit.ColumnIndex < Math.Max(1, rowFields.Count) ? PivotGridMenuType.FieldValue : PivotGridMenuType.Cell;
            var field = hit.Type == DataGridViewHitTestType.ColumnHeader && hit.ColumnIndex >= 0 && hit.ColumnIndex < rowFields.Count ? rowFields[hit.ColumnIndex] : null;
            var p = new Point(e.X + grid.Left, e.Y + grid.Top);
            var args = new PopupMenuShowingEventArgs(type, new PivotGridMenu(), field, field?.Area ?? PivotArea.DataArea, p);
            PopupMenuShowing(this, args);
            if (!args.Allow || args.Menu == null || args.Menu.Items.Count == 0) return;
            var strip = new ContextMenuStrip();
            foreach (var item in args.Menu.Items.Cast<DevExpress.Utils.Menu.DXMenuItem>().ToList()) { var it = item; strip.Items.Add(new ToolStripMenuItem(it.Caption, null, (o, a) => it.GenerateClickEvent()) { Enabled = it.Enabled, Visible = it.Visible }); }
            strip.Show(this, p);
        }

        // ---------- field list and prefilter ----------
        internal void MoveField(PivotGridField f, PivotArea area, int index)
        {
            var e = new PivotAreaChangingEventArgs(f, area, index);
            FieldAreaChanging?.Invoke(this, e);
            if (!e.Allow) return;
            bool changed = f.Area != area;
            BeginUpdate(); f.Area = area; f.AreaIndex = index; f.Visible = true; EndUpdate();
            if (changed) FieldAreaChanged?.Invoke(this, new PivotFieldEventArgs(f));
        }
        internal void FilterChanged(PivotGridField f) { LayoutChanged(); FieldFilterChanged?.Invoke(this, new PivotFieldEventArgs(f)); }
        public void FieldsCustomization() { PivotFieldList.Show(this, null); }
        public void FieldsCustomization(Control parent) { PivotFieldList.Show(this, parent); }
        /// <summary>
        /// The location argument is ignored, so the field list opens as the parameterless overload
        /// opens it; the real control shows its customization form at the given point.
        /// </summary>
        public void FieldsCustomization(Point location) { PivotFieldList.Show(this, null); }
        internal void ShowPrefilterEditor()
        {
            using (var f = new Form { Text = "Prefilter", Width = 520, Height = 160, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                var box = new TextBox { Text = Prefilter.CriteriaString, Left = 10, Top = 10, Width = 480 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 330, Top = 80 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 415, Top = 80 };
                f.Controls.AddRange(new Control[] { box, ok, cancel }); f.AcceptButton = ok; f.CancelButton = cancel;
                if (f.ShowDialog(this) != DialogResult.OK) return;
                try { CriteriaOperator.Parse(box.Text); Prefilter.CriteriaString = box.Text; } catch (CriteriaParserException ex) { MessageBox.Show(ex.Message, "Prefilter"); }
            }
        }

        // ---------- layout, export, print ----------
        XElement SaveLayout()
        {
            return new XElement("PivotLayout", new XAttribute("Prefilter", Prefilter.CriteriaString),
                Fields.Select(f => new XElement("Field", new XAttribute("Name", f.Name ?? ""), new XAttribute("FieldName", f.FieldName ?? ""), new XAttribute("Caption", f.Caption ?? ""),
                    new XAttribute("Area", f.Area), new XAttribute("AreaIndex", f.AreaIndex), new XAttribute("Visible", f.Visible), new XAttribute("Width", f.Width),
                    new XAttribute("SummaryType", f.SummaryType), new XAttribute("SummaryDisplayType", f.SummaryDisplayType), new XAttribute("GroupInterval", f.GroupInterval),
                    new XAttribute("SortOrder", f.SortOrder), new XAttribute("FilterType", f.FilterValues.FilterType),
                    f.FilterValues.values.Select(v => new XElement("Filter", new XAttribute("Type", v?.GetType().FullName ?? ""), Convert.ToString(v, CultureInfo.InvariantCulture))))));
        }
        void RestoreLayout(XElement x)
        {
            BeginUpdate();
            try
            {
                Prefilter.CriteriaString = (string)x.Attribute("Prefilter") ?? "";
                foreach (var e in x.Elements("Field"))
                {
                    var name = (string)e.Attribute("Name");
                    var f = Fields.FirstOrDefault(q => q.Name == name && name != "") ?? Fields.FirstOrDefault(q => q.FieldName == (string)e.Attribute("FieldName") && q.Caption == (string)e.Attribute("Caption"));
                    if (f == null) continue;
                    Func<string, Type, object> en = (a, t) => Enum.Parse(t, (string)e.Attribute(a));
                    f.Area = (PivotArea)en("Area", typeof(PivotArea)); f.AreaIndex = (int)e.Attribute("AreaIndex"); f.Visible = (bool)e.Attribute("Visible"); f.Width = (int)e.Attribute("Width");
                    f.SummaryType = (PivotSummaryType)en("SummaryType", typeof(PivotSummaryType)); f.SummaryDisplayType = (PivotSummaryDisplayType)en("SummaryDisplayType", typeof(PivotSummaryDisplayType));
                    f.GroupInterval = (PivotGroupInterval)en("GroupInterval", typeof(PivotGroupInterval)); f.SortOrder = (PivotSortOrder)en("SortOrder", typeof(PivotSortOrder));
                    f.FilterValues.values.Clear(); f.FilterValues.FilterType = (PivotFilterType)en("FilterType", typeof(PivotFilterType));
                    foreach (var v in e.Elements("Filter"))
                    {
                        var t = Type.GetType((string)v.Attribute("Type"));
                        f.FilterValues.values.Add(t == null ? null : t.IsEnum ? Enum.Parse(t, v.Value) : Convert.ChangeType(v.Value, t, CultureInfo.InvariantCulture));
                    }
                }
            }
            finally { EndUpdate(); }
            LayoutChanged();
        }
        /// <summary>
        /// The XML written here is this stub's own PivotLayout element tree, not the layout format
        /// the real control's serializer writes, so layout files do not carry over between the two.
        /// </summary>
        public void SaveLayoutToXml(string path) { SaveLayout().Save(path); }
        public void RestoreLayoutFromXml(string path) { if (File.Exists(path)) RestoreLayout(XElement.Load(path)); }
        public void SaveLayoutToStream(Stream stream) { SaveLayout().Save(stream); }
        public void RestoreLayoutFromStream(Stream stream) { if (stream != null && stream.Length > stream.Position) RestoreLayout(XElement.Load(stream)); }

        /// <summary>For printing links: the headers, then the rows as shown (row values, cells, totals).</summary>
        public IEnumerable<string[]> GetPrintRows() { return new[] { headers }.Concat(shownRows); }
        public void Print() { var link = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem()) { Component = this }; link.CreateDocument(); link.PrintingSystem.Print(); }
    }

    /// <summary>A field's filter: its values, each with a check box; OK keeps the checked ones.</summary>
    static class PivotFilterPopup
    {
        public static void Show(PivotGridControl pivot, PivotGridField field, Control near)
        {
            using (var f = new Form { Text = field.ToString(), Width = 260, Height = 340, FormBorderStyle = FormBorderStyle.SizableToolWindow, StartPosition = FormStartPosition.Manual, ShowInTaskbar = false })
            {
                f.Location = near.PointToScreen(new Point(0, near.Height));
                var values = field.GetUniqueValues();
                var box = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
                foreach (var v in values) box.Items.Add(v == null ? "(Blank)" : Convert.ToString(v), field.FilterValues.Fits(v));
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                f.Controls.Add(box); f.Controls.Add(ok); f.AcceptButton = ok;
                if (f.ShowDialog(pivot) != DialogResult.OK) return;
                var shown = values.Where((v, i) => box.GetItemChecked(i)).ToArray();
                if (shown.Length == values.Length) field.FilterValues.Clear();
                else field.FilterValues.SetValues(shown, PivotFilterType.Included);
            }
        }
    }

    /// <summary>The field list: each field with its area and visibility, changed in place.</summary>
    static class PivotFieldList
    {
        public static void Show(PivotGridControl pivot, Control parent)
        {
            var f = new Form { Text = "PivotGrid Field List", Width = 360, Height = 420, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, TopMost = true };
            if (!pivot.CustomizationFormBounds.IsEmpty) { f.StartPosition = FormStartPosition.Manual; f.Bounds = pivot.CustomizationFormBounds; }
            var g = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            g.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Field", ReadOnly = true });
            var areas = new DataGridViewComboBoxColumn { HeaderText = "Area" }; areas.Items.AddRange(Enum.GetNames(typeof(PivotArea)));
            g.Columns.Add(areas); g.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Visible" });
            var fields = pivot.Fields.Where(x => x.Options.ShowInCustomizationForm).ToList();
            foreach (var x in fields) g.Rows.Add(x.ToString(), x.Area.ToString(), x.Visible);
            g.CurrentCellDirtyStateChanged += (s, e) => { if (g.IsCurrentCellDirty) g.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            g.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                var x = fields[e.RowIndex];
                if (e.ColumnIndex == 1) pivot.MoveField(x, (PivotArea)Enum.Parse(typeof(PivotArea), (string)g[1, e.RowIndex].Value), -1);
                if (e.ColumnIndex == 2) x.Visible = (bool)g[2, e.RowIndex].Value;
            };
            f.FormClosed += (s, e) => pivot.CustomizationFormBounds = f.Bounds;
            f.Controls.Add(g);
            f.Show(parent?.FindForm() ?? pivot.FindForm());
        }
    }
}
