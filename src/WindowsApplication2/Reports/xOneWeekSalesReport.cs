/*
 * Opens a week's sales data in the shared grid form as a modal dialog. The title carries the start
 * and end dates in short-date form. A null list becomes an empty one, so the grid still opens.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>One week's sales per store, department and category, against the stock on hand.</summary>
    public class xOneWeekSalesReport : xGridReportForm
    {
        public xOneWeekSalesReport(List<cOneWeekSalesData> pData, DateTime pStart, DateTime pEnd)
            : base("One Week Sales  " + pStart.ToShortDateString() + " - " + pEnd.ToShortDateString(), pData ?? new List<cOneWeekSalesData>())
        {
        }

        public static void ShowForm(List<cOneWeekSalesData> pData, DateTime pStart, DateTime pEnd)
        {
            // The using block disposes the form after the dialog closes, because ShowDialog does
            // not dispose a modal form.
            using (xOneWeekSalesReport form = new xOneWeekSalesReport(pData, pStart, pEnd)) form.ShowDialog();
        }
    }
}
