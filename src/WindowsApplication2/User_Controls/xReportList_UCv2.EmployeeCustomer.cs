using DevExpress.XtraEditors;

namespace WindowsApplication2.User_Controls
{
    /// <summary>The report list's employee tab's commission and spiff reports and the customer tab's marketing and AR payment reports.</summary>
    public partial class xReportList_UCv2
    {
        private void tileCommissions_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileCommissionDetail_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileSpiffReport_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileMarkSalesHist_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileMarkDept_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileArInvoiceDetail_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
    }
}
