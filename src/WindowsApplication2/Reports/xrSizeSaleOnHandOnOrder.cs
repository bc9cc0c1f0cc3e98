/*
 * Prints units sold, on hand and on order per size for a period, with the sizes ordered by
 * CompareSizes before binding. A null list gives an empty report, and the sort runs on a copy.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using WindowsApplication2.Reports;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>Units sold in the period, on hand and on order, per size, sizes in order (numbers by value), with the totals.</summary>
    public class xrSizeSaleOnHandOnOrder : xrListReport
    {
        public xrSizeSaleOnHandOnOrder() : base("Size Sales / On Hand / On Order") { }

        public static void ShowReport(List<cSizeSaleOnHandOnOrderData> pData, DateTime pStart, DateTime pEnd)
        {
            xrSizeSaleOnHandOnOrder report = new xrSizeSaleOnHandOnOrder();
            List<cSizeSaleOnHandOnOrderData> rows = new List<cSizeSaleOnHandOnOrderData>(pData ?? new List<cSizeSaleOnHandOnOrderData>());
            rows.Sort(CompareSizes);
            report.SetPeriod(pStart, pEnd);
            report.Bind(rows,
                new Column("Size", "Size", 200F),
                new Column("Sold", "Sold", 120F, "{0:n0}", true),
                new Column("OnHand", "On Hand", 120F, "{0:n0}", true),
                new Column("OnOrder", "On Order", 120F, "{0:n0}", true));
            report.ShowPreviewDialog();
        }

        /// <summary>
        /// Numeric sizes compare by value and come before all others, which compare as text
        /// ignoring case. For example, "10", "8", "S", "M" sort as 8, 10, M, S. Parsing uses the
        /// invariant culture with NumberStyles.Any, so "8.5" reads as 8.5 whatever the culture. A
        /// null size counts as text and sorts first among the text sizes.
        /// </summary>
        private static int CompareSizes(cSizeSaleOnHandOnOrderData a, cSizeSaleOnHandOnOrderData b)
        {
            decimal x, y;
            bool xn = decimal.TryParse(a.Size, NumberStyles.Any, CultureInfo.InvariantCulture, out x);
            bool yn = decimal.TryParse(b.Size, NumberStyles.Any, CultureInfo.InvariantCulture, out y);
            if (xn && yn) return x.CompareTo(y);
            if (xn != yn) return xn ? -1 : 1;
            return string.Compare(a.Size, b.Size, StringComparison.OrdinalIgnoreCase);
        }
    }
}
