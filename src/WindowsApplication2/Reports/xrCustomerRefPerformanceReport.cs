/*
 * Shows the referral performance rows, one per receipt, in a DevExpress report preview. It follows
 * the same steps as the customer-by-reference report: keep the list, build the designer controls,
 * set the list as DataSource, then bind each label's text to a row property by its name.
 */
using System.Collections.Generic;

using DevExpress.XtraReports.UI;


namespace WindowsApplication2.Reports
{
    public partial class xrCustomerRefPerformanceReport : DevExpress.XtraReports.UI.XtraReport
    {
        private List<WindowsApplication2.Helper_Classes.cCustomerRefPerformanceData> mDataSource;

        private List<WindowsApplication2.Helper_Classes.cCustomerRefPerformanceData> SourceData
        {
            get { return mDataSource; }
            set { mDataSource = value; }
        }

        /// <summary>
        /// SourceData is set before InitializeComponent, and ConfigureBindingSource must run before
        /// ConfigureReport, since each binding is given DataSource.
        /// </summary>
        public xrCustomerRefPerformanceReport(List<WindowsApplication2.Helper_Classes.cCustomerRefPerformanceData> pData)
        {
            SourceData = pData;
            InitializeComponent();

            ConfigureBindingSource();
            ConfigureReport();

        }


        /// <summary>
        /// Builds a new report for each call and opens its preview window.
        /// </summary>
        public static void PrintReport(List<WindowsApplication2.Helper_Classes.cCustomerRefPerformanceData> pData)
        {
            xrCustomerRefPerformanceReport aReport = new xrCustomerRefPerformanceReport(pData);

            aReport.ShowPreview();

        }


        #region Class Functions

        private void ConfigureBindingSource()
        {
            this.DataSource = SourceData;
        }
        private void ConfigureReport()
        {
            lblMDID.DataBindings.Add("Text", DataSource, "ReferenceType");
            xlCustName.DataBindings.Add("Text", DataSource, "CustomerName");
            
            // Amounts are shown as peso values with thousands separators and two decimals, so
            // 1234.5 shows as ₱1,234.50.
            xlTotal.DataBindings.Add("Text", DataSource, "TotalAmt", "{0:₱#,###,###,##0.00}");
            xlNAmt.DataBindings.Add("Text", DataSource, "NetAmt", "{0:₱#,###,###,##0.00}");
            xlTax.DataBindings.Add("Text", DataSource, "TaxAmt", "{0:₱#,###,###,##0.00}");
            xlRcptNum.DataBindings.Add("Text", DataSource, "ReceiptNum", "{0:₱#,###,###,##0.00}");
            xlCreateDate.DataBindings.Add("Text", DataSource, "SalesDate", "{0:MM/dd/yyyy}");
            xlStore.DataBindings.Add("Text", DataSource, "Store", "{0:₱#,###,###,##0.00}");
        
        }



        #endregion



    }
}
