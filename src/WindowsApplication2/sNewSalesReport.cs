using DevExpress.XtraReports.UI;

namespace WindowsApplication2
{
    /// <summary>
    /// The blank report a new user report starts from: top margin, detail and bottom margin bands
    /// and nothing in them, so the designer opens it over the rows of whatever category it is
    /// given as its data source (sales, inventory, purchasing, employees, customers or labels).
    /// </summary>
    public class sNewSalesReport : XtraReport
    {
        private TopMarginBand TopMargin = new TopMarginBand();
        private DetailBand Detail = new DetailBand();
        private BottomMarginBand BottomMargin = new BottomMarginBand();

        public sNewSalesReport()
        {
            this.Name = "NewReport";
            TopMargin.Name = "TopMargin";
            TopMargin.HeightF = 50F;
            Detail.Name = "Detail";
            Detail.HeightF = 25F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.HeightF = 50F;
            this.Bands.AddRange(new Band[] { TopMargin, Detail, BottomMargin });
        }
    }
}
