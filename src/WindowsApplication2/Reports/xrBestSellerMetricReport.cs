/*
 * Lays out the best seller metric as a list report through the xrListReport base: BindMetrics
 * copies the rows, sorts and groups them only for the by-store variant, and hands them to Bind
 * with the twelve columns. Each class's static PrintReport builds its own report, binds the rows
 * and opens the preview dialog.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The best seller metric: per item, units sold against the beginning and current on hand,
    /// cost, retail, markups and turn, best sellers first.
    /// </summary>
    public class xrBestSellerMetricReport : xrListReport
    {
        public xrBestSellerMetricReport() : this("Best Seller Metric") { }
        /// <summary>
        /// Protected so the by-store subclass can pass its own title.
        /// </summary>
        protected xrBestSellerMetricReport(string pTitle) : base(pTitle) { }

        public static void PrintReport(List<cBestSellerMetricData> pData)
        {
            xrBestSellerMetricReport report = new xrBestSellerMetricReport();
            report.BindMetrics(pData, false);
            report.ShowPreviewDialog();
        }

        protected void BindMetrics(List<cBestSellerMetricData> pData, bool pByStore)
        {
            // Copies the list so sorting never reorders the caller's list, and a null list gives
            // an empty report; without pByStore the rows keep the caller's order.
            List<cBestSellerMetricData> rows = new List<cBestSellerMetricData>(pData ?? new List<cBestSellerMetricData>());
            if (pByStore)
            {
                // Store names compare ordinal and case-insensitive, then Unit descending: stores
                // "b" and "A" put "A" first, and within one store 12 sold comes before 5.
                rows.Sort((a, b) => { int r = string.Compare(a.Store, b.Store, StringComparison.OrdinalIgnoreCase); return r != 0 ? r : b.Unit.CompareTo(a.Unit); });
                GroupBy("Store");
            }
            Bind(rows,
                new Column("StyleNo", "Style #", 80F),
                new Column("Description", "Description", 150F),
                new Column("Vendor", "Vendor", 80F),
                new Column("Color", "Color", 50F),
                new Column("Size", "Size", 40F),
                new Column("Unit", "Sold", 45F, "{0:n0}", true),
                new Column("BeginOH", "Beg OH", 45F, "{0:n0}", true),
                new Column("CurrentOH", "Cur OH", 45F, "{0:n0}", true),
                new Column("ExtCost", "Ext Cost", 65F, "{0:c2}", true),
                new Column("ExtPrice", "Ext Retail", 65F, "{0:c2}", true),
                new Column("MMU", "MMU %", 45F, "{0:n1}"),
                new Column("Turn", "Turn", 40F, "{0:n2}"));
        }
    }

    /// <summary>The best seller metric grouped by store.</summary>
    public class xrBestSellerMetricByStoreReport : xrBestSellerMetricReport
    {
        public xrBestSellerMetricByStoreReport() : base("Best Seller Metric by Store") { }

        /// <summary>
        /// Hides the base PrintReport; being static, which one runs depends on the class named at
        /// the call.
        /// </summary>
        public static new void PrintReport(List<cBestSellerMetricData> pData)
        {
            xrBestSellerMetricByStoreReport report = new xrBestSellerMetricByStoreReport();
            report.BindMetrics(pData, true);
            report.ShowPreviewDialog();
        }
    }
}
