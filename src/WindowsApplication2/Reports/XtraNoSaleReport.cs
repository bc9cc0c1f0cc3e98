/*
 * Builds a DevExpress report that lists cash drawer audit records for a date range. Rows are
 * grouped by employee, and within each group they are ordered by time. The constructor fills in
 * the company name. SetupDataBindings then attaches the data, fills the page header labels, adds
 * the grouping and sorting, and binds the row labels. Call it before any of the print or preview
 * methods. Each of those methods creates its own ReportPrintTool for this report through
 * cReportPrintTool.CreateNew.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;
using Model;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Reports {
    public class XtraNoSaleReport : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xhTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xEndDate;
        private DevExpress.XtraReports.UI.XRLabel xStartDate;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xUserName;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xStoreName;
        private DevExpress.XtraReports.UI.XRLabel xWkstName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private System.ComponentModel.IContainer components = null;

        public XtraNoSaleReport() {
            InitializeComponent();
            xCompanyName.Text = cCompany.CompanyName;
        }

        /// <summary>
        /// Call this once per instance, because each call adds another group field, sort field and
        /// set of label bindings instead of replacing the earlier ones.
        /// </summary>
        public void SetupDataBindings(IdeaBlade.Persistence.EntityList<CashDrawerAudit> mDetails, DateTime start, DateTime end) {
            this.DataSource = mDetails;

            xReportTitle.Text = "No Sale Report";
            // The header time is when the bindings were set up, not when the report is later
            // printed or previewed.
            xhTimeStamp.Text = DateTime.Now.ToString();
            // Only the date part of start and end is shown, so a time of day passed in does not
            // appear.
            xStartDate.Text = start.ToShortDateString();
            xEndDate.Text = end.ToShortDateString();

            GroupField group = new GroupField();
            // A new group header starts each time EmployeeId changes, and the header's xUserName
            // label shows that group's UserName.
            group.FieldName = "EmployeeId";
            GroupHeader1.GroupFields.Add(group);

            GroupField sortField = new GroupField();
            sortField.FieldName = "TimeStamp";
            sortField.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending;
            Detail.SortFields.Add(sortField);

            // These field names must match properties of CashDrawerAudit for the labels to fill
            // when the report runs.
            xUserName.DataBindings.Add("Text", this.DataSource, "UserName");
            xTimeStamp.DataBindings.Add("Text", this.DataSource, "TimeStamp");
            xStoreName.DataBindings.Add("Text", this.DataSource, "StoreName");
            xWkstName.DataBindings.Add("Text", this.DataSource, "WkstName");
        }

        /// <summary>
        /// Each print or preview call builds a new print tool, so successive calls do not share
        /// preview or printer state.
        /// </summary>
        public void Print() {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.Print();
             
        }

        public void Print(string printerName) {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.Print(printerName);
        }

        public void PrintDialog() {             
            DevExpress.XtraReports.UI.ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.PrintDialog();
        }

        public void ShowPreview() {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.ShowRibbonPreview();
        }

        public void ShowPreviewDialog() {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = cReportPrintTool.CreateNew(this);
            printTool.ShowRibbonPreviewDialog();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout lines up the Detail row labels under the GroupHeader1 captions at the same x
        /// positions: 17 for the time stamp, 175 for the store and 392 for the workstation.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xWkstName = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xhTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xUserName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xStoreName,
            this.xWkstName,
            this.xTimeStamp});
            this.Detail.Height = 17;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xStoreName
            // 
            this.xStoreName.Location = new System.Drawing.Point(175, 0);
            this.xStoreName.Name = "xStoreName";
            this.xStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreName.Size = new System.Drawing.Size(216, 17);
            this.xStoreName.Text = "xStoreName";
            // 
            // xWkstName
            // 
            this.xWkstName.Location = new System.Drawing.Point(392, 0);
            this.xWkstName.Name = "xWkstName";
            this.xWkstName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xWkstName.Size = new System.Drawing.Size(217, 17);
            this.xWkstName.Text = "xWkstName";
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Location = new System.Drawing.Point(17, 0);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.Size = new System.Drawing.Size(157, 17);
            this.xTimeStamp.Text = "12/12/2011 12:59:00PM";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCompanyName,
            this.xhTimeStamp,
            this.xrLabel15,
            this.xEndDate,
            this.xStartDate,
            this.xReportTitle});
            this.PageHeader.Height = 93;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 10F);
            this.xCompanyName.Location = new System.Drawing.Point(0, 34);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.Size = new System.Drawing.Size(650, 17);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xhTimeStamp
            // 
            this.xhTimeStamp.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.xhTimeStamp.Location = new System.Drawing.Point(0, 51);
            this.xhTimeStamp.Name = "xhTimeStamp";
            this.xhTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xhTimeStamp.Size = new System.Drawing.Size(150, 25);
            this.xhTimeStamp.StylePriority.UseFont = false;
            this.xhTimeStamp.Text = "xhTimeStamp";
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel15.Location = new System.Drawing.Point(317, 68);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.Size = new System.Drawing.Size(25, 17);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "To";
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xEndDate.Location = new System.Drawing.Point(342, 68);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.Size = new System.Drawing.Size(92, 17);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xStartDate.Location = new System.Drawing.Point(217, 68);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.Size = new System.Drawing.Size(100, 17);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.xReportTitle.Location = new System.Drawing.Point(0, 0);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.Size = new System.Drawing.Size(650, 33);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "xReportTitle";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 30;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xUserName
            // 
            this.xUserName.Location = new System.Drawing.Point(8, 16);
            this.xUserName.Name = "xUserName";
            this.xUserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xUserName.Size = new System.Drawing.Size(100, 17);
            this.xUserName.Text = "xUserName";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLine1,
            this.xUserName});
            this.GroupHeader1.Height = 58;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Location = new System.Drawing.Point(392, 33);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.Size = new System.Drawing.Size(167, 17);
            this.xrLabel3.Text = "Workstation Name";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Location = new System.Drawing.Point(175, 33);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.Size = new System.Drawing.Size(142, 17);
            this.xrLabel2.Text = "Store Name";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Location = new System.Drawing.Point(17, 33);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.Size = new System.Drawing.Size(100, 17);
            this.xrLabel1.Text = "Time Stamp";
            // 
            // xrLine1
            // 
            this.xrLine1.Location = new System.Drawing.Point(8, 50);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Size = new System.Drawing.Size(600, 8);
            // 
            // XtraNoSaleReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1});
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Version = "9.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
