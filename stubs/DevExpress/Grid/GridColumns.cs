// Stand-in for DevExpress.XtraGrid columns, summaries, format conditions and levels: the settings the
// programs' designers and code give a grid column, kept for the view that draws them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical, DisplayText }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>A summary of one column (Sum, Count...) shown in the footer or group rows.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public object SummaryValue { get; internal set; }
        public string GetDisplayText(object value) { return value == null ? "" : string.IsNullOrEmpty(DisplayFormat) ? Convert.ToString(value) : DisplayFormat.Contains("{") ? string.Format(DisplayFormat, value) : value is IFormattable f ? f.ToString(DisplayFormat, null) : value.ToString(); }
        public string GetDisplayText(object value, bool group) { return GetDisplayText(value); }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type) { SummaryType = type; }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag) : base(type, fieldName, displayFormat) { Tag = tag; }
    }
    public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
    {
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat) { var s = new GridColumnSummaryItem(type, fieldName, displayFormat); Add(s); return s; }
        public GridColumnSummaryItem Add(SummaryItemType type) { var s = new GridColumnSummaryItem(type); Add(s); return s; }
        public void AddRange(GridSummaryItem[] items) { AddRange(items.Select(i => i as GridColumnSummaryItem ?? new GridColumnSummaryItem(i.SummaryType, i.FieldName, i.DisplayFormat))); }
    }

    /// <summary>A style a view gives the cells (or rows) whose value meets the condition.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(FormatConditionEnum condition, Columns.GridColumn column, object tag, object val1) { Condition = condition; Column = column; Tag = tag; Value1 = val1; }
        public StyleFormatCondition(FormatConditionEnum condition, Columns.GridColumn column, object tag, object val1, object val2, bool applyToRow) : this(condition, column, tag, val1) { Value2 = val2; ApplyToRow = applyToRow; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatConditionEnum Condition { get; set; }
        public Columns.GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        internal bool Fits(object value, Func<string, object> getter)
        {
            switch (Condition)
            {
                case FormatConditionEnum.Expression:
                    try { return CriteriaOperator.Fit(CriteriaOperator.Parse(Expression), getter); } catch { return false; }
                case FormatConditionEnum.None: return false;
                case FormatConditionEnum.Between: return Cmp(value, Value1) >= 0 && Cmp(value, Value2) <= 0;
                case FormatConditionEnum.NotBetween: return !(Cmp(value, Value1) >= 0 && Cmp(value, Value2) <= 0);
            }
            var type = new BinaryOperatorType[] { 0, BinaryOperatorType.Equal, BinaryOperatorType.NotEqual, 0, 0, BinaryOperatorType.Less, BinaryOperatorType.Greater, BinaryOperatorType.GreaterOrEqual, BinaryOperatorType.LessOrEqual }[(int)Condition];
            return CriteriaParser.True(new BinaryOperator(new OperandValue(value), new OperandValue(Value1), type).Evaluate(getter));
        }
        static int Cmp(object a, object b) { return CriteriaParser.Compare(a, b); }
    }
    public class StyleFormatConditionCollection : List<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] items) { base.AddRange(items); }
    }

    /// <summary>A format rule: the rule object (value or expression rule) decides the appearance.</summary>
    public class GridFormatRule
    {
        public string Name { get; set; }
        public Columns.GridColumn Column { get; set; }
        public Columns.GridColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        /// <summary>
        /// Typed as object here, so any value can be assigned. In DevExpress this property is a
        /// FormatConditionRuleBase, such as a value or expression rule.
        /// </summary>
        public object Rule { get; set; }
        public object Tag { get; set; }
    }
    public class GridFormatRuleCollection : List<GridFormatRule> { public void AddRange(GridFormatRule[] items) { base.AddRange(items); } }

    /// <summary>A detail level: the rows of RelationName under a master row, shown by LevelTemplate.</summary>
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(this); }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; }
        public GridLevelNode Parent { get; internal set; }
    }
    public class GridLevelNodeCollection : List<GridLevelNode>
    {
        readonly GridLevelNode owner;
        public GridLevelNodeCollection(GridLevelNode owner) { this.owner = owner; }
        public new void Add(GridLevelNode n) { n.Parent = owner; base.Add(n); }
        public GridLevelNode Add(string relationName, BaseView template) { var n = new GridLevelNode { RelationName = relationName, LevelTemplate = template }; Add(n); return n; }
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
        public GridLevelNode this[string relationName] { get { return this.FirstOrDefault(n => n.RelationName == relationName); } }
    }
    public class GridLevelTree : GridLevelNode { }

    public class ViewRepositoryCollection : List<BaseView>
    {
        internal GridControl grid;
        public new void Add(BaseView v) { v.GridControl = grid; base.Add(v); }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum ColumnFilterType { None, Value, Custom, AutoFilter }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual }

    /// <summary>One column's filter: its criteria, the value typed in the auto-filter row and its text.</summary>
    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();
        public ColumnFilterInfo() { Type = ColumnFilterType.None; Value = ""; }
        public ColumnFilterInfo(string filterString) : this(ColumnFilterType.Custom, null, filterString, filterString) { }
        public ColumnFilterInfo(CriteriaOperator criteria) : this(ColumnFilterType.Custom, null, CriteriaOperator.ToString(criteria), "") { FilterCriteria = criteria; }
        public ColumnFilterInfo(object value) : this(ColumnFilterType.Value, value, (string)null, "") { }
        public ColumnFilterInfo(ColumnFilterType type, object value, string filterString, string displayText)
        {
            Type = type; Value = value ?? ""; FilterString = filterString ?? ""; DisplayText = displayText ?? "";
            if (!string.IsNullOrEmpty(FilterString)) FilterCriteria = CriteriaOperator.Parse(FilterString);
        }
        public ColumnFilterInfo(ColumnFilterType type, object value, CriteriaOperator criteria, string displayText) { Type = type; Value = value ?? ""; FilterCriteria = criteria; FilterString = CriteriaOperator.ToString(criteria); DisplayText = displayText ?? ""; }
        public ColumnFilterType Type { get; private set; }
        public object Value { get; private set; }
        public string FilterString { get; private set; } = "";
        public string DisplayText { get; private set; } = "";
        public CriteriaOperator FilterCriteria { get; internal set; }
        internal CriteriaOperator For(GridColumn c)
        {
            if (!ReferenceEquals(FilterCriteria, null)) return FilterCriteria;
            return Type == ColumnFilterType.Value && c != null ? new BinaryOperator(c.FieldName, Value, BinaryOperatorType.Equal) : null;
        }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; }
    }
    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    /// <summary>A grid column: the field it shows, its caption, format, visibility, order, sort, group and filter.</summary>
    public class GridColumn : Component
    {
        internal static long stamp;
        internal long visibleStamp;
        int visibleIndex = -1, groupIndex = -1, sortIndex = -1;
        ColumnSortOrder sortOrder;
        ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;

        public GridColumn() { Summary = new GridColumnSummaryItemCollection(); }
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public ColumnView View { get; internal set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public Type ColumnType { get { return View?.PropertyType(this) ?? typeof(object); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public RepositoryItem ColumnEdit { get; set; }
        public ColumnGroupInterval GroupInterval { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public GridColumnSummaryItemCollection Summary { get; }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set { if (value == Visible) return; VisibleIndex = value ? (View == null ? 0 : View.Columns.Where(c => c != this).Select(c => c.visibleIndex).DefaultIfEmpty(-1).Max() + 1) : -1; }
        }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < -1 ? -1 : value; visibleStamp = ++stamp; View?.VisibleColumnsChanged(); }
        }
        public int GroupIndex
        {
            get { return groupIndex; }
            set { groupIndex = value; if (value >= 0 && sortOrder == ColumnSortOrder.None) { sortOrder = ColumnSortOrder.Ascending; sortIndex = (View?.Columns.Max(c => c.sortIndex) ?? -1) + 1; } View?.ColumnsChanged(); }
        }
        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; sortIndex = value == ColumnSortOrder.None ? -1 : sortIndex >= 0 ? sortIndex : (View?.Columns.Max(c => c.sortIndex) ?? -1) + 1; View?.DataChanged(); }
        }
        public int SortIndex
        {
            get { return sortIndex; }
            set { sortIndex = value; if (value >= 0 && sortOrder == ColumnSortOrder.None) sortOrder = ColumnSortOrder.Ascending; if (value < 0) sortOrder = ColumnSortOrder.None; View?.DataChanged(); }
        }
        internal void VisibleIndexRaw(int i) { visibleIndex = i; }
        internal void ClearFilterRaw() { filterInfo = ColumnFilterInfo.Empty; }
        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set { filterInfo = value ?? ColumnFilterInfo.Empty; View?.FilterChanged(); }
        }
        public void ClearFilter() { FilterInfo = ColumnFilterInfo.Empty; }
        public void BestFit() { View?.BestFit(this); }
        public string GetTextCaption() { return !string.IsNullOrEmpty(Caption) ? Caption : System.Text.RegularExpressions.Regex.Replace(FieldName ?? "", "(?<=[a-z])(?=[A-Z])", " "); }
        public override string ToString() { return GetTextCaption(); }
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        public GridColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }
        public GridColumn Add(GridColumn c) { List.Add(c); return c; }
        public GridColumn Add() { return Add(new GridColumn()); }
        public GridColumn AddField(string fieldName) { return Add(new GridColumn { FieldName = fieldName, Name = "col" + fieldName, Caption = fieldName }); }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(GridColumn c) { List.Remove(c); }
        public bool Contains(GridColumn c) { return List.Contains(c); }
        public int IndexOf(GridColumn c) { return List.IndexOf(c); }
        public void Insert(int index, GridColumn c) { List.Insert(index, c); }
        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).View = view; view?.ColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; view?.ColumnsChanged(); }
        protected override void OnClearComplete() { view?.ColumnsChanged(); }
        public new IEnumerator<GridColumn> GetEnumerator() { return InnerList.Cast<GridColumn>().GetEnumerator(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public new void Add(GridColumnSortInfo info) { base.Add(info); info.Column.SortIndex = -1; info.Column.SortOrder = info.SortOrder; view?.ApplyGroupCount(); }
        public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder order) { var i = new GridColumnSortInfo(column, order); Add(i); return i; }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Add(i); }
        public new void Clear() { base.Clear(); view?.ClearSorting(); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { Clear(); AddRange(infos); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount) { Clear(); AddRange(infos); for (int i = 0; i < groupCount && i < infos.Length; i++) infos[i].Column.GroupIndex = i; }
    }
}
