/*
 * A landscape DevExpress report of per-store sales totals. The page header shows the title,
 * company name, date range and run timestamp, and the group header holds column captions above a
 * two-row detail band of values. The constructor builds the layout and sets the company name from
 * cCompany. SetDataSourceAndBindings then attaches the list and binds each value label to an item
 * property; until then those labels print their own names as placeholder text. Each printing
 * method wraps the report in a print tool obtained from cReportPrintTool.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public class XtraDailySalesReport2 : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel xCashSum;
        private XRLabel xGCSum;
        private XRLabel xCheckSum;
        private XRLabel xChargeSum;
        private XRLabel xTenderTotal;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel xReturnCount;
        private XRLabel xReceiptAvg;
        private XRLabel xReceiptCount;
        private XRLabel xrLabel10;
        private XRLabel xrLabel8;
        private XRLabel xrLabel6;
        private XRLabel xrLabel13;
        private XRLabel xSalesTotal;
        private XRLabel xrLabel11;
        private XRLabel xTaxSum;
        private XRLabel xrLabel9;
        private XRLabel xRefundSum;
        private XRLabel xrLabel7;
        private XRLabel xNet;
        private XRLabel xStoreNum;
        private XRLabel mReportTitle;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel15;
        private XRLabel xEndDate;
        private XRLabel xStartDate;
        private XRLabel xTimeStamp;
        private XRLine xrLine1;
        private XRLabel xStoreLabel;
        private XRLine xrLine3;
        private XRLine xrLine2;
        private XRLabel xCompanyName;
        private IContainer components = null;

        public XtraDailySalesReport2()
        {
            InitializeComponent();
            // Runs after InitializeComponent because that call creates the label and fills it with
            // placeholder text.
            xCompanyName.Text = cCompany.CompanyName;
        }

        /// <summary>
        /// Binding is by property name, so each item in Test needs public properties StoreNum,
        /// CashSum, ChargeSum, CheckSum, GiftCardSum, TenderTotal, Net, RefundSum, TaxSum,
        /// SalesTotal, ReceiptCount, ReceiptAvg and ReturnCount. DataSource is assigned first
        /// because every binding below reads it. Title and dates become fixed text, and the
        /// timestamp records when this method ran, not when the report prints.
        /// </summary>
        public void SetDataSourceAndBindings(ArrayList Test, string Title, DateTime start, DateTime end)
        {
            DataSource = Test;
            mReportTitle.Text = Title;
            xTimeStamp.Text = DateTime.Now.ToString();
            xStartDate.Text = start.ToShortDateString();
            xEndDate.Text = end.ToShortDateString();
            xStoreNum.DataBindings.Add("Text", DataSource, "StoreNum");
            xCashSum.DataBindings.Add("Text", DataSource, "CashSum");
            xChargeSum.DataBindings.Add("Text", DataSource, "ChargeSum");
            xCheckSum.DataBindings.Add("Text", DataSource, "CheckSum");
            xGCSum.DataBindings.Add("Text", DataSource, "GiftCardSum");
            xTenderTotal.DataBindings.Add("Text", DataSource, "TenderTotal");
            xNet.DataBindings.Add("Text", DataSource, "Net");
            xRefundSum.DataBindings.Add("Text", DataSource, "RefundSum");
            xTaxSum.DataBindings.Add("Text", DataSource, "TaxSum");
            xSalesTotal.DataBindings.Add("Text", DataSource, "SalesTotal");
            xReceiptCount.DataBindings.Add("Text", DataSource, "ReceiptCount");
            xReceiptAvg.DataBindings.Add("Text", DataSource, "ReceiptAvg");
            xReturnCount.DataBindings.Add("Text", DataSource, "ReturnCount");
        }

        /// <summary>
        /// The label is bound to whatever DataSource holds at call time, so call this after
        /// SetDataSourceAndBindings.
        /// </summary>
        public void AddBoundLabel(string bindingMember, Rectangle bounds)
        {
            XRLabel lbl = new XRLabel();
            Detail.Controls.Add(lbl);
            lbl.Location = bounds.Location;
            lbl.Size = bounds.Size;
            lbl.DataBindings.Add("Text", DataSource, bindingMember);
        }

        #region Printing
        /// <summary>
        /// Each printing method obtains a print tool for this report on every call; none is kept
        /// between calls.
        /// </summary>
        public void Print()
        {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            pt.Print();
        }
        public void Print(string printerName)
        {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            pt.Print(printerName);
        }
        public void PrintDialog()
        {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            pt.PrintDialog();
        }
        public void ShowPreview()
        {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            pt.ShowRibbonPreview();
        }
        public void ShowPreviewDialog()
        {
            ReportPrintTool pt = cReportPrintTool.CreateNew(this);
            pt.ShowRibbonPreviewDialog();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Padding is 2 units left and right and 0 top and bottom. Setting UseFont to false makes
        /// the given font win over any inherited style.
        /// </summary>
        private static void SetupLabel(XRLabel label, string name, string text, Point location, Size size, Font font)
        {
            label.Font = font;
            label.Location = location;
            label.Name = name;
            label.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            label.Size = size;
            label.StylePriority.UseFont = false;
            label.Text = text;
        }

        /// <summary>
        /// Each detail value on row y=17 shares its x position and width with its caption, for
        /// example Cash at 0 and width 75, and # of Refunds at 825. Moving a column means moving
        /// both. The 1100-wide landscape page minus two 50 margins leaves 1000 units, which matches
        /// the title and company name widths.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrLine3 = new XRLine();
            this.xrLine2 = new XRLine();
            this.xStoreNum = new XRLabel();
            this.xReturnCount = new XRLabel();
            this.xReceiptAvg = new XRLabel();
            this.xReceiptCount = new XRLabel();
            this.xSalesTotal = new XRLabel();
            this.xTaxSum = new XRLabel();
            this.xRefundSum = new XRLabel();
            this.xNet = new XRLabel();
            this.xTenderTotal = new XRLabel();
            this.xGCSum = new XRLabel();
            this.xCheckSum = new XRLabel();
            this.xChargeSum = new XRLabel();
            this.xCashSum = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.PageHeader = new PageHeaderBand();
            this.xTimeStamp = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xEndDate = new XRLabel();
            this.xStartDate = new XRLabel();
            this.mReportTitle = new XRLabel();
            this.PageFooter = new PageFooterBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xStoreLabel = new XRLabel();
            this.xrLine1 = new XRLine();
            this.xCompanyName = new XRLabel();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
                this.xrLine3, this.xrLine2, this.xStoreNum, this.xReturnCount, this.xReceiptAvg,
                this.xReceiptCount, this.xSalesTotal, this.xTaxSum, this.xRefundSum, this.xNet,
                this.xTenderTotal, this.xGCSum, this.xCheckSum, this.xChargeSum, this.xCashSum});
            this.Detail.Height = 34;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLine3
            // 
            this.xrLine3.LineDirection = LineDirection.Vertical;
            this.xrLine3.Location = new Point(675, 0);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.Size = new Size(8, 33);
            // 
            // xrLine2
            // 
            this.xrLine2.LineDirection = LineDirection.Vertical;
            this.xrLine2.Location = new Point(375, 0);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Size = new Size(8, 33);
            // 
            // detail values
            // 
            SetupLabel(this.xStoreNum, "xStoreNum", "xStoreNum", new Point(0, 0), new Size(142, 16), new Font("Arial", 10F));
            SetupLabel(this.xReturnCount, "xReturnCount", "xReturnCount", new Point(825, 17), new Size(75, 17), new Font("Arial", 10F));
            SetupLabel(this.xReceiptAvg, "xReceiptAvg", "xReceiptAvg", new Point(750, 17), new Size(75, 16), new Font("Arial", 10F));
            SetupLabel(this.xReceiptCount, "xReceiptCount", "xReceiptCount", new Point(683, 17), new Size(67, 16), new Font("Arial", 10F));
            SetupLabel(this.xSalesTotal, "xSalesTotal", "xSalesTotal", new Point(600, 17), new Size(75, 16), new Font("Arial", 10F));
            SetupLabel(this.xTaxSum, "xTaxSum", "xTaxSum", new Point(525, 17), new Size(75, 16), new Font("Arial", 10F));
            SetupLabel(this.xRefundSum, "xRefundSum", "xRefundSum", new Point(450, 17), new Size(75, 16), new Font("Arial", 10F));
            SetupLabel(this.xNet, "xNet", "xNet", new Point(383, 17), new Size(67, 16), new Font("Arial", 10F));
            SetupLabel(this.xTenderTotal, "xTenderTotal", "xTenderTotal", new Point(300, 17), new Size(75, 17), new Font("Arial", 10F));
            SetupLabel(this.xGCSum, "xGCSum", "xGCSum", new Point(225, 17), new Size(75, 17), new Font("Arial", 10F));
            SetupLabel(this.xCheckSum, "xCheckSum", "xCheckSum", new Point(150, 17), new Size(75, 17), new Font("Arial", 10F));
            SetupLabel(this.xChargeSum, "xChargeSum", "xChargeSum", new Point(75, 17), new Size(75, 16), new Font("Arial", 10F));
            SetupLabel(this.xCashSum, "xCashSum", "xCashSum", new Point(0, 17), new Size(75, 17), new Font("Arial", 10F));
            // 
            // column captions
            // 
            SetupLabel(this.xrLabel10, "xrLabel10", "# of Refunds", new Point(825, 17), new Size(75, 33), new Font("Arial", 10F));
            SetupLabel(this.xrLabel8, "xrLabel8", "Avg $/Rec", new Point(750, 17), new Size(75, 33), new Font("Arial", 10F));
            SetupLabel(this.xrLabel6, "xrLabel6", "# of Receipts", new Point(683, 17), new Size(67, 33), new Font("Arial", 10F));
            SetupLabel(this.xrLabel13, "xrLabel13", "Sales Total:", new Point(600, 17), new Size(75, 33), new Font("Arial", 10F));
            SetupLabel(this.xrLabel11, "xrLabel11", "Tax Collected:", new Point(525, 17), new Size(75, 33), new Font("Arial", 10F));
            SetupLabel(this.xrLabel9, "xrLabel9", "Total Refunds:", new Point(450, 17), new Size(75, 33), new Font("Arial", 10F));
            SetupLabel(this.xrLabel7, "xrLabel7", "Net:", new Point(383, 17), new Size(67, 33), new Font("Arial", 10F));
            SetupLabel(this.xrLabel5, "xrLabel5", "Tender Total:", new Point(300, 17), new Size(75, 33), new Font("Arial", 10F));
            SetupLabel(this.xrLabel4, "xrLabel4", "Gift Card:", new Point(225, 17), new Size(75, 33), new Font("Arial", 10F));
            SetupLabel(this.xrLabel3, "xrLabel3", "Check:", new Point(150, 17), new Size(75, 33), new Font("Arial", 10F));
            SetupLabel(this.xrLabel2, "xrLabel2", "Credit Card:", new Point(75, 17), new Size(75, 33), new Font("Arial", 10F));
            SetupLabel(this.xrLabel1, "xrLabel1", "Cash:", new Point(0, 17), new Size(75, 33), new Font("Arial", 10F));
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
                this.xCompanyName, this.xTimeStamp, this.xrLabel15, this.xEndDate, this.xStartDate, this.mReportTitle});
            this.PageHeader.Height = 92;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = TextAlignment.TopLeft;
            // 
            // header labels
            // 
            SetupLabel(this.xTimeStamp, "xTimeStamp", "xTimeStamp", new Point(8, 67), new Size(150, 25), new Font("Times New Roman", 8F));
            SetupLabel(this.xrLabel15, "xrLabel15", "To", new Point(492, 67), new Size(25, 17), new Font("Arial", 10F));
            SetupLabel(this.xEndDate, "xEndDate", "xEndDate", new Point(517, 67), new Size(100, 17), new Font("Arial", 10F));
            SetupLabel(this.xStartDate, "xStartDate", "xStartDate", new Point(392, 67), new Size(100, 17), new Font("Arial", 10F));
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.TextAlignment = TextAlignment.TopRight;
            SetupLabel(this.mReportTitle, "mReportTitle", "mReportTitle", new Point(0, 0), new Size(1000, 50), new Font("Arial", 20F, FontStyle.Bold));
            this.mReportTitle.StylePriority.UseTextAlignment = false;
            this.mReportTitle.TextAlignment = TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 30;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
                this.xStoreLabel, this.xrLine1, this.xrLabel10, this.xrLabel8, this.xrLabel6,
                this.xrLabel13, this.xrLabel11, this.xrLabel9, this.xrLabel7, this.xrLabel5,
                this.xrLabel4, this.xrLabel3, this.xrLabel2, this.xrLabel1});
            this.GroupHeader1.Height = 58;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xStoreLabel
            // 
            SetupLabel(this.xStoreLabel, "xStoreLabel", "Store Number", new Point(0, 0), new Size(133, 16), new Font("Arial", 10F));
            // 
            // xrLine1
            // 
            this.xrLine1.Location = new Point(0, 50);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Size = new Size(900, 8);
            // 
            // xCompanyName
            // 
            SetupLabel(this.xCompanyName, "xCompanyName", "xCompanyName", new Point(0, 50), new Size(1000, 17), new Font("Arial", 10F));
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.TextAlignment = TextAlignment.TopCenter;
            // 
            // XtraDailySalesReport2
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail, this.PageHeader, this.PageFooter, this.GroupHeader1});
            this.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Landscape = true;
            this.Margins = new Margins(50, 50, 50, 50);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "8.2";
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
