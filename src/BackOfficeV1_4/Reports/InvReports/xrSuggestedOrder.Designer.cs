namespace BackOfficeV1_4.Reports.InvReports
{
    partial class xrSuggestedOrder
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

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
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary12 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary13 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary14 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary15 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary16 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary17 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary18 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary19 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary20 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary21 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary22 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary23 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary24 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary25 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary26 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary27 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xlPast12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnOrder = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMin = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnHand = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSurplusMin = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSurplusMax = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMax = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMTD = new DevExpress.XtraReports.UI.XRLabel();
            this.xlYTD = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMfgPartNum = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xGroupHead1 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xGroupHead2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlMinSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnHandSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnOrderSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSurplusMaxSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xlSurplusMinSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMaxSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMTDSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlYTDSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPast12Sum = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlOnHandGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSurplusMaxGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnOrderGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMaxGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xGroupFooter2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMinGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSurplusMinGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMTDGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPast12Group = new DevExpress.XtraReports.UI.XRLabel();
            this.xlYTDGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xlOnHandTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOnOrderTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMinTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xFilterBy = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSurplusMinTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSurplusMaxTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMaxTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlYTDTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMTDTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPast12Total = new DevExpress.XtraReports.UI.XRLabel();
            this.mReportTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlPast12,
            this.xlOnOrder,
            this.xlMin,
            this.xlOnHand,
            this.xlSurplusMin,
            this.xItemDesc,
            this.xItemNo,
            this.xlSurplusMax,
            this.xlMax,
            this.xlMTD,
            this.xlYTD,
            this.xlMfgPartNum});
            this.Detail.HeightF = 15.625F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlPast12
            // 
            this.xlPast12.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlPast12.LocationFloat = new DevExpress.Utils.PointFloat(641.0539F, 0F);
            this.xlPast12.Name = "xlPast12";
            this.xlPast12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPast12.SizeF = new System.Drawing.SizeF(42.60992F, 13.95833F);
            this.xlPast12.StylePriority.UseFont = false;
            this.xlPast12.StylePriority.UseTextAlignment = false;
            this.xlPast12.Text = "123456";
            this.xlPast12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOnOrder
            // 
            this.xlOnOrder.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlOnOrder.LocationFloat = new DevExpress.Utils.PointFloat(428.0036F, 0F);
            this.xlOnOrder.Name = "xlOnOrder";
            this.xlOnOrder.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnOrder.SizeF = new System.Drawing.SizeF(42.60992F, 13.95833F);
            this.xlOnOrder.StylePriority.UseFont = false;
            this.xlOnOrder.StylePriority.UseTextAlignment = false;
            this.xlOnOrder.Text = "123456";
            this.xlOnOrder.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMin
            // 
            this.xlMin.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlMin.LocationFloat = new DevExpress.Utils.PointFloat(470.6137F, 0F);
            this.xlMin.Name = "xlMin";
            this.xlMin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMin.SizeF = new System.Drawing.SizeF(42.61008F, 13.95833F);
            this.xlMin.StylePriority.UseFont = false;
            this.xlMin.StylePriority.UseTextAlignment = false;
            this.xlMin.Text = "123456";
            this.xlMin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOnHand
            // 
            this.xlOnHand.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlOnHand.LocationFloat = new DevExpress.Utils.PointFloat(385.39F, 0F);
            this.xlOnHand.Name = "xlOnHand";
            this.xlOnHand.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnHand.SizeF = new System.Drawing.SizeF(42.61362F, 13.95833F);
            this.xlOnHand.StylePriority.UseFont = false;
            this.xlOnHand.StylePriority.UseTextAlignment = false;
            this.xlOnHand.Text = "123456";
            this.xlOnHand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlSurplusMin
            // 
            this.xlSurplusMin.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlSurplusMin.LocationFloat = new DevExpress.Utils.PointFloat(683.6636F, 0F);
            this.xlSurplusMin.Name = "xlSurplusMin";
            this.xlSurplusMin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSurplusMin.SizeF = new System.Drawing.SizeF(42.60999F, 13.95833F);
            this.xlSurplusMin.StylePriority.UseFont = false;
            this.xlSurplusMin.StylePriority.UseTextAlignment = false;
            this.xlSurplusMin.Text = "123456";
            this.xlSurplusMin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xItemDesc
            // 
            this.xItemDesc.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xItemDesc.LocationFloat = new DevExpress.Utils.PointFloat(217.6666F, 0F);
            this.xItemDesc.Name = "xItemDesc";
            this.xItemDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDesc.SizeF = new System.Drawing.SizeF(167.7234F, 13.95833F);
            this.xItemDesc.StylePriority.UseFont = false;
            this.xItemDesc.StylePriority.UseTextAlignment = false;
            this.xItemDesc.Text = "123456789012345678901234567890";
            this.xItemDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xItemNo
            // 
            this.xItemNo.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xItemNo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xItemNo.Name = "xItemNo";
            this.xItemNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNo.SizeF = new System.Drawing.SizeF(108.8333F, 13.95833F);
            this.xItemNo.StylePriority.UseFont = false;
            this.xItemNo.StylePriority.UseTextAlignment = false;
            this.xItemNo.Text = "12345678901234567890";
            this.xItemNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlSurplusMax
            // 
            this.xlSurplusMax.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlSurplusMax.LocationFloat = new DevExpress.Utils.PointFloat(726.2735F, 0F);
            this.xlSurplusMax.Name = "xlSurplusMax";
            this.xlSurplusMax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSurplusMax.SizeF = new System.Drawing.SizeF(42.60999F, 13.95833F);
            this.xlSurplusMax.StylePriority.UseFont = false;
            this.xlSurplusMax.StylePriority.UseTextAlignment = false;
            this.xlSurplusMax.Text = "123456";
            this.xlSurplusMax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMax
            // 
            this.xlMax.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlMax.LocationFloat = new DevExpress.Utils.PointFloat(513.2236F, 0F);
            this.xlMax.Name = "xlMax";
            this.xlMax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMax.SizeF = new System.Drawing.SizeF(42.60992F, 13.95833F);
            this.xlMax.StylePriority.UseFont = false;
            this.xlMax.StylePriority.UseTextAlignment = false;
            this.xlMax.Text = "123456";
            this.xlMax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMTD
            // 
            this.xlMTD.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlMTD.LocationFloat = new DevExpress.Utils.PointFloat(555.8338F, 0F);
            this.xlMTD.Name = "xlMTD";
            this.xlMTD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMTD.SizeF = new System.Drawing.SizeF(42.60992F, 13.95833F);
            this.xlMTD.StylePriority.UseFont = false;
            this.xlMTD.StylePriority.UseTextAlignment = false;
            this.xlMTD.Text = "123456";
            this.xlMTD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlYTD
            // 
            this.xlYTD.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlYTD.LocationFloat = new DevExpress.Utils.PointFloat(598.4437F, 0F);
            this.xlYTD.Name = "xlYTD";
            this.xlYTD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlYTD.SizeF = new System.Drawing.SizeF(42.60992F, 13.95833F);
            this.xlYTD.StylePriority.UseFont = false;
            this.xlYTD.StylePriority.UseTextAlignment = false;
            this.xlYTD.Text = "123456";
            this.xlYTD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMfgPartNum
            // 
            this.xlMfgPartNum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlMfgPartNum.LocationFloat = new DevExpress.Utils.PointFloat(108.8333F, 0F);
            this.xlMfgPartNum.Name = "xlMfgPartNum";
            this.xlMfgPartNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMfgPartNum.SizeF = new System.Drawing.SizeF(108.8333F, 13.95833F);
            this.xlMfgPartNum.StylePriority.UseFont = false;
            this.xlMfgPartNum.StylePriority.UseTextAlignment = false;
            this.xlMfgPartNum.Text = "12345678901234567890";
            this.xlMfgPartNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 90F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 84F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mReportTitleLabel,
            this.xrPageInfo1,
            this.xrLabel14,
            this.xrLabel10,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLabel11,
            this.xrLabel4,
            this.xrLabel1,
            this.xrLine1,
            this.xrLabel3,
            this.xrLabel5,
            this.xrLabel15,
            this.xrLabel13,
            this.xrLabel16,
            this.xrLabel17,
            this.xrLabel18,
            this.xrLabel19,
            this.xCompanyNameLabel,
            this.xrLabel35,
            this.xrPageInfo3,
            this.xrLabel2});
            this.PageHeader.HeightF = 104.5867F;
            this.PageHeader.Name = "PageHeader";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xGroupHead1});
            this.GroupHeader1.HeightF = 24.58001F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xGroupHead1
            // 
            this.xGroupHead1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xGroupHead1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
            this.xGroupHead1.Name = "xGroupHead1";
            this.xGroupHead1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGroupHead1.SizeF = new System.Drawing.SizeF(352.0833F, 14.58F);
            this.xGroupHead1.StylePriority.UseFont = false;
            this.xGroupHead1.StylePriority.UseTextAlignment = false;
            this.xGroupHead1.Text = "Group Header 1";
            this.xGroupHead1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xGroupHead2,
            this.xrLine2});
            this.GroupHeader2.HeightF = 31.955F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xGroupHead2
            // 
            this.xGroupHead2.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xGroupHead2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
            this.xGroupHead2.Name = "xGroupHead2";
            this.xGroupHead2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGroupHead2.SizeF = new System.Drawing.SizeF(352.0833F, 14.58F);
            this.xGroupHead2.StylePriority.UseFont = false;
            this.xGroupHead2.StylePriority.UseTextAlignment = false;
            this.xGroupHead2.Text = "Group Header 2";
            this.xGroupHead2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.BorderWidth = 1F;
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.58F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(548.9582F, 7.375F);
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.Name = "xrControlStyle1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlMinSum,
            this.xlOnHandSum,
            this.xlOnOrderSum,
            this.xlSurplusMaxSum,
            this.xrLine3,
            this.xlSurplusMinSum,
            this.xlMaxSum,
            this.xlMTDSum,
            this.xlYTDSum,
            this.xlPast12Sum});
            this.GroupFooter1.HeightF = 23.95833F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xlMinSum
            // 
            this.xlMinSum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlMinSum.LocationFloat = new DevExpress.Utils.PointFloat(470.6135F, 7.499949F);
            this.xlMinSum.Name = "xlMinSum";
            this.xlMinSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMinSum.SizeF = new System.Drawing.SizeF(42.61002F, 14.58F);
            this.xlMinSum.StylePriority.UseFont = false;
            this.xlMinSum.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlMinSum.Summary = xrSummary1;
            this.xlMinSum.Text = "123456";
            this.xlMinSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOnHandSum
            // 
            this.xlOnHandSum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlOnHandSum.LocationFloat = new DevExpress.Utils.PointFloat(385.3898F, 7.499949F);
            this.xlOnHandSum.Name = "xlOnHandSum";
            this.xlOnHandSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnHandSum.SizeF = new System.Drawing.SizeF(42.61359F, 14.58F);
            this.xlOnHandSum.StylePriority.UseFont = false;
            this.xlOnHandSum.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlOnHandSum.Summary = xrSummary2;
            this.xlOnHandSum.Text = "123456";
            this.xlOnHandSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOnOrderSum
            // 
            this.xlOnOrderSum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlOnOrderSum.LocationFloat = new DevExpress.Utils.PointFloat(428.0035F, 7.499949F);
            this.xlOnOrderSum.Name = "xlOnOrderSum";
            this.xlOnOrderSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnOrderSum.SizeF = new System.Drawing.SizeF(42.61002F, 14.58F);
            this.xlOnOrderSum.StylePriority.UseFont = false;
            this.xlOnOrderSum.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlOnOrderSum.Summary = xrSummary3;
            this.xlOnOrderSum.Text = "123456";
            this.xlOnOrderSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlSurplusMaxSum
            // 
            this.xlSurplusMaxSum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlSurplusMaxSum.LocationFloat = new DevExpress.Utils.PointFloat(726.2737F, 7.499949F);
            this.xlSurplusMaxSum.Name = "xlSurplusMaxSum";
            this.xlSurplusMaxSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSurplusMaxSum.SizeF = new System.Drawing.SizeF(42.60999F, 14.58F);
            this.xlSurplusMaxSum.StylePriority.UseFont = false;
            this.xlSurplusMaxSum.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlSurplusMaxSum.Summary = xrSummary4;
            this.xlSurplusMaxSum.Text = "123456";
            this.xlSurplusMaxSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(237.8802F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(531.0033F, 7.500013F);
            // 
            // xlSurplusMinSum
            // 
            this.xlSurplusMinSum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlSurplusMinSum.LocationFloat = new DevExpress.Utils.PointFloat(683.6636F, 7.499949F);
            this.xlSurplusMinSum.Name = "xlSurplusMinSum";
            this.xlSurplusMinSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSurplusMinSum.SizeF = new System.Drawing.SizeF(42.60999F, 14.58F);
            this.xlSurplusMinSum.StylePriority.UseFont = false;
            this.xlSurplusMinSum.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlSurplusMinSum.Summary = xrSummary5;
            this.xlSurplusMinSum.Text = "123456";
            this.xlSurplusMinSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMaxSum
            // 
            this.xlMaxSum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlMaxSum.LocationFloat = new DevExpress.Utils.PointFloat(513.2236F, 7.499949F);
            this.xlMaxSum.Name = "xlMaxSum";
            this.xlMaxSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMaxSum.SizeF = new System.Drawing.SizeF(42.60999F, 14.58F);
            this.xlMaxSum.StylePriority.UseFont = false;
            this.xlMaxSum.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlMaxSum.Summary = xrSummary6;
            this.xlMaxSum.Text = "123456";
            this.xlMaxSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMTDSum
            // 
            this.xlMTDSum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlMTDSum.LocationFloat = new DevExpress.Utils.PointFloat(555.8336F, 7.499949F);
            this.xlMTDSum.Name = "xlMTDSum";
            this.xlMTDSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMTDSum.SizeF = new System.Drawing.SizeF(42.60999F, 14.58F);
            this.xlMTDSum.StylePriority.UseFont = false;
            this.xlMTDSum.StylePriority.UseTextAlignment = false;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlMTDSum.Summary = xrSummary7;
            this.xlMTDSum.Text = "123456";
            this.xlMTDSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlYTDSum
            // 
            this.xlYTDSum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlYTDSum.LocationFloat = new DevExpress.Utils.PointFloat(598.4437F, 7.499949F);
            this.xlYTDSum.Name = "xlYTDSum";
            this.xlYTDSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlYTDSum.SizeF = new System.Drawing.SizeF(42.60999F, 14.58F);
            this.xlYTDSum.StylePriority.UseFont = false;
            this.xlYTDSum.StylePriority.UseTextAlignment = false;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlYTDSum.Summary = xrSummary8;
            this.xlYTDSum.Text = "123456";
            this.xlYTDSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlPast12Sum
            // 
            this.xlPast12Sum.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xlPast12Sum.LocationFloat = new DevExpress.Utils.PointFloat(641.0536F, 7.499949F);
            this.xlPast12Sum.Name = "xlPast12Sum";
            this.xlPast12Sum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPast12Sum.SizeF = new System.Drawing.SizeF(42.60999F, 14.58F);
            this.xlPast12Sum.StylePriority.UseFont = false;
            this.xlPast12Sum.StylePriority.UseTextAlignment = false;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlPast12Sum.Summary = xrSummary9;
            this.xlPast12Sum.Text = "123456";
            this.xlPast12Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlOnHandGroup,
            this.xlSurplusMaxGroup,
            this.xlOnOrderGroup,
            this.xlMaxGroup,
            this.xrLine4,
            this.xGroupFooter2,
            this.xlMinGroup,
            this.xlSurplusMinGroup,
            this.xlMTDGroup,
            this.xlPast12Group,
            this.xlYTDGroup});
            this.GroupFooter2.HeightF = 21.875F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xlOnHandGroup
            // 
            this.xlOnHandGroup.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlOnHandGroup.LocationFloat = new DevExpress.Utils.PointFloat(385.3901F, 5.208333F);
            this.xlOnHandGroup.Name = "xlOnHandGroup";
            this.xlOnHandGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnHandGroup.SizeF = new System.Drawing.SizeF(42.61359F, 14.58F);
            this.xlOnHandGroup.StylePriority.UseFont = false;
            this.xlOnHandGroup.StylePriority.UseTextAlignment = false;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlOnHandGroup.Summary = xrSummary10;
            this.xlOnHandGroup.Text = "123456";
            this.xlOnHandGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlSurplusMaxGroup
            // 
            this.xlSurplusMaxGroup.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlSurplusMaxGroup.LocationFloat = new DevExpress.Utils.PointFloat(726.2737F, 5.208333F);
            this.xlSurplusMaxGroup.Name = "xlSurplusMaxGroup";
            this.xlSurplusMaxGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSurplusMaxGroup.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlSurplusMaxGroup.StylePriority.UseFont = false;
            this.xlSurplusMaxGroup.StylePriority.UseTextAlignment = false;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlSurplusMaxGroup.Summary = xrSummary11;
            this.xlSurplusMaxGroup.Text = "123456";
            this.xlSurplusMaxGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOnOrderGroup
            // 
            this.xlOnOrderGroup.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlOnOrderGroup.LocationFloat = new DevExpress.Utils.PointFloat(428.0036F, 5.208333F);
            this.xlOnOrderGroup.Name = "xlOnOrderGroup";
            this.xlOnOrderGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnOrderGroup.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlOnOrderGroup.StylePriority.UseFont = false;
            this.xlOnOrderGroup.StylePriority.UseTextAlignment = false;
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlOnOrderGroup.Summary = xrSummary12;
            this.xlOnOrderGroup.Text = "123456";
            this.xlOnOrderGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMaxGroup
            // 
            this.xlMaxGroup.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlMaxGroup.LocationFloat = new DevExpress.Utils.PointFloat(513.2236F, 5.208333F);
            this.xlMaxGroup.Name = "xlMaxGroup";
            this.xlMaxGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMaxGroup.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlMaxGroup.StylePriority.UseFont = false;
            this.xlMaxGroup.StylePriority.UseTextAlignment = false;
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlMaxGroup.Summary = xrSummary13;
            this.xlMaxGroup.Text = "123456";
            this.xlMaxGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0.0001907349F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(768.8835F, 5.208333F);
            // 
            // xGroupFooter2
            // 
            this.xGroupFooter2.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xGroupFooter2.LocationFloat = new DevExpress.Utils.PointFloat(0.0001907349F, 5.208333F);
            this.xGroupFooter2.Name = "xGroupFooter2";
            this.xGroupFooter2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGroupFooter2.SizeF = new System.Drawing.SizeF(263.5569F, 14.58F);
            this.xGroupFooter2.StylePriority.UseFont = false;
            this.xGroupFooter2.StylePriority.UseTextAlignment = false;
            this.xGroupFooter2.Text = "Group Footer 2";
            this.xGroupFooter2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlMinGroup
            // 
            this.xlMinGroup.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlMinGroup.LocationFloat = new DevExpress.Utils.PointFloat(470.6138F, 5.208333F);
            this.xlMinGroup.Name = "xlMinGroup";
            this.xlMinGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMinGroup.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlMinGroup.StylePriority.UseFont = false;
            this.xlMinGroup.StylePriority.UseTextAlignment = false;
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlMinGroup.Summary = xrSummary14;
            this.xlMinGroup.Text = "123456";
            this.xlMinGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlSurplusMinGroup
            // 
            this.xlSurplusMinGroup.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlSurplusMinGroup.LocationFloat = new DevExpress.Utils.PointFloat(683.6638F, 5.208333F);
            this.xlSurplusMinGroup.Name = "xlSurplusMinGroup";
            this.xlSurplusMinGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSurplusMinGroup.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlSurplusMinGroup.StylePriority.UseFont = false;
            this.xlSurplusMinGroup.StylePriority.UseTextAlignment = false;
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlSurplusMinGroup.Summary = xrSummary15;
            this.xlSurplusMinGroup.Text = "123456";
            this.xlSurplusMinGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMTDGroup
            // 
            this.xlMTDGroup.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlMTDGroup.LocationFloat = new DevExpress.Utils.PointFloat(555.8338F, 5.208333F);
            this.xlMTDGroup.Name = "xlMTDGroup";
            this.xlMTDGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMTDGroup.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlMTDGroup.StylePriority.UseFont = false;
            this.xlMTDGroup.StylePriority.UseTextAlignment = false;
            xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlMTDGroup.Summary = xrSummary16;
            this.xlMTDGroup.Text = "123456";
            this.xlMTDGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlPast12Group
            // 
            this.xlPast12Group.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlPast12Group.LocationFloat = new DevExpress.Utils.PointFloat(641.0539F, 5.208333F);
            this.xlPast12Group.Name = "xlPast12Group";
            this.xlPast12Group.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPast12Group.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlPast12Group.StylePriority.UseFont = false;
            this.xlPast12Group.StylePriority.UseTextAlignment = false;
            xrSummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlPast12Group.Summary = xrSummary17;
            this.xlPast12Group.Text = "123456";
            this.xlPast12Group.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlYTDGroup
            // 
            this.xlYTDGroup.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlYTDGroup.LocationFloat = new DevExpress.Utils.PointFloat(598.444F, 5.208333F);
            this.xlYTDGroup.Name = "xlYTDGroup";
            this.xlYTDGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlYTDGroup.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlYTDGroup.StylePriority.UseFont = false;
            this.xlYTDGroup.StylePriority.UseTextAlignment = false;
            xrSummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlYTDGroup.Summary = xrSummary18;
            this.xlYTDGroup.Text = "123456";
            this.xlYTDGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlOnHandTotal,
            this.xlOnOrderTotal,
            this.xlMinTotal,
            this.xrLabel12,
            this.xFilterBy,
            this.xlSurplusMinTotal,
            this.xlSurplusMaxTotal,
            this.xlMaxTotal,
            this.xlYTDTotal,
            this.xlMTDTotal,
            this.xlPast12Total});
            this.ReportFooter.HeightF = 55.20833F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xlOnHandTotal
            // 
            this.xlOnHandTotal.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlOnHandTotal.LocationFloat = new DevExpress.Utils.PointFloat(385.3902F, 0F);
            this.xlOnHandTotal.Name = "xlOnHandTotal";
            this.xlOnHandTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnHandTotal.SizeF = new System.Drawing.SizeF(42.61356F, 14.58F);
            this.xlOnHandTotal.StylePriority.UseFont = false;
            this.xlOnHandTotal.StylePriority.UseTextAlignment = false;
            xrSummary19.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlOnHandTotal.Summary = xrSummary19;
            this.xlOnHandTotal.Text = "123456";
            this.xlOnHandTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOnOrderTotal
            // 
            this.xlOnOrderTotal.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlOnOrderTotal.LocationFloat = new DevExpress.Utils.PointFloat(428.0038F, 0F);
            this.xlOnOrderTotal.Name = "xlOnOrderTotal";
            this.xlOnOrderTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOnOrderTotal.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlOnOrderTotal.StylePriority.UseFont = false;
            this.xlOnOrderTotal.StylePriority.UseTextAlignment = false;
            xrSummary20.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlOnOrderTotal.Summary = xrSummary20;
            this.xlOnOrderTotal.Text = "123456";
            this.xlOnOrderTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMinTotal
            // 
            this.xlMinTotal.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlMinTotal.LocationFloat = new DevExpress.Utils.PointFloat(470.614F, 0F);
            this.xlMinTotal.Name = "xlMinTotal";
            this.xlMinTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMinTotal.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlMinTotal.StylePriority.UseFont = false;
            this.xlMinTotal.StylePriority.UseTextAlignment = false;
            xrSummary21.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlMinTotal.Summary = xrSummary21;
            this.xlMinTotal.Text = "123456";
            this.xlMinTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0.0001907349F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(222.4167F, 14.58F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Total:";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xFilterBy
            // 
            this.xFilterBy.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xFilterBy.LocationFloat = new DevExpress.Utils.PointFloat(0.0001907349F, 28.04922F);
            this.xFilterBy.Name = "xFilterBy";
            this.xFilterBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFilterBy.SizeF = new System.Drawing.SizeF(300.17F, 15F);
            this.xFilterBy.StylePriority.UseFont = false;
            this.xFilterBy.StylePriority.UseTextAlignment = false;
            this.xFilterBy.Text = "Filter By Style Description";
            this.xFilterBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xlSurplusMinTotal
            // 
            this.xlSurplusMinTotal.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlSurplusMinTotal.LocationFloat = new DevExpress.Utils.PointFloat(683.6638F, 0F);
            this.xlSurplusMinTotal.Name = "xlSurplusMinTotal";
            this.xlSurplusMinTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSurplusMinTotal.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlSurplusMinTotal.StylePriority.UseFont = false;
            this.xlSurplusMinTotal.StylePriority.UseTextAlignment = false;
            xrSummary22.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlSurplusMinTotal.Summary = xrSummary22;
            this.xlSurplusMinTotal.Text = "123456";
            this.xlSurplusMinTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlSurplusMaxTotal
            // 
            this.xlSurplusMaxTotal.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlSurplusMaxTotal.LocationFloat = new DevExpress.Utils.PointFloat(726.2742F, 0F);
            this.xlSurplusMaxTotal.Name = "xlSurplusMaxTotal";
            this.xlSurplusMaxTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSurplusMaxTotal.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlSurplusMaxTotal.StylePriority.UseFont = false;
            this.xlSurplusMaxTotal.StylePriority.UseTextAlignment = false;
            xrSummary23.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlSurplusMaxTotal.Summary = xrSummary23;
            this.xlSurplusMaxTotal.Text = "123456";
            this.xlSurplusMaxTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMaxTotal
            // 
            this.xlMaxTotal.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlMaxTotal.LocationFloat = new DevExpress.Utils.PointFloat(513.2239F, 0F);
            this.xlMaxTotal.Name = "xlMaxTotal";
            this.xlMaxTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMaxTotal.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlMaxTotal.StylePriority.UseFont = false;
            this.xlMaxTotal.StylePriority.UseTextAlignment = false;
            xrSummary24.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlMaxTotal.Summary = xrSummary24;
            this.xlMaxTotal.Text = "123456";
            this.xlMaxTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlYTDTotal
            // 
            this.xlYTDTotal.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlYTDTotal.LocationFloat = new DevExpress.Utils.PointFloat(598.444F, 0F);
            this.xlYTDTotal.Name = "xlYTDTotal";
            this.xlYTDTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlYTDTotal.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlYTDTotal.StylePriority.UseFont = false;
            this.xlYTDTotal.StylePriority.UseTextAlignment = false;
            xrSummary25.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlYTDTotal.Summary = xrSummary25;
            this.xlYTDTotal.Text = "123456";
            this.xlYTDTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMTDTotal
            // 
            this.xlMTDTotal.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlMTDTotal.LocationFloat = new DevExpress.Utils.PointFloat(555.8338F, 0F);
            this.xlMTDTotal.Name = "xlMTDTotal";
            this.xlMTDTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMTDTotal.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlMTDTotal.StylePriority.UseFont = false;
            this.xlMTDTotal.StylePriority.UseTextAlignment = false;
            xrSummary26.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlMTDTotal.Summary = xrSummary26;
            this.xlMTDTotal.Text = "123456";
            this.xlMTDTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlPast12Total
            // 
            this.xlPast12Total.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xlPast12Total.LocationFloat = new DevExpress.Utils.PointFloat(641.0539F, 0F);
            this.xlPast12Total.Name = "xlPast12Total";
            this.xlPast12Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPast12Total.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xlPast12Total.StylePriority.UseFont = false;
            this.xlPast12Total.StylePriority.UseTextAlignment = false;
            xrSummary27.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlPast12Total.Summary = xrSummary27;
            this.xlPast12Total.Text = "123456";
            this.xlPast12Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mReportTitleLabel
            // 
            this.mReportTitleLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.mReportTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.499969F, 4.312508F);
            this.mReportTitleLabel.Name = "mReportTitleLabel";
            this.mReportTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReportTitleLabel.SizeF = new System.Drawing.SizeF(306.1705F, 33F);
            this.mReportTitleLabel.StylePriority.UseFont = false;
            this.mReportTitleLabel.StylePriority.UseTextAlignment = false;
            this.mReportTitleLabel.Text = "Suggested ORder Report";
            this.mReportTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrPageInfo1.Format = "{0:M/d/yyyy h:mm tt}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(76.49997F, 46.9825F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(152.0833F, 17.00001F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(1.499969F, 46.98251F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Printed on:";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(685.1636F, 78.73251F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Min";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(514.7235F, 78.73251F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Max";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(472.1136F, 78.73251F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Min";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(727.7736F, 78.73251F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Max";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(386.89F, 78.73251F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(42.61365F, 14.58334F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "OH";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1.499969F, 78.73251F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(108.8333F, 14.58334F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Item #";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.BorderWidth = 1F;
            this.xrLine1.LineWidth = 2F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(1.499969F, 94.23251F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(768.8836F, 6.041687F);
            this.xrLine1.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(219.1665F, 78.73251F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(167.7236F, 14.58334F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Description";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(429.5037F, 78.73251F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "OO";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(386.89F, 64.14918F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(170.4438F, 14.58334F);
            this.xrLabel15.StylePriority.UseBorders = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Inventory";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(557.3339F, 64.14915F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(127.83F, 14.58334F);
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Sales";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(557.3336F, 78.73251F);
            this.xrLabel16.Multiline = true;
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "MTD";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(599.9437F, 78.73251F);
            this.xrLabel17.Multiline = true;
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "YTD";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(642.5536F, 78.73251F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(42.61F, 14.58F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "Past 12";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(685.1638F, 64.14912F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(85.21997F, 14.58334F);
            this.xrLabel19.StylePriority.UseBorders = false;
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "Suggested Order";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xCompanyNameLabel
            // 
            this.xCompanyNameLabel.Font = new System.Drawing.Font("Arial", 14F);
            this.xCompanyNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(658.7916F, 4.312508F);
            this.xCompanyNameLabel.Name = "xCompanyNameLabel";
            this.xCompanyNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyNameLabel.SizeF = new System.Drawing.SizeF(242.7084F, 33.66666F);
            this.xCompanyNameLabel.StylePriority.UseFont = false;
            this.xCompanyNameLabel.StylePriority.UseTextAlignment = false;
            this.xCompanyNameLabel.Text = "xCompanyNameLabel";
            this.xCompanyNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel35
            // 
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(747.9724F, 46.9825F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(100F, 14.66667F);
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Page:";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(847.9724F, 46.9825F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(53.52765F, 14.66667F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(110.3334F, 78.73251F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(108.8331F, 14.58334F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Mfg Part #";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrSuggestedOrder
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupFooter1,
            this.GroupFooter2,
            this.ReportFooter});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(97, 100, 90, 84);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1});
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xlPast12;
        private DevExpress.XtraReports.UI.XRLabel xlOnOrder;
        private DevExpress.XtraReports.UI.XRLabel xlMin;
        private DevExpress.XtraReports.UI.XRLabel xlOnHand;
        private DevExpress.XtraReports.UI.XRLabel xlSurplusMin;
        private DevExpress.XtraReports.UI.XRLabel xItemDesc;
        private DevExpress.XtraReports.UI.XRLabel xItemNo;
        private DevExpress.XtraReports.UI.XRLabel xlSurplusMax;
        private DevExpress.XtraReports.UI.XRLabel xlMax;
        private DevExpress.XtraReports.UI.XRLabel xlMTD;
        private DevExpress.XtraReports.UI.XRLabel xlYTD;
        private DevExpress.XtraReports.UI.XRLabel xlMfgPartNum;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xGroupHead1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xGroupHead2;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xlMinSum;
        private DevExpress.XtraReports.UI.XRLabel xlOnHandSum;
        private DevExpress.XtraReports.UI.XRLabel xlOnOrderSum;
        private DevExpress.XtraReports.UI.XRLabel xlSurplusMaxSum;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xlSurplusMinSum;
        private DevExpress.XtraReports.UI.XRLabel xlMaxSum;
        private DevExpress.XtraReports.UI.XRLabel xlMTDSum;
        private DevExpress.XtraReports.UI.XRLabel xlYTDSum;
        private DevExpress.XtraReports.UI.XRLabel xlPast12Sum;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xlOnHandGroup;
        private DevExpress.XtraReports.UI.XRLabel xlSurplusMaxGroup;
        private DevExpress.XtraReports.UI.XRLabel xlOnOrderGroup;
        private DevExpress.XtraReports.UI.XRLabel xlMaxGroup;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xGroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xlMinGroup;
        private DevExpress.XtraReports.UI.XRLabel xlSurplusMinGroup;
        private DevExpress.XtraReports.UI.XRLabel xlMTDGroup;
        private DevExpress.XtraReports.UI.XRLabel xlPast12Group;
        private DevExpress.XtraReports.UI.XRLabel xlYTDGroup;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xlOnHandTotal;
        private DevExpress.XtraReports.UI.XRLabel xlOnOrderTotal;
        private DevExpress.XtraReports.UI.XRLabel xlMinTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xFilterBy;
        private DevExpress.XtraReports.UI.XRLabel xlSurplusMinTotal;
        private DevExpress.XtraReports.UI.XRLabel xlSurplusMaxTotal;
        private DevExpress.XtraReports.UI.XRLabel xlMaxTotal;
        private DevExpress.XtraReports.UI.XRLabel xlYTDTotal;
        private DevExpress.XtraReports.UI.XRLabel xlMTDTotal;
        private DevExpress.XtraReports.UI.XRLabel xlPast12Total;
        private DevExpress.XtraReports.UI.XRLabel mReportTitleLabel;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xCompanyNameLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
    }
}
