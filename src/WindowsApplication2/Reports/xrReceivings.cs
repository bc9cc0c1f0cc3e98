/*
 * Gives one receivings report three layouts: a summary grouped by store, a detail grouped by
 * receiving, and ungrouped totals per vendor or department. Each method sets the period, any
 * grouping and the columns through the shared list base. Only one should be called on a report,
 * since each adds its own labels.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The receivings of a period: one line a receiving under its store (summary), one line an
    /// item under its receiving (detail), or one line a department or vendor (totals), with their
    /// totals.
    /// </summary>
    public class xrReceivings : xrListReport
    {
        public xrReceivings(string pTitle) : base(pTitle) { }

        public void SetupSummary(List<cReceivingSummaryData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            // Rows group on StoreName in the order given, so the caller's order decides where the
            // group breaks fall.
            GroupBy("StoreName");
            Bind(pData,
                new Column("ReceivingNumber", "Receiving #", 70F),
                new Column("PONumber", "PO #", 80F),
                new Column("VendorName", "Vendor", 150F),
                new Column("ReceiveDate", "Received", 80F, "{0:d}"),
                new Column("InvoiceNum", "Invoice #", 80F),
                new Column("CreatedBy", "Received By", 80F),
                new Column("Quantity", "Qty", 70F, "{0:0.##}", true),
                new Column("TotalFreight", "Freight", 70F, "{0:c2}", true),
                new Column("TotalCost", "Total Cost", 90F, "{0:c2}", true));
        }

        public void SetupDetail(List<cReceivingDetailData> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            // Groups on the rows' Receiving field. Unit Cost is shown without a sum, while Qty and
            // ExtCost are summed.
            GroupBy("Receiving");
            Bind(pData,
                new Column("ItemNumber", "Item #", 90F),
                new Column("VendorItemNum", "Vendor Item #", 90F),
                new Column("Description", "Description", 190F),
                new Column("Size", "Size", 50F),
                new Column("Attribute", "Attribute", 70F),
                new Column("DepartmentName", "Department", 90F),
                new Column("Quantity", "Qty", 60F, "{0:0.##}", true),
                new Column("Cost", "Cost", 60F, "{0:c2}"),
                new Column("ExtCost", "Ext Cost", 70F, "{0:c2}", true));
        }

        /// <summary>One line a vendor (pByVendor, with its short name) or a department.</summary>
        public void SetupTotals(List<cReceivingTotalData> pData, bool pByVendor, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            // The same two summed columns end both layouts and are created once, then passed to
            // whichever Bind call runs.
            Column quantity = new Column("Quantity", "Qty", 150F, "{0:0.##}", true);
            Column cost = new Column("ExtCost", "Cost", 150F, "{0:c2}", true);
            // In both layouts the numbers start at 350: 250 plus 100 by vendor, or 350 alone by
            // department. Both end at 650, and the Totals caption takes the first column's width,
            // 250 or 350.
            if (pByVendor) Bind(pData, new Column("Name", "Vendor", 250F), new Column("VendorAbvName", "Short Name", 100F), quantity, cost);
            else Bind(pData, new Column("Name", "Department", 350F), quantity, cost);
        }
    }
}
