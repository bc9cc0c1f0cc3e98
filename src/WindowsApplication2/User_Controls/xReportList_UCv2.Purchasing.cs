/*
 * Each purchasing report tile runs the same three steps: the date-and-store filter form, a row
 * list built from its results, and a preview dialog of the report filled from those rows. A
 * cancelled filter form or an empty row list ends the handler with no report. Tiles on the same
 * subject share one report class and differ only in the text passed in and the Setup method
 * called.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes.Reporting;
using WindowsApplication2.Reports;

namespace WindowsApplication2.User_Controls
{
    /// <summary>The report list's purchasing tab's purchase order, receiving and AP payment reports: each asks for the dates and stores.</summary>
    public partial class xReportList_UCv2
    {
        private void tilePoSummary_ItemClick(object sender, TileItemEventArgs e)
        {
            // FilterStart, FilterEnd and FilterStores are read only after the filter form answers
            // true. On false, nothing is built.
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cPOSummaryData> rows = cPOSummaryData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            // HasRows gates the report: when it answers false, the handler returns before any
            // report object is created.
            if (!HasRows(rows)) return;
            // The same class serves both PO tiles; only the text passed in and SetupSummary versus
            // SetupDetail differ.
            xrPurchaseOrders report = new xrPurchaseOrders("PO Summary");
            report.SetupSummary(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        private void tilePoDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cPODetailData> rows = cPODetailData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrPurchaseOrders report = new xrPurchaseOrders("PO Detail");
            report.SetupDetail(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        private void tileReceiveSummary_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cReceivingSummaryData> rows = cReceivingSummaryData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrReceivings report = new xrReceivings("Receiving Summary");
            report.SetupSummary(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        private void tileReceiveDetail_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cReceivingDetailData> rows = cReceivingDetailData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrReceivings report = new xrReceivings("Receiving Detail");
            report.SetupDetail(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        private void tileApPaymentHist_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cAPPaymentHistoryData> rows = cAPPaymentHistoryData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            // Unlike the other reports, this one takes no text and is filled through
            // SetupDataBindings.
            xrApPaymentHistory report = new xrApPaymentHistory();
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        private void tileReceiveDepartment_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            // The last flag chooses the grouping: false here for departments, true in the vendor
            // tile. BuildList and SetupTotals both take this flag, so a change to one call must be
            // made to the other.
            List<cReceivingTotalData> rows = cReceivingTotalData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores, false);
            if (!HasRows(rows)) return;
            xrReceivings report = new xrReceivings("Receiving By Department");
            report.SetupTotals(rows, false, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        private void tileReceiveVendor_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            // Same as the department tile, with the flag set to true for the vendor grouping.
            List<cReceivingTotalData> rows = cReceivingTotalData.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores, true);
            if (!HasRows(rows)) return;
            xrReceivings report = new xrReceivings("Receiving By Vendor");
            report.SetupTotals(rows, true, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }
    }
}
