// Stand-in for DevExpress.Data (sort orders, summary and unbound-column types, summary events) and
// DevExpress.Data.PivotGrid (pivot summary types).
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum SummaryMode { AllRows, Selection, Mixed }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs() { }
        public CustomSummaryEventArgs(int rowHandle, object fieldValue, CustomSummaryProcess process, object item) { RowHandle = rowHandle; FieldValue = fieldValue; SummaryProcess = process; Item = item; }
        public int RowHandle { get; set; }
        public object FieldValue { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object Item { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public int GroupLevel { get; set; }
        public int GroupRowHandle { get; set; }
        public bool IsGroupSummary { get { return GroupRowHandle < 0; } }
        public bool IsTotalSummary { get { return !IsGroupSummary; } }
        public object Row { get; set; }
        public object GetValue(string fieldName) { return getter?.Invoke(fieldName); }
        internal Func<string, object> getter;
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class UnboundColumnDataEventArgs : EventArgs { }
}

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average, StdDev, StdDevp, Var, Varp, Custom, CountDistinct, Median, Mode }
    public enum PivotSummaryDisplayType { Default, AbsoluteVariation, PercentVariation, PercentOfColumn, PercentOfRow, PercentOfColumnGrandTotal, PercentOfRowGrandTotal, PercentOfGrandTotal, RankInColumnLargestToSmallest, RankInRowLargestToSmallest, RankInColumnSmallestToLargest, RankInRowSmallestToLargest, Index }
}
