using DevExpress.XtraEditors;

namespace WindowsApplication2.User_Controls
{
    /// <summary>The report list's inventory tab's transfer, past stock, price change, physical inventory variance, suggested order and barcode reports.</summary>
    public partial class xReportList_UCv2
    {
        private void tileTransferSummary_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileTransferDetail_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tilePastStock_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tilePriceChangeHistory_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tilePiVariance_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileSuggestedOrder_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileBarcodeList_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
    }
}
