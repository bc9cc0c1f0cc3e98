/*
 * Shows markdown sell-through data three ways: an item list grouped by department, a
 * per-department summary computed here, and a plain grid. Each report method builds a new report,
 * takes the period from the saved company date filter, binds the rows and opens the preview. A
 * null list becomes an empty one in all three. The summary works out sell-through from summed
 * quantities rather than averaging the items' percentages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The markdown sell-through report: per item (or, in the summary, per department) the
    /// markdown, what sold since it, what is on hand, and the sell-through.
    /// </summary>
    public class xrRetailMarkdownSellThru : xrListReport
    {
        public xrRetailMarkdownSellThru(string pTitle) : base(pTitle) { }

        public static void RunReport(List<cRetailMarkdownData> pData)
        {
            xrRetailMarkdownSellThru report = new xrRetailMarkdownSellThru("Markdown Sell Through");
            // Sorting by department and then SKU keeps each department's rows together, which the
            // department grouping needs.
            List<cRetailMarkdownData> rows = (pData ?? new List<cRetailMarkdownData>())
                .OrderBy(r => r.Department).ThenBy(r => r.Sku).ToList();
            // The period shown comes from the saved company date filter, not from the rows.
            report.SetPeriod(Settings.CompanySettings.Default.mDateFilter1start, Settings.CompanySettings.Default.mDateFilter1end);
            report.GroupBy("Department");
            // MarkdownDate has no format, so it prints as the value's default text, left-aligned.
            // The sold, received and on-hand quantities and the sales are summed over the whole
            // report, while prices and percentages are not.
            report.Bind(rows,
                new Column("Sku", "Sku", 90F),
                new Column("Description", "Description", 160F),
                new Column("MarkdownDate", "Markdown", 70F),
                new Column("PriceBefore", "Was", 55F, "{0:c2}"),
                new Column("PriceAfter", "Now", 55F, "{0:c2}"),
                new Column("MarkdownPerc", "MD %", 45F, "{0:n1}"),
                new Column("QtySold", "Sold", 45F, "{0:n0}", true),
                new Column("QtySoldSinceMarkdown", "Sold Since", 55F, "{0:n0}", true),
                new Column("QtyReceived", "Rcvd", 45F, "{0:n0}", true),
                new Column("QtyOnHand", "On Hand", 50F, "{0:n0}", true),
                new Column("SalesAmount", "Sales", 55F, "{0:c2}", true),
                new Column("SellThruPerc", "ST %", 45F, "{0:n1}"));
            // ShowPreviewDialog opens the built report for viewing.
            report.ShowPreviewDialog();
        }

        /// <summary>The same, summed per department.</summary>
        public static void RunReport_Summary(List<cRetailMarkdownData> pData)
        {
            // Rows with a null department fall into the "" group. MarkedDown counts only rows with
            // a MarkdownDate, while Items counts every row. Sell-through is the quantity sold
            // since markdown over that plus the quantity on hand, times 100, rounded to 2 places:
            // 30 sold and 70 on hand give 30. When the two add up to zero or less, sell-through is
            // 0 instead of a division.
            var rows = (pData ?? new List<cRetailMarkdownData>())
                .GroupBy(r => r.Department ?? "")
                .Select(g => new
                {
                    Department = g.Key,
                    Items = g.Count(),
                    MarkedDown = g.Count(r => r.MarkdownDate.HasValue),
                    QtySold = g.Sum(r => r.QtySold),
                    QtySoldSinceMarkdown = g.Sum(r => r.QtySoldSinceMarkdown),
                    QtyOnHand = g.Sum(r => r.QtyOnHand),
                    SalesAmount = g.Sum(r => r.SalesAmount),
                    SellThruPerc = g.Sum(r => r.QtySoldSinceMarkdown) + g.Sum(r => r.QtyOnHand) <= 0m ? 0m
                        : Math.Round(g.Sum(r => r.QtySoldSinceMarkdown) * 100m / (g.Sum(r => r.QtySoldSinceMarkdown) + g.Sum(r => r.QtyOnHand)), 2),
                })
                .OrderBy(r => r.Department).ToList();
            // There is no GroupBy here, since each summary row is already one department. The
            // footer sums span all departments, and ST % is not summed.
            xrRetailMarkdownSellThru report = new xrRetailMarkdownSellThru("Markdown Sell Through Summary");
            report.SetPeriod(Settings.CompanySettings.Default.mDateFilter1start, Settings.CompanySettings.Default.mDateFilter1end);
            report.Bind(rows,
                new Column("Department", "Department", 180F),
                new Column("Items", "Items", 60F, "{0:n0}", true),
                new Column("MarkedDown", "Marked Down", 80F, "{0:n0}", true),
                new Column("QtySold", "Sold", 70F, "{0:n0}", true),
                new Column("QtySoldSinceMarkdown", "Sold Since MD", 90F, "{0:n0}", true),
                new Column("QtyOnHand", "On Hand", 70F, "{0:n0}", true),
                new Column("SalesAmount", "Sales", 100F, "{0:c2}", true),
                new Column("SellThruPerc", "ST %", 60F, "{0:n1}"));
            report.ShowPreviewDialog();
        }
    }

    /// <summary>The markdown sell-through rows in a grid.</summary>
    public class xMarkDownSellThruGrid : xGridReportForm
    {
        /// <summary>
        /// A null list is replaced by an empty one before it reaches the grid form base.
        /// </summary>
        public xMarkDownSellThruGrid(List<cRetailMarkdownData> pData)
            : base("Markdown Sell Through", pData ?? new List<cRetailMarkdownData>())
        {
        }

        public static void ShowReport(List<cRetailMarkdownData> pData)
        {
            // The using block disposes the form once the modal dialog closes.
            using (xMarkDownSellThruGrid form = new xMarkDownSellThruGrid(pData)) form.ShowDialog();
        }
    }
}
