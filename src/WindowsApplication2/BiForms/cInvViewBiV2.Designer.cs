namespace WindowsApplication2.BiForms
{
    partial class cInvViewBiV2
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mLayoutName = new DevExpress.XtraEditors.LabelControl();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.mReportDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.fieldAttribute = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttribute2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAvgCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBrand = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldComTransferQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDefectiveQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDemoQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDisplayName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldIsInactive = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInitialPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastRcvd = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastRcvdQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLastSold = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLocationOHQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMax = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOnOrderQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPriceLevel1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPriceLevel2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPriceLevel3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPriceLevel4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPriceLevel5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRegionName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRsvdQty = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStorePrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdf5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorAbvName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorItemNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMargin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMarginPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDeptCatSubCat = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtySurplusMax = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtySurplusMin = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStyleDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLocationOHQty1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtAvgCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // mLayoutName
            // 
            this.mLayoutName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLayoutName.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLayoutName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mLayoutName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mLayoutName.Location = new System.Drawing.Point(3, 3);
            this.mLayoutName.Name = "mLayoutName";
            this.mLayoutName.Size = new System.Drawing.Size(796, 25);
            this.mLayoutName.TabIndex = 3;
            this.mLayoutName.Text = "Untitled";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotGridControl1.AppearancePrint.CustomTotalCell.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.CustomTotalCell.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.FieldHeader.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.FieldHeader.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.FieldValue.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.FieldValue.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.FieldValueGrandTotal.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.FieldValueGrandTotal.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.FieldValueTotal.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.FieldValueTotal.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.GrandTotalCell.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.GrandTotalCell.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.HeaderGroupLine.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.HeaderGroupLine.Options.UseBackColor = true;
            this.pivotGridControl1.AppearancePrint.TotalCell.BackColor = System.Drawing.Color.White;
            this.pivotGridControl1.AppearancePrint.TotalCell.Options.UseBackColor = true;
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.mReportDataBS;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldAttribute,
            this.fieldAttribute2,
            this.fieldAvgCost,
            this.fieldBrand,
            this.fieldCategory,
            this.fieldComTransferQty,
            this.fieldCost,
            this.fieldDefectiveQty,
            this.fieldDemoQty,
            this.fieldDepartment,
            this.fieldDescription,
            this.fieldDescription2,
            this.fieldDescription3,
            this.fieldDescription4,
            this.fieldDisplayName,
            this.fieldIsInactive,
            this.fieldInitialPrice,
            this.fieldLastRcvd,
            this.fieldLastRcvdQty,
            this.fieldLastSold,
            this.fieldLocationOHQty,
            this.fieldMax,
            this.fieldMin,
            this.fieldOnOrderQty,
            this.fieldPrice,
            this.fieldPriceLevel1,
            this.fieldPriceLevel2,
            this.fieldPriceLevel3,
            this.fieldPriceLevel4,
            this.fieldPriceLevel5,
            this.fieldRegionName,
            this.fieldRsvdQty,
            this.fieldSize,
            this.fieldSku,
            this.fieldStorePrice,
            this.fieldSubCategory,
            this.fieldUdf1,
            this.fieldUdf2,
            this.fieldUdf3,
            this.fieldUdf4,
            this.fieldUdf5,
            this.fieldVendor,
            this.fieldVendorAbvName,
            this.fieldVendorItemNum,
            this.fieldExtCost,
            this.fieldExtPrice,
            this.fieldMargin,
            this.fieldMarginPerc,
            this.fieldDeptCatSubCat,
            this.fieldQtySurplusMax,
            this.fieldQtySurplusMin,
            this.fieldStyleDescription,
            this.fieldLocationOHQty1,
            this.fieldExtAvgCost});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 24);
            this.pivotGridControl1.LookAndFeel.SkinName = "MySkin_Money Twins";
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsCustomization.AllowFilter = false;
            this.pivotGridControl1.OptionsData.CaseSensitive = false;
            this.pivotGridControl1.OptionsLayout.StoreAppearance = true;
            this.pivotGridControl1.OptionsPrint.PrintUnusedFilterFields = false;
            this.pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
            this.pivotGridControl1.Size = new System.Drawing.Size(803, 553);
            this.pivotGridControl1.TabIndex = 11;
            this.pivotGridControl1.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotGridControl1_CustomSummary);
            // 
            // mReportDataBS
            // 
            this.mReportDataBS.DataSource = typeof(Model.InvView);
            // 
            // fieldAttribute
            // 
            this.fieldAttribute.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAttribute.AreaIndex = 0;
            this.fieldAttribute.FieldName = "Attribute";
            this.fieldAttribute.Name = "fieldAttribute";
            this.fieldAttribute.Options.AllowEdit = false;
            this.fieldAttribute.Visible = false;
            // 
            // fieldAttribute2
            // 
            this.fieldAttribute2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAttribute2.AreaIndex = 0;
            this.fieldAttribute2.FieldName = "Attribute2";
            this.fieldAttribute2.Name = "fieldAttribute2";
            this.fieldAttribute2.Options.AllowEdit = false;
            this.fieldAttribute2.Visible = false;
            // 
            // fieldAvgCost
            // 
            this.fieldAvgCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAvgCost.AreaIndex = 0;
            this.fieldAvgCost.FieldName = "AvgCost";
            this.fieldAvgCost.Name = "fieldAvgCost";
            this.fieldAvgCost.Options.AllowEdit = false;
            this.fieldAvgCost.Visible = false;
            // 
            // fieldBrand
            // 
            this.fieldBrand.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldBrand.AreaIndex = 0;
            this.fieldBrand.FieldName = "Brand";
            this.fieldBrand.Name = "fieldBrand";
            this.fieldBrand.Options.AllowEdit = false;
            this.fieldBrand.Visible = false;
            // 
            // fieldCategory
            // 
            this.fieldCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCategory.AreaIndex = 0;
            this.fieldCategory.FieldName = "Category";
            this.fieldCategory.Name = "fieldCategory";
            this.fieldCategory.Options.AllowEdit = false;
            this.fieldCategory.Visible = false;
            // 
            // fieldComTransferQty
            // 
            this.fieldComTransferQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldComTransferQty.AreaIndex = 0;
            this.fieldComTransferQty.FieldName = "ComTransferQty";
            this.fieldComTransferQty.Name = "fieldComTransferQty";
            this.fieldComTransferQty.Options.AllowEdit = false;
            this.fieldComTransferQty.Visible = false;
            // 
            // fieldCost
            // 
            this.fieldCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCost.AreaIndex = 0;
            this.fieldCost.FieldName = "Cost";
            this.fieldCost.Name = "fieldCost";
            this.fieldCost.Options.AllowEdit = false;
            this.fieldCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldCost.Visible = false;
            // 
            // fieldDefectiveQty
            // 
            this.fieldDefectiveQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDefectiveQty.AreaIndex = 0;
            this.fieldDefectiveQty.FieldName = "DefectiveQty";
            this.fieldDefectiveQty.Name = "fieldDefectiveQty";
            this.fieldDefectiveQty.Options.AllowEdit = false;
            this.fieldDefectiveQty.Visible = false;
            // 
            // fieldDemoQty
            // 
            this.fieldDemoQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDemoQty.AreaIndex = 0;
            this.fieldDemoQty.FieldName = "DemoQty";
            this.fieldDemoQty.Name = "fieldDemoQty";
            this.fieldDemoQty.Options.AllowEdit = false;
            this.fieldDemoQty.Visible = false;
            // 
            // fieldDepartment
            // 
            this.fieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDepartment.AreaIndex = 0;
            this.fieldDepartment.FieldName = "Department";
            this.fieldDepartment.Name = "fieldDepartment";
            this.fieldDepartment.Options.AllowEdit = false;
            this.fieldDepartment.Visible = false;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription.AreaIndex = 0;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.Options.AllowEdit = false;
            this.fieldDescription.Visible = false;
            // 
            // fieldDescription2
            // 
            this.fieldDescription2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription2.AreaIndex = 0;
            this.fieldDescription2.FieldName = "Description2";
            this.fieldDescription2.Name = "fieldDescription2";
            this.fieldDescription2.Options.AllowEdit = false;
            this.fieldDescription2.Visible = false;
            // 
            // fieldDescription3
            // 
            this.fieldDescription3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription3.AreaIndex = 0;
            this.fieldDescription3.FieldName = "Description3";
            this.fieldDescription3.Name = "fieldDescription3";
            this.fieldDescription3.Options.AllowEdit = false;
            this.fieldDescription3.Visible = false;
            // 
            // fieldDescription4
            // 
            this.fieldDescription4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription4.AreaIndex = 0;
            this.fieldDescription4.FieldName = "Description4";
            this.fieldDescription4.Name = "fieldDescription4";
            this.fieldDescription4.Options.AllowEdit = false;
            this.fieldDescription4.Visible = false;
            // 
            // fieldDisplayName
            // 
            this.fieldDisplayName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDisplayName.AreaIndex = 0;
            this.fieldDisplayName.Caption = "Store Name";
            this.fieldDisplayName.FieldName = "DisplayName";
            this.fieldDisplayName.Name = "fieldDisplayName";
            this.fieldDisplayName.Options.AllowEdit = false;
            this.fieldDisplayName.Visible = false;
            // 
            // fieldIsInactive
            // 
            this.fieldIsInactive.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldIsInactive.AreaIndex = 0;
            this.fieldIsInactive.FieldName = "IsInactive";
            this.fieldIsInactive.Name = "fieldIsInactive";
            this.fieldIsInactive.Options.AllowEdit = false;
            this.fieldIsInactive.Visible = false;
            // 
            // fieldInitialPrice
            // 
            this.fieldInitialPrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInitialPrice.AreaIndex = 0;
            this.fieldInitialPrice.FieldName = "InitialPrice";
            this.fieldInitialPrice.Name = "fieldInitialPrice";
            this.fieldInitialPrice.Options.AllowEdit = false;
            this.fieldInitialPrice.Visible = false;
            // 
            // fieldLastRcvd
            // 
            this.fieldLastRcvd.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLastRcvd.AreaIndex = 0;
            this.fieldLastRcvd.FieldName = "LastRcvd";
            this.fieldLastRcvd.Name = "fieldLastRcvd";
            this.fieldLastRcvd.Options.AllowEdit = false;
            this.fieldLastRcvd.Visible = false;
            // 
            // fieldLastRcvdQty
            // 
            this.fieldLastRcvdQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLastRcvdQty.AreaIndex = 0;
            this.fieldLastRcvdQty.FieldName = "LastRcvdQty";
            this.fieldLastRcvdQty.Name = "fieldLastRcvdQty";
            this.fieldLastRcvdQty.Options.AllowEdit = false;
            this.fieldLastRcvdQty.Visible = false;
            // 
            // fieldLastSold
            // 
            this.fieldLastSold.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldLastSold.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLastSold.AreaIndex = 0;
            this.fieldLastSold.FieldName = "LastSold";
            this.fieldLastSold.Name = "fieldLastSold";
            this.fieldLastSold.Options.AllowEdit = false;
            this.fieldLastSold.Visible = false;
            // 
            // fieldLocationOHQty
            // 
            this.fieldLocationOHQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLocationOHQty.AreaIndex = 0;
            this.fieldLocationOHQty.Caption = "On Hand Qty";
            this.fieldLocationOHQty.FieldName = "LocationOHQty";
            this.fieldLocationOHQty.Name = "fieldLocationOHQty";
            this.fieldLocationOHQty.Options.AllowEdit = false;
            this.fieldLocationOHQty.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.False;
            this.fieldLocationOHQty.Options.ShowInPrefilter = false;
            this.fieldLocationOHQty.Visible = false;
            // 
            // fieldMax
            // 
            this.fieldMax.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMax.AreaIndex = 0;
            this.fieldMax.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMax.FieldName = "Max";
            this.fieldMax.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMax.Name = "fieldMax";
            this.fieldMax.Options.AllowEdit = false;
            this.fieldMax.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMax.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMax.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMax.Visible = false;
            // 
            // fieldMin
            // 
            this.fieldMin.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMin.AreaIndex = 0;
            this.fieldMin.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMin.FieldName = "Min";
            this.fieldMin.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMin.Name = "fieldMin";
            this.fieldMin.Options.AllowEdit = false;
            this.fieldMin.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMin.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMin.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMin.Visible = false;
            // 
            // fieldOnOrderQty
            // 
            this.fieldOnOrderQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldOnOrderQty.AreaIndex = 0;
            this.fieldOnOrderQty.FieldName = "OnOrderQty";
            this.fieldOnOrderQty.Name = "fieldOnOrderQty";
            this.fieldOnOrderQty.Options.AllowEdit = false;
            this.fieldOnOrderQty.Visible = false;
            // 
            // fieldPrice
            // 
            this.fieldPrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPrice.AreaIndex = 0;
            this.fieldPrice.FieldName = "Price";
            this.fieldPrice.Name = "fieldPrice";
            this.fieldPrice.Options.AllowEdit = false;
            this.fieldPrice.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldPrice.Visible = false;
            // 
            // fieldPriceLevel1
            // 
            this.fieldPriceLevel1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPriceLevel1.AreaIndex = 0;
            this.fieldPriceLevel1.FieldName = "PriceLevel1";
            this.fieldPriceLevel1.Name = "fieldPriceLevel1";
            this.fieldPriceLevel1.Options.AllowEdit = false;
            this.fieldPriceLevel1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldPriceLevel1.Visible = false;
            // 
            // fieldPriceLevel2
            // 
            this.fieldPriceLevel2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPriceLevel2.AreaIndex = 0;
            this.fieldPriceLevel2.FieldName = "PriceLevel2";
            this.fieldPriceLevel2.Name = "fieldPriceLevel2";
            this.fieldPriceLevel2.Options.AllowEdit = false;
            this.fieldPriceLevel2.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldPriceLevel2.Visible = false;
            // 
            // fieldPriceLevel3
            // 
            this.fieldPriceLevel3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPriceLevel3.AreaIndex = 0;
            this.fieldPriceLevel3.FieldName = "PriceLevel3";
            this.fieldPriceLevel3.Name = "fieldPriceLevel3";
            this.fieldPriceLevel3.Options.AllowEdit = false;
            this.fieldPriceLevel3.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldPriceLevel3.Visible = false;
            // 
            // fieldPriceLevel4
            // 
            this.fieldPriceLevel4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPriceLevel4.AreaIndex = 0;
            this.fieldPriceLevel4.FieldName = "PriceLevel4";
            this.fieldPriceLevel4.Name = "fieldPriceLevel4";
            this.fieldPriceLevel4.Options.AllowEdit = false;
            this.fieldPriceLevel4.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldPriceLevel4.Visible = false;
            // 
            // fieldPriceLevel5
            // 
            this.fieldPriceLevel5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPriceLevel5.AreaIndex = 0;
            this.fieldPriceLevel5.FieldName = "PriceLevel5";
            this.fieldPriceLevel5.Name = "fieldPriceLevel5";
            this.fieldPriceLevel5.Options.AllowEdit = false;
            this.fieldPriceLevel5.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldPriceLevel5.Visible = false;
            // 
            // fieldRegionName
            // 
            this.fieldRegionName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldRegionName.AreaIndex = 0;
            this.fieldRegionName.FieldName = "RegionName";
            this.fieldRegionName.Name = "fieldRegionName";
            this.fieldRegionName.Options.AllowEdit = false;
            this.fieldRegionName.Visible = false;
            // 
            // fieldRsvdQty
            // 
            this.fieldRsvdQty.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldRsvdQty.AreaIndex = 0;
            this.fieldRsvdQty.FieldName = "RsvdQty";
            this.fieldRsvdQty.Name = "fieldRsvdQty";
            this.fieldRsvdQty.Options.AllowEdit = false;
            this.fieldRsvdQty.Visible = false;
            // 
            // fieldSize
            // 
            this.fieldSize.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSize.AreaIndex = 0;
            this.fieldSize.FieldName = "Size";
            this.fieldSize.Name = "fieldSize";
            this.fieldSize.Options.AllowEdit = false;
            this.fieldSize.Visible = false;
            // 
            // fieldSku
            // 
            this.fieldSku.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSku.AreaIndex = 0;
            this.fieldSku.FieldName = "Sku";
            this.fieldSku.Name = "fieldSku";
            this.fieldSku.Options.AllowEdit = false;
            this.fieldSku.Visible = false;
            // 
            // fieldStorePrice
            // 
            this.fieldStorePrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStorePrice.AreaIndex = 0;
            this.fieldStorePrice.FieldName = "StorePrice";
            this.fieldStorePrice.Name = "fieldStorePrice";
            this.fieldStorePrice.Options.AllowEdit = false;
            this.fieldStorePrice.Visible = false;
            // 
            // fieldSubCategory
            // 
            this.fieldSubCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSubCategory.AreaIndex = 0;
            this.fieldSubCategory.FieldName = "SubCategory";
            this.fieldSubCategory.Name = "fieldSubCategory";
            this.fieldSubCategory.Options.AllowEdit = false;
            this.fieldSubCategory.Visible = false;
            // 
            // fieldUdf1
            // 
            this.fieldUdf1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf1.AreaIndex = 0;
            this.fieldUdf1.FieldName = "Udf1";
            this.fieldUdf1.Name = "fieldUdf1";
            this.fieldUdf1.Options.AllowEdit = false;
            this.fieldUdf1.Visible = false;
            // 
            // fieldUdf2
            // 
            this.fieldUdf2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf2.AreaIndex = 0;
            this.fieldUdf2.FieldName = "Udf2";
            this.fieldUdf2.Name = "fieldUdf2";
            this.fieldUdf2.Options.AllowEdit = false;
            this.fieldUdf2.Visible = false;
            // 
            // fieldUdf3
            // 
            this.fieldUdf3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf3.AreaIndex = 0;
            this.fieldUdf3.FieldName = "Udf3";
            this.fieldUdf3.Name = "fieldUdf3";
            this.fieldUdf3.Options.AllowEdit = false;
            this.fieldUdf3.Visible = false;
            // 
            // fieldUdf4
            // 
            this.fieldUdf4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf4.AreaIndex = 0;
            this.fieldUdf4.FieldName = "Udf4";
            this.fieldUdf4.Name = "fieldUdf4";
            this.fieldUdf4.Options.AllowEdit = false;
            this.fieldUdf4.Visible = false;
            // 
            // fieldUdf5
            // 
            this.fieldUdf5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUdf5.AreaIndex = 0;
            this.fieldUdf5.FieldName = "Udf5";
            this.fieldUdf5.Name = "fieldUdf5";
            this.fieldUdf5.Options.AllowEdit = false;
            this.fieldUdf5.Visible = false;
            // 
            // fieldVendor
            // 
            this.fieldVendor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendor.AreaIndex = 0;
            this.fieldVendor.FieldName = "Vendor";
            this.fieldVendor.Name = "fieldVendor";
            this.fieldVendor.Options.AllowEdit = false;
            this.fieldVendor.Visible = false;
            // 
            // fieldVendorAbvName
            // 
            this.fieldVendorAbvName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorAbvName.AreaIndex = 0;
            this.fieldVendorAbvName.FieldName = "VendorAbvName";
            this.fieldVendorAbvName.Name = "fieldVendorAbvName";
            this.fieldVendorAbvName.Options.AllowEdit = false;
            this.fieldVendorAbvName.Visible = false;
            // 
            // fieldVendorItemNum
            // 
            this.fieldVendorItemNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorItemNum.AreaIndex = 0;
            this.fieldVendorItemNum.FieldName = "VendorItemNum";
            this.fieldVendorItemNum.Name = "fieldVendorItemNum";
            this.fieldVendorItemNum.Options.AllowEdit = false;
            this.fieldVendorItemNum.Visible = false;
            // 
            // fieldExtCost
            // 
            this.fieldExtCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldExtCost.AreaIndex = 0;
            this.fieldExtCost.FieldName = "ExtCost";
            this.fieldExtCost.Name = "fieldExtCost";
            this.fieldExtCost.Options.AllowEdit = false;
            this.fieldExtCost.Visible = false;
            // 
            // fieldExtPrice
            // 
            this.fieldExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldExtPrice.AreaIndex = 0;
            this.fieldExtPrice.FieldName = "ExtPrice";
            this.fieldExtPrice.Name = "fieldExtPrice";
            this.fieldExtPrice.Options.AllowEdit = false;
            this.fieldExtPrice.Visible = false;
            // 
            // fieldMargin
            // 
            this.fieldMargin.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMargin.AreaIndex = 0;
            this.fieldMargin.FieldName = "Margin";
            this.fieldMargin.Name = "fieldMargin";
            this.fieldMargin.Options.AllowEdit = false;
            this.fieldMargin.Visible = false;
            // 
            // fieldMarginPerc
            // 
            this.fieldMarginPerc.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMarginPerc.AreaIndex = 0;
            this.fieldMarginPerc.CellFormat.FormatString = "{0:0%}";
            this.fieldMarginPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarginPerc.FieldName = "MarginPerc";
            this.fieldMarginPerc.Name = "fieldMarginPerc";
            this.fieldMarginPerc.Options.AllowEdit = false;
            this.fieldMarginPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldMarginPerc.Visible = false;
            // 
            // fieldDeptCatSubCat
            // 
            this.fieldDeptCatSubCat.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDeptCatSubCat.AreaIndex = 0;
            this.fieldDeptCatSubCat.FieldName = "Dept_Cat_SubCat";
            this.fieldDeptCatSubCat.Name = "fieldDeptCatSubCat";
            this.fieldDeptCatSubCat.Options.AllowEdit = false;
            this.fieldDeptCatSubCat.Visible = false;
            // 
            // fieldQtySurplusMax
            // 
            this.fieldQtySurplusMax.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldQtySurplusMax.AreaIndex = 0;
            this.fieldQtySurplusMax.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtySurplusMax.FieldName = "QtySurplusMax";
            this.fieldQtySurplusMax.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtySurplusMax.Name = "fieldQtySurplusMax";
            this.fieldQtySurplusMax.Options.AllowEdit = false;
            this.fieldQtySurplusMax.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtySurplusMax.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtySurplusMax.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtySurplusMax.Visible = false;
            // 
            // fieldQtySurplusMin
            // 
            this.fieldQtySurplusMin.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldQtySurplusMin.AreaIndex = 0;
            this.fieldQtySurplusMin.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtySurplusMin.FieldName = "QtySurplusMin";
            this.fieldQtySurplusMin.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtySurplusMin.Name = "fieldQtySurplusMin";
            this.fieldQtySurplusMin.Options.AllowEdit = false;
            this.fieldQtySurplusMin.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtySurplusMin.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtySurplusMin.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQtySurplusMin.Visible = false;
            // 
            // fieldStyleDescription
            // 
            this.fieldStyleDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStyleDescription.AreaIndex = 0;
            this.fieldStyleDescription.FieldName = "StyleDescription";
            this.fieldStyleDescription.Name = "fieldStyleDescription";
            this.fieldStyleDescription.Options.AllowEdit = false;
            this.fieldStyleDescription.Visible = false;
            // 
            // fieldLocationOHQty1
            // 
            this.fieldLocationOHQty1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldLocationOHQty1.AreaIndex = 0;
            this.fieldLocationOHQty1.Caption = "On Hand Qty";
            this.fieldLocationOHQty1.FieldName = "LocationOHQty";
            this.fieldLocationOHQty1.Name = "fieldLocationOHQty1";
            this.fieldLocationOHQty1.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.fieldLocationOHQty1.Options.AllowDragInCustomizationForm = DevExpress.Utils.DefaultBoolean.False;
            this.fieldLocationOHQty1.Options.ShowInCustomizationForm = false;
            this.fieldLocationOHQty1.Visible = false;
            // 
            // fieldExtAvgCost
            // 
            this.fieldExtAvgCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldExtAvgCost.AreaIndex = 0;
            this.fieldExtAvgCost.FieldName = "ExtAvgCost";
            this.fieldExtAvgCost.Name = "fieldExtAvgCost";
            this.fieldExtAvgCost.Options.AllowEdit = false;
            this.fieldExtAvgCost.Visible = false;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.pivotGridControl1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // cInvViewBiV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.mLayoutName);
            this.Name = "cInvViewBiV2";
            this.Size = new System.Drawing.Size(803, 580);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mReportDataBS;
        private DevExpress.XtraEditors.LabelControl mLayoutName;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private System.Windows.Forms.SaveFileDialog exportDialog;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBrand;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldComTransferQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDefectiveQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDemoQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDepartment;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDisplayName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIsInactive;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInitialPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLastRcvd;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLastRcvdQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLastSold;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLocationOHQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMax;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOnOrderQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPriceLevel1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPriceLevel2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPriceLevel3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPriceLevel4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPriceLevel5;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRegionName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRsvdQty;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStorePrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubCategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdf5;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorAbvName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorItemNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMargin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDeptCatSubCat;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtySurplusMax;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtySurplusMin;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStyleDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLocationOHQty1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtAvgCost;
    }
}
