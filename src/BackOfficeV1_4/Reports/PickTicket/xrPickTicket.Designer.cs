// Layout of the pick ticket, the same as the store program's pick ticket (WindowsApplication2/Reports/xrPickTicket).
namespace BackOfficeV1_4.Reports {
    partial class xrPickTicket {
        /// <summary>
        /// Required designer variable.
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xlOHQty = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAttr2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xlVendItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDescription4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDescription3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDescription2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xlOHQtyRH = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAttr2RH = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDesc3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlVendItemNumLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDesc4Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAttrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSizeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDesc2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDocumentNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLineCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQuantityR = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlItemLoc4Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc5Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc6Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlOHQty,
            this.xlAttr2,
            this.xrLine2,
            this.xlVendItemNum,
            this.xlDescription4,
            this.xlDescription3,
            this.xlQuantity,
            this.xlAttribute,
            this.xlSize,
            this.xlDescription2,
            this.xlDescription,
            this.xlItemNumber});
            this.Detail.HeightF = 36.50001F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlOHQty
            // 
            this.xlOHQty.LocationFloat = new DevExpress.Utils.PointFloat(619.9998F, 19.5F);
            this.xlOHQty.Name = "xlOHQty";
            this.xlOHQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOHQty.SizeF = new System.Drawing.SizeF(55.27795F, 17.00001F);
            this.xlOHQty.StylePriority.UseTextAlignment = false;
            this.xlOHQty.Text = "123456";
            this.xlOHQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlOHQty.Visible = false;
            // 
            // xlAttr2
            // 
            this.xlAttr2.LocationFloat = new DevExpress.Utils.PointFloat(534.2776F, 19.5F);
            this.xlAttr2.Name = "xlAttr2";
            this.xlAttr2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAttr2.SizeF = new System.Drawing.SizeF(85F, 17.00001F);
            this.xlAttr2.Text = "Attribute 2";
            this.xlAttr2.Visible = false;
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(12.15278F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(737.8472F, 2.5F);
            // 
            // xlVendItemNum
            // 
            this.xlVendItemNum.LocationFloat = new DevExpress.Utils.PointFloat(12.15267F, 19.5F);
            this.xlVendItemNum.Name = "xlVendItemNum";
            this.xlVendItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlVendItemNum.SizeF = new System.Drawing.SizeF(123.9583F, 17F);
            this.xlVendItemNum.Text = "xlVendItemNum";
            // 
            // xlDescription4
            // 
            this.xlDescription4.LocationFloat = new DevExpress.Utils.PointFloat(335.1943F, 19.5F);
            this.xlDescription4.Name = "xlDescription4";
            this.xlDescription4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDescription4.SizeF = new System.Drawing.SizeF(199.0833F, 17F);
            this.xlDescription4.Text = "xlDescription4";
            // 
            // xlDescription3
            // 
            this.xlDescription3.LocationFloat = new DevExpress.Utils.PointFloat(136.111F, 19.5F);
            this.xlDescription3.Name = "xlDescription3";
            this.xlDescription3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDescription3.SizeF = new System.Drawing.SizeF(199.0833F, 17F);
            this.xlDescription3.Text = "xlDescription3";
            // 
            // xlQuantity
            // 
            this.xlQuantity.LocationFloat = new DevExpress.Utils.PointFloat(684.7218F, 19.5F);
            this.xlQuantity.Name = "xlQuantity";
            this.xlQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQuantity.SizeF = new System.Drawing.SizeF(55.27795F, 17.00001F);
            this.xlQuantity.StylePriority.UseTextAlignment = false;
            this.xlQuantity.Text = "123456";
            this.xlQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlAttribute
            // 
            this.xlAttribute.LocationFloat = new DevExpress.Utils.PointFloat(608.9999F, 2.499985F);
            this.xlAttribute.Name = "xlAttribute";
            this.xlAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAttribute.SizeF = new System.Drawing.SizeF(85F, 17.00001F);
            this.xlAttribute.Text = "xlAttribute";
            // 
            // xlSize
            // 
            this.xlSize.LocationFloat = new DevExpress.Utils.PointFloat(522.1249F, 2.499985F);
            this.xlSize.Name = "xlSize";
            this.xlSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSize.SizeF = new System.Drawing.SizeF(86.87488F, 17F);
            this.xlSize.Text = "xlSize";
            // 
            // xlDescription2
            // 
            this.xlDescription2.LocationFloat = new DevExpress.Utils.PointFloat(323.0415F, 2.499985F);
            this.xlDescription2.Name = "xlDescription2";
            this.xlDescription2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDescription2.SizeF = new System.Drawing.SizeF(199.0833F, 17F);
            this.xlDescription2.Text = "xlDescription2";
            // 
            // xlDescription
            // 
            this.xlDescription.LocationFloat = new DevExpress.Utils.PointFloat(123.9582F, 2.499994F);
            this.xlDescription.Name = "xlDescription";
            this.xlDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDescription.SizeF = new System.Drawing.SizeF(199.0833F, 17F);
            this.xlDescription.Text = "xlDescription";
            // 
            // xlItemNumber
            // 
            this.xlItemNumber.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.499994F);
            this.xlItemNumber.Name = "xlItemNumber";
            this.xlItemNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemNumber.SizeF = new System.Drawing.SizeF(123.9583F, 17F);
            this.xlItemNumber.Text = "xlItemNumber";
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
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlOHQtyRH,
            this.xlAttr2RH,
            this.xlDesc3Label,
            this.xrLabel8,
            this.xlVendItemNumLabel,
            this.xlDesc4Label,
            this.xlAttrLabel,
            this.xrLabel4,
            this.xrLabel3,
            this.xlSizeLabel,
            this.xlDesc2Label,
            this.xlDocumentNumber,
            this.xrLabel2,
            this.xlStoreName,
            this.xlCompanyName,
            this.xlReportTitle});
            this.ReportHeader.HeightF = 145.8055F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xlOHQtyRH
            // 
            this.xlOHQtyRH.LocationFloat = new DevExpress.Utils.PointFloat(619.2776F, 128.8055F);
            this.xlOHQtyRH.Name = "xlOHQtyRH";
            this.xlOHQtyRH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOHQtyRH.SizeF = new System.Drawing.SizeF(55.27802F, 16.99997F);
            this.xlOHQtyRH.StylePriority.UseTextAlignment = false;
            this.xlOHQtyRH.Text = "OHQty";
            this.xlOHQtyRH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlOHQtyRH.Visible = false;
            // 
            // xlAttr2RH
            // 
            this.xlAttr2RH.LocationFloat = new DevExpress.Utils.PointFloat(534.2776F, 128.8055F);
            this.xlAttr2RH.Name = "xlAttr2RH";
            this.xlAttr2RH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAttr2RH.SizeF = new System.Drawing.SizeF(85F, 16.99997F);
            this.xlAttr2RH.Text = "Attribute 2";
            this.xlAttr2RH.Visible = false;
            // 
            // xlDesc3Label
            // 
            this.xlDesc3Label.LocationFloat = new DevExpress.Utils.PointFloat(136.1112F, 128.8055F);
            this.xlDesc3Label.Name = "xlDesc3Label";
            this.xlDesc3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDesc3Label.SizeF = new System.Drawing.SizeF(198.0833F, 17F);
            this.xlDesc3Label.Text = "Description3";
            // 
            // xrLabel8
            // 
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(684.7219F, 128.8055F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(55.27802F, 16.99997F);
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Quantity";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlVendItemNumLabel
            // 
            this.xlVendItemNumLabel.LocationFloat = new DevExpress.Utils.PointFloat(12.15278F, 128.8055F);
            this.xlVendItemNumLabel.Name = "xlVendItemNumLabel";
            this.xlVendItemNumLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlVendItemNumLabel.SizeF = new System.Drawing.SizeF(123.9583F, 17F);
            this.xlVendItemNumLabel.Text = "Vend Item Num";
            // 
            // xlDesc4Label
            // 
            this.xlDesc4Label.LocationFloat = new DevExpress.Utils.PointFloat(335.1944F, 128.8055F);
            this.xlDesc4Label.Name = "xlDesc4Label";
            this.xlDesc4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDesc4Label.SizeF = new System.Drawing.SizeF(199.0833F, 17F);
            this.xlDesc4Label.Text = "Description 4";
            // 
            // xlAttrLabel
            // 
            this.xlAttrLabel.LocationFloat = new DevExpress.Utils.PointFloat(608.9998F, 111.8055F);
            this.xlAttrLabel.Name = "xlAttrLabel";
            this.xlAttrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAttrLabel.SizeF = new System.Drawing.SizeF(85F, 16.99999F);
            this.xlAttrLabel.Text = "Attribute";
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(123.9582F, 111.8055F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(199.0833F, 16.99999F);
            this.xrLabel4.Text = "Description";
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 111.8055F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(123.9583F, 17F);
            this.xrLabel3.Text = "Item Number";
            // 
            // xlSizeLabel
            // 
            this.xlSizeLabel.LocationFloat = new DevExpress.Utils.PointFloat(522.1249F, 111.8055F);
            this.xlSizeLabel.Name = "xlSizeLabel";
            this.xlSizeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSizeLabel.SizeF = new System.Drawing.SizeF(86.87488F, 17F);
            this.xlSizeLabel.Text = "Size";
            // 
            // xlDesc2Label
            // 
            this.xlDesc2Label.LocationFloat = new DevExpress.Utils.PointFloat(323.0416F, 111.8055F);
            this.xlDesc2Label.Name = "xlDesc2Label";
            this.xlDesc2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDesc2Label.SizeF = new System.Drawing.SizeF(199.0834F, 16.99999F);
            this.xlDesc2Label.Text = "Description 2";
            // 
            // xlDocumentNumber
            // 
            this.xlDocumentNumber.LocationFloat = new DevExpress.Utils.PointFloat(100F, 69.75F);
            this.xlDocumentNumber.Name = "xlDocumentNumber";
            this.xlDocumentNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDocumentNumber.SizeF = new System.Drawing.SizeF(649.9999F, 23F);
            this.xlDocumentNumber.Text = "xlDocumentNumber";
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 69.75F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel2.Text = "Pick Ticket For:";
            // 
            // xlStoreName
            // 
            this.xlStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 44.00001F);
            this.xlStoreName.Name = "xlStoreName";
            this.xlStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreName.SizeF = new System.Drawing.SizeF(750F, 15F);
            this.xlStoreName.StylePriority.UseTextAlignment = false;
            this.xlStoreName.Text = "xlStoreName";
            this.xlStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlCompanyName
            // 
            this.xlCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.00001F);
            this.xlCompanyName.Name = "xlCompanyName";
            this.xlCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCompanyName.SizeF = new System.Drawing.SizeF(750F, 15F);
            this.xlCompanyName.StylePriority.UseTextAlignment = false;
            this.xlCompanyName.Text = "xlCompanyName";
            this.xlCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlReportTitle
            // 
            this.xlReportTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlReportTitle.Name = "xlReportTitle";
            this.xlReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReportTitle.SizeF = new System.Drawing.SizeF(750F, 29F);
            this.xlReportTitle.StylePriority.UseFont = false;
            this.xlReportTitle.StylePriority.UseTextAlignment = false;
            this.xlReportTitle.Text = "xlReportTitle";
            this.xlReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.xrLabel1,
            this.xrPageInfo1});
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Format = "{0:M/d/yy h:mm:ss tt}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(209.7222F, 23F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(584.7222F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Page:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(684.7222F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(65.27777F, 23F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrLabel9,
            this.xlLineCount,
            this.xrLabel6,
            this.xlQuantityR});
            this.ReportFooter.HeightF = 36.11111F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(750F, 2F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(333.3331F, 2.000014F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(113.1944F, 17.00001F);
            this.xrLabel9.Text = "Total Line Count:";
            // 
            // xlLineCount
            // 
            this.xlLineCount.LocationFloat = new DevExpress.Utils.PointFloat(446.5276F, 2.000014F);
            this.xlLineCount.Name = "xlLineCount";
            this.xlLineCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLineCount.SizeF = new System.Drawing.SizeF(85F, 17.00001F);
            this.xlLineCount.StylePriority.UseTextAlignment = false;
            this.xlLineCount.Text = "xlLineCount";
            this.xlLineCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(584.722F, 2.000014F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(100F, 17.00001F);
            this.xrLabel6.Text = "Total Quantity:";
            // 
            // xlQuantityR
            // 
            this.xlQuantityR.LocationFloat = new DevExpress.Utils.PointFloat(684.722F, 2.000014F);
            this.xlQuantityR.Name = "xlQuantityR";
            this.xlQuantityR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQuantityR.SizeF = new System.Drawing.SizeF(55.27789F, 17.00001F);
            this.xlQuantityR.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlQuantityR.Summary = xrSummary1;
            this.xlQuantityR.Text = "123456";
            this.xlQuantityR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlItemLoc4Label,
            this.xlItemLoc4,
            this.xlItemLoc5,
            this.xlItemLoc5Label,
            this.xlItemLoc6,
            this.xlItemLoc6Label,
            this.xlItemLoc3Label,
            this.xlItemLoc3,
            this.xlItemLoc2Label,
            this.xlItemLoc2,
            this.xlItemLoc1,
            this.xlItemLoc1Label});
            this.GroupFooter1.HeightF = 34.00001F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            // 
            // xlItemLoc4Label
            // 
            this.xlItemLoc4Label.CanShrink = true;
            this.xlItemLoc4Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlItemLoc4Label.LocationFloat = new DevExpress.Utils.PointFloat(32.29168F, 17.00001F);
            this.xlItemLoc4Label.Name = "xlItemLoc4Label";
            this.xlItemLoc4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc4Label.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc4Label.StylePriority.UseFont = false;
            this.xlItemLoc4Label.StylePriority.UseTextAlignment = false;
            this.xlItemLoc4Label.Text = "xlItemLoc4Label";
            this.xlItemLoc4Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlItemLoc4
            // 
            this.xlItemLoc4.CanShrink = true;
            this.xlItemLoc4.LocationFloat = new DevExpress.Utils.PointFloat(136.1112F, 17.00001F);
            this.xlItemLoc4.Name = "xlItemLoc4";
            this.xlItemLoc4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc4.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc4.Text = "xlItemLoc4";
            // 
            // xlItemLoc5
            // 
            this.xlItemLoc5.CanShrink = true;
            this.xlItemLoc5.LocationFloat = new DevExpress.Utils.PointFloat(352.0417F, 17.00001F);
            this.xlItemLoc5.Name = "xlItemLoc5";
            this.xlItemLoc5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc5.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc5.Text = "xlItemLoc5";
            // 
            // xlItemLoc5Label
            // 
            this.xlItemLoc5Label.CanShrink = true;
            this.xlItemLoc5Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlItemLoc5Label.LocationFloat = new DevExpress.Utils.PointFloat(248.2222F, 17.00001F);
            this.xlItemLoc5Label.Name = "xlItemLoc5Label";
            this.xlItemLoc5Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc5Label.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc5Label.StylePriority.UseFont = false;
            this.xlItemLoc5Label.StylePriority.UseTextAlignment = false;
            this.xlItemLoc5Label.Text = "xlItemLoc5Label";
            this.xlItemLoc5Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlItemLoc6
            // 
            this.xlItemLoc6.CanShrink = true;
            this.xlItemLoc6.LocationFloat = new DevExpress.Utils.PointFloat(568.1251F, 17.00001F);
            this.xlItemLoc6.Name = "xlItemLoc6";
            this.xlItemLoc6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc6.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc6.Text = "xlItemLoc6";
            // 
            // xlItemLoc6Label
            // 
            this.xlItemLoc6Label.CanShrink = true;
            this.xlItemLoc6Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlItemLoc6Label.LocationFloat = new DevExpress.Utils.PointFloat(464.3056F, 17.00001F);
            this.xlItemLoc6Label.Name = "xlItemLoc6Label";
            this.xlItemLoc6Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc6Label.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc6Label.StylePriority.UseFont = false;
            this.xlItemLoc6Label.StylePriority.UseTextAlignment = false;
            this.xlItemLoc6Label.Text = "xlItemLoc6Label";
            this.xlItemLoc6Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlItemLoc3Label
            // 
            this.xlItemLoc3Label.CanShrink = true;
            this.xlItemLoc3Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlItemLoc3Label.LocationFloat = new DevExpress.Utils.PointFloat(464.3056F, 0F);
            this.xlItemLoc3Label.Name = "xlItemLoc3Label";
            this.xlItemLoc3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc3Label.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc3Label.StylePriority.UseFont = false;
            this.xlItemLoc3Label.StylePriority.UseTextAlignment = false;
            this.xlItemLoc3Label.Text = "xlItemLoc3Label";
            this.xlItemLoc3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlItemLoc3
            // 
            this.xlItemLoc3.CanShrink = true;
            this.xlItemLoc3.LocationFloat = new DevExpress.Utils.PointFloat(568.1251F, 0F);
            this.xlItemLoc3.Name = "xlItemLoc3";
            this.xlItemLoc3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc3.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc3.Text = "xlItemLoc3";
            // 
            // xlItemLoc2Label
            // 
            this.xlItemLoc2Label.CanShrink = true;
            this.xlItemLoc2Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlItemLoc2Label.LocationFloat = new DevExpress.Utils.PointFloat(248.2222F, 0F);
            this.xlItemLoc2Label.Name = "xlItemLoc2Label";
            this.xlItemLoc2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc2Label.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc2Label.StylePriority.UseFont = false;
            this.xlItemLoc2Label.StylePriority.UseTextAlignment = false;
            this.xlItemLoc2Label.Text = "xlItemLoc2Label";
            this.xlItemLoc2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlItemLoc2
            // 
            this.xlItemLoc2.CanShrink = true;
            this.xlItemLoc2.LocationFloat = new DevExpress.Utils.PointFloat(352.0417F, 0F);
            this.xlItemLoc2.Name = "xlItemLoc2";
            this.xlItemLoc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc2.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc2.Text = "xlItemLoc2";
            // 
            // xlItemLoc1
            // 
            this.xlItemLoc1.CanShrink = true;
            this.xlItemLoc1.LocationFloat = new DevExpress.Utils.PointFloat(136.1112F, 0F);
            this.xlItemLoc1.Name = "xlItemLoc1";
            this.xlItemLoc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc1.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc1.Text = "xlItemLoc1";
            // 
            // xlItemLoc1Label
            // 
            this.xlItemLoc1Label.CanShrink = true;
            this.xlItemLoc1Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlItemLoc1Label.LocationFloat = new DevExpress.Utils.PointFloat(32.29167F, 0F);
            this.xlItemLoc1Label.Name = "xlItemLoc1Label";
            this.xlItemLoc1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc1Label.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc1Label.StylePriority.UseFont = false;
            this.xlItemLoc1Label.StylePriority.UseTextAlignment = false;
            this.xlItemLoc1Label.Text = "xlItemLoc1Label";
            this.xlItemLoc1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Visible = false;
            // 
            // xrPickTicket
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageFooter,
            this.ReportFooter,
            this.GroupFooter1,
            this.GroupHeader1});
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xlVendItemNum;
        private DevExpress.XtraReports.UI.XRLabel xlDescription4;
        private DevExpress.XtraReports.UI.XRLabel xlDescription3;
        private DevExpress.XtraReports.UI.XRLabel xlQuantity;
        private DevExpress.XtraReports.UI.XRLabel xlAttribute;
        private DevExpress.XtraReports.UI.XRLabel xlSize;
        private DevExpress.XtraReports.UI.XRLabel xlDescription2;
        private DevExpress.XtraReports.UI.XRLabel xlDescription;
        private DevExpress.XtraReports.UI.XRLabel xlItemNumber;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xlReportTitle;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xlCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xlDesc3Label;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xlVendItemNumLabel;
        private DevExpress.XtraReports.UI.XRLabel xlDesc4Label;
        private DevExpress.XtraReports.UI.XRLabel xlAttrLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xlSizeLabel;
        private DevExpress.XtraReports.UI.XRLabel xlDesc2Label;
        private DevExpress.XtraReports.UI.XRLabel xlDocumentNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xlStoreName;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xlLineCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xlQuantityR;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xlAttr2;
        private DevExpress.XtraReports.UI.XRLabel xlAttr2RH;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc4Label;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc4;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc5;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc5Label;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc6;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc6Label;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc3Label;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc3;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc2Label;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc2;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc1;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc1Label;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xlOHQty;
        private DevExpress.XtraReports.UI.XRLabel xlOHQtyRH;
    }
}
