/*
 * Builds a DevExpress report that lists, for each store, every employee's sales amount, hours
 * worked and average sales per hour from a list of cEmpSalesReportData. The constructor fills the
 * header text, and SetupDataSources must then bind the list before any print or preview call. Each
 * print and preview method wraps the report in a new tool from cReportPrintTool.CreateNew.
 * ShowReport runs construction, binding and a modal preview in that order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraReports.UI;

namespace WindowsApplication2.Reports
{
    public class xrEmpSalesReport : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLabel xlCompanyName;
        private XRLabel xlTimeSpan;
        private XRLabel xTitle;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xlStoreName;
        private XRLabel xlUsername;
        private XRLine xrLine1;
        private XRLabel xlSalesAmount;
        private XRLabel xlHoursWorked;
        private XRLabel xlAvgPerHour;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel1;
        private XRLine xrLine2;
        private IContainer components = null;

        /// <summary>
        /// The time span text is shown exactly as given, and the company name is read from cCompany
        /// when the report is built.
        /// </summary>
        public xrEmpSalesReport(string timeSpan)
        {
            InitializeComponent();
            DisplayName = "Employee Sales Report";
            xlCompanyName.Text = cCompany.CompanyName;
            xlTimeSpan.Text = timeSpan;
        }

        public static void ShowReport(List<cEmpSalesReportData> mReportData, string timeSpan)
        {
            var report = new xrEmpSalesReport(timeSpan);
            report.SetupDataSources(mReportData);
            report.ShowPreviewDialog();
        }


        /// <summary>
        /// The bindings name the properties of cEmpSalesReportData as strings, so renaming one of
        /// those properties breaks its column only at run time.
        /// </summary>
        public void SetupDataSources(List<cEmpSalesReportData> mReportData)
        {
            DataSource = mReportData;

            // Grouping on StoreName makes GroupHeader1, with the store label and the rule under
            // it, print once for each store.
            var gfStore = new GroupField {FieldName = "StoreName"};
            GroupHeader1.GroupFields.Add(gfStore);
            xlStoreName.DataBindings.Add("Text", DataSource, "StoreName");

            // Within a store, detail rows are sorted by username in ascending order.
            var gfEmpUsername = new GroupField { FieldName = "EmployeeUserName", SortOrder = XRColumnSortOrder.Ascending };
            Detail.SortFields.Add(gfEmpUsername);
            xlUsername.DataBindings.Add("Text", DataSource, "EmployeeUserName");

            // These labels set no format string, so the already rounded values appear as the data
            // supplies them.
            xlSalesAmount.DataBindings.Add("Text", DataSource, "SubTotalAdjRounded");
            xlHoursWorked.DataBindings.Add("Text", DataSource, "HoursWorkedRounded");
            xlAvgPerHour.DataBindings.Add("Text", DataSource, "AvgSalesPerHour");

        }

        public void Print()
        {
            var printTool = cReportPrintTool.CreateNew(this);
            printTool.Print();
        }

        public void Print(string printerName)
        {
            var printTool = cReportPrintTool.CreateNew(this);
            printTool.Print(printerName);

        }

        public void PrintDialog()
        {
            var printTool = cReportPrintTool.CreateNew(this);
            printTool.PrintDialog();
        }

        public void ShowPreview()
        {
            var printTool = cReportPrintTool.CreateNew(this);
            printTool.ShowRibbonPreview();

        }

        /// <summary>
        /// ShowReport uses this modal preview, while ShowPreview opens the ribbon preview without a
        /// dialog.
        /// </summary>
        public void ShowPreviewDialog()
        {
            var printTool = cReportPrintTool.CreateNew(this);
            printTool.ShowRibbonPreviewDialog();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column captions in the page header share their X positions and widths with the
        /// detail labels (10, 201.67, 301.67, 401.67), so moving a column means changing both.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            PageHeader = new PageHeaderBand();
            xlCompanyName = new XRLabel();
            xlTimeSpan = new XRLabel();
            xTitle = new XRLabel();
            GroupHeader1 = new GroupHeaderBand();
            xlStoreName = new XRLabel();
            xrLine1 = new XRLine();
            xlUsername = new XRLabel();
            xlSalesAmount = new XRLabel();
            xlAvgPerHour = new XRLabel();
            xlHoursWorked = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLine2 = new XRLine();
            xrLabel2 = new XRLabel();
            xrLabel3 = new XRLabel();
            xrLabel4 = new XRLabel();
            xrLabel5 = new XRLabel();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xlHoursWorked, xlAvgPerHour, xlSalesAmount, xlUsername });
            Detail.HeightF = 15.99999f;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 50f;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 50f;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] { xrLabel2, xrLabel3, xrLabel4, xrLabel5, xrLabel1, xrLine2, xlCompanyName, xlTimeSpan, xTitle });
            PageHeader.HeightF = 132.9583f;
            PageHeader.Name = "PageHeader";
            // 
            // xlCompanyName
            // 
            xlCompanyName.Font = new Font("Arial", 9.75f);
            xlCompanyName.LocationFloat = new PointFloat(2.384186e-05f, 33.5f);
            xlCompanyName.Name = "xlCompanyName";
            xlCompanyName.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xlCompanyName.SizeF = new SizeF(750f, 17f);
            xlCompanyName.StylePriority.UseFont = false;
            xlCompanyName.StylePriority.UseTextAlignment = false;
            xlCompanyName.Text = "xlCompanyName";
            xlCompanyName.TextAlignment = TextAlignment.TopCenter;
            // 
            // xlTimeSpan
            // 
            xlTimeSpan.Font = new Font("Arial", 9.75f);
            xlTimeSpan.LocationFloat = new PointFloat(2.384186e-05f, 50.99999f);
            xlTimeSpan.Name = "xlTimeSpan";
            xlTimeSpan.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xlTimeSpan.SizeF = new SizeF(750f, 16.99999f);
            xlTimeSpan.StylePriority.UseFont = false;
            xlTimeSpan.StylePriority.UseTextAlignment = false;
            xlTimeSpan.Text = "xlTimeSpan";
            xlTimeSpan.TextAlignment = TextAlignment.TopCenter;
            // 
            // xTitle
            // 
            xTitle.Font = new Font("Arial", 20f, FontStyle.Bold, GraphicsUnit.Point, 0);
            xTitle.LocationFloat = new PointFloat(2.384186e-05f, 0f);
            xTitle.Name = "xTitle";
            xTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xTitle.SizeF = new SizeF(750f, 33f);
            xTitle.StylePriority.UseFont = false;
            xTitle.StylePriority.UseTextAlignment = false;
            xTitle.Text = "Employee Sales Report";
            xTitle.TextAlignment = TextAlignment.TopCenter;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new XRControl[] { xrLine1, xlStoreName });
            GroupHeader1.HeightF = 18.99999f;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xlStoreName
            // 
            xlStoreName.LocationFloat = new PointFloat(0f, 0f);
            xlStoreName.Name = "xlStoreName";
            xlStoreName.Padding = new PaddingInfo(2, 2, 0, 0, 96f);
            xlStoreName.SizeF = new SizeF(100f, 15.99999f);
            xlStoreName.Text = "xlStoreName";
            // 
            // xrLine1
            // 
            xrLine1.LocationFloat = new PointFloat(0f, 15.99999f);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(750f, 3f);
            // 
            // xlUsername
            // 
            xlUsername.LocationFloat = new PointFloat(9.999998f, 0f);
            xlUsername.Name = "xlUsername";
            xlUsername.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xlUsername.SizeF = new SizeF(191.6667f, 15.99999f);
            xlUsername.Text = "xlUsername";
            // 
            // xlSalesAmount
            // 
            xlSalesAmount.LocationFloat = new PointFloat(201.6667f, 0f);
            xlSalesAmount.Name = "xlSalesAmount";
            xlSalesAmount.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xlSalesAmount.SizeF = new SizeF(100f, 15.99999f);
            xlSalesAmount.StylePriority.UseTextAlignment = false;
            xlSalesAmount.Text = "xlSalesAmount";
            xlSalesAmount.TextAlignment = TextAlignment.TopRight;
            // 
            // xlAvgPerHour
            // 
            xlAvgPerHour.LocationFloat = new PointFloat(401.6667f, 0f);
            xlAvgPerHour.Name = "xlAvgPerHour";
            xlAvgPerHour.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xlAvgPerHour.SizeF = new SizeF(100f, 15.99999f);
            xlAvgPerHour.StylePriority.UseTextAlignment = false;
            xlAvgPerHour.Text = "xlAvgPerHour";
            xlAvgPerHour.TextAlignment = TextAlignment.TopRight;
            // 
            // xlHoursWorked
            // 
            xlHoursWorked.LocationFloat = new PointFloat(301.6667f, 0f);
            xlHoursWorked.Name = "xlHoursWorked";
            xlHoursWorked.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xlHoursWorked.SizeF = new SizeF(100f, 15.99999f);
            xlHoursWorked.StylePriority.UseTextAlignment = false;
            xlHoursWorked.Text = "xlHoursWorked";
            xlHoursWorked.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            xrLabel1.LocationFloat = new PointFloat(2.384186e-05f, 97.95834f);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrLabel1.SizeF = new SizeF(100f, 15.99999f);
            xrLabel1.Text = "Store Name";
            // 
            // xrLine2
            // 
            xrLine2.LocationFloat = new PointFloat(0f, 129.9583f);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new SizeF(750f, 3f);
            // 
            // xrLabel2
            // 
            xrLabel2.LocationFloat = new PointFloat(10.00001f, 113.9583f);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrLabel2.SizeF = new SizeF(191.6667f, 15.99999f);
            xrLabel2.Text = "Employee Name";
            // 
            // xrLabel3
            // 
            xrLabel3.LocationFloat = new PointFloat(201.6667f, 113.9583f);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrLabel3.SizeF = new SizeF(100f, 15.99999f);
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "Sales Amt";
            xrLabel3.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            xrLabel4.LocationFloat = new PointFloat(401.6667f, 113.9583f);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrLabel4.SizeF = new SizeF(100f, 15.99999f);
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "Avg $/Hour";
            xrLabel4.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            xrLabel5.LocationFloat = new PointFloat(301.6667f, 113.9583f);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrLabel5.SizeF = new SizeF(100f, 15.99999f);
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "Hours Worked";
            xrLabel5.TextAlignment = TextAlignment.TopRight;
            // 
            // xrEmpSalesReport
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, PageHeader, GroupHeader1 });
            Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Margins = new Margins(50, 50, 50, 50);
            Version = "13.2";
            ((ISupportInitialize)this).EndInit();
        }
    }
}
