using DevExpress.XtraEditors;

namespace WindowsApplication2.User_Controls
{
    /// <summary>The report list's purchasing tab's purchase order, receiving and AP payment reports.</summary>
    public partial class xReportList_UCv2
    {
        private void tilePoSummary_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tilePoDetail_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileReceiveSummary_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileReceiveDetail_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileApPaymentHist_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileReceiveDepartment_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileReceiveVendor_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
    }
}
