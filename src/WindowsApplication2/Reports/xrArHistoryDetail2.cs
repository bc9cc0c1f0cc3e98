/*
 * Produces a DevExpress report of receipt AR charge records grouped by customer. A page header
 * shows the report title, the company name and a start-to-end date range. The constructor fills
 * those header labels. SetDataSourceAndBindings then attaches the list and binds each label to a
 * record property, after which one of the print or preview methods hands the report to a
 * ReportPrintTool. PrintReport runs that whole sequence and opens a modal preview.
 */
namespace WindowsApplication2.Reports {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using WindowsApplication2.Helper_Classes;

    public class xrArHistoryDetail2 : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRPictureBox xrSignature;
        private XRLine xrLine3;
        private XRLabel xrLabel3;
        private XRLabel xrLabel6;
        private XRLabel textNewBalance;
        private XRLabel xrLabel4;
        private XRLabel textCharge;
        private XRLabel xrLabel2;
        private XRLabel textOldBalance;
        private XRLabel xrLabel7;
        private XRLabel xCustomer;
        private PageHeaderBand PageHeader;
        private XRLabel xStartDate;
        private XRLabel xCompanyName;
        private XRLabel xrLabel16;
        private XRLabel xEndDate;
        private XRLabel xlReportTitle;
        private GroupHeaderBand GroupHeader1;
        private XRLine xrLine1;
        private XRLabel textTimeStamp;
        private XRLabel xrLabel1;
        private XRLabel textCustomer;
        private XRLabel textDocNum;
        private XRLabel textDocType;
        private XRLabel xlDocNotes3;
        private XRLabel xlDocNotes4;
        private XRLabel xlDocNotes5;
        private XRLabel xlDocNotes1;
        private XRLabel xlDocNotes2;
        private XRLabel xrLabel8;
        private XRLabel xlCustomerCompany;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Header text is fixed here before any data is bound. Dates use the current culture's
        /// short date pattern, and the company name is read once from cCompany at construction.
        /// </summary>
        public xrArHistoryDetail2(DateTime dateStart, DateTime dateEnd) {
            InitializeComponent();
            this.DisplayName = "AR History Detail";
            this.xlReportTitle.Text = "AR History Detail";
            this.xCompanyName.Text = WindowsApplication2.Helper_Classes.cCompany.CompanyName;
            this.xStartDate.Text = dateStart.ToShortDateString();
            this.xEndDate.Text = dateEnd.ToShortDateString();
        }

        /// <summary>
        /// Entry point that builds the report, binds the list and blocks in a modal ribbon preview
        /// until the user closes it.
        /// </summary>
        public static void PrintReport(List<WindowsApplication2.Helper_Classes.cReceiptARCharge> mHeader, DateTime dateStart, DateTime dateEnd) {
            xrArHistoryDetail2 mrpt = new xrArHistoryDetail2(dateStart,dateEnd);
            mrpt.SetDataSourceAndBindings(mHeader);
            mrpt.ShowPreviewDialog();
        }

        public void SetDataSourceAndBindings(List<WindowsApplication2.Helper_Classes.cReceiptARCharge> mHeader) {
            this.DataSource = mHeader;
            this.PrintingSystem.ShowMarginsWarning = false;
            // Grouping on the Customer property starts a new GroupHeader1 band, with its customer
            // and company labels and rule, whenever the customer value changes between records.
            var field = new GroupField("Customer");
            GroupHeader1.GroupFields.Add(field);

            // Bindings name properties by string, so a renamed property on the record class is not
            // caught at compile time. xCustomer sits in the group header and textCustomer in the
            // detail band, so the name appears once per group and again on every record.
            this.xCustomer.DataBindings.Add("Text", this.DataSource, "Customer");
            this.xlCustomerCompany.DataBindings.Add("Text", this.DataSource, "CustomerCompany");
            this.textCustomer.DataBindings.Add("Text", this.DataSource, "Customer");
            this.textDocType.DataBindings.Add("Text", DataSource, "DocType");
            this.textDocNum.DataBindings.Add("Text", DataSource, "ReceiptNumFull");
            this.textTimeStamp.DataBindings.Add("Text", DataSource, "TimeStamp");
            // {0:f} prints fixed-point with the culture's default decimal digits and no thousands
            // separator, so 1234.5 shows as 1234.50 under en-US.
            this.textOldBalance.DataBindings.Add("Text", DataSource, "OldBalance", "{0:f}");
            this.textCharge.DataBindings.Add("Text", DataSource, "ChargeAmount", "{0:f}");
            this.textNewBalance.DataBindings.Add("Text", DataSource, "NewBalance", "{0:f}");
            // Binds the Image property rather than Text; the picture box zooms the image to fit
            // its 218 by 80 area above the X signature line.
            this.xrSignature.DataBindings.Add("Image", DataSource, "SignatureImage");
            this.xlDocNotes1.DataBindings.Add("Text", DataSource, "DocNotes1");
            this.xlDocNotes2.DataBindings.Add("Text", DataSource, "DocNotes2");
            this.xlDocNotes3.DataBindings.Add("Text", DataSource, "DocNotes3");
            this.xlDocNotes4.DataBindings.Add("Text", DataSource, "DocNotes4");
            this.xlDocNotes5.DataBindings.Add("Text", DataSource, "DocNotes5");
        }

        /// <summary>
        /// Prints this instance.
        /// </summary>
        public void Print() {
            // Each call builds a fresh print tool from cReportPrintTool and prints to the default
            // printer without a dialog.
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

        /// <summary>
        /// Non-modal ribbon preview, unlike ShowPreviewDialog, which blocks the caller until the
        /// preview closes.
        /// </summary>
        public void ShowPreview() {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            pt.ShowRibbonPreview();
        }

        public void ShowPreviewDialog() {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            pt.ShowRibbonPreviewDialog();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components stays null unless the designer adds non-visual components, so the check
            // avoids disposing a null container.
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.textDocNum = new DevExpress.XtraReports.UI.XRLabel();
            this.textDocType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.textCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.textTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSignature = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.textNewBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.textCharge = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.textOldBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xlDocNotes3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDocNotes4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDocNotes5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDocNotes1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDocNotes2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustomerCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlDocNotes3,
            this.xlDocNotes4,
            this.xlDocNotes5,
            this.xlDocNotes1,
            this.xlDocNotes2,
            this.textDocNum,
            this.textDocType,
            this.xrLabel1,
            this.textCustomer,
            this.textTimeStamp,
            this.xrSignature,
            this.xrLine3,
            this.xrLabel3,
            this.xrLabel6,
            this.textNewBalance,
            this.xrLabel4,
            this.textCharge,
            this.xrLabel2,
            this.textOldBalance,
            this.xrLabel7});
            this.Detail.HeightF = 206.5781F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // textDocNum
            // 
            this.textDocNum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.textDocNum.LocationFloat = new DevExpress.Utils.PointFloat(118.0001F, 27.00001F);
            this.textDocNum.Name = "textDocNum";
            this.textDocNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.textDocNum.SizeF = new System.Drawing.SizeF(143.75F, 17.00002F);
            this.textDocNum.StylePriority.UseFont = false;
            this.textDocNum.StylePriority.UseTextAlignment = false;
            this.textDocNum.Text = "textDocNum";
            this.textDocNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // textDocType
            // 
            this.textDocType.Font = new System.Drawing.Font("Arial", 9.75F);
            this.textDocType.LocationFloat = new DevExpress.Utils.PointFloat(10.00003F, 27.00005F);
            this.textDocType.Name = "textDocType";
            this.textDocType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.textDocType.SizeF = new System.Drawing.SizeF(108F, 17F);
            this.textDocType.StylePriority.UseFont = false;
            this.textDocType.Text = "Document:";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 10.00001F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(77.75006F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Customer:";
            // 
            // textCustomer
            // 
            this.textCustomer.Font = new System.Drawing.Font("Arial", 9.75F);
            this.textCustomer.LocationFloat = new DevExpress.Utils.PointFloat(87.75009F, 9.999974F);
            this.textCustomer.Name = "textCustomer";
            this.textCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.textCustomer.SizeF = new System.Drawing.SizeF(174F, 17.00002F);
            this.textCustomer.StylePriority.UseFont = false;
            this.textCustomer.StylePriority.UseTextAlignment = false;
            this.textCustomer.Text = "textCustomer";
            this.textCustomer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // textTimeStamp
            // 
            this.textTimeStamp.Font = new System.Drawing.Font("Arial", 9.75F);
            this.textTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(87.75009F, 44.00002F);
            this.textTimeStamp.Name = "textTimeStamp";
            this.textTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.textTimeStamp.SizeF = new System.Drawing.SizeF(174F, 17.00002F);
            this.textTimeStamp.StylePriority.UseFont = false;
            this.textTimeStamp.StylePriority.UseTextAlignment = false;
            this.textTimeStamp.Text = "textTimeStamp";
            this.textTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrSignature
            // 
            this.xrSignature.LocationFloat = new DevExpress.Utils.PointFloat(32.87507F, 112.0002F);
            this.xrSignature.Name = "xrSignature";
            this.xrSignature.SizeF = new System.Drawing.SizeF(218F, 80F);
            this.xrSignature.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(23.87509F, 192.5836F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(227F, 8F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(15.37508F, 175.5835F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(17F, 16F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "X";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(10.00008F, 95.00014F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(108F, 17.00002F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "New Balance:";
            // 
            // textNewBalance
            // 
            this.textNewBalance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.textNewBalance.LocationFloat = new DevExpress.Utils.PointFloat(122.5001F, 95.00014F);
            this.textNewBalance.Name = "textNewBalance";
            this.textNewBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.textNewBalance.SizeF = new System.Drawing.SizeF(139.25F, 17.00002F);
            this.textNewBalance.StylePriority.UseFont = false;
            this.textNewBalance.StylePriority.UseTextAlignment = false;
            this.textNewBalance.Text = "textOldBalance";
            this.textNewBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(10.00003F, 78.0001F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(108F, 17.00002F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Charge:";
            // 
            // textCharge
            // 
            this.textCharge.Font = new System.Drawing.Font("Arial", 9.75F);
            this.textCharge.LocationFloat = new DevExpress.Utils.PointFloat(122.5001F, 78.0001F);
            this.textCharge.Name = "textCharge";
            this.textCharge.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.textCharge.SizeF = new System.Drawing.SizeF(139.25F, 17.00002F);
            this.textCharge.StylePriority.UseFont = false;
            this.textCharge.StylePriority.UseTextAlignment = false;
            this.textCharge.Text = "textCharge";
            this.textCharge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10.00003F, 61.00006F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(108F, 17.00002F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Old Balance:";
            // 
            // textOldBalance
            // 
            this.textOldBalance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.textOldBalance.LocationFloat = new DevExpress.Utils.PointFloat(122.5001F, 61.00006F);
            this.textOldBalance.Name = "textOldBalance";
            this.textOldBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.textOldBalance.SizeF = new System.Drawing.SizeF(139.25F, 17.00002F);
            this.textOldBalance.StylePriority.UseFont = false;
            this.textOldBalance.StylePriority.UseTextAlignment = false;
            this.textOldBalance.Text = "textOldBalance";
            this.textOldBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(10.00003F, 44.00005F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(77.75006F, 17F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "TimeStamp:";
            // 
            // xCustomer
            // 
            this.xCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xCustomer.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xCustomer.Name = "xCustomer";
            this.xCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustomer.SizeF = new System.Drawing.SizeF(174F, 17F);
            this.xCustomer.StylePriority.UseFont = false;
            this.xCustomer.Text = "xCustomer";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xStartDate,
            this.xCompanyName,
            this.xrLabel16,
            this.xEndDate,
            this.xlReportTitle});
            this.PageHeader.HeightF = 73.95834F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(262.5F, 50F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 10F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.99999F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(750F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(362.5F, 50F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "To";
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(387.5F, 50F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xlReportTitle
            // 
            this.xlReportTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.xlReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlReportTitle.Name = "xlReportTitle";
            this.xlReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReportTitle.SizeF = new System.Drawing.SizeF(750F, 33F);
            this.xlReportTitle.StylePriority.UseFont = false;
            this.xlReportTitle.StylePriority.UseTextAlignment = false;
            this.xlReportTitle.Text = "xlReportTitle";
            this.xlReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.xlCustomerCompany,
            this.xrLine1,
            this.xCustomer});
            this.GroupHeader1.HeightF = 19.08336F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLine1
            // 
            this.xrLine1.LineWidth = 2;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17.00001F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(750.0001F, 2.083349F);
            // 
            // xlDocNotes3
            // 
            this.xlDocNotes3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlDocNotes3.LocationFloat = new DevExpress.Utils.PointFloat(299.125F, 44.00005F);
            this.xlDocNotes3.Name = "xlDocNotes3";
            this.xlDocNotes3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDocNotes3.SizeF = new System.Drawing.SizeF(424.8334F, 17.00004F);
            this.xlDocNotes3.StylePriority.UseFont = false;
            this.xlDocNotes3.Text = "xlDocNotes3";
            // 
            // xlDocNotes4
            // 
            this.xlDocNotes4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlDocNotes4.LocationFloat = new DevExpress.Utils.PointFloat(299.125F, 61.00006F);
            this.xlDocNotes4.Name = "xlDocNotes4";
            this.xlDocNotes4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDocNotes4.SizeF = new System.Drawing.SizeF(424.8334F, 17.00004F);
            this.xlDocNotes4.StylePriority.UseFont = false;
            this.xlDocNotes4.Text = "xlDocNotes4";
            // 
            // xlDocNotes5
            // 
            this.xlDocNotes5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlDocNotes5.LocationFloat = new DevExpress.Utils.PointFloat(299.125F, 78.0001F);
            this.xlDocNotes5.Name = "xlDocNotes5";
            this.xlDocNotes5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDocNotes5.SizeF = new System.Drawing.SizeF(424.8333F, 122.5835F);
            this.xlDocNotes5.StylePriority.UseFont = false;
            this.xlDocNotes5.Text = "xlDocNotes5";
            // 
            // xlDocNotes1
            // 
            this.xlDocNotes1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlDocNotes1.LocationFloat = new DevExpress.Utils.PointFloat(299.125F, 10.00001F);
            this.xlDocNotes1.Name = "xlDocNotes1";
            this.xlDocNotes1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDocNotes1.SizeF = new System.Drawing.SizeF(424.8334F, 17.00004F);
            this.xlDocNotes1.StylePriority.UseFont = false;
            this.xlDocNotes1.Text = "xlDocNotes1";
            // 
            // xlDocNotes2
            // 
            this.xlDocNotes2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlDocNotes2.LocationFloat = new DevExpress.Utils.PointFloat(299.125F, 27.00005F);
            this.xlDocNotes2.Name = "xlDocNotes2";
            this.xlDocNotes2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDocNotes2.SizeF = new System.Drawing.SizeF(424.8334F, 17.00004F);
            this.xlDocNotes2.StylePriority.UseFont = false;
            this.xlDocNotes2.Text = "xlDocNotes2";
            // 
            // xlCustomerCompany
            // 
            this.xlCustomerCompany.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlCustomerCompany.LocationFloat = new DevExpress.Utils.PointFloat(387.625F, 0F);
            this.xlCustomerCompany.Name = "xlCustomerCompany";
            this.xlCustomerCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustomerCompany.SizeF = new System.Drawing.SizeF(174F, 17F);
            this.xlCustomerCompany.StylePriority.UseFont = false;
            this.xlCustomerCompany.Text = "xlCustomerCompany";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(299.125F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(87.75005F, 17F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Company:";
            // 
            // xrArHistoryDetail2
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
