namespace WindowsApplication2.ServiceOrder
{
    partial class xServiceOrderJobCost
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.mServiceJobCostPG = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldLaborCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLaborMargin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPartsCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPartsMargin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldServiceNumFull = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalMargin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBarcode = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPartsPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPartsPriceOriginal = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPartsPriceVar = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLaborPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLaborPriceOriginal = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLaborPriceVar = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldItemType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalPriceVar = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLaborMarginPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPartsMarginPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalMarginPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.buttonDateRange = new DevExpress.XtraEditors.SimpleButton();
            this.buttonExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            this.mServiceJobCostBS = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mServiceJobCostPG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceJobCostBS)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(899, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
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
            this.fieldServiceNumFull,
            this.fieldTotalCost,
            this.fieldTotalMargin,
            this.fieldTotalPrice,
            this.fieldBarcode,
            this.fieldDescription,
            this.fieldStoreName,
            this.fieldPartsPrice,
            this.fieldPartsPriceOriginal,
            this.fieldPartsPriceVar,
            this.fieldLaborPrice,
            this.fieldLaborPriceOriginal,
            this.fieldLaborPriceVar,
            this.fieldItemType,
            this.fieldTotalPriceVar,
            this.fieldLaborMarginPerc,
            this.fieldPartsMarginPerc,
            this.fieldTotalMarginPerc});
            this.mServiceJobCostPG.Location = new System.Drawing.Point(12, 12);
            this.mServiceJobCostPG.Name = "mServiceJobCostPG";
            this.mServiceJobCostPG.Size = new System.Drawing.Size(881, 493);
            this.mServiceJobCostPG.TabIndex = 1;
            this.mServiceJobCostPG.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.mServiceJobCostPG_CustomSummary);
            this.mServiceJobCostPG.CustomCellDisplayText += new DevExpress.XtraPivotGrid.PivotCellDisplayTextEventHandler(this.mServiceJobCostPG_CustomCellDisplayText);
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
            // fieldServiceNumFull
            // 
            this.fieldServiceNumFull.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldServiceNumFull.AreaIndex = 1;
            this.fieldServiceNumFull.FieldName = "ServiceNumFull";
            this.fieldServiceNumFull.Name = "fieldServiceNumFull";
            this.fieldServiceNumFull.Options.AllowEdit = false;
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
            // fieldTotalPrice
            // 
            this.fieldTotalPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalPrice.AreaIndex = 12;
            this.fieldTotalPrice.FieldName = "TotalPrice";
            this.fieldTotalPrice.Name = "fieldTotalPrice";
            this.fieldTotalPrice.Options.AllowEdit = false;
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
            // fieldPartsPriceOriginal
            // 
            this.fieldPartsPriceOriginal.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPartsPriceOriginal.AreaIndex = 3;
            this.fieldPartsPriceOriginal.Caption = "Parts Price Orig";
            this.fieldPartsPriceOriginal.FieldName = "PartsPriceOriginal";
            this.fieldPartsPriceOriginal.Name = "fieldPartsPriceOriginal";
            this.fieldPartsPriceOriginal.Options.AllowEdit = false;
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
            // fieldLaborPriceOriginal
            // 
            this.fieldLaborPriceOriginal.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldLaborPriceOriginal.AreaIndex = 8;
            this.fieldLaborPriceOriginal.Caption = "Labor Price Orig";
            this.fieldLaborPriceOriginal.FieldName = "LaborPriceOriginal";
            this.fieldLaborPriceOriginal.Name = "fieldLaborPriceOriginal";
            this.fieldLaborPriceOriginal.Options.AllowEdit = false;
            // 
            // fieldLaborPriceVar
            // 
            this.fieldLaborPriceVar.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldLaborPriceVar.AreaIndex = 9;
            this.fieldLaborPriceVar.Caption = "labor Price Var";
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
            // fieldTotalMarginPerc
            // 
            this.fieldTotalMarginPerc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalMarginPerc.AreaIndex = 14;
            this.fieldTotalMarginPerc.CellFormat.FormatString = "{0:0.00%}";
            this.fieldTotalMarginPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldTotalMarginPerc.FieldName = "TotalMarginPerc";
            this.fieldTotalMarginPerc.GrandTotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldTotalMarginPerc.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldTotalMarginPerc.Name = "fieldTotalMarginPerc";
            this.fieldTotalMarginPerc.Options.AllowEdit = false;
            this.fieldTotalMarginPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldTotalMarginPerc.TotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldTotalMarginPerc.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            // 
            // buttonDateRange
            // 
            this.buttonDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDateRange.Appearance.Options.UseTextOptions = true;
            this.buttonDateRange.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonDateRange.Location = new System.Drawing.Point(899, 41);
            this.buttonDateRange.Name = "buttonDateRange";
            this.buttonDateRange.Size = new System.Drawing.Size(75, 40);
            this.buttonDateRange.TabIndex = 2;
            this.buttonDateRange.Text = "Change Date Range";
            this.buttonDateRange.Click += new System.EventHandler(this.buttonDateRange_Click);
            // 
            // buttonExportExcel
            // 
            this.buttonExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportExcel.Appearance.Options.UseTextOptions = true;
            this.buttonExportExcel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonExportExcel.Location = new System.Drawing.Point(899, 87);
            this.buttonExportExcel.Name = "buttonExportExcel";
            this.buttonExportExcel.Size = new System.Drawing.Size(75, 40);
            this.buttonExportExcel.TabIndex = 3;
            this.buttonExportExcel.Text = "Export to Excel";
            this.buttonExportExcel.Click += new System.EventHandler(this.buttonExportExcel_Click);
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
            // mServiceJobCostBS
            // 
            this.mServiceJobCostBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cServiceJobCost);
            // 
            // xServiceOrderJobCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 517);
            this.ControlBox = false;
            this.Controls.Add(this.buttonExportExcel);
            this.Controls.Add(this.buttonDateRange);
            this.Controls.Add(this.mServiceJobCostPG);
            this.Controls.Add(this.buttonClose);
            this.Name = "xServiceOrderJobCost";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xServiceOrderJobCost";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.xServiceOrderJobCost_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mServiceJobCostPG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceJobCostBS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private System.Windows.Forms.BindingSource mServiceJobCostBS;
        private DevExpress.XtraPivotGrid.PivotGridControl mServiceJobCostPG;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLaborCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLaborMargin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPartsCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPartsMargin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceNumFull;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalMargin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalPrice;
        private DevExpress.XtraEditors.SimpleButton buttonDateRange;
        private DevExpress.XtraEditors.SimpleButton buttonExportExcel;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private System.Windows.Forms.SaveFileDialog exportDialog;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBarcode;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPartsPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPartsPriceOriginal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPartsPriceVar;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLaborPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLaborPriceOriginal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLaborPriceVar;
        private DevExpress.XtraPivotGrid.PivotGridField fieldItemType;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalPriceVar;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLaborMarginPerc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPartsMarginPerc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalMarginPerc;
    }
}
