namespace WindowsApplication2 {
    partial class XtraInvReport2 {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            mQuantityLabel = new DevExpress.XtraReports.UI.XRLabel();
            mStoreNumLabel = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            Attribute = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            mReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            mItemNumLabel = new DevExpress.XtraReports.UI.XRLabel();
            mDescriptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xAttribute = new DevExpress.XtraReports.UI.XRLabel();
            xSize = new DevExpress.XtraReports.UI.XRLabel();
            mQtyLabel = new DevExpress.XtraReports.UI.XRLabel();
            mStoreNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            TotalQuantity = new DevExpress.XtraReports.UI.XRLabel();
            xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.mQuantityLabel,
            this.mStoreNumLabel});
            this.Detail.Height = 27;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.Location = new System.Drawing.Point(283, 17);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Size = new System.Drawing.Size(117, 8);
            // 
            // mQuantityLabel
            // 
            this.mQuantityLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mQuantityLabel.Location = new System.Drawing.Point(167, 0);
            this.mQuantityLabel.Name = "mQuantityLabel";
            this.mQuantityLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mQuantityLabel.Size = new System.Drawing.Size(100, 17);
            this.mQuantityLabel.StylePriority.UseFont = false;
            this.mQuantityLabel.Text = "mQuantityLabel";
            this.mQuantityLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.mQuantityLabel_BeforePrint);
            // 
            // mStoreNumLabel
            // 
            this.mStoreNumLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mStoreNumLabel.Location = new System.Drawing.Point(42, 0);
            this.mStoreNumLabel.Name = "mStoreNumLabel";
            this.mStoreNumLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mStoreNumLabel.Size = new System.Drawing.Size(117, 17);
            this.mStoreNumLabel.StylePriority.UseFont = false;
            this.mStoreNumLabel.Text = "mStoreNumLabel";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCompanyName,
            this.xrLine4,
            this.Attribute,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.mReportTitle});
            this.PageHeader.Height = 93;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine4
            // 
            this.xrLine4.Location = new System.Drawing.Point(25, 83);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.Size = new System.Drawing.Size(542, 8);
            // 
            // Attribute
            // 
            this.Attribute.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Attribute.Location = new System.Drawing.Point(467, 67);
            this.Attribute.Name = "Attribute";
            this.Attribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Attribute.Size = new System.Drawing.Size(100, 16);
            this.Attribute.StylePriority.UseFont = false;
            this.Attribute.Text = "Attribute";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.Location = new System.Drawing.Point(350, 67);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.Size = new System.Drawing.Size(100, 16);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Size";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.Location = new System.Drawing.Point(133, 67);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.Size = new System.Drawing.Size(100, 16);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Description";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.Location = new System.Drawing.Point(25, 67);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.Size = new System.Drawing.Size(100, 16);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Item Number";
            // 
            // mReportTitle
            // 
            this.mReportTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.mReportTitle.Location = new System.Drawing.Point(0, 0);
            this.mReportTitle.Name = "mReportTitle";
            this.mReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReportTitle.Size = new System.Drawing.Size(650, 33);
            this.mReportTitle.StylePriority.UseFont = false;
            this.mReportTitle.StylePriority.UseTextAlignment = false;
            this.mReportTitle.Text = "mReportTitle";
            this.mReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 30;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mItemNumLabel
            // 
            this.mItemNumLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mItemNumLabel.Location = new System.Drawing.Point(25, 0);
            this.mItemNumLabel.Name = "mItemNumLabel";
            this.mItemNumLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mItemNumLabel.Size = new System.Drawing.Size(100, 17);
            this.mItemNumLabel.StylePriority.UseFont = false;
            this.mItemNumLabel.Text = "mItemNumLabel";
            // 
            // mDescriptionLabel
            // 
            this.mDescriptionLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mDescriptionLabel.Location = new System.Drawing.Point(133, 0);
            this.mDescriptionLabel.Name = "mDescriptionLabel";
            this.mDescriptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescriptionLabel.Size = new System.Drawing.Size(217, 16);
            this.mDescriptionLabel.StylePriority.UseFont = false;
            this.mDescriptionLabel.Text = "mDescriptionLabel";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xAttribute,
            this.xSize,
            this.mQtyLabel,
            this.mStoreNameLabel,
            this.mDescriptionLabel,
            this.mItemNumLabel});
            this.GroupHeader1.Height = 34;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GroupHeader1_BeforePrint);
            // 
            // xAttribute
            // 
            this.xAttribute.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAttribute.Location = new System.Drawing.Point(467, 0);
            this.xAttribute.Name = "xAttribute";
            this.xAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttribute.Size = new System.Drawing.Size(158, 17);
            this.xAttribute.StylePriority.UseFont = false;
            this.xAttribute.Text = "xAttribute";
            // 
            // xSize
            // 
            this.xSize.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSize.Location = new System.Drawing.Point(350, 0);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.Size = new System.Drawing.Size(108, 17);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.Text = "xSize";
            // 
            // mQtyLabel
            // 
            this.mQtyLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline);
            this.mQtyLabel.Location = new System.Drawing.Point(167, 17);
            this.mQtyLabel.Name = "mQtyLabel";
            this.mQtyLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mQtyLabel.Size = new System.Drawing.Size(100, 17);
            this.mQtyLabel.StylePriority.UseFont = false;
            this.mQtyLabel.Text = "Quantity";
            // 
            // mStoreNameLabel
            // 
            this.mStoreNameLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Underline);
            this.mStoreNameLabel.Location = new System.Drawing.Point(42, 17);
            this.mStoreNameLabel.Name = "mStoreNameLabel";
            this.mStoreNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mStoreNameLabel.Size = new System.Drawing.Size(117, 17);
            this.mStoreNameLabel.StylePriority.UseFont = false;
            this.mStoreNameLabel.Text = "Store Number";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.TotalQuantity});
            this.GroupFooter1.Height = 40;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GroupFooter1_BeforePrint);
            // 
            // xrLine1
            // 
            this.xrLine1.Location = new System.Drawing.Point(183, 0);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Size = new System.Drawing.Size(125, 7);
            // 
            // TotalQuantity
            // 
            this.TotalQuantity.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TotalQuantity.Location = new System.Drawing.Point(183, 8);
            this.TotalQuantity.Name = "TotalQuantity";
            this.TotalQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalQuantity.Size = new System.Drawing.Size(125, 17);
            this.TotalQuantity.StylePriority.UseFont = false;
            this.TotalQuantity.Text = "TotalQuantity";
            this.TotalQuantity.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.TotalQuantity_BeforePrint);
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xCompanyName.Location = new System.Drawing.Point(0, 33);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.Size = new System.Drawing.Size(650, 16);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XtraInvReport2
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1,
            this.GroupFooter1});
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Landscape = true;
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "8.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel mItemNumLabel;
        private DevExpress.XtraReports.UI.XRLabel mQuantityLabel;
        private DevExpress.XtraReports.UI.XRLabel mStoreNumLabel;
        private DevExpress.XtraReports.UI.XRLabel mReportTitle;
        private DevExpress.XtraReports.UI.XRLabel mDescriptionLabel;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel TotalQuantity;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel mQtyLabel;
        private DevExpress.XtraReports.UI.XRLabel mStoreNameLabel;
        private DevExpress.XtraReports.UI.XRLabel xAttribute;
        private DevExpress.XtraReports.UI.XRLabel xSize;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel Attribute;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
    } // partial class XtraInvReport2
} // namespace WindowsApplication2
