/*
 * Builds the Item Sales By Customer report from a list of sales rows. The constructor lays out the
 * bands and sets the company name; SetupDataBinding then attaches the rows, groups them by ItemNum
 * and binds each label to a field. Item fields print once per group header, customer rows print in
 * the detail band, and the group footer totals each group. The print and preview methods hand the
 * finished report to a print tool.
 */
namespace WindowsApplication2.Reports
{
    using System.Collections.Generic;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using WindowsApplication2.Helper_Classes;

    public partial class xrItemCustomerSales : DevExpress.XtraReports.UI.XtraReport
    {
        public xrItemCustomerSales()
        {
            InitializeComponent();
            DisplayName = "Item Sales By Customer";
            // The company name is read once, when the report is constructed.
            xlCompanyName.Text = cCompany.CompanyName;
        }

        /// <summary>
        /// Call this once, before any print or preview method; each call adds another group field,
        /// sort field and set of bindings rather than replacing them.
        /// </summary>
        public void SetupDataBinding(List<cCustomerItemSalesData> pReportData)
        {
            DataSource = pReportData;
            // The date range comes from saved settings, not from pReportData.
            xlTimeSpan.Text = CompanySettings.Default.mDateFilter1start.ToShortDateString() + " to " + CompanySettings.Default.mDateFilter1end.ToShortDateString();

            var groupField = new DevExpress.XtraReports.UI.GroupField { FieldName = "ItemNum" };
            this.GroupHeader1.GroupFields.Add(groupField);

            var sortField = new DevExpress.XtraReports.UI.GroupField { FieldName = "Sku" };
            // Within each ItemNum group, the detail rows are ordered by Sku.
            this.Detail.SortFields.Add(sortField);

            xlSku.DataBindings.Add("Text", DataSource, "Sku");
            xlDescription.DataBindings.Add("Text", DataSource, "Description");
            xlDescription2.DataBindings.Add("Text", DataSource, "Description2");
            xlSize.DataBindings.Add("Text", DataSource, "Size");
            xlAttribute.DataBindings.Add("Text", DataSource, "Attribute");
            xlAttribute2.DataBindings.Add("Text", DataSource, "Attribute2");

            xlCustomerId.DataBindings.Add("Text", DataSource, "CustomerId");
            xlFullName.DataBindings.Add("Text", DataSource, "FullName");
            xlCustCompany.DataBindings.Add("Text", DataSource, "CustCompany");
            // The label named xlAddress1 shows Phone and xlCityStateZip shows Email, which matches
            // the Phone and Email column headings.
            xlAddress1.DataBindings.Add("Text", DataSource, "Phone");
            xlCityStateZip.DataBindings.Add("Text", DataSource, "Email");

            xlQtySold.DataBindings.Add("Text", DataSource, "QtySold");
            xlExtCost.DataBindings.Add("Text", DataSource, "ExtCost");
            xlExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice");

            // These footer labels have summaries that reset per group (Running = Group), so they
            // show group totals.
            xlQtySoldGF1.DataBindings.Add("Text", DataSource, "QtySold");
            xlExtCostGF1.DataBindings.Add("Text", DataSource, "ExtCost");
            xlExtPriceGF1.DataBindings.Add("Text", DataSource, "ExtPrice");
        }

        /// <summary>
        /// Each print and preview method builds a new print tool around this report.
        /// </summary>
        public void Print()
        {
            var printTool = cReportPrintTool.CreateNew(this);
            printTool.Print();          // print report
        }

        public void Print(string printerName)
        {
            var printTool = cReportPrintTool.CreateNew(this);
            printTool.Print(printerName);          // print report
        }

        public void PrintDialog()
        {
            var printTool = cReportPrintTool.CreateNew(this);
            printTool.PrintDialog();          // print report
        }

        public void ShowPreview()
        {
            var printTool = cReportPrintTool.CreateNew(this);
            printTool.ShowRibbonPreview();
        }

        public void ShowPreviewDialog()
        {
            var printTool = cReportPrintTool.CreateNew(this);
            printTool.ShowRibbonPreviewDialog();
        }
    }
}
