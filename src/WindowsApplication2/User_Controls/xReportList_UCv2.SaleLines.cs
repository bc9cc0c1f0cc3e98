using DevExpress.XtraEditors;

namespace WindowsApplication2.User_Controls
{
    /// <summary>The report list's sales tab's void, defective, lost sale and demo line reports and the sale, sales order and estimate reviews.</summary>
    public partial class xReportList_UCv2
    {
        private void tileVoidDetail_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileDefectiveDetail_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileLostSaleDetail_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileDemoReport_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileReviewSales_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileReviewSalesOrders_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileReviewEstimates_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
    }
}
