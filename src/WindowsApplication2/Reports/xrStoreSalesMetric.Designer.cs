using System;
using System.Collections.Generic;

namespace WindowsApplication2.Reports
{
    public class xrStoreSalesMetric : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel mTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel mTimePeriod;
        private DevExpress.XtraReports.UI.XRLabel xlAvgTransPrice;
        private DevExpress.XtraReports.UI.XRLabel xlAvgUnitPrice;
        private DevExpress.XtraReports.UI.XRLabel xlUnitPerTrans;
        private DevExpress.XtraReports.UI.XRLabel xlMarginPerc;
        private DevExpress.XtraReports.UI.XRLabel xlTotalSales;
        private DevExpress.XtraReports.UI.XRLabel xlTotalCost;
        private DevExpress.XtraReports.UI.XRLabel xlTransCount;
        private DevExpress.XtraReports.UI.XRLabel xlStoreName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xlCompanyName;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xlTransCountR;
        private DevExpress.XtraReports.UI.XRLabel xlTotalSalesR;
        private DevExpress.XtraReports.UI.XRLabel xlTotalCostR;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xlMarginPercR;
        private DevExpress.XtraReports.UI.XRLabel xlUnitPerTransR;
        private DevExpress.XtraReports.UI.XRLabel xlAvgUnitPriceR;
        private DevExpress.XtraReports.UI.XRLabel xlAvgTransPriceR;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xDateLabel;
        private DevExpress.XtraReports.UI.XRLabel xlTotalTrans;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xlTotalTransR;

        // Total cost Sum
        decimal totalCost = 0;
        // Total price Sum
        decimal totalPrice = 0;
        // Total Units Sold Sum
        decimal totalItems = 0;
        // Transaction Count Sum
        decimal transCount = 0;
        // Total Units Sold Sum 2
        decimal totalItems2 = 0;
        // Total price Sum 2
        decimal totalPrice2 = 0;
        // Transaction Count Sum 2
        decimal transCount2 = 0;
        // Total price Sum 3
        decimal totalPrice3 = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Public Methods
        public xrStoreSalesMetric()
        {
            InitializeComponent();
            
            // Complete with report title
            mTitleLabel.Text = "Store Sales Metric";

            // Complete with report time period
            mTimePeriod.Text = Helper_Classes.cReports.TimePeriod;

            // Complete with company name
            xlCompanyName.Text = Helper_Classes.cCompany.CompanyName;

            // Complete with today's date
            xDateLabel.Text = DateTime.Today.Date.ToShortDateString() + " " + DateTime.Now.ToLongTimeString();

        }
        #endregion

        #region Static Methods
        public static void PrintReport(List<Helper_Classes.cStoreSalesMetricData> pReportData)
        {
            xrStoreSalesMetric r = new xrStoreSalesMetric();
            r.SetupDatabindings(pReportData);
            r.ShowPreviewDialog();
        }
        #endregion

        #region Public Mehods
        public void SetupDatabindings(List<Helper_Classes.cStoreSalesMetricData> pReportData)
        {
            // Bind data to table
            this.DataSource = pReportData;

            // Bind data to labels on detail band
            xlStoreName.DataBindings.Add("Text", this.DataSource, "StoreName");
            xlTransCount.DataBindings.Add("Text", this.DataSource, "TotalItems", "{0:0}");
            xlTotalCost.DataBindings.Add("Text", this.DataSource, "TotalCost", "{0:n2}");
            xlTotalSales.DataBindings.Add("Text", this.DataSource, "TotalSales", "{0:n2}");
            xlMarginPerc.DataBindings.Add("Text", this.DataSource, "MarginPerc", "{0:0.00%}");
            xlUnitPerTrans.DataBindings.Add("Text", this.DataSource, "UnitPerTrans");
            xlAvgUnitPrice.DataBindings.Add("Text", this.DataSource, "AvgUnitPrice");
            xlAvgTransPrice.DataBindings.Add("Text", this.DataSource, "AvgTransPrice");
            xlTotalTrans.DataBindings.Add("Text", this.DataSource, "TransactionCount");

            xlTransCountR.DataBindings.Add("Text", this.DataSource, "TotalItems", "{0:#,#}");
            xlTotalCostR.DataBindings.Add("Text", this.DataSource, "TotalCost", "{0:n2}");
            xlTotalSalesR.DataBindings.Add("Text", this.DataSource, "TotalSales", "{0:n2}");
            xlMarginPercR.DataBindings.Add("Text", this.DataSource, "MarginPerc", "{0:0.00%}");
            xlUnitPerTransR.DataBindings.Add("Text", this.DataSource, "UnitPerTrans");
            xlAvgUnitPriceR.DataBindings.Add("Text", this.DataSource, "AvgUnitPrice");
            xlAvgTransPriceR.DataBindings.Add("Text", this.DataSource, "AvgTransPrice");
            xlTotalTransR.DataBindings.Add("Text", this.DataSource, "TransactionCount");


            //Set up formatting for summary functions
            xlTransCountR.Summary.FormatString = "{0:0}";
            xlTotalCostR.Summary.FormatString = "{0:n2}";
            xlMarginPercR.Summary.FormatString = "{0:0.00%}";
            xlUnitPerTransR.Summary.FormatString = "{0:n2}";
            xlAvgUnitPriceR.Summary.FormatString = "{0:n2}";
            xlAvgTransPriceR.Summary.FormatString = "{0:n2}";

           
        }
        #endregion

        #region EventHandler
        private void xlMarginPercR_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            decimal result = 0;
            try
            {
                result = ((totalPrice - totalCost) / totalPrice);
            }
            catch
            {
            }
            e.Result = result;
            e.Handled = true;
        }

        private void xlMarginPercR_SummaryReset(object sender, EventArgs e)
        {
            totalCost = 0;
            totalPrice = 0;
        }

        private void xlMarginPercR_SummaryRowChanged(object sender, EventArgs e)
        {
            totalCost += Convert.ToDecimal(this.GetCurrentColumnValue("TotalCost"));
            totalPrice += Convert.ToDecimal(this.GetCurrentColumnValue("TotalSales"));
        }

        private void xlUnitPerTransR_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            decimal result = 0;
            try
            {
                result = (totalItems / transCount);
            }
            catch
            {
            }
            e.Result = result;
            e.Handled = true;
        }

        private void xlUnitPerTransR_SummaryReset(object sender, EventArgs e)
        {
            totalItems = 0;
            transCount = 0;
        }

        private void xlUnitPerTransR_SummaryRowChanged(object sender, EventArgs e)
        {
            totalItems += Convert.ToDecimal(this.GetCurrentColumnValue("TotalItems"));
            transCount += Convert.ToDecimal(this.GetCurrentColumnValue("TransactionCount"));
        }

        private void xlAvgUnitPriceR_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            decimal result = 0;
            try
            {
                result = (totalPrice2 / totalItems2);
            }
            catch
            {
            }
            e.Result = result;
            e.Handled = true;
        }

        private void xlAvgUnitPriceR_SummaryReset(object sender, EventArgs e)
        {
            totalItems2 = 0;
            totalPrice2 = 0;
        }

        private void xlAvgUnitPriceR_SummaryRowChanged(object sender, EventArgs e)
        {
            totalItems2 += Convert.ToDecimal(this.GetCurrentColumnValue("TotalItems"));
            totalPrice2 += Convert.ToDecimal(this.GetCurrentColumnValue("TotalSales"));
        }

        private void xlAvgTransPriceR_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            decimal result = 0;
            try
            {
                result = (totalPrice3 / transCount2);
            }
            catch
            {
            }
            e.Result = result;
            e.Handled = true;
        }

        private void xlAvgTransPriceR_SummaryReset(object sender, EventArgs e)
        {
            transCount2 = 0;
            totalPrice3 = 0;
        }

        private void xlAvgTransPriceR_SummaryRowChanged(object sender, EventArgs e)
        {
            transCount2 += Convert.ToDecimal(this.GetCurrentColumnValue("TransactionCount"));
            totalPrice3 += Convert.ToDecimal(this.GetCurrentColumnValue("TotalSales"));
        }
        #endregion

         #region Print Methods
        /// <summary>
        /// Prints report
        /// </summary>
        public void Print()
        {
            DevExpress.XtraReports.UI.ReportPrintTool pt = Helper_Classes.cReportPrintTool.CreateNew(this);
            pt.Print();
        }

        public void Print(string printerName)
        {
            DevExpress.XtraReports.UI.ReportPrintTool pt = Helper_Classes.cReportPrintTool.CreateNew(this);
            pt.Print(printerName);
        }

        /// <summary>
        /// Print Dialog
        /// </summary>
        public void PrintDialog()
        {
            DevExpress.XtraReports.UI.ReportPrintTool pt = Helper_Classes.cReportPrintTool.CreateNew(this);
            pt.PrintDialog();
        }


        /// <summary>
        /// Show print preview step
        /// </summary>
        public void ShowPreview()
        {
            DevExpress.XtraReports.UI.ReportPrintTool pt = Helper_Classes.cReportPrintTool.CreateNew(this);
            pt.ShowRibbonPreview();
        }

        /// <summary>
        /// Show print preview dialog
        /// </summary>
        public void ShowPreviewDialog()
        {
            DevExpress.XtraReports.UI.ReportPrintTool pt = Helper_Classes.cReportPrintTool.CreateNew(this);
            pt.ShowRibbonPreviewDialog();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xlTotalTrans = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xlAvgTransPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAvgUnitPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xlUnitPerTrans = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMarginPerc = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTotalSales = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTotalCost = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTransCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xlStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xlAvgTransPriceR = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAvgUnitPriceR = new DevExpress.XtraReports.UI.XRLabel();
            this.xlUnitPerTransR = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMarginPercR = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTotalSalesR = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTotalCostR = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTransCountR = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTotalTransR = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlTotalTrans,
            this.xrLine2,
            this.xlAvgTransPrice,
            this.xlAvgUnitPrice,
            this.xlUnitPerTrans,
            this.xlMarginPerc,
            this.xlTotalSales,
            this.xlTotalCost,
            this.xlTransCount,
            this.xlStoreName});
            this.Detail.HeightF = 18.20833F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlTotalTrans
            // 
            this.xlTotalTrans.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xlTotalTrans.LocationFloat = new DevExpress.Utils.PointFloat(418.7498F, 0F);
            this.xlTotalTrans.Name = "xlTotalTrans";
            this.xlTotalTrans.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTotalTrans.SizeF = new System.Drawing.SizeF(62.15277F, 16.20832F);
            this.xlTotalTrans.StylePriority.UseFont = false;
            this.xlTotalTrans.StylePriority.UseTextAlignment = false;
            this.xlTotalTrans.Text = "123456.00";
            this.xlTotalTrans.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 16.20833F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(740F, 2F);
            // 
            // xlAvgTransPrice
            // 
            this.xlAvgTransPrice.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xlAvgTransPrice.LocationFloat = new DevExpress.Utils.PointFloat(667.3611F, 0F);
            this.xlAvgTransPrice.Name = "xlAvgTransPrice";
            this.xlAvgTransPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAvgTransPrice.SizeF = new System.Drawing.SizeF(62.15277F, 16.20832F);
            this.xlAvgTransPrice.StylePriority.UseFont = false;
            this.xlAvgTransPrice.StylePriority.UseTextAlignment = false;
            this.xlAvgTransPrice.Text = "123456.00";
            this.xlAvgTransPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlAvgUnitPrice
            // 
            this.xlAvgUnitPrice.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xlAvgUnitPrice.LocationFloat = new DevExpress.Utils.PointFloat(605.2083F, 0F);
            this.xlAvgUnitPrice.Name = "xlAvgUnitPrice";
            this.xlAvgUnitPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAvgUnitPrice.SizeF = new System.Drawing.SizeF(62.15277F, 16.20832F);
            this.xlAvgUnitPrice.StylePriority.UseFont = false;
            this.xlAvgUnitPrice.StylePriority.UseTextAlignment = false;
            this.xlAvgUnitPrice.Text = "123456.00";
            this.xlAvgUnitPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlUnitPerTrans
            // 
            this.xlUnitPerTrans.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xlUnitPerTrans.LocationFloat = new DevExpress.Utils.PointFloat(543.0555F, 0F);
            this.xlUnitPerTrans.Name = "xlUnitPerTrans";
            this.xlUnitPerTrans.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlUnitPerTrans.SizeF = new System.Drawing.SizeF(62.15277F, 16.20832F);
            this.xlUnitPerTrans.StylePriority.UseFont = false;
            this.xlUnitPerTrans.StylePriority.UseTextAlignment = false;
            this.xlUnitPerTrans.Text = "123456.00";
            this.xlUnitPerTrans.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMarginPerc
            // 
            this.xlMarginPerc.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xlMarginPerc.LocationFloat = new DevExpress.Utils.PointFloat(480.9026F, 0F);
            this.xlMarginPerc.Name = "xlMarginPerc";
            this.xlMarginPerc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarginPerc.SizeF = new System.Drawing.SizeF(62.15277F, 16.20832F);
            this.xlMarginPerc.StylePriority.UseFont = false;
            this.xlMarginPerc.StylePriority.UseTextAlignment = false;
            this.xlMarginPerc.Text = "100.00";
            this.xlMarginPerc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTotalSales
            // 
            this.xlTotalSales.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xlTotalSales.LocationFloat = new DevExpress.Utils.PointFloat(356.597F, 0F);
            this.xlTotalSales.Name = "xlTotalSales";
            this.xlTotalSales.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTotalSales.SizeF = new System.Drawing.SizeF(62.15277F, 16.20832F);
            this.xlTotalSales.StylePriority.UseFont = false;
            this.xlTotalSales.StylePriority.UseTextAlignment = false;
            this.xlTotalSales.Text = "123456.00";
            this.xlTotalSales.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTotalCost
            // 
            this.xlTotalCost.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xlTotalCost.LocationFloat = new DevExpress.Utils.PointFloat(294.4441F, 0F);
            this.xlTotalCost.Name = "xlTotalCost";
            this.xlTotalCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTotalCost.SizeF = new System.Drawing.SizeF(62.15277F, 16.20832F);
            this.xlTotalCost.StylePriority.UseFont = false;
            this.xlTotalCost.StylePriority.UseTextAlignment = false;
            this.xlTotalCost.Text = "123456.00";
            this.xlTotalCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTransCount
            // 
            this.xlTransCount.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xlTransCount.LocationFloat = new DevExpress.Utils.PointFloat(232.2913F, 0F);
            this.xlTransCount.Name = "xlTransCount";
            this.xlTransCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTransCount.SizeF = new System.Drawing.SizeF(62.15271F, 16.20832F);
            this.xlTransCount.StylePriority.UseFont = false;
            this.xlTransCount.StylePriority.UseTextAlignment = false;
            this.xlTransCount.Text = "123456";
            this.xlTransCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlStoreName
            // 
            this.xlStoreName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xlStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlStoreName.Name = "xlStoreName";
            this.xlStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreName.SizeF = new System.Drawing.SizeF(232.2913F, 16.20832F);
            this.xlStoreName.StylePriority.UseFont = false;
            this.xlStoreName.Text = "xlStoreName";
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
            this.BottomMargin.HeightF = 52.00002F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9,
            this.xrLabel35,
            this.xrPageInfo3,
            this.xrLabel11,
            this.xDateLabel,
            this.xlCompanyName,
            this.xrLine1,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLabel4,
            this.xrLabel3,
            this.mTitleLabel,
            this.mTimePeriod});
            this.PageHeader.HeightF = 119F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel35
            // 
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(596.4722F, 62.83331F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(100F, 14.66667F);
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Page:";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(696.4722F, 62.83331F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(53.52765F, 14.66667F);
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60.49998F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Printed on";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xDateLabel
            // 
            this.xDateLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.xDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(75F, 60.49998F);
            this.xDateLabel.Name = "xDateLabel";
            this.xDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateLabel.SizeF = new System.Drawing.SizeF(231.2495F, 17.00001F);
            this.xDateLabel.StylePriority.UseFont = false;
            this.xDateLabel.StylePriority.UseTextAlignment = false;
            this.xDateLabel.Text = "xDateLabel";
            this.xDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xlCompanyName
            // 
            this.xlCompanyName.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.xlCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(380.2079F, 0F);
            this.xlCompanyName.Name = "xlCompanyName";
            this.xlCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCompanyName.SizeF = new System.Drawing.SizeF(369.7921F, 36.87501F);
            this.xlCompanyName.StylePriority.UseFont = false;
            this.xlCompanyName.StylePriority.UseTextAlignment = false;
            this.xlCompanyName.Text = "Store Sales Metric";
            this.xlCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 117F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(750F, 2F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(543.0555F, 77.49998F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(62.15283F, 39.49997F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Units Per Trans";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(480.9026F, 77.49996F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(62.15286F, 39.49997F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Margin %";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(667.3611F, 77.49998F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(62.15277F, 39.49997F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Avg Trans Price";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(605.2083F, 77.49996F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(62.15277F, 39.49998F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Avg Unit Price";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(232.2913F, 77.49996F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(62.15273F, 39.49998F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Qty Sold";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.49999F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(232.2913F, 39.49998F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Store Name";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(356.5969F, 77.49998F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(62.15286F, 39.49997F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Total Sales";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(294.444F, 77.49998F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(62.15286F, 39.49997F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Total Cost";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTitleLabel.SizeF = new System.Drawing.SizeF(380.2079F, 36.87501F);
            this.mTitleLabel.StylePriority.UseFont = false;
            this.mTitleLabel.StylePriority.UseTextAlignment = false;
            this.mTitleLabel.Text = "Store Sales Metric";
            this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mTimePeriod
            // 
            this.mTimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.5F);
            this.mTimePeriod.Name = "mTimePeriod";
            this.mTimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTimePeriod.SizeF = new System.Drawing.SizeF(380.2079F, 23F);
            this.mTimePeriod.StylePriority.UseTextAlignment = false;
            this.mTimePeriod.Text = "mTimePeriod";
            this.mTimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlTotalTransR,
            this.xlAvgTransPriceR,
            this.xlAvgUnitPriceR,
            this.xlUnitPerTransR,
            this.xlMarginPercR,
            this.xlTotalSalesR,
            this.xlTotalCostR,
            this.xrLabel10,
            this.xlTransCountR});
            this.ReportFooter.HeightF = 33.68056F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xlAvgTransPriceR
            // 
            this.xlAvgTransPriceR.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xlAvgTransPriceR.LocationFloat = new DevExpress.Utils.PointFloat(667.3611F, 0F);
            this.xlAvgTransPriceR.Name = "xlAvgTransPriceR";
            this.xlAvgTransPriceR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAvgTransPriceR.SizeF = new System.Drawing.SizeF(62.15283F, 16.20832F);
            this.xlAvgTransPriceR.StylePriority.UseFont = false;
            this.xlAvgTransPriceR.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlAvgTransPriceR.Summary = xrSummary1;
            this.xlAvgTransPriceR.Text = "123456.00";
            this.xlAvgTransPriceR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlAvgTransPriceR.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlAvgTransPriceR_SummaryGetResult);
            this.xlAvgTransPriceR.SummaryReset += new System.EventHandler(this.xlAvgTransPriceR_SummaryReset);
            this.xlAvgTransPriceR.SummaryRowChanged += new System.EventHandler(this.xlAvgTransPriceR_SummaryRowChanged);
            // 
            // xlAvgUnitPriceR
            // 
            this.xlAvgUnitPriceR.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xlAvgUnitPriceR.LocationFloat = new DevExpress.Utils.PointFloat(605.2081F, 0F);
            this.xlAvgUnitPriceR.Name = "xlAvgUnitPriceR";
            this.xlAvgUnitPriceR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAvgUnitPriceR.SizeF = new System.Drawing.SizeF(62.15295F, 16.20832F);
            this.xlAvgUnitPriceR.StylePriority.UseFont = false;
            this.xlAvgUnitPriceR.StylePriority.UseTextAlignment = false;
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlAvgUnitPriceR.Summary = xrSummary2;
            this.xlAvgUnitPriceR.Text = "123456.00";
            this.xlAvgUnitPriceR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlAvgUnitPriceR.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlAvgUnitPriceR_SummaryGetResult);
            this.xlAvgUnitPriceR.SummaryReset += new System.EventHandler(this.xlAvgUnitPriceR_SummaryReset);
            this.xlAvgUnitPriceR.SummaryRowChanged += new System.EventHandler(this.xlAvgUnitPriceR_SummaryRowChanged);
            // 
            // xlUnitPerTransR
            // 
            this.xlUnitPerTransR.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xlUnitPerTransR.LocationFloat = new DevExpress.Utils.PointFloat(543.0555F, 0F);
            this.xlUnitPerTransR.Name = "xlUnitPerTransR";
            this.xlUnitPerTransR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlUnitPerTransR.SizeF = new System.Drawing.SizeF(62.15289F, 16.20832F);
            this.xlUnitPerTransR.StylePriority.UseFont = false;
            this.xlUnitPerTransR.StylePriority.UseTextAlignment = false;
            xrSummary3.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlUnitPerTransR.Summary = xrSummary3;
            this.xlUnitPerTransR.Text = "123456.00";
            this.xlUnitPerTransR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlUnitPerTransR.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlUnitPerTransR_SummaryGetResult);
            this.xlUnitPerTransR.SummaryReset += new System.EventHandler(this.xlUnitPerTransR_SummaryReset);
            this.xlUnitPerTransR.SummaryRowChanged += new System.EventHandler(this.xlUnitPerTransR_SummaryRowChanged);
            // 
            // xlMarginPercR
            // 
            this.xlMarginPercR.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xlMarginPercR.LocationFloat = new DevExpress.Utils.PointFloat(480.9029F, 0F);
            this.xlMarginPercR.Name = "xlMarginPercR";
            this.xlMarginPercR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarginPercR.SizeF = new System.Drawing.SizeF(62.15295F, 16.20832F);
            this.xlMarginPercR.StylePriority.UseFont = false;
            this.xlMarginPercR.StylePriority.UseTextAlignment = false;
            xrSummary4.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlMarginPercR.Summary = xrSummary4;
            this.xlMarginPercR.Text = "100.00";
            this.xlMarginPercR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlMarginPercR.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlMarginPercR_SummaryGetResult);
            this.xlMarginPercR.SummaryReset += new System.EventHandler(this.xlMarginPercR_SummaryReset);
            this.xlMarginPercR.SummaryRowChanged += new System.EventHandler(this.xlMarginPercR_SummaryRowChanged);
            // 
            // xlTotalSalesR
            // 
            this.xlTotalSalesR.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xlTotalSalesR.LocationFloat = new DevExpress.Utils.PointFloat(356.597F, 0F);
            this.xlTotalSalesR.Name = "xlTotalSalesR";
            this.xlTotalSalesR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTotalSalesR.SizeF = new System.Drawing.SizeF(62.15295F, 16.20832F);
            this.xlTotalSalesR.StylePriority.UseFont = false;
            this.xlTotalSalesR.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlTotalSalesR.Summary = xrSummary5;
            this.xlTotalSalesR.Text = "123456.00";
            this.xlTotalSalesR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTotalCostR
            // 
            this.xlTotalCostR.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xlTotalCostR.LocationFloat = new DevExpress.Utils.PointFloat(294.4441F, 0F);
            this.xlTotalCostR.Name = "xlTotalCostR";
            this.xlTotalCostR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTotalCostR.SizeF = new System.Drawing.SizeF(62.15289F, 16.20832F);
            this.xlTotalCostR.StylePriority.UseFont = false;
            this.xlTotalCostR.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlTotalCostR.Summary = xrSummary6;
            this.xlTotalCostR.Text = "123456.00";
            this.xlTotalCostR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(120.833F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(111.4583F, 23F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Report Totals:";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTransCountR
            // 
            this.xlTransCountR.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xlTransCountR.LocationFloat = new DevExpress.Utils.PointFloat(232.2912F, 0F);
            this.xlTransCountR.Name = "xlTransCountR";
            this.xlTransCountR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTransCountR.SizeF = new System.Drawing.SizeF(62.15283F, 16.20832F);
            this.xlTransCountR.StylePriority.UseFont = false;
            this.xlTransCountR.StylePriority.UseTextAlignment = false;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlTransCountR.Summary = xrSummary7;
            this.xlTransCountR.Text = "123456.00";
            this.xlTransCountR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(418.7498F, 77.49996F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(62.15286F, 39.49997F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Total Trans";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xlTotalTransR
            // 
            this.xlTotalTransR.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xlTotalTransR.LocationFloat = new DevExpress.Utils.PointFloat(418.7499F, 0F);
            this.xlTotalTransR.Name = "xlTotalTransR";
            this.xlTotalTransR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTotalTransR.SizeF = new System.Drawing.SizeF(62.15295F, 16.20832F);
            this.xlTotalTransR.StylePriority.UseFont = false;
            this.xlTotalTransR.StylePriority.UseTextAlignment = false;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlTotalTransR.Summary = xrSummary8;
            this.xlTotalTransR.Text = "123456.00";
            this.xlTotalTransR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrStoreSalesMetric
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter});
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 52);
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
