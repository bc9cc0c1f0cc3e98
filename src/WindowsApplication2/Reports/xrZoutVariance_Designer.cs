/*
 * Builds the report's fixed layout on a landscape page of 1100 by 850 with 50 on each margin, so
 * the 1000-wide title and company labels span exactly the printable width. Data columns sit at x =
 * 175, 275, 375, 475 and 575, each 100 wide, and the captions, detail labels and footer totals
 * reuse these positions so the columns line up. GroupHeader2 has Level 1 and GroupHeader1 Level 0,
 * which makes GroupHeader2 the outer group. Labels suffixed GF1 and GF2 live in GroupFooter1 and
 * GroupFooter2 with group-running summaries, and RF labels live in ReportFooter with
 * report-running summaries.
 */
namespace WindowsApplication2.Reports
{
    partial class xrZoutVariance
    {
        #region  icontainer - xtrareports

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null if designer components were added to it, and managed
            // cleanup runs only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case so the XtraReport base class releases its own resources.
            base.Dispose(disposing);
        }

        #endregion

        #region  xtra base component designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary summary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary12 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary13 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary14 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary15 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xlCashTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xlTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xlWkstName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlCashCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCashDiscrep = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xlCashDiscrepGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xlCashDiscrepGF2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCashCountGF2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCashTotalGF2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCashCountGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCashTotalGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xlCashDiscrepRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCashCountRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCashTotalRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCreditCardTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCheckTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCheckTotalGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCreditCardTotalGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCheckTotalGF2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCreditCardTotalGF2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCreditCardTotalRF = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCheckTotalRF = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlCreditCardTotal,
            this.xlCheckTotal,
            this.xlCashDiscrep,
            this.xlCashCount,
            this.xlCashTotal,
            this.xlTimeStamp});
            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlCashTotal
            // 
            this.xlCashTotal.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
            this.xlCashTotal.Name = "xlCashTotal";
            this.xlCashTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashTotal.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCashTotal.StylePriority.UseTextAlignment = false;
            this.xlCashTotal.Text = "123456789.99";
            this.xlCashTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTimeStamp
            // 
            this.xlTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.xlTimeStamp.Name = "xlTimeStamp";
            this.xlTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTimeStamp.SizeF = new System.Drawing.SizeF(165F, 17F);
            this.xlTimeStamp.Text = "12/12/2016 12:59:59 PM";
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
            this.xrLabel7,
            this.xrLabel8,
            this.xrLine5,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel2,
            this.xrLabel1,
            this.xlTitle,
            this.xlCompanyName});
            this.PageHeader.HeightF = 141.5625F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xlTitle
            // 
            this.xlTitle.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold);
            this.xlTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlTitle.Name = "xlTitle";
            this.xlTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTitle.SizeF = new System.Drawing.SizeF(1000F, 36.87503F);
            this.xlTitle.StylePriority.UseFont = false;
            this.xlTitle.StylePriority.UseTextAlignment = false;
            this.xlTitle.Text = "Zout Variance Report";
            this.xlTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlCompanyName
            // 
            this.xlCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.87503F);
            this.xlCompanyName.Name = "xlCompanyName";
            this.xlCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCompanyName.SizeF = new System.Drawing.SizeF(1000F, 25F);
            this.xlCompanyName.StylePriority.UseTextAlignment = false;
            this.xlCompanyName.Text = "xlCompanyName";
            this.xlCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.xlWkstName});
            this.GroupHeader1.HeightF = 24.50002F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 17.00001F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(675F, 7.500011F);
            // 
            // xlWkstName
            // 
            this.xlWkstName.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.xlWkstName.Name = "xlWkstName";
            this.xlWkstName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlWkstName.SizeF = new System.Drawing.SizeF(200F, 17F);
            this.xlWkstName.Text = "xlWkstName";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlCheckTotalGF1,
            this.xlCreditCardTotalGF1,
            this.xlCashTotalGF1,
            this.xlCashCountGF1,
            this.xlCashDiscrepGF1,
            this.xrLine3});
            this.GroupFooter1.HeightF = 35.41667F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xlStoreName
            // 
            this.xlStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlStoreName.Name = "xlStoreName";
            this.xlStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreName.SizeF = new System.Drawing.SizeF(200F, 17F);
            this.xlStoreName.Text = "xlStoreName";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xlStoreName});
            this.GroupHeader2.HeightF = 24.50002F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17.00001F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(685F, 7.500011F);
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlCheckTotalGF2,
            this.xlCreditCardTotalGF2,
            this.xlCashTotalGF2,
            this.xlCashCountGF2,
            this.xlCashDiscrepGF2,
            this.xrLine4});
            this.GroupFooter2.HeightF = 39.58333F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xlCashCount
            // 
            this.xlCashCount.LocationFloat = new DevExpress.Utils.PointFloat(275F, 0F);
            this.xlCashCount.Name = "xlCashCount";
            this.xlCashCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashCount.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCashCount.StylePriority.UseTextAlignment = false;
            this.xlCashCount.Text = "123456789.99";
            this.xlCashCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCashDiscrep
            // 
            this.xlCashDiscrep.LocationFloat = new DevExpress.Utils.PointFloat(375F, 0F);
            this.xlCashDiscrep.Name = "xlCashDiscrep";
            this.xlCashDiscrep.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashDiscrep.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCashDiscrep.StylePriority.UseTextAlignment = false;
            this.xlCashDiscrep.Text = "123456789.99";
            this.xlCashDiscrep.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 83.06249F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(200F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Store Name";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 100.0625F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(200F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Workstation Name";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 117.0625F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(165F, 17F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Time Stamp";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(175F, 117.0625F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Cash Total";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(275F, 117.0625F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Cash Count";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(375F, 117.0625F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Cash Discrep";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 134.0625F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(685F, 7.500015F);
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(675F, 7.500011F);
            // 
            // xlCashDiscrepGF1
            // 
            this.xlCashDiscrepGF1.LocationFloat = new DevExpress.Utils.PointFloat(375F, 7.500013F);
            this.xlCashDiscrepGF1.Name = "xlCashDiscrepGF1";
            this.xlCashDiscrepGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashDiscrepGF1.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCashDiscrepGF1.StylePriority.UseTextAlignment = false;
            summary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCashDiscrepGF1.Summary = summary1;
            this.xlCashDiscrepGF1.Text = "123456789.99";
            this.xlCashDiscrepGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(685F, 7.500011F);
            // 
            // xlCashDiscrepGF2
            // 
            this.xlCashDiscrepGF2.LocationFloat = new DevExpress.Utils.PointFloat(375F, 7.500013F);
            this.xlCashDiscrepGF2.Name = "xlCashDiscrepGF2";
            this.xlCashDiscrepGF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashDiscrepGF2.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCashDiscrepGF2.StylePriority.UseTextAlignment = false;
            summary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCashDiscrepGF2.Summary = summary2;
            this.xlCashDiscrepGF2.Text = "123456789.99";
            this.xlCashDiscrepGF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCashCountGF2
            // 
            this.xlCashCountGF2.LocationFloat = new DevExpress.Utils.PointFloat(275F, 7.500013F);
            this.xlCashCountGF2.Name = "xlCashCountGF2";
            this.xlCashCountGF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashCountGF2.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCashCountGF2.StylePriority.UseTextAlignment = false;
            summary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCashCountGF2.Summary = summary3;
            this.xlCashCountGF2.Text = "123456789.99";
            this.xlCashCountGF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCashTotalGF2
            // 
            this.xlCashTotalGF2.LocationFloat = new DevExpress.Utils.PointFloat(175F, 7.500013F);
            this.xlCashTotalGF2.Name = "xlCashTotalGF2";
            this.xlCashTotalGF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashTotalGF2.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCashTotalGF2.StylePriority.UseTextAlignment = false;
            summary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCashTotalGF2.Summary = summary4;
            this.xlCashTotalGF2.Text = "123456789.99";
            this.xlCashTotalGF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCashCountGF1
            // 
            this.xlCashCountGF1.LocationFloat = new DevExpress.Utils.PointFloat(275F, 7.500013F);
            this.xlCashCountGF1.Name = "xlCashCountGF1";
            this.xlCashCountGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashCountGF1.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCashCountGF1.StylePriority.UseTextAlignment = false;
            summary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCashCountGF1.Summary = summary5;
            this.xlCashCountGF1.Text = "123456789.99";
            this.xlCashCountGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCashTotalGF1
            // 
            this.xlCashTotalGF1.LocationFloat = new DevExpress.Utils.PointFloat(175F, 7.500013F);
            this.xlCashTotalGF1.Name = "xlCashTotalGF1";
            this.xlCashTotalGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashTotalGF1.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCashTotalGF1.StylePriority.UseTextAlignment = false;
            summary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCashTotalGF1.Summary = summary6;
            this.xlCashTotalGF1.Text = "123456789.99";
            this.xlCashTotalGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlCreditCardTotalRF,
            this.xlCheckTotalRF,
            this.xrLine6,
            this.xlCashDiscrepRF,
            this.xlCashCountRF,
            this.xlCashTotalRF});
            this.ReportFooter.HeightF = 35.41667F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(685F, 7.500011F);
            // 
            // xlCashDiscrepRF
            // 
            this.xlCashDiscrepRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlCashDiscrepRF.LocationFloat = new DevExpress.Utils.PointFloat(375F, 7.500013F);
            this.xlCashDiscrepRF.Name = "xlCashDiscrepRF";
            this.xlCashDiscrepRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashDiscrepRF.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCashDiscrepRF.StylePriority.UseFont = false;
            this.xlCashDiscrepRF.StylePriority.UseTextAlignment = false;
            summary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlCashDiscrepRF.Summary = summary7;
            this.xlCashDiscrepRF.Text = "123456789.99";
            this.xlCashDiscrepRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCashCountRF
            // 
            this.xlCashCountRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlCashCountRF.LocationFloat = new DevExpress.Utils.PointFloat(274.9999F, 7.500013F);
            this.xlCashCountRF.Name = "xlCashCountRF";
            this.xlCashCountRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashCountRF.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCashCountRF.StylePriority.UseFont = false;
            this.xlCashCountRF.StylePriority.UseTextAlignment = false;
            summary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlCashCountRF.Summary = summary8;
            this.xlCashCountRF.Text = "123456789.99";
            this.xlCashCountRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCashTotalRF
            // 
            this.xlCashTotalRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlCashTotalRF.LocationFloat = new DevExpress.Utils.PointFloat(175F, 7.500013F);
            this.xlCashTotalRF.Name = "xlCashTotalRF";
            this.xlCashTotalRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashTotalRF.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCashTotalRF.StylePriority.UseFont = false;
            this.xlCashTotalRF.StylePriority.UseTextAlignment = false;
            summary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlCashTotalRF.Summary = summary9;
            this.xlCashTotalRF.Text = "123456789.99";
            this.xlCashTotalRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(575F, 117.0625F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Check";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(475F, 117.0625F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Credit Card";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCreditCardTotal
            // 
            this.xlCreditCardTotal.LocationFloat = new DevExpress.Utils.PointFloat(475.0001F, 0F);
            this.xlCreditCardTotal.Name = "xlCreditCardTotal";
            this.xlCreditCardTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCreditCardTotal.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCreditCardTotal.StylePriority.UseTextAlignment = false;
            this.xlCreditCardTotal.Text = "123456789.99";
            this.xlCreditCardTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCheckTotal
            // 
            this.xlCheckTotal.LocationFloat = new DevExpress.Utils.PointFloat(575.0001F, 0F);
            this.xlCheckTotal.Name = "xlCheckTotal";
            this.xlCheckTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCheckTotal.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCheckTotal.StylePriority.UseTextAlignment = false;
            this.xlCheckTotal.Text = "123456789.99";
            this.xlCheckTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCheckTotalGF1
            // 
            this.xlCheckTotalGF1.LocationFloat = new DevExpress.Utils.PointFloat(575.0001F, 8.416684F);
            this.xlCheckTotalGF1.Name = "xlCheckTotalGF1";
            this.xlCheckTotalGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCheckTotalGF1.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCheckTotalGF1.StylePriority.UseTextAlignment = false;
            summary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCheckTotalGF1.Summary = summary10;
            this.xlCheckTotalGF1.Text = "123456789.99";
            this.xlCheckTotalGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCreditCardTotalGF1
            // 
            this.xlCreditCardTotalGF1.LocationFloat = new DevExpress.Utils.PointFloat(475.0001F, 8.416684F);
            this.xlCreditCardTotalGF1.Name = "xlCreditCardTotalGF1";
            this.xlCreditCardTotalGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCreditCardTotalGF1.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCreditCardTotalGF1.StylePriority.UseTextAlignment = false;
            summary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCreditCardTotalGF1.Summary = summary11;
            this.xlCreditCardTotalGF1.Text = "123456789.99";
            this.xlCreditCardTotalGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCheckTotalGF2
            // 
            this.xlCheckTotalGF2.LocationFloat = new DevExpress.Utils.PointFloat(574.9999F, 7.500013F);
            this.xlCheckTotalGF2.Name = "xlCheckTotalGF2";
            this.xlCheckTotalGF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCheckTotalGF2.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCheckTotalGF2.StylePriority.UseTextAlignment = false;
            summary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCheckTotalGF2.Summary = summary12;
            this.xlCheckTotalGF2.Text = "123456789.99";
            this.xlCheckTotalGF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCreditCardTotalGF2
            // 
            this.xlCreditCardTotalGF2.LocationFloat = new DevExpress.Utils.PointFloat(474.9999F, 7.500013F);
            this.xlCreditCardTotalGF2.Name = "xlCreditCardTotalGF2";
            this.xlCreditCardTotalGF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCreditCardTotalGF2.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCreditCardTotalGF2.StylePriority.UseTextAlignment = false;
            summary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCreditCardTotalGF2.Summary = summary13;
            this.xlCreditCardTotalGF2.Text = "123456789.99";
            this.xlCreditCardTotalGF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCreditCardTotalRF
            // 
            this.xlCreditCardTotalRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlCreditCardTotalRF.LocationFloat = new DevExpress.Utils.PointFloat(475.0001F, 8.416684F);
            this.xlCreditCardTotalRF.Name = "xlCreditCardTotalRF";
            this.xlCreditCardTotalRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCreditCardTotalRF.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCreditCardTotalRF.StylePriority.UseFont = false;
            this.xlCreditCardTotalRF.StylePriority.UseTextAlignment = false;
            summary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlCreditCardTotalRF.Summary = summary14;
            this.xlCreditCardTotalRF.Text = "123456789.99";
            this.xlCreditCardTotalRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCheckTotalRF
            // 
            this.xlCheckTotalRF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlCheckTotalRF.LocationFloat = new DevExpress.Utils.PointFloat(575.0001F, 8.416684F);
            this.xlCheckTotalRF.Name = "xlCheckTotalRF";
            this.xlCheckTotalRF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCheckTotalRF.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlCheckTotalRF.StylePriority.UseFont = false;
            this.xlCheckTotalRF.StylePriority.UseTextAlignment = false;
            summary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlCheckTotalRF.Summary = summary15;
            this.xlCheckTotalRF.Text = "123456789.99";
            this.xlCheckTotalRF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrZoutVariance
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupFooter1,
            this.GroupHeader2,
            this.GroupFooter2,
            this.ReportFooter});
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #region  xtra report controls

        /// <summary>
        /// These fields are created in InitializeComponent and referenced by name in the
        /// code-behind setup methods, so renaming one in the designer means updating both files.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xlTitle;
        private DevExpress.XtraReports.UI.XRLabel xlCompanyName;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xlStoreName;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xlWkstName;
        private DevExpress.XtraReports.UI.XRLabel xlTimeStamp;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xlCashTotal;
        private DevExpress.XtraReports.UI.XRLabel xlCashCount;
        private DevExpress.XtraReports.UI.XRLabel xlCashDiscrep;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// GF1 labels belong to GroupFooter1, whose header the code-behind groups by WorkStation,
        /// so their summaries reset for each workstation.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xlCashDiscrepGF1;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xlCashDiscrepGF2;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xlCashTotalGF1;
        private DevExpress.XtraReports.UI.XRLabel xlCashCountGF1;
        private DevExpress.XtraReports.UI.XRLabel xlCashTotalGF2;
        private DevExpress.XtraReports.UI.XRLabel xlCashCountGF2;
        /// <summary>
        /// ReportFooter prints once after all groups, holding the bold report-wide totals.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xlCashDiscrepRF;
        private DevExpress.XtraReports.UI.XRLabel xlCashCountRF;
        private DevExpress.XtraReports.UI.XRLabel xlCashTotalRF;
        private DevExpress.XtraReports.UI.XRLabel xlCreditCardTotal;
        private DevExpress.XtraReports.UI.XRLabel xlCheckTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xlCheckTotalGF1;
        private DevExpress.XtraReports.UI.XRLabel xlCreditCardTotalGF1;
        private DevExpress.XtraReports.UI.XRLabel xlCheckTotalGF2;
        private DevExpress.XtraReports.UI.XRLabel xlCreditCardTotalGF2;
        private DevExpress.XtraReports.UI.XRLabel xlCreditCardTotalRF;
        private DevExpress.XtraReports.UI.XRLabel xlCheckTotalRF;

        #endregion
    }
}
