/*
 * Shows a list of service order rows as a pivot grid in a modal dialog, with the option to export
 * the grid to an XLS file. ShowForm creates the form and passes the list to ConfigureSources,
 * which stores it in mData. ShowForm then opens the dialog, and the Load handler binds mData to
 * the binding source that feeds the grid. ConfigureSources must therefore run before the form
 * loads. Store, order number, item type, barcode and description form the rows; costs, margins and
 * prices are data cells, and the three margin percentage fields take their values from the
 * CustomSummary handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace BackOfficeV1_4.Reports.SalesReports
{
    public class xrServiceOrderJobCost : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows shown by the grid, set only by ConfigureSources and read once when the form loads.
        /// </summary>
        List<cServiceOrderStatusData> mData; 
        public xrServiceOrderJobCost()
        {
            InitializeComponent();
        }

        private void xrServiceOrderJobCost_Load(object sender, EventArgs e)
        {
            // Binding happens at Load, so the grid shows whatever mData holds when ShowDialog
            // opens the form.
            mServiceJobCostBS.DataSource = mData;
            mServiceJobCostPG.Refresh();
        }

        public static bool ShowForm(List<cServiceOrderStatusData>mReportData)
        {
            xrServiceOrderJobCost tReport = new xrServiceOrderJobCost();
            tReport.ConfigureSources(mReportData);
            // ShowDialog blocks until the form closes, so Dispose runs only after the user is
            // done; the result is true on every path.
            tReport.ShowDialog();
            tReport.Dispose();
            return true;
        }

        public void ConfigureSources(List<cServiceOrderStatusData>mReportData)
        {
            mData = mReportData;
        }

        private void mServiceJobCostPG_CustomSummary(object sender, DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgs e)
        {
            // The margin percentages are the summed margin over the summed price of the cell's
            // rows, not a mean of the row percentages. Example: margins 10 and 10 on prices 100
            // and 10 give 20/110 = 18.18%, where the mean would be 55%.
            DevExpress.XtraPivotGrid.PivotGridField marginField = fieldTotalMargin, priceField = fieldTotalPriceAlt;
            // The summarised field picks the margin and price pair; any other custom-summary
            // field, such as fieldMarginPerc, uses total margin over TotalPriceAlt.
            if (e.DataField == fieldLaborMarginPerc) { marginField = fieldLaborMargin; priceField = fieldLaborPrice; }
            else if (e.DataField == fieldPartsMarginPerc) { marginField = fieldPartsMargin; priceField = fieldPartsPrice; }
            decimal margin = 0;
            decimal price = 0;
            // The drill-down source holds the underlying data rows behind the cell, total or grand
            // total being computed, so every level is recomputed from raw rows.
            DevExpress.XtraPivotGrid.PivotDrillDownDataSource dataSource = e.CreateDrillDownDataSource();
            for (int i = 0; i < dataSource.RowCount; i++)
            {
                // Convert.ToDecimal turns a null value into 0, so such a row adds nothing to
                // either sum.
                margin += Convert.ToDecimal(dataSource[i][marginField]);
                price += Convert.ToDecimal(dataSource[i][priceField]);
            }
            // As on each row, no positive price gives 0.
            e.CustomValue = price > 0 ? margin / price : 0;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                mServiceJobCostPG.OptionsPrint.UsePrintAppearance = true;
                // Row field values are repeated on every exported line instead of merged, so each
                // line carries its own store and order values.
                mServiceJobCostPG.OptionsPrint.MergeRowFieldValues = false;
                DevExpress.XtraPrinting.ExportOptions options = printableComponentLink1.PrintingSystem.ExportOptions;
                // Limits the save dialog to .xls files.
                exportDialog.Filter = "XLS Files|*.xls";
                DialogResult eR = exportDialog.ShowDialog();
                if (eR == DialogResult.OK)
                {
                    string sFile = exportDialog.FileName;
                    mServiceJobCostPG.OptionsPrint.UsePrintAppearance = true;
                    // The document is rebuilt from the grid's current layout just before export,
                    // so the file matches the grid as the user arranged it.
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToXls(sFile);
                }
            }
            catch
            {
                XtraMessageBox.Show("Unable to save.");
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so only the base disposal runs
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// printableComponentLink1 points at the grid, which is how export prints the grid. The
        /// three percentage fields share AreaIndex 14 and use Custom summaries fed by
        /// CustomSummary, with two-decimal percent formatting. Only MarginPerc is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.mServiceJobCostPG = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.mServiceJobCostBS = new System.Windows.Forms.BindingSource();
            this.fieldLaborCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLaborMargin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPartsCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPartsMargin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldServiceOrderNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalMargin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalPriceAlt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBarcode = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPartsPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPartsPriceOrig = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPartsPriceVar = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLaborPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLaborPriceOrig = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLaborPriceVar = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldItemType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalPriceVar = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLaborMarginPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPartsMarginPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMarginPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.buttonExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceJobCostPG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceJobCostBS)).BeginInit();
            this.SuspendLayout();
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.mServiceJobCostPG;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // mServiceJobCostPG
            // 
            this.mServiceJobCostPG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mServiceJobCostPG.DataSource = this.mServiceJobCostBS;
            this.mServiceJobCostPG.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldLaborCost,
            this.fieldLaborMargin,
            this.fieldPartsCost,
            this.fieldPartsMargin,
            this.fieldServiceOrderNum,
            this.fieldTotalCost,
            this.fieldTotalMargin,
            this.fieldTotalPriceAlt,
            this.fieldBarcode,
            this.fieldDescription,
            this.fieldStoreName,
            this.fieldPartsPrice,
            this.fieldPartsPriceOrig,
            this.fieldPartsPriceVar,
            this.fieldLaborPrice,
            this.fieldLaborPriceOrig,
            this.fieldLaborPriceVar,
            this.fieldItemType,
            this.fieldTotalPriceVar,
            this.fieldLaborMarginPerc,
            this.fieldPartsMarginPerc,
            this.fieldMarginPerc});
            this.mServiceJobCostPG.Location = new System.Drawing.Point(12, 12);
            this.mServiceJobCostPG.Name = "mServiceJobCostPG";
            this.mServiceJobCostPG.Size = new System.Drawing.Size(881, 493);
            this.mServiceJobCostPG.TabIndex = 5;
            this.mServiceJobCostPG.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.mServiceJobCostPG_CustomSummary);
            // 
            // fieldLaborCost
            // 
            this.fieldLaborCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldLaborCost.AreaIndex = 5;
            this.fieldLaborCost.FieldName = "LaborCost";
            this.fieldLaborCost.Name = "fieldLaborCost";
            this.fieldLaborCost.Options.AllowEdit = false;
            // 
            // fieldLaborMargin
            // 
            this.fieldLaborMargin.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldLaborMargin.AreaIndex = 6;
            this.fieldLaborMargin.FieldName = "LaborMargin";
            this.fieldLaborMargin.Name = "fieldLaborMargin";
            this.fieldLaborMargin.Options.AllowEdit = false;
            // 
            // fieldPartsCost
            // 
            this.fieldPartsCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPartsCost.AreaIndex = 0;
            this.fieldPartsCost.FieldName = "PartsCost";
            this.fieldPartsCost.Name = "fieldPartsCost";
            this.fieldPartsCost.Options.AllowEdit = false;
            // 
            // fieldPartsMargin
            // 
            this.fieldPartsMargin.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPartsMargin.AreaIndex = 1;
            this.fieldPartsMargin.FieldName = "PartsMargin";
            this.fieldPartsMargin.Name = "fieldPartsMargin";
            this.fieldPartsMargin.Options.AllowEdit = false;
            // 
            // fieldServiceOrderNum
            // 
            this.fieldServiceOrderNum.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldServiceOrderNum.AreaIndex = 1;
            this.fieldServiceOrderNum.FieldName = "ServiceOrderNum";
            this.fieldServiceOrderNum.Name = "fieldServiceOrderNum";
            this.fieldServiceOrderNum.Options.AllowEdit = false;
            // 
            // fieldTotalCost
            // 
            this.fieldTotalCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalCost.AreaIndex = 10;
            this.fieldTotalCost.FieldName = "TotalCost";
            this.fieldTotalCost.Name = "fieldTotalCost";
            this.fieldTotalCost.Options.AllowEdit = false;
            // 
            // fieldTotalMargin
            // 
            this.fieldTotalMargin.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalMargin.AreaIndex = 11;
            this.fieldTotalMargin.FieldName = "TotalMargin";
            this.fieldTotalMargin.Name = "fieldTotalMargin";
            this.fieldTotalMargin.Options.AllowEdit = false;
            // 
            // fieldTotalPriceAlt
            // 
            this.fieldTotalPriceAlt.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalPriceAlt.AreaIndex = 12;
            this.fieldTotalPriceAlt.FieldName = "TotalPriceAlt";
            this.fieldTotalPriceAlt.Name = "fieldTotalPriceAlt";
            this.fieldTotalPriceAlt.Options.AllowEdit = false;
            // 
            // fieldBarcode
            // 
            this.fieldBarcode.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldBarcode.AreaIndex = 3;
            this.fieldBarcode.FieldName = "Barcode";
            this.fieldBarcode.Name = "fieldBarcode";
            this.fieldBarcode.Options.AllowEdit = false;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription.AreaIndex = 4;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.Options.AllowEdit = false;
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.Options.AllowEdit = false;
            // 
            // fieldPartsPrice
            // 
            this.fieldPartsPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPartsPrice.AreaIndex = 2;
            this.fieldPartsPrice.Caption = "Parts Price";
            this.fieldPartsPrice.FieldName = "PartsPrice";
            this.fieldPartsPrice.Name = "fieldPartsPrice";
            this.fieldPartsPrice.Options.AllowEdit = false;
            // 
            // fieldPartsPriceOrig
            // 
            this.fieldPartsPriceOrig.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPartsPriceOrig.AreaIndex = 3;
            this.fieldPartsPriceOrig.Caption = "Parts Price Orig";
            this.fieldPartsPriceOrig.FieldName = "PartsPriceOrig";
            this.fieldPartsPriceOrig.Name = "fieldPartsPriceOrig";
            this.fieldPartsPriceOrig.Options.AllowEdit = false;
            // 
            // fieldPartsPriceVar
            // 
            this.fieldPartsPriceVar.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPartsPriceVar.AreaIndex = 4;
            this.fieldPartsPriceVar.Caption = "Parts Price Var";
            this.fieldPartsPriceVar.FieldName = "PartsPriceVar";
            this.fieldPartsPriceVar.Name = "fieldPartsPriceVar";
            this.fieldPartsPriceVar.Options.AllowEdit = false;
            // 
            // fieldLaborPrice
            // 
            this.fieldLaborPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldLaborPrice.AreaIndex = 7;
            this.fieldLaborPrice.Caption = "Labor Price";
            this.fieldLaborPrice.FieldName = "LaborPrice";
            this.fieldLaborPrice.Name = "fieldLaborPrice";
            this.fieldLaborPrice.Options.AllowEdit = false;
            // 
            // fieldLaborPriceOrig
            // 
            this.fieldLaborPriceOrig.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldLaborPriceOrig.AreaIndex = 8;
            this.fieldLaborPriceOrig.Caption = "Labor Price Orig";
            this.fieldLaborPriceOrig.FieldName = "LaborPriceOrig";
            this.fieldLaborPriceOrig.Name = "fieldLaborPriceOrig";
            this.fieldLaborPriceOrig.Options.AllowEdit = false;
            // 
            // fieldLaborPriceVar
            // 
            this.fieldLaborPriceVar.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldLaborPriceVar.AreaIndex = 9;
            this.fieldLaborPriceVar.Caption = "Labor Price Var";
            this.fieldLaborPriceVar.FieldName = "LaborPriceVar";
            this.fieldLaborPriceVar.Name = "fieldLaborPriceVar";
            this.fieldLaborPriceVar.Options.AllowEdit = false;
            // 
            // fieldItemType
            // 
            this.fieldItemType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldItemType.AreaIndex = 2;
            this.fieldItemType.FieldName = "ItemType";
            this.fieldItemType.Name = "fieldItemType";
            this.fieldItemType.Options.AllowEdit = false;
            // 
            // fieldTotalPriceVar
            // 
            this.fieldTotalPriceVar.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalPriceVar.AreaIndex = 13;
            this.fieldTotalPriceVar.FieldName = "TotalPriceVar";
            this.fieldTotalPriceVar.Name = "fieldTotalPriceVar";
            this.fieldTotalPriceVar.Options.AllowEdit = false;
            // 
            // fieldLaborMarginPerc
            // 
            this.fieldLaborMarginPerc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldLaborMarginPerc.AreaIndex = 14;
            this.fieldLaborMarginPerc.CellFormat.FormatString = "{0:0.00%}";
            this.fieldLaborMarginPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldLaborMarginPerc.FieldName = "LaborMarginPerc";
            this.fieldLaborMarginPerc.GrandTotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldLaborMarginPerc.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldLaborMarginPerc.Name = "fieldLaborMarginPerc";
            this.fieldLaborMarginPerc.Options.AllowEdit = false;
            this.fieldLaborMarginPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldLaborMarginPerc.TotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldLaborMarginPerc.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldLaborMarginPerc.Visible = false;
            // 
            // fieldPartsMarginPerc
            // 
            this.fieldPartsMarginPerc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPartsMarginPerc.AreaIndex = 14;
            this.fieldPartsMarginPerc.CellFormat.FormatString = "{0:0.00%}";
            this.fieldPartsMarginPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldPartsMarginPerc.FieldName = "PartsMarginPerc";
            this.fieldPartsMarginPerc.GrandTotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldPartsMarginPerc.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldPartsMarginPerc.Name = "fieldPartsMarginPerc";
            this.fieldPartsMarginPerc.Options.AllowEdit = false;
            this.fieldPartsMarginPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldPartsMarginPerc.TotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldPartsMarginPerc.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldPartsMarginPerc.Visible = false;
            // 
            // fieldMarginPerc
            // 
            this.fieldMarginPerc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMarginPerc.AreaIndex = 14;
            this.fieldMarginPerc.CellFormat.FormatString = "{0:0.00%}";
            this.fieldMarginPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldMarginPerc.FieldName = "MarginPerc";
            this.fieldMarginPerc.GrandTotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldMarginPerc.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldMarginPerc.Name = "fieldMarginPerc";
            this.fieldMarginPerc.Options.AllowEdit = false;
            this.fieldMarginPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldMarginPerc.TotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldMarginPerc.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            // 
            // buttonExportExcel
            // 
            this.buttonExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportExcel.Appearance.Options.UseTextOptions = true;
            this.buttonExportExcel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonExportExcel.Location = new System.Drawing.Point(899, 41);
            this.buttonExportExcel.Name = "buttonExportExcel";
            this.buttonExportExcel.Size = new System.Drawing.Size(75, 40);
            this.buttonExportExcel.TabIndex = 7;
            this.buttonExportExcel.Text = "Export to Excel";
            this.buttonExportExcel.Click += new System.EventHandler(this.buttonExportExcel_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(899, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // xrServiceOrderJobCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 517);
            this.Controls.Add(this.buttonExportExcel);
            this.Controls.Add(this.mServiceJobCostPG);
            this.Controls.Add(this.buttonClose);
            this.MinimumSize = new System.Drawing.Size(996, 549);
            this.Name = "xrServiceOrderJobCost";
            this.Text = "xrServiceOrderJobCost";
            this.Load += new System.EventHandler(this.xrServiceOrderJobCost_Load);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceJobCostPG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceJobCostBS)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SaveFileDialog exportDialog;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraPivotGrid.PivotGridControl mServiceJobCostPG;
        private System.Windows.Forms.BindingSource mServiceJobCostBS;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLaborCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLaborMargin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPartsCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPartsMargin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceOrderNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalMargin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalPriceAlt;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBarcode;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPartsPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPartsPriceOrig;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPartsPriceVar;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLaborPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLaborPriceOrig;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLaborPriceVar;
        private DevExpress.XtraPivotGrid.PivotGridField fieldItemType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalPriceVar;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLaborMarginPerc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPartsMarginPerc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc;
        private DevExpress.XtraEditors.SimpleButton buttonExportExcel;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
    }
}
