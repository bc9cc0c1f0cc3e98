using System;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Purchase order lines of many orders on one list (e.g. the orders the automatic PO review
    /// generated): PO number, item, vendor item number, description, quantity, cost and extended
    /// cost, with the totals of quantity and cost.
    /// </summary>
    public class xrPODetailReport : xrPrintoutBase
    {
        public void SetDataSourceAndBindings(EntityList<PODetail> pDetails, string pTitle, DateTime pStart, DateTime pEnd)
        {
            xlTitle.Text = pTitle;
            DisplayName = pTitle;
            AddRight(pStart.Date == pEnd.Date ? pStart.ToShortDateString() : pStart.ToShortDateString() + " To " + pEnd.ToShortDateString());
            SetColumns(
                new Col("PO #", "PONum", 70f),
                new Col("Item", "ItemNumber", 95f),
                new Col("Vendor Item", "VendorItemNumber", 95f),
                new Col("Description", "Description", 175f),
                new Col("Qty", "Quantity", 55f, "{0:0.##}", true, true),
                new Col("Cost", "Cost", 70f, "{0:0.00}", true),
                new Col("Ext Cost", "ExtCost", 85f, "{0:0.00}", true, true));
            BindLines(pDetails);
        }

        /// <summary>Previews the list, or prints it on the named printer when pPreview is false.</summary>
        public static void Print(EntityList<PODetail> pDetails, string pTitle, DateTime pStart, DateTime pEnd, bool pPreview, string pPrinterName)
        {
            xrPODetailReport report = new xrPODetailReport();
            report.SetDataSourceAndBindings(pDetails, pTitle, pStart, pEnd);
            if (pPreview) report.ShowPreviewDialog();
            else report.PrintTo(pPrinterName);
        }
    }
}
