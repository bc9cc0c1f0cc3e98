using System.Collections.Generic;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.Reporting;
using WindowsApplication2.Reports;

namespace WindowsApplication2.User_Controls
{
    /// <summary>The report list's sales tab's void, defective, lost sale and demo line reports and the sale, sales order and estimate reviews.</summary>
    public partial class xReportList_UCv2
    {
        /// <summary>The lines of one kind (a receipt type) over the filter's dates and stores, per store and item.</summary>
        void ShowLineDetail(long pReceiptType, string pTitle)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cSaleLineDetail> rows = cSaleLineDetail.BuildList(mPersMgr, FilterStart, FilterEnd, FilterStores, pReceiptType);
            if (!HasRows(rows)) return;
            xrSaleLineDetail report = new xrSaleLineDetail(pTitle);
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        private void tileVoidDetail_ItemClick(object sender, TileItemEventArgs e) { ShowLineDetail(eReceiptType.Void, "Void Detail Report"); }
        private void tileDefectiveDetail_ItemClick(object sender, TileItemEventArgs e) { ShowLineDetail(eReceiptType.Defective, "Defective Detail Report"); }
        private void tileLostSaleDetail_ItemClick(object sender, TileItemEventArgs e) { ShowLineDetail(eReceiptType.LostSale, "Lost Sale Detail Report"); }
        private void tileDemoReport_ItemClick(object sender, TileItemEventArgs e) { ShowLineDetail(eReceiptType.Demo, "Demo Detail Report"); }

        /// <summary>Review sales: the sale and return receipts over the filter's dates and stores.</summary>
        private void tileReviewSales_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cReviewDocument> rows = cReviewDocument.BuildSales(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrReviewDocuments report = new xrReviewDocuments("Review Sales");
            report.SetupDataBindings(rows, FilterStart, FilterEnd, true);
            report.ShowPreviewDialog();
        }

        /// <summary>Review sales orders: the orders taken over the filter's dates and stores, open or complete (voided orders are left out).</summary>
        private void tileReviewSalesOrders_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cReviewDocument> rows = cReviewDocument.BuildSalesOrders(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrReviewDocuments report = new xrReviewDocuments("Review Sales Orders");
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }

        /// <summary>Review estimates: the estimates written over the filter's dates and stores, open or converted.</summary>
        private void tileReviewEstimates_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!xFilterForm6.ShowForm(mPersMgr)) return;
            List<cReviewDocument> rows = cReviewDocument.BuildEstimates(mPersMgr, FilterStart, FilterEnd, FilterStores);
            if (!HasRows(rows)) return;
            xrReviewDocuments report = new xrReviewDocuments("Review Estimates");
            report.SetupDataBindings(rows, FilterStart, FilterEnd);
            report.ShowPreviewDialog();
        }
    }
}
