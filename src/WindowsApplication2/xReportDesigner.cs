using DevExpress.XtraReports.UserDesigner;

namespace WindowsApplication2
{
    /// <summary>
    /// The window in which the user lays out a new report: the report category screen
    /// (xReportSelectCateg) opens a blank report over the chosen category's rows in its design
    /// panel and names the file the report is saved to (e.g. "...\Sales\NewSalesReport.repx").
    /// </summary>
    public class xReportDesigner : XRDesignForm
    {
        public xReportDesigner()
        {
            this.Text = CompanySettings.Default.ProgramName + " - Report Designer";
        }
    }
}
