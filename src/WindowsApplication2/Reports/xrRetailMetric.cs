/*
 * Builds the retail sales-and-inventory printouts and grid from cRetailMetricData rows. Each
 * static entry point makes a new report, passes its rows and column layout to the inherited Bind,
 * and opens the preview, so calls share nothing. A null list is replaced by an empty one, which
 * gives a report with no rows instead of an exception. The brand printout copies and sorts its
 * rows first, while the item printout binds them in the order given.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The retail metric (sales against inventory): per item, or per brand, the units and sales
    /// of the period, the last four weeks' units, what is on hand and on order, and what was
    /// received, with the totals.
    /// </summary>
    public class xrRetailMetric : xrListReport
    {
        public xrRetailMetric(string pTitle) : base(pTitle) { }

        public static void PrintReport(List<cRetailMetricData> pData)
        {
            xrRetailMetric report = new xrRetailMetric("Retail Sales and Inventory");
            // Only counts and amounts carry the trailing true. The text columns and the
            // preformatted LastReceiveDateShort string take no format. The widths add up to 770.
            report.Bind(pData ?? new List<cRetailMetricData>(),
                new Column("Sku", "Sku", 80F),
                new Column("Description", "Description", 110F),
                new Column("Vendor", "Vendor", 70F),
                new Column("Size", "Size", 40F),
                new Column("Attribute", "Attr", 40F),
                new Column("Quantity", "Units", 45F, "{0:n0}", true),
                new Column("ExtPrice", "Sales", 70F, "{0:c2}", true),
                new Column("QtyWeek1", "Wk 1", 35F, "{0:n0}", true),
                new Column("QtyWeek2", "Wk 2", 35F, "{0:n0}", true),
                new Column("QtyWeek3", "Wk 3", 35F, "{0:n0}", true),
                new Column("QtyWeek4", "Wk 4", 35F, "{0:n0}", true),
                new Column("OnHand", "OH", 40F, "{0:n0}", true),
                new Column("OnOrder", "OO", 40F, "{0:n0}", true),
                new Column("QtyReceived", "Rcvd", 40F, "{0:n0}", true),
                new Column("LastReceiveDateShort", "Last Rcvd", 55F));
            report.ShowPreviewDialog();
        }

        public static void PrintReportBrand(List<cRetailMetricData> pData)
        {
            xrRetailMetric report = new xrRetailMetric("Retail Sales by Brand");
            // Sorting a copy leaves the caller's list in its original order. Case is ignored, so
            // "abc" and "ABC" sort together, and a null Brand sorts before any name.
            List<cRetailMetricData> rows = new List<cRetailMetricData>(pData ?? new List<cRetailMetricData>());
            rows.Sort((a, b) => string.Compare(a.Brand, b.Brand, StringComparison.OrdinalIgnoreCase));
            report.Bind(rows,
                new Column("Brand", "Brand", 200F),
                new Column("Quantity", "Units", 80F, "{0:n0}", true),
                new Column("ExtPrice", "Sales", 110F, "{0:c2}", true),
                new Column("OrigExtPrice", "Orig Retail", 110F, "{0:c2}", true),
                new Column("QtyReceived", "Received", 80F, "{0:n0}", true),
                new Column("LastReceiveDateShort", "Last Received", 100F));
            report.ShowPreviewDialog();
        }
    }

    /// <summary>The retail metric rows in a grid (per item, or per brand).</summary>
    public class xRetailMetricGrid : xGridReportForm
    {
        /// <summary>
        /// The title follows pIsBrand, and a null list becomes an empty grid.
        /// </summary>
        public xRetailMetricGrid(List<cRetailMetricData> pData, bool pIsBrand)
            : base(pIsBrand ? "Retail Sales by Brand" : "Retail Sales and Inventory", pData ?? new List<cRetailMetricData>())
        {
        }

        public static void ShowReport(List<cRetailMetricData> pData, bool pIsBrand)
        {
            // A form shown modally is not disposed when it closes, so the using block disposes it.
            using (xRetailMetricGrid form = new xRetailMetricGrid(pData, pIsBrand)) form.ShowDialog();
        }
    }
}
