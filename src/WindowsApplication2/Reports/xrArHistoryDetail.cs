/*
 * Builds a DevExpress report of AR receipt charges grouped by customer, printing two records per
 * row with the document, timestamp, balances and a signature image. The constructor fills the page
 * header with the company name and the date range. SetDataSourceAndBindings must run before
 * printing so the labels have a list to read. PrintReport does both steps and opens a ribbon
 * preview dialog. Each print or preview method wraps the report in a new tool from
 * cReportPrintTool.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports {
    public class xrArHistoryDetail : DevExpress.XtraReports.UI.XtraReport {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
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
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The dates only set header text; the rows shown come from the list passed to
        /// SetDataSourceAndBindings.
        /// </summary>
        public xrArHistoryDetail(DateTime dateStart, DateTime dateEnd) {
            InitializeComponent();
            DisplayName = "AR History Detail";
            xlReportTitle.Text = "AR History Detail";
            xCompanyName.Text = cCompany.CompanyName;
            xStartDate.Text = dateStart.ToShortDateString();
            xEndDate.Text = dateEnd.ToShortDateString();
        }

        public static void PrintReport(List<cReceiptARCharge> mHeader, DateTime dateStart, DateTime dateEnd) {
            var xrpt = new xrArHistoryDetail(dateStart, dateEnd);
            xrpt.SetDataSourceAndBindings(mHeader);
            xrpt.ShowPreviewDialog();
        }

        /// <summary>
        /// Grouping on Customer makes GroupHeader1, which holds xCustomer and a rule, print each
        /// time the customer changes between records.
        /// </summary>
        public void SetDataSourceAndBindings(List<cReceiptARCharge> mHeader) {
            DataSource = mHeader;
            PrintingSystem.ShowMarginsWarning = false;
            var groupField = new GroupField {FieldName = "Customer"};
            GroupHeader1.GroupFields.Add(groupField);
            // xCustomer sits in the group header and textCustomer in each detail record, so the
            // customer appears both ways.
            xCustomer.DataBindings.Add("Text", DataSource, "Customer");
            textCustomer.DataBindings.Add("Text", DataSource, "Customer");
            textDocType.DataBindings.Add("Text", DataSource, "DocType");
            textDocNum.DataBindings.Add("Text", DataSource, "ReceiptNumFull");
            textTimeStamp.DataBindings.Add("Text", DataSource, "TimeStamp");
            // The "{0:f}" format gives fixed-point text, for example 12.5 prints as "12.50" under
            // a culture that uses a period.
            textOldBalance.DataBindings.Add("Text", DataSource, "OldBalance", "{0:f}");
            textCharge.DataBindings.Add("Text", DataSource, "ChargeAmount", "{0:f}");
            textNewBalance.DataBindings.Add("Text", DataSource, "NewBalance", "{0:f}");
            // The image is bound rather than text; xrSignature uses ZoomImage, so a signature of
            // any size fits its 218 by 80 box.
            xrSignature.DataBindings.Add("Image", DataSource, "SignatureImage");
        }

        public void Print() {
            var tool = cReportPrintTool.CreateNew(this);
            tool.Print();
        }

        public void Print(string printerName) {
            var tool = cReportPrintTool.CreateNew(this);
            // Invoke the Print method to directly print the report to the printer named PrinterName.
            tool.Print(printerName);
        }

        public void PrintDialog() {
            var tool = cReportPrintTool.CreateNew(this);
            tool.PrintDialog();
        }

        public void ShowPreview() {
            var tool = cReportPrintTool.CreateNew(this);
            tool.ShowRibbonPreview();
        }

        /// <summary>
        /// Unlike ShowPreview, this opens the preview as a modal dialog.
        /// </summary>
        public void ShowPreviewDialog() {
            var tool = cReportPrintTool.CreateNew(this);
            tool.ShowRibbonPreviewDialog();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Detail uses two columns and KeepTogether, so one record's block of labels is not split
        /// across a page break.
        /// </summary>
        private void InitializeComponent() {
            Detail = new DetailBand();
            xrSignature = new XRPictureBox();
            xrLine3 = new XRLine();
            xrLabel3 = new XRLabel();
            xrLabel6 = new XRLabel();
            textNewBalance = new XRLabel();
            xrLabel4 = new XRLabel();
            textCharge = new XRLabel();
            xrLabel2 = new XRLabel();
            textOldBalance = new XRLabel();
            xrLabel7 = new XRLabel();
            xCustomer = new XRLabel();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            PageHeader = new PageHeaderBand();
            xStartDate = new XRLabel();
            xCompanyName = new XRLabel();
            xrLabel16 = new XRLabel();
            xEndDate = new XRLabel();
            xlReportTitle = new XRLabel();
            GroupHeader1 = new GroupHeaderBand();
            xrLine1 = new XRLine();
            textTimeStamp = new XRLabel();
            xrLabel1 = new XRLabel();
            textCustomer = new XRLabel();
            textDocNum = new XRLabel();
            textDocType = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // Detail
            //
            Detail.Controls.AddRange(new XRControl[] {
                textDocNum, textDocType, xrLabel1, textCustomer, textTimeStamp, xrSignature, xrLine3, xrLabel3,
                xrLabel6, textNewBalance, xrLabel4, textCharge, xrLabel2, textOldBalance, xrLabel7});
            Detail.HeightF = 206.5781F;
            Detail.KeepTogether = true;
            Detail.MultiColumn.ColumnCount = 2;
            Detail.MultiColumn.Mode = MultiColumnMode.UseColumnCount;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            //
            // xrSignature
            //
            xrSignature.LocationFloat = new PointFloat(73.50009F, 112.0002F);
            xrSignature.Name = "xrSignature";
            xrSignature.SizeF = new SizeF(218F, 80F);
            xrSignature.Sizing = ImageSizeMode.ZoomImage;
            //
            // xrLine3
            //
            xrLine3.LocationFloat = new PointFloat(64.50011F, 192.5836F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new SizeF(227F, 8F);
            //
            // xrLabel3
            //
            xrLabel3.Font = new Font("Arial", 9.75F);
            xrLabel3.LocationFloat = new PointFloat(56.0001F, 175.5835F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(17F, 16F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "X";
            //
            // xrLabel6
            //
            xrLabel6.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrLabel6.LocationFloat = new PointFloat(50.6251F, 95.00018F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new SizeF(108F, 17.00002F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.Text = "New Balance:";
            //
            // textNewBalance
            //
            textNewBalance.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textNewBalance.LocationFloat = new PointFloat(163.1251F, 95.00018F);
            textNewBalance.Name = "textNewBalance";
            textNewBalance.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            textNewBalance.SizeF = new SizeF(139.25F, 17.00002F);
            textNewBalance.StylePriority.UseFont = false;
            textNewBalance.StylePriority.UseTextAlignment = false;
            textNewBalance.Text = "textOldBalance";
            textNewBalance.TextAlignment = TextAlignment.TopRight;
            //
            // xrLabel4
            //
            xrLabel4.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrLabel4.LocationFloat = new PointFloat(50.62505F, 78.00014F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(108F, 17.00002F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.Text = "Charge:";
            //
            // textCharge
            //
            textCharge.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textCharge.LocationFloat = new PointFloat(163.1251F, 78.00014F);
            textCharge.Name = "textCharge";
            textCharge.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            textCharge.SizeF = new SizeF(139.25F, 17.00002F);
            textCharge.StylePriority.UseFont = false;
            textCharge.StylePriority.UseTextAlignment = false;
            textCharge.Text = "textCharge";
            textCharge.TextAlignment = TextAlignment.TopRight;
            //
            // xrLabel2
            //
            xrLabel2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrLabel2.LocationFloat = new PointFloat(50.62505F, 61.00009F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(108F, 17.00002F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = "Old Balance:";
            //
            // textOldBalance
            //
            textOldBalance.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textOldBalance.LocationFloat = new PointFloat(163.1251F, 61.00009F);
            textOldBalance.Name = "textOldBalance";
            textOldBalance.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            textOldBalance.SizeF = new SizeF(139.25F, 17.00002F);
            textOldBalance.StylePriority.UseFont = false;
            textOldBalance.StylePriority.UseTextAlignment = false;
            textOldBalance.Text = "textOldBalance";
            textOldBalance.TextAlignment = TextAlignment.TopRight;
            //
            // xrLabel7
            //
            xrLabel7.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrLabel7.LocationFloat = new PointFloat(50.62505F, 44.00009F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new SizeF(77.75006F, 17F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.Text = "TimeStamp:";
            //
            // xCustomer
            //
            xCustomer.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            xCustomer.LocationFloat = new PointFloat(0F, 0F);
            xCustomer.Name = "xCustomer";
            xCustomer.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xCustomer.SizeF = new SizeF(174F, 17F);
            xCustomer.StylePriority.UseFont = false;
            xCustomer.Text = "xCustomer";
            //
            // TopMargin
            //
            TopMargin.HeightF = 50F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = TextAlignment.TopLeft;
            //
            // BottomMargin
            //
            BottomMargin.HeightF = 50F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new XRControl[] {xStartDate, xCompanyName, xrLabel16, xEndDate, xlReportTitle});
            PageHeader.HeightF = 73.95834F;
            PageHeader.Name = "PageHeader";
            //
            // xStartDate
            //
            xStartDate.Font = new Font("Arial", 10F);
            xStartDate.LocationFloat = new PointFloat(262.5F, 50F);
            xStartDate.Name = "xStartDate";
            xStartDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xStartDate.SizeF = new SizeF(100F, 17F);
            xStartDate.StylePriority.UseFont = false;
            xStartDate.StylePriority.UseTextAlignment = false;
            xStartDate.Text = "xStartDate";
            xStartDate.TextAlignment = TextAlignment.TopRight;
            //
            // xCompanyName
            //
            xCompanyName.Font = new Font("Arial", 10F);
            xCompanyName.LocationFloat = new PointFloat(0F, 32.99999F);
            xCompanyName.Name = "xCompanyName";
            xCompanyName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xCompanyName.SizeF = new SizeF(750F, 17F);
            xCompanyName.StylePriority.UseFont = false;
            xCompanyName.StylePriority.UseTextAlignment = false;
            xCompanyName.Text = "xCompanyName";
            xCompanyName.TextAlignment = TextAlignment.TopCenter;
            //
            // xrLabel16
            //
            xrLabel16.Font = new Font("Arial", 10F);
            xrLabel16.LocationFloat = new PointFloat(362.5F, 50F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.SizeF = new SizeF(25F, 17F);
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.Text = "To";
            //
            // xEndDate
            //
            xEndDate.Font = new Font("Arial", 10F);
            xEndDate.LocationFloat = new PointFloat(387.5F, 50F);
            xEndDate.Name = "xEndDate";
            xEndDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xEndDate.SizeF = new SizeF(100F, 17F);
            xEndDate.StylePriority.UseFont = false;
            xEndDate.Text = "xEndDate";
            //
            // xlReportTitle
            //
            xlReportTitle.Font = new Font("Arial", 20F, FontStyle.Bold);
            xlReportTitle.LocationFloat = new PointFloat(0F, 0F);
            xlReportTitle.Name = "xlReportTitle";
            xlReportTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xlReportTitle.SizeF = new SizeF(750F, 33F);
            xlReportTitle.StylePriority.UseFont = false;
            xlReportTitle.StylePriority.UseTextAlignment = false;
            xlReportTitle.Text = "xlReportTitle";
            xlReportTitle.TextAlignment = TextAlignment.TopCenter;
            //
            // GroupHeader1
            //
            GroupHeader1.Controls.AddRange(new XRControl[] {xrLine1, xCustomer});
            GroupHeader1.HeightF = 19.00001F;
            GroupHeader1.Name = "GroupHeader1";
            //
            // xrLine1
            //
            xrLine1.LineWidth = 2;
            xrLine1.LocationFloat = new PointFloat(0F, 17.00001F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(362.5F, 2F);
            //
            // textTimeStamp
            //
            textTimeStamp.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textTimeStamp.LocationFloat = new PointFloat(128.3751F, 44.00005F);
            textTimeStamp.Name = "textTimeStamp";
            textTimeStamp.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            textTimeStamp.SizeF = new SizeF(174F, 17.00002F);
            textTimeStamp.StylePriority.UseFont = false;
            textTimeStamp.StylePriority.UseTextAlignment = false;
            textTimeStamp.Text = "textTimeStamp";
            textTimeStamp.TextAlignment = TextAlignment.TopRight;
            //
            // xrLabel1
            //
            xrLabel1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrLabel1.LocationFloat = new PointFloat(50.62502F, 10.00004F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(77.75006F, 17F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.Text = "Customer:";
            //
            // textCustomer
            //
            textCustomer.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textCustomer.LocationFloat = new PointFloat(128.3751F, 10.00001F);
            textCustomer.Name = "textCustomer";
            textCustomer.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            textCustomer.SizeF = new SizeF(174F, 17.00002F);
            textCustomer.StylePriority.UseFont = false;
            textCustomer.StylePriority.UseTextAlignment = false;
            textCustomer.Text = "textCustomer";
            textCustomer.TextAlignment = TextAlignment.TopRight;
            //
            // textDocNum
            //
            textDocNum.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textDocNum.LocationFloat = new PointFloat(158.6251F, 27.00003F);
            textDocNum.Name = "textDocNum";
            textDocNum.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            textDocNum.SizeF = new SizeF(143.75F, 17.00002F);
            textDocNum.StylePriority.UseFont = false;
            textDocNum.StylePriority.UseTextAlignment = false;
            textDocNum.Text = "textDocNum";
            textDocNum.TextAlignment = TextAlignment.TopRight;
            //
            // textDocType
            //
            textDocType.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textDocType.LocationFloat = new PointFloat(50.62505F, 27.00007F);
            textDocType.Name = "textDocType";
            textDocType.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            textDocType.SizeF = new SizeF(108F, 17F);
            textDocType.StylePriority.UseFont = false;
            textDocType.Text = "Document:";
            //
            // xrArHistoryDetail
            //
            Bands.AddRange(new Band[] {Detail, TopMargin, BottomMargin, PageHeader, GroupHeader1});
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
