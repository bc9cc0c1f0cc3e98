/*
 * Prints the on-order summary, one row per summary line of cRetailOnOrderSummaryData, laid out by
 * the inherited Bind and shown in the preview; a null list gives an empty report.
 */
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>What is on order, summed per summary line (department, vendor ...): orders, lines, units, cost and retail.</summary>
    public class xrRetailOnOrderSummaryReport : xrListReport
    {
        public xrRetailOnOrderSummaryReport() : base("On Order Summary") { }

        public static void PrintReport(List<cRetailOnOrderSummaryData> pData)
        {
            xrRetailOnOrderSummaryReport report = new xrRetailOnOrderSummaryReport();
            // AvgCost and AvgPrice leave off the trailing true that the counts and extended
            // amounts carry, because per-unit averages do not add up across rows.
            report.Bind(pData ?? new List<cRetailOnOrderSummaryData>(),
                new Column("SummaryName", "Name", 190F),
                new Column("POCount", "POs", 50F, "{0:n0}", true),
                new Column("LineItem", "Lines", 60F, "{0:n0}", true),
                new Column("Quantity", "Units", 70F, "{0:n0}", true),
                new Column("AvgCost", "Avg Cost", 80F, "{0:c2}"),
                new Column("AvgPrice", "Avg Price", 80F, "{0:c2}"),
                new Column("ExtCost", "Ext Cost", 110F, "{0:c2}", true),
                new Column("ExtRetail", "Ext Retail", 110F, "{0:c2}", true));
            report.ShowPreviewDialog();
        }
    }
}
