namespace WindowsApplication2.Reports
{
    partial class xrCustomerByRefReport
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

        /// <summary>
        /// The bands and labels that the report's code binds: one group per reference (its name and
        /// type in the group header) and one detail line per customer sale under it.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xlTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustNameCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustIDCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNAmtCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTaxCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTotalCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCreateDateCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblHeaderTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMDID = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xlCustName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustID = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQty = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNAmt = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTax = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCreateDate = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlTitle, this.xlCustNameCaption, this.xlCustIDCaption, this.xlQtyCaption, this.xlNAmtCaption,
            this.xlTaxCaption, this.xlTotalCaption, this.xlCreateDateCaption});
            this.PageHeader.HeightF = 60F;
            this.PageHeader.Name = "PageHeader";
            this.xlTitle.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.xlTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlTitle.Name = "xlTitle";
            this.xlTitle.SizeF = new System.Drawing.SizeF(650F, 28F);
            this.xlTitle.Text = "Customers by Reference";
            Caption(this.xlCustNameCaption, "xlCustNameCaption", "Customer", 0F, 190F);
            Caption(this.xlCustIDCaption, "xlCustIDCaption", "Customer ID", 190F, 90F);
            Caption(this.xlCreateDateCaption, "xlCreateDateCaption", "Date", 280F, 75F);
            Caption(this.xlQtyCaption, "xlQtyCaption", "Qty", 355F, 45F, true);
            Caption(this.xlNAmtCaption, "xlNAmtCaption", "Net", 400F, 85F, true);
            Caption(this.xlTaxCaption, "xlTaxCaption", "Tax", 485F, 80F, true);
            Caption(this.xlTotalCaption, "xlTotalCaption", "Total", 565F, 85F, true);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblHeaderTitle, this.lblMDID });
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ReferenceName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 25F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.lblHeaderTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblHeaderTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.SizeF = new System.Drawing.SizeF(400F, 20F);
            this.lblMDID.Font = new System.Drawing.Font("Arial", 10F);
            this.lblMDID.LocationFloat = new DevExpress.Utils.PointFloat(400F, 2F);
            this.lblMDID.Name = "lblMDID";
            this.lblMDID.SizeF = new System.Drawing.SizeF(250F, 20F);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlCustName, this.xlCustID, this.xlCreateDate, this.xlQty, this.xlNAmt, this.xlTax, this.xlTotal});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            Field(this.xlCustName, "xlCustName", 0F, 190F, false);
            Field(this.xlCustID, "xlCustID", 190F, 90F, false);
            Field(this.xlCreateDate, "xlCreateDate", 280F, 75F, false);
            Field(this.xlQty, "xlQty", 355F, 45F, true);
            Field(this.xlNAmt, "xlNAmt", 400F, 85F, true);
            Field(this.xlTax, "xlTax", 485F, 80F, true);
            Field(this.xlTotal, "xlTotal", 565F, 85F, true);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPageInfo1 });
            this.PageFooter.HeightF = 25F;
            this.PageFooter.Name = "PageFooter";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(500F, 2F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrCustomerByRefReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin, this.PageHeader, this.GroupHeader1, this.Detail, this.PageFooter, this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 50, 50);
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        static void Caption(DevExpress.XtraReports.UI.XRLabel label, string name, string text, float x, float width, bool number = false)
        {
            if (number) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            label.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            label.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            label.LocationFloat = new DevExpress.Utils.PointFloat(x, 35F);
            label.Name = name;
            label.SizeF = new System.Drawing.SizeF(width, 20F);
            label.Text = text;
        }

        static void Field(DevExpress.XtraReports.UI.XRLabel label, string name, float x, float width, bool number)
        {
            label.Font = new System.Drawing.Font("Arial", 9F);
            label.LocationFloat = new DevExpress.Utils.PointFloat(x, 0F);
            label.Name = name;
            label.SizeF = new System.Drawing.SizeF(width, 20F);
            if (number) label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
        }

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xlTitle;
        private DevExpress.XtraReports.UI.XRLabel xlCustNameCaption;
        private DevExpress.XtraReports.UI.XRLabel xlCustIDCaption;
        private DevExpress.XtraReports.UI.XRLabel xlQtyCaption;
        private DevExpress.XtraReports.UI.XRLabel xlNAmtCaption;
        private DevExpress.XtraReports.UI.XRLabel xlTaxCaption;
        private DevExpress.XtraReports.UI.XRLabel xlTotalCaption;
        private DevExpress.XtraReports.UI.XRLabel xlCreateDateCaption;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderTitle;
        private DevExpress.XtraReports.UI.XRLabel lblMDID;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xlCustName;
        private DevExpress.XtraReports.UI.XRLabel xlCustID;
        private DevExpress.XtraReports.UI.XRLabel xlQty;
        private DevExpress.XtraReports.UI.XRLabel xlNAmt;
        private DevExpress.XtraReports.UI.XRLabel xlTax;
        private DevExpress.XtraReports.UI.XRLabel xlTotal;
        private DevExpress.XtraReports.UI.XRLabel xlCreateDate;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    }
}
