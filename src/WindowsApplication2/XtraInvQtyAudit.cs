/*
 * Builds and outputs a DevExpress report of inventory quantity audit rows, grouped by store
 * number. The constructor lays out the bands and labels and fills in the company name.
 * ConfigureDataBindings then attaches the row list, sets the title, the print time and the date
 * range, and binds each detail label to a row property. It must run before any of the print or
 * preview methods, which each hand the configured report to a print tool built by a helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using System.Drawing;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;



namespace WindowsApplication2
{
    public class XtraInvQtyAudit : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraInvQtyAudit()
        {
            InitializeComponent();
            // The company name is read once, when the report is built, from the static helper.
            xCompanyName.Text = Helper_Classes.cCompany.CompanyName;
        }

        /// <summary>
        /// Call this once per report instance, before printing or previewing. Each call adds
        /// another StoreNum group field and another Text binding to every label. Each item in
        /// ReportData must expose the properties named in the bindings below, or the labels cannot
        /// resolve their values. The dates only feed the heading text and do not filter the rows.
        /// </summary>
        public void ConfigureDataBindings(System.Collections.ArrayList ReportData,
            System.DateTime startdate, System.DateTime enddate)
        {
            this.DataSource = ReportData;
            xReportTitle.Text = "Inventory Quantity Audit Report";
            // The footer shows when the report was configured, not when a later Print or preview
            // call happens.
            xReportTimeStamp.Text = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString();
            xDateRange.Text = startdate.ToShortDateString() + " to " + enddate.ToShortDateString();
            
            //Create the group fields

            DevExpress.XtraReports.UI.GroupField groupField1 = new DevExpress.XtraReports.UI.GroupField();
            // GroupHeader1 repeats whenever StoreNum changes between rows. xStoreName sits in that
            // header, so it shows each group's store number above that store's column captions.
            groupField1.FieldName = "StoreNum";
            this.GroupHeader1.GroupFields.Add(groupField1);

            // These labels all sit in the Detail band, so each row of ReportData prints as one
            // 17-unit line.
            xDate.DataBindings.Add("Text", this.DataSource, "DateStamp");
            xTimeStamp.DataBindings.Add("Text", this.DataSource, "TimeStamp");
            xStoreName.DataBindings.Add("Text", this.DataSource, "StoreNum");
            xUserName.DataBindings.Add("Text", this.DataSource, "UserName");
            xItemNumber.DataBindings.Add("Text", this.DataSource, "Sku");
            xDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xQtyOld.DataBindings.Add("Text", this.DataSource, "QtyOld");
            xQtyDelta.DataBindings.Add("Text", this.DataSource, "QtyDelta");
            xSource.DataBindings.Add("Text", this.DataSource, "Source");
        }
        public void Print()
        {
            // Every print or preview method creates a new print tool for this report on each call,
            // so calls do not share tool state.
            ReportPrintTool printTool = Helper_Classes.cReportPrintTool.CreateNew(this);
            printTool.Print();
        }

        public void Print(String printerName)
        {
            ReportPrintTool printTool = Helper_Classes.cReportPrintTool.CreateNew(this);
            printTool.Print(printerName);
        }

        public void PrintDialog()
        {
            ReportPrintTool printTool = Helper_Classes.cReportPrintTool.CreateNew(this);
            printTool.PrintDialog();
        }

        public void ShowPreview()
        {
            ReportPrintTool printTool = Helper_Classes.cReportPrintTool.CreateNew(this);
            printTool.ShowRibbonPreview();
        }

        public void ShowPreviewDialog()
        {
            ReportPrintTool printTool = Helper_Classes.cReportPrintTool.CreateNew(this);
            printTool.ShowRibbonPreviewDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is only created by the designer when needed, hence the null
            // check before disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// The column captions in GroupHeader1 share x offsets and widths with the detail labels
        /// they head, for example Old Qty at 450 over xQtyOld at 450. The widest controls are 750
        /// units, matching the page width left inside the 50-unit margins. When moving a column,
        /// shift its caption and its data label together.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xQtyOld = new DevExpress.XtraReports.UI.XRLabel();
            this.xQtyDelta = new DevExpress.XtraReports.UI.XRLabel();
            this.xUserName = new DevExpress.XtraReports.UI.XRLabel();
            this.xDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xDate = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateRange = new DevExpress.XtraReports.UI.XRLabel();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xReportTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.Date = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xSource = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xSource,
            this.xQtyOld,
            this.xQtyDelta,
            this.xUserName,
            this.xDescription,
            this.xItemNumber,
            this.xTimeStamp,
            this.xDate});
            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xQtyOld
            // 
            this.xQtyOld.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xQtyOld.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F);
            this.xQtyOld.Name = "xQtyOld";
            this.xQtyOld.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQtyOld.SizeF = new System.Drawing.SizeF(50F, 17F);
            this.xQtyOld.StylePriority.UseFont = false;
            this.xQtyOld.Text = "xQtyOld";
            // 
            // xQtyDelta
            // 
            this.xQtyDelta.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xQtyDelta.LocationFloat = new DevExpress.Utils.PointFloat(500F, 0F);
            this.xQtyDelta.Name = "xQtyDelta";
            this.xQtyDelta.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQtyDelta.SizeF = new System.Drawing.SizeF(50F, 17F);
            this.xQtyDelta.StylePriority.UseFont = false;
            this.xQtyDelta.Text = "xQtyDelta";
            // 
            // xUserName
            // 
            this.xUserName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xUserName.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            this.xUserName.Name = "xUserName";
            this.xUserName.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xUserName.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xUserName.StylePriority.UseFont = false;
            this.xUserName.Text = "xUserName";
            // 
            // xDescription
            // 
            this.xDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDescription.LocationFloat = new DevExpress.Utils.PointFloat(258F, 0F);
            this.xDescription.Name = "xDescription";
            this.xDescription.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDescription.SizeF = new System.Drawing.SizeF(192F, 17F);
            this.xDescription.StylePriority.UseFont = false;
            this.xDescription.Text = "xDescription";
            // 
            // xItemNumber
            // 
            this.xItemNumber.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xItemNumber.LocationFloat = new DevExpress.Utils.PointFloat(158F, 0F);
            this.xItemNumber.Name = "xItemNumber";
            this.xItemNumber.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNumber.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xItemNumber.StylePriority.UseFont = false;
            this.xItemNumber.Text = "xItemNumber";
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(75F, 0F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(82F, 16F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.Text = "xTimeStamp";
            // 
            // xDate
            // 
            this.xDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xDate.Name = "xDate";
            this.xDate.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDate.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xDate.StylePriority.UseFont = false;
            this.xDate.Text = "xDate";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCompanyName,
            this.xDateRange,
            this.xReportTitle});
            this.PageHeader.HeightF = 86F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(750F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xDateRange
            // 
            this.xDateRange.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDateRange.LocationFloat = new DevExpress.Utils.PointFloat(0F, 51F);
            this.xDateRange.Name = "xDateRange";
            this.xDateRange.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDateRange.SizeF = new System.Drawing.SizeF(750F, 25F);
            this.xDateRange.StylePriority.UseFont = false;
            this.xDateRange.StylePriority.UseTextAlignment = false;
            this.xDateRange.Text = "xDateRange";
            this.xDateRange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 20F);
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(750F, 33F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "xReportTitle";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xReportTimeStamp});
            this.PageFooter.HeightF = 34F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xReportTimeStamp
            // 
            this.xReportTimeStamp.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xReportTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(492F, 17F);
            this.xReportTimeStamp.Name = "xReportTimeStamp";
            this.xReportTimeStamp.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTimeStamp.SizeF = new System.Drawing.SizeF(158F, 17F);
            this.xReportTimeStamp.StylePriority.UseFont = false;
            this.xReportTimeStamp.Text = "xReportTimeStamp";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLine1,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.Date,
            this.xStoreName});
            this.GroupHeader1.HeightF = 66F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(750F, 8F);
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(550F, 41F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "UserName";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(500F, 25F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(50F, 33F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Qty Adj";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(450F, 25F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(50F, 33F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Old Qty";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(258F, 41F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Description";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(158F, 41F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Item Number";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(75F, 41F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(82F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Time Stamp";
            // 
            // Date
            // 
            this.Date.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Date.LocationFloat = new DevExpress.Utils.PointFloat(0F, 41F);
            this.Date.Name = "Date";
            this.Date.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Date.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.Date.StylePriority.UseFont = false;
            this.Date.Text = "Date";
            // 
            // xStoreName
            // 
            this.xStoreName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17F);
            this.xStoreName.Name = "xStoreName";
            this.xStoreName.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreName.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStoreName.StylePriority.UseFont = false;
            this.xStoreName.Text = "xStoreName";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(650F, 41F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Source";
            // 
            // xSource
            // 
            this.xSource.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xSource.LocationFloat = new DevExpress.Utils.PointFloat(650F, 0F);
            this.xSource.Name = "xSource";
            this.xSource.PaddingF = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSource.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xSource.StylePriority.UseFont = false;
            this.xSource.Text = "xSource";
            // 
            // XtraInvQtyAudit
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1});
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Version = "8.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xDescription;
        private DevExpress.XtraReports.UI.XRLabel xItemNumber;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel xDate;
        private DevExpress.XtraReports.UI.XRLabel xDateRange;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xStoreName;
        private DevExpress.XtraReports.UI.XRLabel xQtyOld;
        private DevExpress.XtraReports.UI.XRLabel xQtyDelta;
        private DevExpress.XtraReports.UI.XRLabel xUserName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel Date;
        private DevExpress.XtraReports.UI.XRLabel xReportTimeStamp;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xSource;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Holds designer-created components that Dispose releases; it stays null if none were
        /// created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    }
}
