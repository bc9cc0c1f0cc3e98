namespace WindowsApplication2.Reports {
    
    using System.Drawing;

    using DevExpress.XtraPrinting.BarCode;
    
    public partial class xrLabel2_25x1_37 {
        private void InitializeComponent() {
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xAttr = new DevExpress.XtraReports.UI.XRLabel();
            this.xPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCompanyName,
            this.xSize,
            this.xAttr,
            this.xPrice,
            this.xrBarCode1,
            this.xDesc});
            this.Detail.HeightF = 127F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xSize
            // 
            this.xSize.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(10.00002F, 47.02084F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(38F, 10F);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.Text = "xSize";
            this.xSize.WordWrap = false;
            // 
            // xAttr
            // 
            this.xAttr.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xAttr.LocationFloat = new DevExpress.Utils.PointFloat(87.87502F, 47.02084F);
            this.xAttr.Name = "xAttr";
            this.xAttr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttr.SizeF = new System.Drawing.SizeF(33F, 10F);
            this.xAttr.StylePriority.UseFont = false;
            this.xAttr.Text = "xAttr";
            this.xAttr.WordWrap = false;
            // 
            // xPrice
            // 
            this.xPrice.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 94.52084F);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.SizeF = new System.Drawing.SizeF(165F, 18F);
            this.xPrice.StylePriority.UseFont = false;
            this.xPrice.StylePriority.UseTextAlignment = false;
            this.xPrice.Text = "xPrice";
            this.xPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xPrice.WordWrap = false;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 57.52083F);
            this.xrBarCode1.Module = 12F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(165F, 37F);
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            code128Generator1.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetA;
            this.xrBarCode1.Symbology = code128Generator1;
            this.xrBarCode1.Text = "MMC-Pink";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrBarCode1.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrBarCode1_PrintOnPage);
            // 
            // xDesc
            // 
            this.xDesc.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xDesc.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 37.02083F);
            this.xDesc.Name = "xDesc";
            this.xDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDesc.SizeF = new System.Drawing.SizeF(165F, 10F);
            this.xDesc.StylePriority.UseFont = false;
            this.xDesc.Text = "xDesc";
            this.xDesc.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 5F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 5F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 6F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(10.00002F, 27.02083F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(165F, 10F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.WordWrap = false;
            // 
            // xrLabel2_25x1_37
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 5, 5);
            this.PageHeight = 137;
            this.PageWidth = 225;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
