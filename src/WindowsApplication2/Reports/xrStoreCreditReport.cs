/*
 * Builds a store credit report that groups tender rows by store and, inside each store, by
 * customer. Each detail row shows a date, a document type or workstation, a document number and an
 * amount, with a total for each customer and each store. The caller creates the report and then
 * calls one ConfigureDataBindings overload, which sets the data source, group fields and label
 * bindings. It then calls one of the print or preview methods. Each of these wraps the report in a
 * new print tool from cReportPrintTool.CreateNew.
 */
#region Using directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;

using Model;

using WindowsApplication2;
using WindowsApplication2.Helper_Classes;
#endregion

namespace WindowsApplication2.Reports {
    public class xrStoreCreditReport : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xDateRange;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xReportTimeStamp;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// The designer sets this band's Level to 1, so it is the outer store group and
        /// GroupHeader1 is the customer group nested inside it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private XRLine xrLine2;
        private XRLabel xStoreName;
        private XRLabel xCustomerName;
        private XRLabel Date;
        private XRLabel xDate;
        private XRLabel labelDocTypeGH1;
        private XRLabel xAmount;
        private XRLabel xrLabel1;
        private XRLabel labelDocNumFullGH1;
        private XRLine xrLine1;
        private GroupFooterBand GroupFooter1;
        /// <summary>
        /// The designer gives this label a summary that runs per group, so it totals Amount within
        /// GroupFooter1 and resets for each customer.
        /// </summary>
        private XRLabel xAmountSumCustomer;
        private XRLabel xrLabel2;
        private GroupFooterBand GroupFooter2;
        private XRLabel xrLabel6;
        /// <summary>
        /// The designer gives this label a per-group summary in GroupFooter2, so its total resets
        /// for each store rather than for each customer.
        /// </summary>
        private XRLabel xAmountSumStore;
        private XRLabel xrLabel5;
        private XRPageInfo xrPageInfo1;
        private XRLabel labelDocNumFull;
        private XRLabel labelDocType;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public xrStoreCreditReport() {
            InitializeComponent();
            // The company name is set once at construction from the shared cCompany value, not
            // from the bound data.
            this.xCompanyName.Text = Helper_Classes.cCompany.CompanyName;
        }

        /// <summary>
        /// This overload binds ReceiptTender entities and reaches the store, customer and receipt
        /// fields through their ReceiptHeader navigation paths.
        /// </summary>
        public void ConfigureDataBindings(EntityList<ReceiptTender> pReceiptTender, DateTime startdate, DateTime enddate) {
            this.DataSource = pReceiptTender;

            // The dates are formatted with the current culture's short date pattern.
            this.xDateRange.Text = startdate.ToShortDateString() + " to " + enddate.ToShortDateString();
            // The timestamp records when the bindings were configured, not when the report is
            // printed.
            this.xReportTimeStamp.Text = DateTime.Now.ToString();

            //GroupHeader2
            GroupField gf1 = new GroupField();
            gf1.FieldName = "ReceiptHeader.StoreName";
            this.GroupHeader2.GroupFields.Add(gf1);
            this.xStoreName.DataBindings.Add("Text", this.DataSource, "ReceiptHeader.StoreName");

            //GroupHeader1
            GroupField gf2 = new GroupField();
            gf2.FieldName = "ReceiptHeader.CustomerCode";
            // Customers are grouped by code while the header shows the name, so two customers with
            // the same name stay in separate groups.
            this.GroupHeader1.GroupFields.Add(gf2);
            this.xCustomerName.DataBindings.Add("Text", this.DataSource, "ReceiptHeader.Customer.Last_FirstName");

            //Header Details
            this.xDate.DataBindings.Add("Text", this.DataSource, "ReceiptHeader.ReceiptDateTime");
            // The designer captions are replaced here because this overload shows the workstation
            // name and receipt number in those columns.
            this.labelDocTypeGH1.Text = "Wkst Name";
            this.labelDocType.DataBindings.Add("Text", this.DataSource, "ReceiptHeader.WkstName");
            this.labelDocNumFullGH1.Text = "Receipt Num";
            this.labelDocNumFull.DataBindings.Add("Text", this.DataSource, "ReceiptHeader.ReceiptNum");
            this.xAmount.DataBindings.Add("Text", this.DataSource, "Amount");

            // Both summary labels bind to the same Amount field, and their designer summaries turn
            // it into a total for each group.
            this.xAmountSumCustomer.DataBindings.Add("Text", this.DataSource, "Amount");
            this.xAmountSumStore.DataBindings.Add("Text", this.DataSource, "Amount");
        }

        /// <summary>
        /// The elements must expose StoreName, CustomerName, ReceiptDateTime, DocType,
        /// ReceiptNumFull and Amount. This overload keeps the designer captions for those columns.
        /// </summary>
        public void ConfigureDataBindings(ArrayList pStoreCredit, DateTime startdate, DateTime enddate) {
            this.DataSource = pStoreCredit;

            this.xDateRange.Text = startdate.ToShortDateString() + " to " + enddate.ToShortDateString();
            this.xReportTimeStamp.Text = DateTime.Now.ToString();

            //GroupHeader2
            GroupField gf1 = new GroupField();
            gf1.FieldName = "StoreName";
            this.GroupHeader2.GroupFields.Add(gf1);
            this.xStoreName.DataBindings.Add("Text", this.DataSource, "StoreName");

            //GroupHeader1
            GroupField gf2 = new GroupField();
            // This overload groups by name, so customers with the same name in one store share a
            // group and a total.
            gf2.FieldName = "CustomerName";
            this.GroupHeader1.GroupFields.Add(gf2);
            this.xCustomerName.DataBindings.Add("Text", this.DataSource, "CustomerName");

            //Header Details
            this.xDate.DataBindings.Add("Text", this.DataSource, "ReceiptDateTime");
            this.labelDocType.DataBindings.Add("Text", this.DataSource, "DocType");
            this.labelDocNumFull.DataBindings.Add("Text", this.DataSource, "ReceiptNumFull");
            this.xAmount.DataBindings.Add("Text", this.DataSource, "Amount");

            this.xAmountSumCustomer.DataBindings.Add("Text", this.DataSource, "Amount");
            this.xAmountSumStore.DataBindings.Add("Text", this.DataSource, "Amount");
        }

        /// <summary>
        /// Call this only after a ConfigureDataBindings overload, otherwise the report has no data
        /// source or grouping.
        /// </summary>
        public void Print() {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            pt.Print();
        }

        public void Print(string printerName) {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            pt.Print(printerName);
        }

        public void PrintDialog() {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            pt.PrintDialog();
        }

        public void ShowPreview() {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            pt.ShowRibbonPreview();
        }

        public void ShowPreviewDialog() {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            pt.ShowRibbonPreviewDialog();
        }

        /// <summary>
        /// The container built by the designer is released only on an explicit dispose, before the
        /// base report cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xDate = new DevExpress.XtraReports.UI.XRLabel();
            this.labelDocNumFull = new DevExpress.XtraReports.UI.XRLabel();
            this.labelDocType = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateRange = new DevExpress.XtraReports.UI.XRLabel();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xReportTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.labelDocNumFullGH1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelDocTypeGH1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Date = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustomerName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmountSumCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmountSumStore = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xAmount,
            this.xDate,
            this.labelDocNumFull,
            this.labelDocType});
            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xAmount
            // 
            this.xAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAmount.LocationFloat = new DevExpress.Utils.PointFloat(479.875F, 0F);
            this.xAmount.Name = "xAmount";
            this.xAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmount.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xAmount.StylePriority.UseFont = false;
            this.xAmount.StylePriority.UseTextAlignment = false;
            this.xAmount.Text = "xAmount";
            this.xAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xDate
            // 
            this.xDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDate.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xDate.Name = "xDate";
            this.xDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDate.SizeF = new System.Drawing.SizeF(167F, 17F);
            this.xDate.StylePriority.UseFont = false;
            this.xDate.Text = "12/12/2011 12:59:59 PM";
            // 
            // labelDocNumFull
            // 
            this.labelDocNumFull.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelDocNumFull.LocationFloat = new DevExpress.Utils.PointFloat(280.9167F, 0F);
            this.labelDocNumFull.Name = "labelDocNumFull";
            this.labelDocNumFull.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDocNumFull.SizeF = new System.Drawing.SizeF(198.9583F, 17F);
            this.labelDocNumFull.StylePriority.UseFont = false;
            this.labelDocNumFull.Text = "Colorado-WS1 123456";
            // 
            // labelDocType
            // 
            this.labelDocType.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelDocType.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
            this.labelDocType.Name = "labelDocType";
            this.labelDocType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDocType.SizeF = new System.Drawing.SizeF(105.9167F, 17F);
            this.labelDocType.StylePriority.UseFont = false;
            this.labelDocType.Text = "Service Order";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCompanyName,
            this.xDateRange,
            this.xReportTitle});
            this.PageHeader.HeightF = 75F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(750F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xDateRange
            // 
            this.xDateRange.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDateRange.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xDateRange.Name = "xDateRange";
            this.xDateRange.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateRange.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.xDateRange.StylePriority.UseFont = false;
            this.xDateRange.StylePriority.UseTextAlignment = false;
            this.xDateRange.Text = "xDateRange";
            this.xDateRange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 20F);
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(750F, 33F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "Store Credit Report";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrPageInfo1,
            this.xReportTimeStamp});
            this.PageFooter.HeightF = 34F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(517F, 17F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Page:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(650F, 17F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 17F);
            // 
            // xReportTimeStamp
            // 
            this.xReportTimeStamp.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xReportTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17F);
            this.xReportTimeStamp.Name = "xReportTimeStamp";
            this.xReportTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTimeStamp.SizeF = new System.Drawing.SizeF(158F, 17F);
            this.xReportTimeStamp.StylePriority.UseFont = false;
            this.xReportTimeStamp.Text = "xReportTimeStamp";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.labelDocNumFullGH1,
            this.xrLabel1,
            this.labelDocTypeGH1,
            this.Date,
            this.xCustomerName});
            this.GroupHeader1.HeightF = 57F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 50F);
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(517F, 7F);
            // 
            // labelDocNumFullGH1
            // 
            this.labelDocNumFullGH1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelDocNumFullGH1.LocationFloat = new DevExpress.Utils.PointFloat(280.9167F, 32.99999F);
            this.labelDocNumFullGH1.Name = "labelDocNumFullGH1";
            this.labelDocNumFullGH1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDocNumFullGH1.SizeF = new System.Drawing.SizeF(198.9583F, 16F);
            this.labelDocNumFullGH1.StylePriority.UseFont = false;
            this.labelDocNumFullGH1.StylePriority.UseTextAlignment = false;
            this.labelDocNumFullGH1.Text = "Document Name";
            this.labelDocNumFullGH1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(479.8751F, 32.99999F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Amount";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labelDocTypeGH1
            // 
            this.labelDocTypeGH1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelDocTypeGH1.LocationFloat = new DevExpress.Utils.PointFloat(175F, 32.99999F);
            this.labelDocTypeGH1.Name = "labelDocTypeGH1";
            this.labelDocTypeGH1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDocTypeGH1.SizeF = new System.Drawing.SizeF(105.9167F, 16F);
            this.labelDocTypeGH1.StylePriority.UseFont = false;
            this.labelDocTypeGH1.Text = "Doc Type";
            // 
            // Date
            // 
            this.Date.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Date.LocationFloat = new DevExpress.Utils.PointFloat(8F, 33F);
            this.Date.Name = "Date";
            this.Date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Date.SizeF = new System.Drawing.SizeF(167F, 16F);
            this.Date.StylePriority.UseFont = false;
            this.Date.Text = "Date";
            // 
            // xCustomerName
            // 
            this.xCustomerName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xCustomerName.LocationFloat = new DevExpress.Utils.PointFloat(8F, 8F);
            this.xCustomerName.Name = "xCustomerName";
            this.xCustomerName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustomerName.SizeF = new System.Drawing.SizeF(233F, 16F);
            this.xCustomerName.StylePriority.UseFont = false;
            this.xCustomerName.Text = "xCustomerName";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xStoreName});
            this.GroupHeader2.HeightF = 49F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(442F, 7F);
            // 
            // xStoreName
            // 
            this.xStoreName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xStoreName.Name = "xStoreName";
            this.xStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreName.SizeF = new System.Drawing.SizeF(442F, 17F);
            this.xStoreName.StylePriority.UseFont = false;
            this.xStoreName.Text = "xStoreName";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xAmountSumCustomer});
            this.GroupFooter1.HeightF = 17F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(292F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Customer Total:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xAmountSumCustomer
            // 
            this.xAmountSumCustomer.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAmountSumCustomer.LocationFloat = new DevExpress.Utils.PointFloat(425F, 0F);
            this.xAmountSumCustomer.Name = "xAmountSumCustomer";
            this.xAmountSumCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmountSumCustomer.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xAmountSumCustomer.StylePriority.UseFont = false;
            this.xAmountSumCustomer.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xAmountSumCustomer.Summary = xrSummary1;
            this.xAmountSumCustomer.Text = "xAmountSumCustomer";
            this.xAmountSumCustomer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xAmountSumStore});
            this.GroupFooter2.HeightF = 30F;
            this.GroupFooter2.KeepTogether = true;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(292F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Store Total:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xAmountSumStore
            // 
            this.xAmountSumStore.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAmountSumStore.LocationFloat = new DevExpress.Utils.PointFloat(425F, 0F);
            this.xAmountSumStore.Name = "xAmountSumStore";
            this.xAmountSumStore.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmountSumStore.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xAmountSumStore.StylePriority.UseFont = false;
            this.xAmountSumStore.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xAmountSumStore.Summary = xrSummary2;
            this.xAmountSumStore.Text = "xAmountSumStore";
            this.xAmountSumStore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Name = "topMarginBand1";
            this.topMarginBand1.HeightF = 50F;
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.bottomMarginBand1.HeightF = 50F;
            // 
            // xrStoreCreditReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupFooter1,
            this.GroupFooter2,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
