namespace WindowsApplication2.Reports {
    partial class xrCustomerItemSales {
        /// <summary> 
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xlSku = new DevExpress.XtraReports.UI.XRLabel();
            this.xTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTimeSpan = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xlExtCost = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAttribute2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtySold = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xlDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xlFullName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDescription2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustomerId = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xlExtCostGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtySoldGF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlExtPriceGF1 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlExtCost,
            this.xlAttribute2,
            this.xlDescription2,
            this.xlExtPrice,
            this.xlQtySold,
            this.xlAttribute,
            this.xlSize,
            this.xlDescription,
            this.xlSku});
            this.Detail.HeightF = 13.83333F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.xrLabel16,
            this.xrLabel14,
            this.xrLabel13,
            this.xrLabel12,
            this.xrLabel11,
            this.xrLabel10,
            this.xrLine2,
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLine1,
            this.xrLabel3,
            this.xrLabel2,
            this.xTitle,
            this.xlTimeSpan,
            this.xlCompanyName,
            this.xrLabel1,
            this.xrLabel4});
            this.PageHeader.HeightF = 137.9933F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xlSku
            // 
            this.xlSku.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlSku.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.xlSku.Name = "xlSku";
            this.xlSku.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSku.SizeF = new System.Drawing.SizeF(132.38F, 13.83333F);
            this.xlSku.StylePriority.UseFont = false;
            this.xlSku.Text = "xlSku";
            // 
            // xTitle
            // 
            this.xTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xTitle.Name = "xTitle";
            this.xTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTitle.SizeF = new System.Drawing.SizeF(1000F, 33F);
            this.xTitle.StylePriority.UseFont = false;
            this.xTitle.StylePriority.UseTextAlignment = false;
            this.xTitle.Text = "Customer Item Sales";
            this.xTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlTimeSpan
            // 
            this.xlTimeSpan.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlTimeSpan.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50.99999F);
            this.xlTimeSpan.Name = "xlTimeSpan";
            this.xlTimeSpan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTimeSpan.SizeF = new System.Drawing.SizeF(1000F, 16.99999F);
            this.xlTimeSpan.StylePriority.UseFont = false;
            this.xlTimeSpan.StylePriority.UseTextAlignment = false;
            this.xlTimeSpan.Text = "xlTimeSpan";
            this.xlTimeSpan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlCompanyName
            // 
            this.xlCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.5F);
            this.xlCompanyName.Name = "xlCompanyName";
            this.xlCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCompanyName.SizeF = new System.Drawing.SizeF(1000F, 17F);
            this.xlCompanyName.StylePriority.UseFont = false;
            this.xlCompanyName.StylePriority.UseTextAlignment = false;
            this.xlCompanyName.Text = "xlCompanyName";
            this.xlCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlCityStateZip,
            this.xlAddress2,
            this.xlAddress1,
            this.xrLine3,
            this.xlCustCompany,
            this.xlFullName,
            this.xlCustomerId});
            this.GroupHeader1.HeightF = 33.66668F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xlExtCost
            // 
            this.xlExtCost.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlExtCost.LocationFloat = new DevExpress.Utils.PointFloat(823.7435F, 0F);
            this.xlExtCost.Name = "xlExtCost";
            this.xlExtCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlExtCost.SizeF = new System.Drawing.SizeF(75.71338F, 13.83333F);
            this.xlExtCost.StylePriority.UseFont = false;
            this.xlExtCost.StylePriority.UseTextAlignment = false;
            this.xlExtCost.Text = "123456.99";
            this.xlExtCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlAttribute2
            // 
            this.xlAttribute2.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlAttribute2.LocationFloat = new DevExpress.Utils.PointFloat(641.0666F, 0F);
            this.xlAttribute2.Name = "xlAttribute2";
            this.xlAttribute2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAttribute2.SizeF = new System.Drawing.SizeF(106.9633F, 13.83333F);
            this.xlAttribute2.StylePriority.UseFont = false;
            this.xlAttribute2.Text = "xlAttribute2";
            // 
            // xlCityStateZip
            // 
            this.xlCityStateZip.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlCityStateZip.LocationFloat = new DevExpress.Utils.PointFloat(400.3432F, 13.83333F);
            this.xlCityStateZip.Name = "xlCityStateZip";
            this.xlCityStateZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCityStateZip.SizeF = new System.Drawing.SizeF(199.6717F, 13.83333F);
            this.xlCityStateZip.StylePriority.UseFont = false;
            this.xlCityStateZip.Text = "xlCityStateZip";
            // 
            // xlAddress2
            // 
            this.xlAddress2.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlAddress2.LocationFloat = new DevExpress.Utils.PointFloat(200.6715F, 13.83333F);
            this.xlAddress2.Name = "xlAddress2";
            this.xlAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAddress2.SizeF = new System.Drawing.SizeF(199.6717F, 13.83333F);
            this.xlAddress2.StylePriority.UseFont = false;
            this.xlAddress2.Text = "xlAddress2";
            // 
            // xlAddress1
            // 
            this.xlAddress1.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998401F, 13.83333F);
            this.xlAddress1.Name = "xlAddress1";
            this.xlAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAddress1.SizeF = new System.Drawing.SizeF(199.6716F, 13.83333F);
            this.xlAddress1.StylePriority.UseFont = false;
            this.xlAddress1.Text = "xlAddress1";
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(285.7599F, 118.9966F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(141.3801F, 13.83334F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "Description2";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(641.0666F, 118.9966F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(106.9633F, 13.83333F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.Text = "Attribute 2";
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(823.7435F, 118.9966F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(75.71332F, 13.83333F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Ext Cost";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(10.99985F, 27.66666F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(937.2869F, 6.000011F);
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(400.3432F, 100F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(199.6717F, 13.83334F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "Email";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(200.6715F, 100F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(199.6717F, 13.83334F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "Cell";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0.999856F, 100F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(199.6716F, 13.83334F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "Phone";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(10.99985F, 132.83F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(937.2869F, 5.163292F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(899.4568F, 118.9966F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(75.71332F, 13.83333F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Ext Price";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(748.0301F, 118.9966F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(75.71332F, 13.83333F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Qty Sold";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(534.1033F, 118.9966F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(106.9633F, 13.83333F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Attribute";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(427.14F, 118.9966F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(106.9633F, 13.83333F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Size";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(143.3799F, 118.9966F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(142.38F, 13.83333F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Description";
            // 
            // xlExtPrice
            // 
            this.xlExtPrice.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(899.4568F, 0F);
            this.xlExtPrice.Name = "xlExtPrice";
            this.xlExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlExtPrice.SizeF = new System.Drawing.SizeF(75.71338F, 13.83333F);
            this.xlExtPrice.StylePriority.UseFont = false;
            this.xlExtPrice.StylePriority.UseTextAlignment = false;
            this.xlExtPrice.Text = "123456.99";
            this.xlExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtySold
            // 
            this.xlQtySold.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlQtySold.LocationFloat = new DevExpress.Utils.PointFloat(748.0301F, 0F);
            this.xlQtySold.Name = "xlQtySold";
            this.xlQtySold.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtySold.SizeF = new System.Drawing.SizeF(75.71332F, 13.83333F);
            this.xlQtySold.StylePriority.UseFont = false;
            this.xlQtySold.StylePriority.UseTextAlignment = false;
            this.xlQtySold.Text = "123456.99";
            this.xlQtySold.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlAttribute
            // 
            this.xlAttribute.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlAttribute.LocationFloat = new DevExpress.Utils.PointFloat(534.1033F, 0F);
            this.xlAttribute.Name = "xlAttribute";
            this.xlAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAttribute.SizeF = new System.Drawing.SizeF(106.9633F, 13.83333F);
            this.xlAttribute.StylePriority.UseFont = false;
            this.xlAttribute.Text = "xlAttribute";
            // 
            // xlSize
            // 
            this.xlSize.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlSize.LocationFloat = new DevExpress.Utils.PointFloat(427.14F, 0F);
            this.xlSize.Name = "xlSize";
            this.xlSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSize.SizeF = new System.Drawing.SizeF(106.9633F, 13.83333F);
            this.xlSize.StylePriority.UseFont = false;
            this.xlSize.Text = "xlSize";
            // 
            // xlCustCompany
            // 
            this.xlCustCompany.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlCustCompany.LocationFloat = new DevExpress.Utils.PointFloat(449.3434F, 0F);
            this.xlCustCompany.Name = "xlCustCompany";
            this.xlCustCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustCompany.SizeF = new System.Drawing.SizeF(201.755F, 13.83333F);
            this.xlCustCompany.StylePriority.UseFont = false;
            this.xlCustCompany.Text = "xlCustCompany";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0.999856F, 113.8333F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(989.0001F, 5.163277F);
            // 
            // xlDescription
            // 
            this.xlDescription.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlDescription.LocationFloat = new DevExpress.Utils.PointFloat(142.38F, 0F);
            this.xlDescription.Name = "xlDescription";
            this.xlDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDescription.SizeF = new System.Drawing.SizeF(142.38F, 13.83333F);
            this.xlDescription.StylePriority.UseFont = false;
            this.xlDescription.Text = "xlDescription";
            // 
            // xlFullName
            // 
            this.xlFullName.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlFullName.LocationFloat = new DevExpress.Utils.PointFloat(142.38F, 0F);
            this.xlFullName.Name = "xlFullName";
            this.xlFullName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlFullName.SizeF = new System.Drawing.SizeF(306.9633F, 13.83333F);
            this.xlFullName.StylePriority.UseFont = false;
            this.xlFullName.Text = "xlFullName";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(449.3434F, 86.16667F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(201.755F, 13.83333F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Customer Company";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(142.38F, 86.16667F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(306.9634F, 13.83333F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Full Name";
            // 
            // xlDescription2
            // 
            this.xlDescription2.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlDescription2.LocationFloat = new DevExpress.Utils.PointFloat(284.76F, 0F);
            this.xlDescription2.Name = "xlDescription2";
            this.xlDescription2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDescription2.SizeF = new System.Drawing.SizeF(142.38F, 13.83333F);
            this.xlDescription2.StylePriority.UseFont = false;
            this.xlDescription2.Text = "xlDescription2";
            // 
            // xlCustomerId
            // 
            this.xlCustomerId.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlCustomerId.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlCustomerId.Name = "xlCustomerId";
            this.xlCustomerId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustomerId.SizeF = new System.Drawing.SizeF(142.38F, 13.83333F);
            this.xlCustomerId.StylePriority.UseFont = false;
            this.xlCustomerId.Text = "xlCustomerId";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 86.16667F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(142.38F, 13.83333F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Customer ID";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(10.99984F, 118.9966F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(132.38F, 13.83333F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Sku";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlExtCostGF1,
            this.xlQtySoldGF1,
            this.xlExtPriceGF1,
            this.xrLine4});
            this.GroupFooter1.HeightF = 34.375F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(10.00008F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(937.2869F, 5.163292F);
            // 
            // xlExtCostGF1
            // 
            this.xlExtCostGF1.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlExtCostGF1.LocationFloat = new DevExpress.Utils.PointFloat(823.7433F, 5.163288F);
            this.xlExtCostGF1.Name = "xlExtCostGF1";
            this.xlExtCostGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlExtCostGF1.SizeF = new System.Drawing.SizeF(75.71332F, 13.83333F);
            this.xlExtCostGF1.StylePriority.UseFont = false;
            this.xlExtCostGF1.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlExtCostGF1.Summary = xrSummary1;
            this.xlExtCostGF1.Text = "123456.99";
            this.xlExtCostGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQtySoldGF1
            // 
            this.xlQtySoldGF1.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlQtySoldGF1.LocationFloat = new DevExpress.Utils.PointFloat(748.03F, 5.163288F);
            this.xlQtySoldGF1.Name = "xlQtySoldGF1";
            this.xlQtySoldGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtySoldGF1.SizeF = new System.Drawing.SizeF(75.71332F, 13.83333F);
            this.xlQtySoldGF1.StylePriority.UseFont = false;
            this.xlQtySoldGF1.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQtySoldGF1.Summary = xrSummary2;
            this.xlQtySoldGF1.Text = "123456.99";
            this.xlQtySoldGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlExtPriceGF1
            // 
            this.xlExtPriceGF1.Font = new System.Drawing.Font("Arial", 8.5F);
            this.xlExtPriceGF1.LocationFloat = new DevExpress.Utils.PointFloat(899.4568F, 5.163288F);
            this.xlExtPriceGF1.Name = "xlExtPriceGF1";
            this.xlExtPriceGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlExtPriceGF1.SizeF = new System.Drawing.SizeF(75.71338F, 13.83333F);
            this.xlExtPriceGF1.StylePriority.UseFont = false;
            this.xlExtPriceGF1.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlExtPriceGF1.Summary = xrSummary3;
            this.xlExtPriceGF1.Text = "123456.99";
            this.xlExtPriceGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrCustomerItemSales
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupFooter1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xTitle;
        private DevExpress.XtraReports.UI.XRLabel xlTimeSpan;
        private DevExpress.XtraReports.UI.XRLabel xlCompanyName;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xlCustomerId;
        private DevExpress.XtraReports.UI.XRLabel xlFullName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xlCustCompany;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xlExtPrice;
        private DevExpress.XtraReports.UI.XRLabel xlQtySold;
        private DevExpress.XtraReports.UI.XRLabel xlAttribute;
        private DevExpress.XtraReports.UI.XRLabel xlSize;
        private DevExpress.XtraReports.UI.XRLabel xlDescription;
        private DevExpress.XtraReports.UI.XRLabel xlSku;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xlQtySoldGF1;
        private DevExpress.XtraReports.UI.XRLabel xlExtPriceGF1;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xlCityStateZip;
        private DevExpress.XtraReports.UI.XRLabel xlAddress2;
        private DevExpress.XtraReports.UI.XRLabel xlAddress1;
        private DevExpress.XtraReports.UI.XRLabel xlDescription2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xlAttribute2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xlExtCost;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xlExtCostGF1;
    }
}
