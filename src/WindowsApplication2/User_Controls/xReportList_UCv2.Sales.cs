using DevExpress.XtraEditors;

namespace WindowsApplication2.User_Controls
{
    /// <summary>The report list's sales tab's profit margin, weekly, location revenue, cash drawer count and sales by style reports.</summary>
    public partial class xReportList_UCv2
    {
        private void tileSalesProfitMargin_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileWeeklySalesReport_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileLocationRevenue_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileCashDrawerCount_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
        private void tileSalesSumStyle_ItemClick(object sender, TileItemEventArgs e) { ReportNotAvailable(e); }
    }
}
