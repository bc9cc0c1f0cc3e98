/*
 * Builds a DevExpress item-sales report. Each detail row shows an item's quantity, sale dollars,
 * extended cost, margin and margin percent. A page header carries the title, company name, date
 * range and run time, and a footer band holds the totals. A caller first calls one of the
 * SetDataSourceAndBindings methods to attach the rows and bind the labels, may then call GroupRows
 * to add a group header, and then calls a print or preview method. The footer's margin-percent
 * total is a custom summary whose three handlers share two running decimal fields; the other
 * totals use the library's built-in summaries, reset per group.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;
using Model;

namespace WindowsApplication2 {
    public class XtraItemSaleReport : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel mReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xEndDate;
        private DevExpress.XtraReports.UI.XRLabel xStartDate;
        private DevExpress.XtraReports.UI.XRLabel xQuantity;
        private DevExpress.XtraReports.UI.XRLabel xDescription;
        private DevExpress.XtraReports.UI.XRLabel xItemNum;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xSaleDollars;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xMargin;
        private DevExpress.XtraReports.UI.XRLabel xExtCost;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xMarginPerc;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xMarginSum;
        private DevExpress.XtraReports.UI.XRLabel xMarginPercSum;
        private DevExpress.XtraReports.UI.XRLabel xExtCostSum;
        private DevExpress.XtraReports.UI.XRLabel xQuantitySum;
        private DevExpress.XtraReports.UI.XRLabel xSaleDollarsSum;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;

        /// <summary>
        /// Running totals shared by the margin-percent summary handlers: they are cleared per
        /// group, added to per row, and divided at the footer. aExtPrice accumulates the
        /// SaleDollars column, not ExtCost.
        /// </summary>
        decimal aMargin = 0;
        decimal aExtPrice = 0;

        public XtraItemSaleReport() {
            // InitializeComponent creates the labels, so it must run before xCompanyName is
            // touched.
            InitializeComponent();

            xCompanyName.Text = cCompany.CompanyName;

        }

        /// <summary>
        /// Sets the rows and header text, then binds each detail label and its matching footer
        /// label to the same field; the footer labels need that binding so their group summaries
        /// have a column to aggregate. The run time shown is the moment of this call, not of
        /// printing.
        /// </summary>
        public void SetDataSourceAndBindings(ArrayList Test, string Title, DateTime start, DateTime end) {
            this.DataSource = Test;
            mReportTitle.Text = Title;
            xTimeStamp.Text = DateTime.Now.ToString();
            xStartDate.Text = start.ToShortDateString();
            xEndDate.Text = end.ToShortDateString();

            xItemNum.DataBindings.Add("Text", DataSource, "Sku");
            xDescription.DataBindings.Add("Text", DataSource, "Description");
            xQuantity.DataBindings.Add("Text", DataSource, "Quantity", "{0:f}");
            xSaleDollars.DataBindings.Add("Text", DataSource, "SaleDollars", "{0:f}");
            xExtCost.DataBindings.Add("Text", DataSource, "ExtCost", "{0:f}");
            xMargin.DataBindings.Add("Text", DataSource, "Margin", "{0:f}");
            xMarginPerc.DataBindings.Add("Text", DataSource, "MarginPerc", "{0:0.00%}");

            xQuantitySum.DataBindings.Add("Text", DataSource, "Quantity", "{0:f}");
            xSaleDollarsSum.DataBindings.Add("Text", DataSource, "SaleDollars", "{0:f}");
            xExtCostSum.DataBindings.Add("Text", DataSource, "ExtCost", "{0:f}");
            xMarginSum.DataBindings.Add("Text", DataSource, "Margin", "{0:f}");
            xMarginPercSum.DataBindings.Add("Text", DataSource, "MarginPerc", "{0:0.00%}");
        }
        /// <summary>
        /// Same bindings as the ArrayList overload, for a typed list of ItemSalesStats.
        /// </summary>
        public void SetDataSourceAndBindings(List<ItemSalesStats> Test, string Title, DateTime start, DateTime end)
        {
            this.DataSource = Test;
            mReportTitle.Text = Title;
            xTimeStamp.Text = DateTime.Now.ToString();
            xStartDate.Text = start.ToShortDateString();
            xEndDate.Text = end.ToShortDateString();

            xItemNum.DataBindings.Add("Text", DataSource, "Sku");
            xDescription.DataBindings.Add("Text", DataSource, "Description");
            xQuantity.DataBindings.Add("Text", DataSource, "Quantity", "{0:f}");
            xSaleDollars.DataBindings.Add("Text", DataSource, "SaleDollars", "{0:f}");
            xExtCost.DataBindings.Add("Text", DataSource, "ExtCost", "{0:f}");
            xMargin.DataBindings.Add("Text", DataSource, "Margin", "{0:f}");
            xMarginPerc.DataBindings.Add("Text", DataSource, "MarginPerc", "{0:0.00%}");

            xQuantitySum.DataBindings.Add("Text", DataSource, "Quantity", "{0:f}");
            xSaleDollarsSum.DataBindings.Add("Text", DataSource, "SaleDollars", "{0:f}");
            xExtCostSum.DataBindings.Add("Text", DataSource, "ExtCost", "{0:f}");
            xMarginSum.DataBindings.Add("Text", DataSource, "Margin", "{0:f}");
            xMarginPercSum.DataBindings.Add("Text", DataSource, "MarginPerc", "{0:0.00%}");
        }
        /// <summary>
        /// Lists the rows under their Group (they must come in its order); the footer then totals
        /// each group.
        /// </summary>
        public void GroupRows()
        {
            // Built at run time and bound to the current DataSource, so call this after a
            // SetDataSourceAndBindings method. The label sits at x=25, the same left edge as the
            // item-number column.
            GroupHeaderBand header = new GroupHeaderBand();
            header.HeightF = 22F;
            header.GroupFields.Add(new GroupField("Group"));
            XRLabel name = new XRLabel();
            name.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            name.LocationFloat = new DevExpress.Utils.PointFloat(25F, 3F);
            name.SizeF = new System.Drawing.SizeF(500F, 17F);
            name.DataBindings.Add("Text", DataSource, "Group");
            header.Controls.Add(name);
            Bands.Add(header);
        }

        /// <summary>
        /// Variant for rows whose Sku and Description live on a nested Inventory object, reached by
        /// dotted paths. Detail amounts here carry no format string, and the row percent is shown
        /// to whole percent, e.g. 0.256 shows as 26%.
        /// </summary>
        public void SetDataSourceAndBindings2(ArrayList Test, string Title, DateTime start, DateTime end) {
            this.DataSource = Test;
            mReportTitle.Text = Title;
            xTimeStamp.Text = DateTime.Now.ToString();
            xStartDate.Text = start.ToShortDateString();
            xEndDate.Text = end.ToShortDateString();

            xItemNum.DataBindings.Add("Text", DataSource, "Inventory.Sku");
            xDescription.DataBindings.Add("Text", DataSource, "Inventory.Description");
            xQuantity.DataBindings.Add("Text", DataSource, "Quantity");
            xSaleDollars.DataBindings.Add("Text", DataSource, "SaleDollars");
            xExtCost.DataBindings.Add("Text", DataSource, "ExtCost");
            xMargin.DataBindings.Add("Text", DataSource, "Margin");
            xMarginPerc.DataBindings.Add("Text", DataSource, "MarginPerc", "{0:0%}");

            xQuantitySum.DataBindings.Add("Text", DataSource, "Quantity", "{0:f}");
            xSaleDollarsSum.DataBindings.Add("Text", DataSource, "SaleDollars", "{0:f}");
            xExtCostSum.DataBindings.Add("Text", DataSource, "ExtCost", "{0:f}");
            xMarginSum.DataBindings.Add("Text", DataSource, "Margin", "{0:f}");
            xMarginPercSum.DataBindings.Add("Text", DataSource, "MarginPerc", "{0:0.00%}");
        }

        #region get_summaries
        /// <summary>
        /// Weighted margin percent for the group: total margin over total sale dollars, not an
        /// average of row percents. For margins 1 and 0 on sales 2 and 1, the result is 1/3 =
        /// 0.3333…, which times 100 and rounded to 2 places becomes 33.33, giving "33.33%".
        /// </summary>
        private void xlMarginPercSum_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
            decimal aTotal = 0;
            string tmpStr = "";

            try {

                // When the group's sale dollars total zero the division throws, the empty catch
                // swallows it, and the label shows an empty string.
                aTotal = aMargin / aExtPrice;
                aTotal = aTotal * 100;
                aTotal = decimal.Round(aTotal, 2);

                tmpStr = aTotal + "%";
            } catch {

            }
            e.Result = tmpStr;

            // Handled tells the summary to use this string instead of its own computed result.
            e.Handled = true;
        }

        /// <summary>
        /// Raised at the start of each group because the summary runs per group, so totals never
        /// carry over from the previous group.
        /// </summary>
        private void xlMarginPercSum_SummaryReset(object sender, System.EventArgs e) {
            aMargin = 0;
            aExtPrice = 0;
        }

        private void xlMarginPercSum_SummaryRowChanged(object sender, System.EventArgs e) {
            // Reads the current row's values by field name; a null value converts to zero.
            aMargin += (System.Convert.ToDecimal(GetCurrentColumnValue("Margin")));
            aExtPrice += (System.Convert.ToDecimal(GetCurrentColumnValue("SaleDollars")));
        }

        #endregion
        #region Print options

        /// <summary>
        /// Each print method wraps this report in a fresh tool from cReportPrintTool.CreateNew;
        /// this one prints to the default printer without a dialog.
        /// </summary>
        public void Print() {
            ReportPrintTool ReportPrintTool = cReportPrintTool.CreateNew(this);

            ReportPrintTool.Print();
        }

        /// <summary>
        /// Prints to the printer with the given name.
        /// </summary>
        public void Print(string printerName) {
            ReportPrintTool ReportPrintTool = cReportPrintTool.CreateNew(this);

            ReportPrintTool.Print(printerName);
        }

        public void PrintDialog() {
            ReportPrintTool ReportPrintTool = cReportPrintTool.CreateNew(this);

            ReportPrintTool.PrintDialog();
        }

        /// <summary>
        /// Shows the ribbon preview without blocking the caller; ShowPreviewDialog below shows it
        /// modally.
        /// </summary>
        public void ShowPreview() {
            ReportPrintTool ReportPrintTool = cReportPrintTool.CreateNew(this);
            ReportPrintTool.ShowRibbonPreview();
        }

        public void ShowPreviewDialog() {
            ReportPrintTool ReportPrintTool = cReportPrintTool.CreateNew(this);

            ReportPrintTool.ShowRibbonPreviewDialog();
        }
        #endregion


        #region sta
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// components is never assigned in InitializeComponent, so unless something else sets it
        /// only the base report is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region XtraReport Designer generated code
        /// <summary>
        /// Designer layout: detail labels, page header, footer summary labels and margin bands.
        /// Detail columns, header captions and footer totals share the x offsets 326, 400, 492, 584
        /// and about 676, so each total sits under its column. The custom margin-percent summary
        /// handlers are wired to xMarginPercSum here.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xRSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xRSummary27 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xRSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xRSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xRSummary26 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xMarginPerc = new DevExpress.XtraReports.UI.XRLabel();
            this.xMargin = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtCost = new DevExpress.XtraReports.UI.XRLabel();
            this.xSaleDollars = new DevExpress.XtraReports.UI.XRLabel();
            this.xQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.mReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xMarginSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xMarginPercSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtCostSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xQuantitySum = new DevExpress.XtraReports.UI.XRLabel();
            this.xSaleDollarsSum = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xMarginPerc,
            this.xMargin,
            this.xExtCost,
            this.xSaleDollars,
            this.xQuantity,
            this.xDescription,
            this.xItemNum});
            this.Detail.HeightF = 18F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xMarginPerc
            // 
            this.xMarginPerc.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xMarginPerc.LocationFloat = new DevExpress.Utils.PointFloat(676F, 0F);
            this.xMarginPerc.Name = "xMarginPerc";
            this.xMarginPerc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMarginPerc.SizeF = new System.Drawing.SizeF(73F, 17F);
            this.xMarginPerc.StylePriority.UseFont = false;
            this.xMarginPerc.StylePriority.UseTextAlignment = false;
            this.xMarginPerc.Text = "100.00";
            this.xMarginPerc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xMargin
            // 
            this.xMargin.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xMargin.LocationFloat = new DevExpress.Utils.PointFloat(584F, 0F);
            this.xMargin.Name = "xMargin";
            this.xMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMargin.SizeF = new System.Drawing.SizeF(91F, 17F);
            this.xMargin.StylePriority.UseFont = false;
            this.xMargin.StylePriority.UseTextAlignment = false;
            this.xMargin.Text = "xMargin";
            this.xMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xExtCost
            // 
            this.xExtCost.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xExtCost.LocationFloat = new DevExpress.Utils.PointFloat(492F, 0F);
            this.xExtCost.Name = "xExtCost";
            this.xExtCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtCost.SizeF = new System.Drawing.SizeF(91F, 17F);
            this.xExtCost.StylePriority.UseFont = false;
            this.xExtCost.StylePriority.UseTextAlignment = false;
            this.xExtCost.Text = "xExtCost";
            this.xExtCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xSaleDollars
            // 
            this.xSaleDollars.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xSaleDollars.LocationFloat = new DevExpress.Utils.PointFloat(400F, 0F);
            this.xSaleDollars.Name = "xSaleDollars";
            this.xSaleDollars.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSaleDollars.SizeF = new System.Drawing.SizeF(91F, 17F);
            this.xSaleDollars.StylePriority.UseFont = false;
            this.xSaleDollars.StylePriority.UseTextAlignment = false;
            this.xSaleDollars.Text = "123456789.99";
            this.xSaleDollars.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xQuantity
            // 
            this.xQuantity.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xQuantity.LocationFloat = new DevExpress.Utils.PointFloat(326F, 0F);
            this.xQuantity.Name = "xQuantity";
            this.xQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQuantity.SizeF = new System.Drawing.SizeF(73F, 17F);
            this.xQuantity.StylePriority.UseFont = false;
            this.xQuantity.StylePriority.UseTextAlignment = false;
            this.xQuantity.Text = "123456789";
            this.xQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xDescription
            // 
            this.xDescription.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xDescription.LocationFloat = new DevExpress.Utils.PointFloat(133F, 0F);
            this.xDescription.Name = "xDescription";
            this.xDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDescription.SizeF = new System.Drawing.SizeF(193F, 17F);
            this.xDescription.StylePriority.UseFont = false;
            this.xDescription.Text = "xDescription";
            // 
            // xItemNum
            // 
            this.xItemNum.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xItemNum.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xItemNum.Name = "xItemNum";
            this.xItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNum.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xItemNum.StylePriority.UseFont = false;
            this.xItemNum.Text = "xItemNum";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel7,
            this.xCompanyName,
            this.xrLabel6,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLine1,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1,
            this.xTimeStamp,
            this.xrLabel15,
            this.xEndDate,
            this.xStartDate,
            this.mReportTitle});
            this.PageHeader.HeightF = 133F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(676F, 108F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(73F, 16F);
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Margin %";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 10F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(742F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(584F, 108F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(91F, 16F);
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Margin";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(492F, 108F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(91F, 16F);
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Ext Cost";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(400F, 108F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(91F, 16F);
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Sale Dollars";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(17F, 125F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(725F, 8F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(326F, 109F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(73F, 15F);
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Qty Sold";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(133F, 108F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(93F, 17F);
            this.xrLabel2.Text = "Description";
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(25F, 108F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel1.Text = "Item Number";
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(133F, 28F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.Text = "xTimeStamp";
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 10F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(358F, 67F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(25F, 25F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "To";
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(383F, 67F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 10F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(258F, 67F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mReportTitle
            // 
            this.mReportTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.mReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.mReportTitle.Name = "mReportTitle";
            this.mReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReportTitle.SizeF = new System.Drawing.SizeF(742F, 33F);
            this.mReportTitle.StylePriority.UseFont = false;
            this.mReportTitle.StylePriority.UseTextAlignment = false;
            this.mReportTitle.Text = "mReportTitle";
            this.mReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(326F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(423F, 8F);
            // 
            // xMarginSum
            // 
            this.xMarginSum.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xMarginSum.LocationFloat = new DevExpress.Utils.PointFloat(584F, 7.999929F);
            this.xMarginSum.Name = "xMarginSum";
            this.xMarginSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMarginSum.SizeF = new System.Drawing.SizeF(91F, 17F);
            this.xMarginSum.StylePriority.UseFont = false;
            this.xMarginSum.StylePriority.UseTextAlignment = false;
            xRSummary1.FormatString = "{0:$0.00}";
            xRSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xMarginSum.Summary = xRSummary1;
            this.xMarginSum.Text = "xMargin";
            this.xMarginSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xMarginPercSum
            // 
            this.xMarginPercSum.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xMarginPercSum.LocationFloat = new DevExpress.Utils.PointFloat(676.0001F, 7.999929F);
            this.xMarginPercSum.Name = "xMarginPercSum";
            this.xMarginPercSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMarginPercSum.SizeF = new System.Drawing.SizeF(73F, 17F);
            this.xMarginPercSum.StylePriority.UseFont = false;
            this.xMarginPercSum.StylePriority.UseTextAlignment = false;
            xRSummary27.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xRSummary27.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xMarginPercSum.Summary = xRSummary27;
            this.xMarginPercSum.Text = "100.00";
            this.xMarginPercSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xMarginPercSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlMarginPercSum_SummaryGetResult);
            this.xMarginPercSum.SummaryReset += new System.EventHandler(this.xlMarginPercSum_SummaryReset);
            this.xMarginPercSum.SummaryRowChanged += new System.EventHandler(this.xlMarginPercSum_SummaryRowChanged);
            // 
            // xExtCostSum
            // 
            this.xExtCostSum.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xExtCostSum.LocationFloat = new DevExpress.Utils.PointFloat(492F, 7.999929F);
            this.xExtCostSum.Name = "xExtCostSum";
            this.xExtCostSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtCostSum.SizeF = new System.Drawing.SizeF(91F, 17F);
            this.xExtCostSum.StylePriority.UseFont = false;
            this.xExtCostSum.StylePriority.UseTextAlignment = false;
            xRSummary11.FormatString = "{0:$0.00}";
            xRSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xExtCostSum.Summary = xRSummary11;
            this.xExtCostSum.Text = "xExtCost";
            this.xExtCostSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xQuantitySum
            // 
            this.xQuantitySum.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xQuantitySum.LocationFloat = new DevExpress.Utils.PointFloat(326F, 7.999929F);
            this.xQuantitySum.Name = "xQuantitySum";
            this.xQuantitySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQuantitySum.SizeF = new System.Drawing.SizeF(73F, 17F);
            this.xQuantitySum.StylePriority.UseFont = false;
            this.xQuantitySum.StylePriority.UseTextAlignment = false;
            xRSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xQuantitySum.Summary = xRSummary10;
            this.xQuantitySum.Text = "123456789";
            this.xQuantitySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xSaleDollarsSum
            // 
            this.xSaleDollarsSum.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xSaleDollarsSum.LocationFloat = new DevExpress.Utils.PointFloat(400F, 7.999929F);
            this.xSaleDollarsSum.Name = "xSaleDollarsSum";
            this.xSaleDollarsSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSaleDollarsSum.SizeF = new System.Drawing.SizeF(91F, 17F);
            this.xSaleDollarsSum.StylePriority.UseFont = false;
            this.xSaleDollarsSum.StylePriority.UseTextAlignment = false;
            xRSummary26.FormatString = "{0:$0.00}";
            xRSummary26.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xSaleDollarsSum.Summary = xRSummary26;
            this.xSaleDollarsSum.Text = "123456789.99";
            this.xSaleDollarsSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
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
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xQuantitySum,
            this.xExtCostSum,
            this.xMarginPercSum,
            this.xMarginSum,
            this.xSaleDollarsSum});
            this.GroupFooter1.HeightF = 33.33333F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // XtraItemSaleReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.GroupFooter1});
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion



        #endregion


    }
}
