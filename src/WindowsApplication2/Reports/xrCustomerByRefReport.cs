/*
 * Shows the customer-by-reference rows in a DevExpress report preview. The constructor keeps the
 * list and lets the designer code build the controls. It then sets the list as the report's
 * DataSource and binds each label's text to a row property by its name, so a renamed property in
 * cCustomerByReferenceData must be renamed here too.
 */
using System.Collections.Generic;

using DevExpress.XtraReports.UI;



namespace WindowsApplication2.Reports
{
    public partial class xrCustomerByRefReport : DevExpress.XtraReports.UI.XtraReport
    {
        private List<WindowsApplication2.Helper_Classes.cCustomerByReferenceData> mDataSource;

        private List<WindowsApplication2.Helper_Classes.cCustomerByReferenceData> SourceData
        {
            get { return mDataSource; }
            set { mDataSource = value; }
        }

        public xrCustomerByRefReport(List<WindowsApplication2.Helper_Classes.cCustomerByReferenceData> pData)
        {
            SourceData = pData;
            InitializeComponent();

            ConfigureBindingSource();
            ConfigureReport();

        }


        public static void PrintReport(List<WindowsApplication2.Helper_Classes.cCustomerByReferenceData> pData)
        {
            xrCustomerByRefReport aReport = new xrCustomerByRefReport(pData);
            aReport.ShowPreview();

        }


        #region Class Functions

        private void ConfigureBindingSource()
        {
            this.DataSource = SourceData;
        }
        /// <summary>
        /// Runs after ConfigureBindingSource because each binding is given DataSource. The quantity
        /// format prints whole digits only, so 3 shows as 3 and 0 shows as blank. Amounts show as
        /// peso values, for example 1234.5 as ₱1,234.50.
        /// </summary>
        private void ConfigureReport()
        {
            lblHeaderTitle.DataBindings.Add("Text", DataSource, "ReferenceName");
            lblMDID.DataBindings.Add("Text", DataSource, "ReferenceType");
            xlCustName.DataBindings.Add("Text", DataSource, "CustomerName");
            xlCustID.DataBindings.Add("Text", DataSource, "CustomerID");
            xlQty.DataBindings.Add("Text", DataSource, "Quantity", "{0:#######}");
            xlTotal.DataBindings.Add("Text", DataSource, "TotalAmt", "{0:₱#,###,###,##0.00}");
            xlNAmt.DataBindings.Add("Text", DataSource, "NetAmt", "{0:₱#,###,###,##0.00}");
            xlTax.DataBindings.Add("Text", DataSource, "TaxAmt", "{0:₱#,###,###,##0.00}");

            xlCreateDate.DataBindings.Add("Text", DataSource, "CreateDate", "{0:MM/dd/yyyy}");
        
        }

        #endregion


    }
}
