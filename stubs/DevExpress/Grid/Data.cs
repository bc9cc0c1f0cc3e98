// Stand-in for DevExpress.Data (sort orders, summary and unbound-column types, summary events) and
// DevExpress.Data.PivotGrid (pivot summary types).
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }


}

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average, StdDev, StdDevp, Var, Varp, Custom, CountDistinct, Median, Mode }
    public enum PivotSummaryDisplayType { Default, AbsoluteVariation, PercentVariation, PercentOfColumn, PercentOfRow, PercentOfColumnGrandTotal, PercentOfRowGrandTotal, PercentOfGrandTotal, RankInColumnLargestToSmallest, RankInRowLargestToSmallest, RankInColumnSmallestToLargest, RankInRowSmallestToLargest, Index }
}
