namespace WindowsApplication2.Labels {
    partial class xrLabelAvery5160 {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel xlDescription;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc3;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc2;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc1;
        private DevExpress.XtraReports.UI.XRLabel xlVendItemNum;
        private DevExpress.XtraReports.UI.XRLabel xlItemNumber;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
        private DevExpress.XtraReports.UI.XRLabel xlItemNum3;
        private DevExpress.XtraReports.UI.XRLabel xlItemNum2;
        private DevExpress.XtraReports.UI.XRLabel xlPrice;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xlItemNum3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemNum2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xlItemNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlVendItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xlPrice = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.Detail.MultiColumn.ColumnSpacing = 13F;
            this.Detail.MultiColumn.ColumnWidth = 262F;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPanel1.CanGrow = false;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlPrice,
            this.xlItemNum3,
            this.xlItemNum2,
            this.xrBarCode1,
            this.xlItemNumber,
            this.xlItemLoc3,
            this.xlItemLoc2,
            this.xlItemLoc1,
            this.xlDescription,
            this.xlVendItemNum});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(262F, 100F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // xlItemNum3
            // 
            this.xlItemNum3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlItemNum3.CanGrow = false;
            this.xlItemNum3.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            this.xlItemNum3.LocationFloat = new DevExpress.Utils.PointFloat(146.8749F, 87.00001F);
            this.xlItemNum3.Name = "xlItemNum3";
            this.xlItemNum3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemNum3.SizeF = new System.Drawing.SizeF(113.125F, 11F);
            this.xlItemNum3.StylePriority.UseBorders = false;
            this.xlItemNum3.StylePriority.UseFont = false;
            this.xlItemNum3.StylePriority.UseTextAlignment = false;
            this.xlItemNum3.Text = "123456789012345";
            this.xlItemNum3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlItemNum2
            // 
            this.xlItemNum2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlItemNum2.CanGrow = false;
            this.xlItemNum2.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            this.xlItemNum2.LocationFloat = new DevExpress.Utils.PointFloat(146.8749F, 76.00001F);
            this.xlItemNum2.Name = "xlItemNum2";
            this.xlItemNum2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemNum2.SizeF = new System.Drawing.SizeF(113.125F, 11F);
            this.xlItemNum2.StylePriority.UseBorders = false;
            this.xlItemNum2.StylePriority.UseFont = false;
            this.xlItemNum2.StylePriority.UseTextAlignment = false;
            this.xlItemNum2.Text = "123456789012345";
            this.xlItemNum2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrBarCode1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 53F);
            this.xrBarCode1.Module = 12F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(144.875F, 45F);
            this.xrBarCode1.StylePriority.UseBorders = false;
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            code128Generator1.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetAuto;
            this.xrBarCode1.Symbology = code128Generator1;
            this.xrBarCode1.Text = "MMC-Pink";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xlItemNumber
            // 
            this.xlItemNumber.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlItemNumber.CanGrow = false;
            this.xlItemNumber.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            this.xlItemNumber.LocationFloat = new DevExpress.Utils.PointFloat(146.875F, 65.00002F);
            this.xlItemNumber.Name = "xlItemNumber";
            this.xlItemNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemNumber.SizeF = new System.Drawing.SizeF(113.125F, 11F);
            this.xlItemNumber.StylePriority.UseBorders = false;
            this.xlItemNumber.StylePriority.UseFont = false;
            this.xlItemNumber.StylePriority.UseTextAlignment = false;
            this.xlItemNumber.Text = "123456789012345";
            this.xlItemNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlItemLoc3
            // 
            this.xlItemLoc3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlItemLoc3.CanGrow = false;
            this.xlItemLoc3.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.xlItemLoc3.LocationFloat = new DevExpress.Utils.PointFloat(191.5833F, 31.00001F);
            this.xlItemLoc3.Name = "xlItemLoc3";
            this.xlItemLoc3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc3.SizeF = new System.Drawing.SizeF(68.41666F, 12F);
            this.xlItemLoc3.StylePriority.UseBorders = false;
            this.xlItemLoc3.StylePriority.UseFont = false;
            this.xlItemLoc3.StylePriority.UseTextAlignment = false;
            this.xlItemLoc3.Text = "xlItemLoc3";
            this.xlItemLoc3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlItemLoc2
            // 
            this.xlItemLoc2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlItemLoc2.CanGrow = false;
            this.xlItemLoc2.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.xlItemLoc2.LocationFloat = new DevExpress.Utils.PointFloat(191.5833F, 19.00001F);
            this.xlItemLoc2.Name = "xlItemLoc2";
            this.xlItemLoc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc2.SizeF = new System.Drawing.SizeF(68.41665F, 12F);
            this.xlItemLoc2.StylePriority.UseBorders = false;
            this.xlItemLoc2.StylePriority.UseFont = false;
            this.xlItemLoc2.StylePriority.UseTextAlignment = false;
            this.xlItemLoc2.Text = "xlItemLoc2";
            this.xlItemLoc2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlItemLoc1
            // 
            this.xlItemLoc1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlItemLoc1.CanGrow = false;
            this.xlItemLoc1.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.xlItemLoc1.LocationFloat = new DevExpress.Utils.PointFloat(123.1666F, 19.00001F);
            this.xlItemLoc1.Name = "xlItemLoc1";
            this.xlItemLoc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc1.SizeF = new System.Drawing.SizeF(68.41666F, 12F);
            this.xlItemLoc1.StylePriority.UseBorders = false;
            this.xlItemLoc1.StylePriority.UseFont = false;
            this.xlItemLoc1.StylePriority.UseTextAlignment = false;
            this.xlItemLoc1.Text = "xlItemLoc1";
            this.xlItemLoc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlVendItemNum
            // 
            this.xlVendItemNum.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlVendItemNum.CanGrow = false;
            this.xlVendItemNum.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xlVendItemNum.LocationFloat = new DevExpress.Utils.PointFloat(146.8749F, 48.00002F);
            this.xlVendItemNum.Name = "xlVendItemNum";
            this.xlVendItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlVendItemNum.SizeF = new System.Drawing.SizeF(113.125F, 17F);
            this.xlVendItemNum.StylePriority.UseBorders = false;
            this.xlVendItemNum.StylePriority.UseFont = false;
            this.xlVendItemNum.StylePriority.UseTextAlignment = false;
            this.xlVendItemNum.Text = "xlVendItemNum";
            this.xlVendItemNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlDescription
            // 
            this.xlDescription.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlDescription.CanGrow = false;
            this.xlDescription.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xlDescription.LocationFloat = new DevExpress.Utils.PointFloat(2.000005F, 2F);
            this.xlDescription.Name = "xlDescription";
            this.xlDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDescription.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xlDescription.StylePriority.UseBorders = false;
            this.xlDescription.StylePriority.UseFont = false;
            this.xlDescription.StylePriority.UseTextAlignment = false;
            this.xlDescription.Text = "xlDescription";
            this.xlDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // xlPrice
            // 
            this.xlPrice.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlPrice.CanGrow = false;
            this.xlPrice.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.xlPrice.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 19.00001F);
            this.xlPrice.Name = "xlPrice";
            this.xlPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPrice.SizeF = new System.Drawing.SizeF(121.1666F, 20.99999F);
            this.xlPrice.StylePriority.UseBorders = false;
            this.xlPrice.StylePriority.UseFont = false;
            this.xlPrice.StylePriority.UseTextAlignment = false;
            this.xlPrice.Text = "123456.99";
            this.xlPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelAvery5160
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(19, 0, 50, 0);
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 30;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
