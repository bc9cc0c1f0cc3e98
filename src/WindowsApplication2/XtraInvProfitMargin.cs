/*
 * Builds a DevExpress report that lists inventory items per store with quantity, cost, price and
 * margin columns, then prints or previews it. The constructor lays out the bands and fills in the
 * company name. SetDataSourceAndBindings must run next, since it sets the data source, the store
 * grouping, the SKU sort and every label binding the bands render. Rows are grouped by StoreNum,
 * and each store's footer shows its summed margin amount and averaged margin percent. When brand
 * grouping is on in the filter settings, detail rows are hidden and one summary line per brand
 * prints instead.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using WindowsApplication2.Settings;
using WindowsApplication2.Helper_Classes;


namespace WindowsApplication2
{
    /// <summary>
    /// Inventory profit margin report.
    /// </summary>
    public partial class XtraInvProfitMargin : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private XRLabel xTimeStamp;
        private XRLabel xrLabel15;
        private XRLabel xEndDate;
        private XRLabel xStartDate;
        private XRLabel xReportTitle;
        private XRLabel xMarginDollar;
        private XRLabel xMarginPerc;
        private XRLabel xPrice;
        private XRLabel xAvgCost;
        private XRLabel xQty;
        private XRLabel xDescription;
        private XRLabel xItemNum;
        /// <summary>
        /// Outer group band (Level 1), keyed on StoreNum once bindings are set up; it repeats on
        /// every page, so the column headings stay visible.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRLabel xMarginDollarGH1;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xStoreNum;
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine1;
        private XRLabel xrLabel8;
        private XRLabel xDollarSum;
        private XRLabel xPercSum;
        private XRLine xrLine2;
        private XRLabel xrLabel9;
        private XRLabel xrLabel1;
        private XRLabel xCompanyName;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// Per-brand footer, hidden unless brand grouping is on, in which case it stands in for the
        /// detail rows.
        /// </summary>
        private GroupFooterBand GroupFooter2;
        private XRLabel xlItemNumGF2;
        private XRLabel xlQtyGF2;
        private XRLabel xlAvgCostGF2;
        private XRLabel xlPriceGF2;
        private XRLabel xlMarginPercGF2;
        private XRLabel xlMarginDollarGF2;
        /// <summary>
        /// Zero-height header that only carries the Brand group field, so GroupFooter2 has a group
        /// to close.
        /// </summary>
        private GroupHeaderBand GroupHeader2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //=============================================================================================
        // Constructors & Destructors
        //=============================================================================================
        public XtraInvProfitMargin()
        {
            // Must follow InitializeComponent, which is what creates xCompanyName.
            InitializeComponent();
            
            //Setup the Company Name
            xCompanyName.Text = cCompany.CompanyName;

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Report Designer generated code
        /// <summary>
        /// Summaries with no Func set use the default sum, and those set to Avg average. For
        /// example, margin percents of 10 and 30 in one store show 20.00 in xPercSum.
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xMarginDollar = new DevExpress.XtraReports.UI.XRLabel();
            this.xMarginPerc = new DevExpress.XtraReports.UI.XRLabel();
            this.xPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xAvgCost = new DevExpress.XtraReports.UI.XRLabel();
            this.xQty = new DevExpress.XtraReports.UI.XRLabel();
            this.xDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xMarginDollarGH1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreNum = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDollarSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xPercSum = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xlItemNumGF2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQtyGF2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAvgCostGF2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPriceGF2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMarginPercGF2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlMarginDollarGF2 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xMarginDollar,
            this.xMarginPerc,
            this.xPrice,
            this.xAvgCost,
            this.xQty,
            this.xDescription,
            this.xItemNum});
            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xMarginDollar
            // 
            this.xMarginDollar.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xMarginDollar.LocationFloat = new DevExpress.Utils.PointFloat(583F, 0F);
            this.xMarginDollar.Name = "xMarginDollar";
            this.xMarginDollar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMarginDollar.SizeF = new System.Drawing.SizeF(102.4583F, 17F);
            this.xMarginDollar.StylePriority.UseFont = false;
            this.xMarginDollar.StylePriority.UseTextAlignment = false;
            this.xMarginDollar.Text = "xMarginDollar";
            this.xMarginDollar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xMarginPerc
            // 
            this.xMarginPerc.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xMarginPerc.LocationFloat = new DevExpress.Utils.PointFloat(517F, 0F);
            this.xMarginPerc.Name = "xMarginPerc";
            this.xMarginPerc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMarginPerc.SizeF = new System.Drawing.SizeF(66F, 17F);
            this.xMarginPerc.StylePriority.UseFont = false;
            this.xMarginPerc.StylePriority.UseTextAlignment = false;
            this.xMarginPerc.Text = "xMarginPerc";
            this.xMarginPerc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPrice
            // 
            this.xPrice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.SizeF = new System.Drawing.SizeF(66F, 17F);
            this.xPrice.StylePriority.UseFont = false;
            this.xPrice.StylePriority.UseTextAlignment = false;
            this.xPrice.Text = "xPrice";
            this.xPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xAvgCost
            // 
            this.xAvgCost.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAvgCost.LocationFloat = new DevExpress.Utils.PointFloat(383F, 0F);
            this.xAvgCost.Name = "xAvgCost";
            this.xAvgCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAvgCost.SizeF = new System.Drawing.SizeF(66F, 17F);
            this.xAvgCost.StylePriority.UseFont = false;
            this.xAvgCost.StylePriority.UseTextAlignment = false;
            this.xAvgCost.Text = "xAvgCost";
            this.xAvgCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xQty
            // 
            this.xQty.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xQty.LocationFloat = new DevExpress.Utils.PointFloat(317F, 0F);
            this.xQty.Name = "xQty";
            this.xQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQty.SizeF = new System.Drawing.SizeF(66F, 17F);
            this.xQty.StylePriority.UseFont = false;
            this.xQty.StylePriority.UseTextAlignment = false;
            this.xQty.Text = "xQty";
            this.xQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xDescription
            // 
            this.xDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDescription.LocationFloat = new DevExpress.Utils.PointFloat(100F, 0F);
            this.xDescription.Name = "xDescription";
            this.xDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDescription.SizeF = new System.Drawing.SizeF(217F, 17F);
            this.xDescription.StylePriority.UseFont = false;
            this.xDescription.Text = "xDescription";
            // 
            // xItemNum
            // 
            this.xItemNum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xItemNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xItemNum.Name = "xItemNum";
            this.xItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNum.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xItemNum.StylePriority.UseFont = false;
            this.xItemNum.Text = "xItemNum";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCompanyName,
            this.xrLabel1,
            this.xTimeStamp,
            this.xrLabel15,
            this.xEndDate,
            this.xStartDate,
            this.xReportTitle});
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xCompanyName
            // 
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(750F, 17F);
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(750F, 17F);
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "*Evaluation based on current inventory stock levels*";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 67F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(150F, 25F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.Text = "xTimeStamp";
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(367F, 83F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "To";
            this.xrLabel15.Visible = false;
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(392F, 83F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            this.xEndDate.Visible = false;
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(267F, 83F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xStartDate.Visible = false;
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(750F, 33F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "xReportTitle";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.xrLabel8,
            this.xMarginDollarGH1,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xStoreNum});
            this.GroupHeader1.HeightF = 67.00002F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.00002F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(685.4583F, 8F);
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(317F, 42F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(66F, 17F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Quantity";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xMarginDollarGH1
            // 
            this.xMarginDollarGH1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xMarginDollarGH1.LocationFloat = new DevExpress.Utils.PointFloat(583F, 42.00001F);
            this.xMarginDollarGH1.Name = "xMarginDollarGH1";
            this.xMarginDollarGH1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMarginDollarGH1.SizeF = new System.Drawing.SizeF(102.4583F, 17F);
            this.xMarginDollarGH1.StylePriority.UseFont = false;
            this.xMarginDollarGH1.StylePriority.UseTextAlignment = false;
            this.xMarginDollarGH1.Text = "Margin $";
            this.xMarginDollarGH1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(517F, 42F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(66F, 17F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Margin %";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(450F, 42F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(66F, 17F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Price";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(383F, 42F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(66F, 17F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Cost";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(100F, 42F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(217F, 17F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Description";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Item Number";
            // 
            // xStoreNum
            // 
            this.xStoreNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xStoreNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.xStoreNum.Name = "xStoreNum";
            this.xStoreNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreNum.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStoreNum.StylePriority.UseFont = false;
            this.xStoreNum.Text = "xStoreNum";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xrLabel9,
            this.xDollarSum,
            this.xPercSum});
            this.GroupFooter1.HeightF = 33F;
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(517F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(168.4583F, 7F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(417F, 8F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Totals:";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xDollarSum
            // 
            this.xDollarSum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDollarSum.LocationFloat = new DevExpress.Utils.PointFloat(583F, 7.999992F);
            this.xDollarSum.Name = "xDollarSum";
            this.xDollarSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDollarSum.SizeF = new System.Drawing.SizeF(103.4583F, 25F);
            this.xDollarSum.StylePriority.UseFont = false;
            this.xDollarSum.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:#.00}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xDollarSum.Summary = xrSummary1;
            this.xDollarSum.Text = "xDollarSum";
            this.xDollarSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPercSum
            // 
            this.xPercSum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPercSum.LocationFloat = new DevExpress.Utils.PointFloat(517F, 8F);
            this.xPercSum.Name = "xPercSum";
            this.xPercSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPercSum.SizeF = new System.Drawing.SizeF(66F, 25F);
            this.xPercSum.StylePriority.UseFont = false;
            this.xPercSum.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#.00}";
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xPercSum.Summary = xrSummary2;
            this.xPercSum.Text = "xPercSum";
            this.xPercSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 50F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlItemNumGF2,
            this.xlQtyGF2,
            this.xlAvgCostGF2,
            this.xlPriceGF2,
            this.xlMarginPercGF2,
            this.xlMarginDollarGF2});
            this.GroupFooter2.HeightF = 17F;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.Visible = false;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.HeightF = 0F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xlItemNumGF2
            // 
            this.xlItemNumGF2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlItemNumGF2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlItemNumGF2.Name = "xlItemNumGF2";
            this.xlItemNumGF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemNumGF2.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlItemNumGF2.StylePriority.UseFont = false;
            this.xlItemNumGF2.Text = "xlItemNumGF2";
            // 
            // xlQtyGF2
            // 
            this.xlQtyGF2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlQtyGF2.LocationFloat = new DevExpress.Utils.PointFloat(317F, 0F);
            this.xlQtyGF2.Name = "xlQtyGF2";
            this.xlQtyGF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQtyGF2.SizeF = new System.Drawing.SizeF(66F, 17F);
            this.xlQtyGF2.StylePriority.UseFont = false;
            this.xlQtyGF2.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlQtyGF2.Summary = xrSummary3;
            this.xlQtyGF2.Text = "xlQtyGF2";
            this.xlQtyGF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlAvgCostGF2
            // 
            this.xlAvgCostGF2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlAvgCostGF2.LocationFloat = new DevExpress.Utils.PointFloat(383.0001F, 0F);
            this.xlAvgCostGF2.Name = "xlAvgCostGF2";
            this.xlAvgCostGF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAvgCostGF2.SizeF = new System.Drawing.SizeF(66F, 17F);
            this.xlAvgCostGF2.StylePriority.UseFont = false;
            this.xlAvgCostGF2.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:#.00}";
            xrSummary4.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlAvgCostGF2.Summary = xrSummary4;
            this.xlAvgCostGF2.Text = "xlAvgCostGF2";
            this.xlAvgCostGF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlPriceGF2
            // 
            this.xlPriceGF2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlPriceGF2.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F);
            this.xlPriceGF2.Name = "xlPriceGF2";
            this.xlPriceGF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPriceGF2.SizeF = new System.Drawing.SizeF(66F, 17F);
            this.xlPriceGF2.StylePriority.UseFont = false;
            this.xlPriceGF2.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:#.00}";
            xrSummary5.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlPriceGF2.Summary = xrSummary5;
            this.xlPriceGF2.Text = "xlPriceGF2";
            this.xlPriceGF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMarginPercGF2
            // 
            this.xlMarginPercGF2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlMarginPercGF2.LocationFloat = new DevExpress.Utils.PointFloat(517F, 0F);
            this.xlMarginPercGF2.Name = "xlMarginPercGF2";
            this.xlMarginPercGF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarginPercGF2.SizeF = new System.Drawing.SizeF(66F, 17F);
            this.xlMarginPercGF2.StylePriority.UseFont = false;
            this.xlMarginPercGF2.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:#.00}";
            xrSummary6.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlMarginPercGF2.Summary = xrSummary6;
            this.xlMarginPercGF2.Text = "xlMarginPercGF2";
            this.xlMarginPercGF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlMarginDollarGF2
            // 
            this.xlMarginDollarGF2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlMarginDollarGF2.LocationFloat = new DevExpress.Utils.PointFloat(583F, 0F);
            this.xlMarginDollarGF2.Name = "xlMarginDollarGF2";
            this.xlMarginDollarGF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlMarginDollarGF2.SizeF = new System.Drawing.SizeF(102.4583F, 17F);
            this.xlMarginDollarGF2.StylePriority.UseFont = false;
            this.xlMarginDollarGF2.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:#.00}";
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlMarginDollarGF2.Summary = xrSummary7;
            this.xlMarginDollarGF2.Text = "xlMarginDollarGF2";
            this.xlMarginDollarGF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XtraInvProfitMargin
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1,
            this.GroupFooter1,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.GroupFooter2,
            this.GroupHeader2});
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        //=============================================================================================
        // Data Binding
        //=============================================================================================
        public void SetDataSourceAndBindings(ArrayList ReportData, string Title, DateTime start, DateTime end)
        {
            // The bindings below pass DataSource, so it has to be assigned first. Each ArrayList
            // element must expose the property names those bindings use.
            this.DataSource = ReportData;

            //Setup the Report Title
            xReportTitle.Text = Title;

            //Set the Time stamp to the current Time
            xTimeStamp.Text = DateTime.Now.ToString();

            //setup grouping for report. sorting by Location first
            GroupField storeGroup = new GroupField();
            // Store is a group field, so each store gets its own header and totals. Sku is only a
            // sort on the detail band, so rows come out in SKU order within each store.
            storeGroup.FieldName = "StoreNum";
            GroupField skuSort = new GroupField();
            skuSort.FieldName = "Sku";
            GroupHeader1.GroupFields.Add(storeGroup);
            Detail.SortFields.Add(skuSort);

            //Setup the Start and End Dates
            xStartDate.Text = start.ToShortDateString();
            // The date labels and the "To" label are set invisible in the designer, so these texts
            // do not print.
            xEndDate.Text = end.ToShortDateString();

            //Switch to the properly grouped detail if the Filter was turned on
            if (FilterSettings.Default.GroupByBrand)
            {
                //show the brand footer in place of the detail
                Detail.Visible = false;
                // GroupHeader2 has a lower Level than GroupHeader1, so brand groups nest inside
                // each store. With the detail hidden, each brand prints summed quantity and margin
                // amount, plus average cost, price and margin percent.
                GroupHeader2.GroupFields.Add(new GroupField("Brand"));
                GroupFooter2.Visible = true;
            }

            //set column header with the company currency symbol
            xMarginDollarGH1.Text = "Margin " + cCompany.CurrencySymbol;

            //Databind the fields
            xStoreNum.DataBindings.Add("Text", DataSource, "StoreNum");
            xItemNum.DataBindings.Add("Text", DataSource, "Sku");
            xDescription.DataBindings.Add("Text", DataSource, "Description");
            xAvgCost.DataBindings.Add("Text", DataSource, "AvgCost");
            xQty.DataBindings.Add("Text", DataSource, "LocationOHQty");
            xPrice.DataBindings.Add("Text", DataSource, "Price");
            xMarginDollar.DataBindings.Add("Text", DataSource, "MarginDollar");
            xMarginPerc.DataBindings.Add("Text", DataSource, "MarginPerc");
            // These fields feed the store footer summaries, formatted #.00. For example, 12.5
            // prints as 12.50, and 0.5 prints as .50 because '#' drops the leading zero.
            xPercSum.DataBindings.Add("Text", DataSource, "MarginPerc");
            xDollarSum.DataBindings.Add("Text", DataSource, "MarginDollar");

            //GF Bindings
            xlItemNumGF2.DataBindings.Add("Text", DataSource, "Brand");
            // The brand footer reuses the item-number column for the brand name bound above. The
            // fields here are summarised over each brand's rows.
            xlAvgCostGF2.DataBindings.Add("Text", DataSource, "AvgCost");
            xlQtyGF2.DataBindings.Add("Text", DataSource, "LocationOHQty");
            xlPriceGF2.DataBindings.Add("Text", DataSource, "Price");
            xlMarginDollarGF2.DataBindings.Add("Text", DataSource, "MarginDollar");
            xlMarginPercGF2.DataBindings.Add("Text", DataSource, "MarginPerc");
        }

        //=============================================================================================
        // Printing & Other Functions
        //=============================================================================================
        public void Print()
        {
            // Each print or preview method wraps this report in a new print tool, so the bindings
            // must already be in place.
            ReportPrintTool r = cReportPrintTool.CreateNew(this);
            r.Print();
        }

        public void Print(string printerName)
        {
            ReportPrintTool r = cReportPrintTool.CreateNew(this);
            r.Print(printerName);
        }

        public void PrintDialog()
        {
            ReportPrintTool r = cReportPrintTool.CreateNew(this);
            r.PrintDialog();
        }

        public void ShowPreview()
        {
            ReportPrintTool r = cReportPrintTool.CreateNew(this);
            // The ribbon preview opens without blocking, while ShowPreviewDialog below waits until
            // its window closes.
            r.ShowRibbonPreview();
        }

        public void ShowPreviewDialog()
        {
            ReportPrintTool r = cReportPrintTool.CreateNew(this);
            r.ShowRibbonPreviewDialog();
        }
    }
}
