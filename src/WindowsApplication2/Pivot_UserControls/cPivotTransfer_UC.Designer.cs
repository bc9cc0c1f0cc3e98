namespace WindowsApplication2.Pivot_UserControls
{
    partial class cPivotTransfer_UC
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
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition1 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition2 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            this.fieldQtyVar = new DevExpress.XtraPivotGrid.PivotGridField();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.mReportDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.fieldAttribute = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldIsReceived = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldIsShipped = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceivedBy = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRequestDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldShipDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldShippedBy = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreNameDestination = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreNameSource = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubcategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTransferNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRequestDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRequestDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRequestDate3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRequestDate4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldShipDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldShipDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldShipDate3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldShipDate4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveDate3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveDate4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldIsCanceled = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStyleDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSkuDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDeptCatSubCat = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttribute2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRegionNameSource = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRegionNameDestination = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldShipDate5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveDate5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMarkupCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtMarkupCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrigQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBrand = new DevExpress.XtraPivotGrid.PivotGridField();
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            this.mLayoutName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).BeginInit();
            this.SuspendLayout();
            // 
            // fieldQtyVar
            // 
            this.fieldQtyVar.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldQtyVar.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQtyVar.AreaIndex = 0;
            this.fieldQtyVar.FieldName = "QtyVar";
            this.fieldQtyVar.Name = "fieldQtyVar";
            this.fieldQtyVar.Options.AllowEdit = false;
            this.fieldQtyVar.Visible = false;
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
            // pivotGridControl1
            // 
            this.pivotGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.mReportDataBS;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldAttribute,
            this.fieldCategory,
            this.fieldCost,
            this.fieldDepartment,
            this.fieldDescription,
            this.fieldIsReceived,
            this.fieldIsShipped,
            this.fieldPrice,
            this.fieldQuantity,
            this.fieldReceiveDate,
            this.fieldReceivedBy,
            this.fieldRequestDate,
            this.fieldShipDate,
            this.fieldShippedBy,
            this.fieldSize,
            this.fieldSku,
            this.fieldStoreNameDestination,
            this.fieldStoreNameSource,
            this.fieldSubcategory,
            this.fieldTransferNum,
            this.fieldRequestDate1,
            this.fieldRequestDate2,
            this.fieldRequestDate3,
            this.fieldRequestDate4,
            this.fieldShipDate1,
            this.fieldShipDate2,
            this.fieldShipDate3,
            this.fieldShipDate4,
            this.fieldReceiveDate1,
            this.fieldReceiveDate2,
            this.fieldReceiveDate3,
            this.fieldReceiveDate4,
            this.fieldIsCanceled,
            this.fieldVendor,
            this.fieldExtCost,
            this.fieldExtPrice,
            this.fieldDescription2,
            this.fieldDescription3,
            this.fieldDescription4,
            this.fieldUDF1,
            this.fieldUDF2,
            this.fieldStyleDescription,
            this.fieldSkuDescription,
            this.fieldDeptCatSubCat,
            this.fieldAttribute2,
            this.fieldUDF3,
            this.fieldUDF4,
            this.fieldUDF5,
            this.fieldRegionNameSource,
            this.fieldRegionNameDestination,
            this.fieldShipDate5,
            this.fieldReceiveDate5,
            this.fieldMarkupCost,
            this.fieldExtMarkupCost,
            this.fieldOrigQuantity,
            this.fieldQtyVar,
            this.fieldBrand});
            pivotGridStyleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            pivotGridStyleFormatCondition1.Appearance.Options.HighPriority = true;
            pivotGridStyleFormatCondition1.Appearance.Options.UseBackColor = true;
            pivotGridStyleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            pivotGridStyleFormatCondition1.Field = this.fieldQtyVar;
            pivotGridStyleFormatCondition1.FieldName = "fieldQtyVar";
            pivotGridStyleFormatCondition1.Value1 = 0L;
            pivotGridStyleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            pivotGridStyleFormatCondition2.Appearance.Options.HighPriority = true;
            pivotGridStyleFormatCondition2.Appearance.Options.UseBackColor = true;
            pivotGridStyleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            pivotGridStyleFormatCondition2.Field = this.fieldQtyVar;
            pivotGridStyleFormatCondition2.FieldName = "fieldQtyVar";
            pivotGridStyleFormatCondition2.Value1 = 0L;
            this.pivotGridControl1.FormatConditions.AddRange(new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition[] {
            pivotGridStyleFormatCondition1,
            pivotGridStyleFormatCondition2});
            this.pivotGridControl1.Location = new System.Drawing.Point(4, 34);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsData.CaseSensitive = false;
            this.pivotGridControl1.OptionsLayout.StoreAppearance = true;
            this.pivotGridControl1.Size = new System.Drawing.Size(796, 543);
            this.pivotGridControl1.TabIndex = 4;
            this.pivotGridControl1.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(this.pivotGridControl1_PopupMenuShowing);
            // 
            // mReportDataBS
            // 
            this.mReportDataBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cPivotDataTransfer);
            // 
            // fieldAttribute
            // 
            this.fieldAttribute.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAttribute.AreaIndex = 0;
            this.fieldAttribute.FieldName = "Attribute";
            this.fieldAttribute.Name = "fieldAttribute";
            this.fieldAttribute.Visible = false;
            // 
            // fieldCategory
            // 
            this.fieldCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCategory.AreaIndex = 0;
            this.fieldCategory.FieldName = "Category";
            this.fieldCategory.Name = "fieldCategory";
            this.fieldCategory.Visible = false;
            // 
            // fieldCost
            // 
            this.fieldCost.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCost.FieldName = "Cost";
            this.fieldCost.Name = "fieldCost";
            this.fieldCost.Visible = false;
            // 
            // fieldDepartment
            // 
            this.fieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDepartment.AreaIndex = 0;
            this.fieldDepartment.FieldName = "Department";
            this.fieldDepartment.Name = "fieldDepartment";
            this.fieldDepartment.Visible = false;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription.AreaIndex = 0;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.Visible = false;
            // 
            // fieldIsReceived
            // 
            this.fieldIsReceived.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldIsReceived.AreaIndex = 0;
            this.fieldIsReceived.FieldName = "IsReceived";
            this.fieldIsReceived.Name = "fieldIsReceived";
            this.fieldIsReceived.Visible = false;
            // 
            // fieldIsShipped
            // 
            this.fieldIsShipped.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldIsShipped.AreaIndex = 0;
            this.fieldIsShipped.FieldName = "IsShipped";
            this.fieldIsShipped.Name = "fieldIsShipped";
            this.fieldIsShipped.Visible = false;
            // 
            // fieldPrice
            // 
            this.fieldPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPrice.FieldName = "Price";
            this.fieldPrice.Name = "fieldPrice";
            this.fieldPrice.Visible = false;
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.Name = "fieldQuantity";
            this.fieldQuantity.Visible = false;
            // 
            // fieldReceiveDate
            // 
            this.fieldReceiveDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiveDate.AreaIndex = 0;
            this.fieldReceiveDate.Caption = "Receive Date";
            this.fieldReceiveDate.FieldName = "ReceiveDate";
            this.fieldReceiveDate.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;
            this.fieldReceiveDate.Name = "fieldReceiveDate";
            this.fieldReceiveDate.UnboundFieldName = "fieldReceiveDate";
            this.fieldReceiveDate.ValueFormat.FormatString = "d";
            this.fieldReceiveDate.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldReceiveDate.Visible = false;
            // 
            // fieldReceivedBy
            // 
            this.fieldReceivedBy.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceivedBy.AreaIndex = 0;
            this.fieldReceivedBy.FieldName = "ReceivedBy";
            this.fieldReceivedBy.Name = "fieldReceivedBy";
            this.fieldReceivedBy.Visible = false;
            // 
            // fieldRequestDate
            // 
            this.fieldRequestDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldRequestDate.AreaIndex = 0;
            this.fieldRequestDate.Caption = "Request Date";
            this.fieldRequestDate.FieldName = "RequestDate";
            this.fieldRequestDate.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;
            this.fieldRequestDate.Name = "fieldRequestDate";
            this.fieldRequestDate.UnboundFieldName = "fieldRequestDate";
            this.fieldRequestDate.ValueFormat.FormatString = "d";
            this.fieldRequestDate.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldRequestDate.Visible = false;
            // 
            // fieldShipDate
            // 
            this.fieldShipDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldShipDate.AreaIndex = 0;
            this.fieldShipDate.Caption = "Ship Date";
            this.fieldShipDate.FieldName = "ShipDate";
            this.fieldShipDate.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;
            this.fieldShipDate.Name = "fieldShipDate";
            this.fieldShipDate.UnboundFieldName = "fieldShipDate";
            this.fieldShipDate.ValueFormat.FormatString = "d";
            this.fieldShipDate.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldShipDate.Visible = false;
            // 
            // fieldShippedBy
            // 
            this.fieldShippedBy.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldShippedBy.AreaIndex = 0;
            this.fieldShippedBy.FieldName = "ShippedBy";
            this.fieldShippedBy.Name = "fieldShippedBy";
            this.fieldShippedBy.Visible = false;
            // 
            // fieldSize
            // 
            this.fieldSize.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSize.AreaIndex = 0;
            this.fieldSize.FieldName = "Size";
            this.fieldSize.Name = "fieldSize";
            this.fieldSize.Visible = false;
            // 
            // fieldSku
            // 
            this.fieldSku.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSku.AreaIndex = 0;
            this.fieldSku.FieldName = "Sku";
            this.fieldSku.Name = "fieldSku";
            this.fieldSku.Visible = false;
            // 
            // fieldStoreNameDestination
            // 
            this.fieldStoreNameDestination.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreNameDestination.AreaIndex = 0;
            this.fieldStoreNameDestination.FieldName = "StoreNameDestination";
            this.fieldStoreNameDestination.Name = "fieldStoreNameDestination";
            this.fieldStoreNameDestination.Visible = false;
            // 
            // fieldStoreNameSource
            // 
            this.fieldStoreNameSource.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreNameSource.AreaIndex = 0;
            this.fieldStoreNameSource.FieldName = "StoreNameSource";
            this.fieldStoreNameSource.Name = "fieldStoreNameSource";
            this.fieldStoreNameSource.Visible = false;
            // 
            // fieldSubcategory
            // 
            this.fieldSubcategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSubcategory.AreaIndex = 0;
            this.fieldSubcategory.FieldName = "Subcategory";
            this.fieldSubcategory.Name = "fieldSubcategory";
            this.fieldSubcategory.Visible = false;
            // 
            // fieldTransferNum
            // 
            this.fieldTransferNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTransferNum.AreaIndex = 0;
            this.fieldTransferNum.FieldName = "TransferNum";
            this.fieldTransferNum.Name = "fieldTransferNum";
            this.fieldTransferNum.Visible = false;
            // 
            // fieldRequestDate1
            // 
            this.fieldRequestDate1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldRequestDate1.AreaIndex = 0;
            this.fieldRequestDate1.Caption = "Request Year";
            this.fieldRequestDate1.FieldName = "RequestDate";
            this.fieldRequestDate1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldRequestDate1.Name = "fieldRequestDate1";
            this.fieldRequestDate1.UnboundFieldName = "fieldRequestDate1";
            this.fieldRequestDate1.Visible = false;
            // 
            // fieldRequestDate2
            // 
            this.fieldRequestDate2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldRequestDate2.AreaIndex = 0;
            this.fieldRequestDate2.Caption = "Request Month";
            this.fieldRequestDate2.FieldName = "RequestDate";
            this.fieldRequestDate2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldRequestDate2.Name = "fieldRequestDate2";
            this.fieldRequestDate2.UnboundFieldName = "fieldRequestDate2";
            this.fieldRequestDate2.Visible = false;
            // 
            // fieldRequestDate3
            // 
            this.fieldRequestDate3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldRequestDate3.AreaIndex = 0;
            this.fieldRequestDate3.Caption = "Request Day";
            this.fieldRequestDate3.FieldName = "RequestDate";
            this.fieldRequestDate3.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDay;
            this.fieldRequestDate3.Name = "fieldRequestDate3";
            this.fieldRequestDate3.UnboundFieldName = "fieldRequestDate3";
            this.fieldRequestDate3.Visible = false;
            // 
            // fieldRequestDate4
            // 
            this.fieldRequestDate4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldRequestDate4.AreaIndex = 0;
            this.fieldRequestDate4.Caption = "Request Day of Week";
            this.fieldRequestDate4.FieldName = "RequestDate";
            this.fieldRequestDate4.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDayOfWeek;
            this.fieldRequestDate4.Name = "fieldRequestDate4";
            this.fieldRequestDate4.UnboundFieldName = "fieldRequestDate4";
            this.fieldRequestDate4.Visible = false;
            // 
            // fieldShipDate1
            // 
            this.fieldShipDate1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldShipDate1.AreaIndex = 0;
            this.fieldShipDate1.Caption = "Ship Year";
            this.fieldShipDate1.FieldName = "ShipDate";
            this.fieldShipDate1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldShipDate1.Name = "fieldShipDate1";
            this.fieldShipDate1.UnboundFieldName = "fieldShipDate1";
            this.fieldShipDate1.Visible = false;
            // 
            // fieldShipDate2
            // 
            this.fieldShipDate2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldShipDate2.AreaIndex = 0;
            this.fieldShipDate2.Caption = "Ship Month";
            this.fieldShipDate2.FieldName = "ShipDate";
            this.fieldShipDate2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldShipDate2.Name = "fieldShipDate2";
            this.fieldShipDate2.UnboundFieldName = "fieldShipDate2";
            this.fieldShipDate2.Visible = false;
            // 
            // fieldShipDate3
            // 
            this.fieldShipDate3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldShipDate3.AreaIndex = 0;
            this.fieldShipDate3.Caption = "Ship Day";
            this.fieldShipDate3.FieldName = "ShipDate";
            this.fieldShipDate3.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDay;
            this.fieldShipDate3.Name = "fieldShipDate3";
            this.fieldShipDate3.UnboundFieldName = "fieldShipDate3";
            this.fieldShipDate3.Visible = false;
            // 
            // fieldShipDate4
            // 
            this.fieldShipDate4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldShipDate4.AreaIndex = 0;
            this.fieldShipDate4.Caption = "Ship Day of Week";
            this.fieldShipDate4.FieldName = "ShipDate";
            this.fieldShipDate4.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDayOfWeek;
            this.fieldShipDate4.Name = "fieldShipDate4";
            this.fieldShipDate4.UnboundFieldName = "fieldShipDate4";
            this.fieldShipDate4.Visible = false;
            // 
            // fieldReceiveDate1
            // 
            this.fieldReceiveDate1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiveDate1.AreaIndex = 0;
            this.fieldReceiveDate1.Caption = "Receive Year";
            this.fieldReceiveDate1.FieldName = "ReceiveDate";
            this.fieldReceiveDate1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldReceiveDate1.Name = "fieldReceiveDate1";
            this.fieldReceiveDate1.UnboundFieldName = "fieldReceiveDate1";
            this.fieldReceiveDate1.Visible = false;
            // 
            // fieldReceiveDate2
            // 
            this.fieldReceiveDate2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiveDate2.AreaIndex = 0;
            this.fieldReceiveDate2.Caption = "Receive Month";
            this.fieldReceiveDate2.FieldName = "ReceiveDate";
            this.fieldReceiveDate2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldReceiveDate2.Name = "fieldReceiveDate2";
            this.fieldReceiveDate2.UnboundFieldName = "fieldReceiveDate2";
            this.fieldReceiveDate2.Visible = false;
            // 
            // fieldReceiveDate3
            // 
            this.fieldReceiveDate3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiveDate3.AreaIndex = 0;
            this.fieldReceiveDate3.Caption = "Receive Day";
            this.fieldReceiveDate3.FieldName = "ReceiveDate";
            this.fieldReceiveDate3.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDay;
            this.fieldReceiveDate3.Name = "fieldReceiveDate3";
            this.fieldReceiveDate3.UnboundFieldName = "fieldReceiveDate3";
            this.fieldReceiveDate3.Visible = false;
            // 
            // fieldReceiveDate4
            // 
            this.fieldReceiveDate4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiveDate4.AreaIndex = 0;
            this.fieldReceiveDate4.Caption = "Receive Day of Week";
            this.fieldReceiveDate4.FieldName = "ReceiveDate";
            this.fieldReceiveDate4.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDayOfWeek;
            this.fieldReceiveDate4.Name = "fieldReceiveDate4";
            this.fieldReceiveDate4.UnboundFieldName = "fieldReceiveDate4";
            this.fieldReceiveDate4.Visible = false;
            // 
            // fieldIsCanceled
            // 
            this.fieldIsCanceled.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldIsCanceled.AreaIndex = 0;
            this.fieldIsCanceled.FieldName = "IsCanceled";
            this.fieldIsCanceled.Name = "fieldIsCanceled";
            this.fieldIsCanceled.Visible = false;
            // 
            // fieldVendor
            // 
            this.fieldVendor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendor.AreaIndex = 0;
            this.fieldVendor.FieldName = "Vendor";
            this.fieldVendor.Name = "fieldVendor";
            this.fieldVendor.Visible = false;
            // 
            // fieldExtCost
            // 
            this.fieldExtCost.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldExtCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtCost.FieldName = "ExtCost";
            this.fieldExtCost.Name = "fieldExtCost";
            this.fieldExtCost.Visible = false;
            // 
            // fieldExtPrice
            // 
            this.fieldExtPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtPrice.FieldName = "ExtPrice";
            this.fieldExtPrice.Name = "fieldExtPrice";
            this.fieldExtPrice.Visible = false;
            // 
            // fieldDescription2
            // 
            this.fieldDescription2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldDescription2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription2.AreaIndex = 0;
            this.fieldDescription2.FieldName = "Description2";
            this.fieldDescription2.Name = "fieldDescription2";
            this.fieldDescription2.Options.AllowEdit = false;
            this.fieldDescription2.Visible = false;
            // 
            // fieldDescription3
            // 
            this.fieldDescription3.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldDescription3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription3.AreaIndex = 0;
            this.fieldDescription3.FieldName = "Description3";
            this.fieldDescription3.Name = "fieldDescription3";
            this.fieldDescription3.Options.AllowEdit = false;
            this.fieldDescription3.Visible = false;
            // 
            // fieldDescription4
            // 
            this.fieldDescription4.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldDescription4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription4.AreaIndex = 0;
            this.fieldDescription4.FieldName = "Description4";
            this.fieldDescription4.Name = "fieldDescription4";
            this.fieldDescription4.Options.AllowEdit = false;
            this.fieldDescription4.Visible = false;
            // 
            // fieldUDF1
            // 
            this.fieldUDF1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldUDF1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUDF1.AreaIndex = 0;
            this.fieldUDF1.FieldName = "UDF1";
            this.fieldUDF1.Name = "fieldUDF1";
            this.fieldUDF1.Visible = false;
            // 
            // fieldUDF2
            // 
            this.fieldUDF2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldUDF2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUDF2.AreaIndex = 0;
            this.fieldUDF2.FieldName = "UDF2";
            this.fieldUDF2.Name = "fieldUDF2";
            this.fieldUDF2.Visible = false;
            // 
            // fieldStyleDescription
            // 
            this.fieldStyleDescription.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldStyleDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStyleDescription.AreaIndex = 0;
            this.fieldStyleDescription.FieldName = "StyleDescription";
            this.fieldStyleDescription.Name = "fieldStyleDescription";
            this.fieldStyleDescription.Visible = false;
            // 
            // fieldSkuDescription
            // 
            this.fieldSkuDescription.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSkuDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSkuDescription.AreaIndex = 0;
            this.fieldSkuDescription.FieldName = "SkuDescription";
            this.fieldSkuDescription.Name = "fieldSkuDescription";
            this.fieldSkuDescription.Visible = false;
            // 
            // fieldDeptCatSubCat
            // 
            this.fieldDeptCatSubCat.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldDeptCatSubCat.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDeptCatSubCat.AreaIndex = 0;
            this.fieldDeptCatSubCat.FieldName = "Dept_Cat_SubCat";
            this.fieldDeptCatSubCat.Name = "fieldDeptCatSubCat";
            this.fieldDeptCatSubCat.Visible = false;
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
            // fieldUDF3
            // 
            this.fieldUDF3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUDF3.AreaIndex = 0;
            this.fieldUDF3.FieldName = "UDF3";
            this.fieldUDF3.Name = "fieldUDF3";
            this.fieldUDF3.Options.AllowEdit = false;
            this.fieldUDF3.Visible = false;
            // 
            // fieldUDF4
            // 
            this.fieldUDF4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUDF4.AreaIndex = 0;
            this.fieldUDF4.FieldName = "UDF4";
            this.fieldUDF4.Name = "fieldUDF4";
            this.fieldUDF4.Options.AllowEdit = false;
            this.fieldUDF4.Visible = false;
            // 
            // fieldUDF5
            // 
            this.fieldUDF5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldUDF5.AreaIndex = 0;
            this.fieldUDF5.FieldName = "UDF5";
            this.fieldUDF5.Name = "fieldUDF5";
            this.fieldUDF5.Options.AllowEdit = false;
            this.fieldUDF5.Visible = false;
            // 
            // fieldRegionNameSource
            // 
            this.fieldRegionNameSource.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldRegionNameSource.AreaIndex = 0;
            this.fieldRegionNameSource.FieldName = "RegionNameSource";
            this.fieldRegionNameSource.Name = "fieldRegionNameSource";
            this.fieldRegionNameSource.Options.AllowEdit = false;
            this.fieldRegionNameSource.Visible = false;
            // 
            // fieldRegionNameDestination
            // 
            this.fieldRegionNameDestination.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldRegionNameDestination.AreaIndex = 0;
            this.fieldRegionNameDestination.FieldName = "RegionNameDestination";
            this.fieldRegionNameDestination.Name = "fieldRegionNameDestination";
            this.fieldRegionNameDestination.Options.AllowEdit = false;
            this.fieldRegionNameDestination.Visible = false;
            // 
            // fieldShipDate5
            // 
            this.fieldShipDate5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldShipDate5.AreaIndex = 0;
            this.fieldShipDate5.Caption = "Ship Time";
            this.fieldShipDate5.CellFormat.FormatString = "t";
            this.fieldShipDate5.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldShipDate5.FieldName = "ShipDate";
            this.fieldShipDate5.Name = "fieldShipDate5";
            this.fieldShipDate5.Options.AllowEdit = false;
            this.fieldShipDate5.ValueFormat.FormatString = "t";
            this.fieldShipDate5.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldShipDate5.Visible = false;
            // 
            // fieldReceiveDate5
            // 
            this.fieldReceiveDate5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiveDate5.AreaIndex = 0;
            this.fieldReceiveDate5.Caption = "Receive Time";
            this.fieldReceiveDate5.CellFormat.FormatString = "t";
            this.fieldReceiveDate5.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldReceiveDate5.FieldName = "ReceiveDate";
            this.fieldReceiveDate5.Name = "fieldReceiveDate5";
            this.fieldReceiveDate5.ValueFormat.FormatString = "t";
            this.fieldReceiveDate5.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldReceiveDate5.Visible = false;
            // 
            // fieldMarkupCost
            // 
            this.fieldMarkupCost.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldMarkupCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMarkupCost.FieldName = "MarkupCost";
            this.fieldMarkupCost.Name = "fieldMarkupCost";
            this.fieldMarkupCost.Options.AllowEdit = false;
            this.fieldMarkupCost.Visible = false;
            // 
            // fieldExtMarkupCost
            // 
            this.fieldExtMarkupCost.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldExtMarkupCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtMarkupCost.FieldName = "ExtMarkupCost";
            this.fieldExtMarkupCost.Name = "fieldExtMarkupCost";
            this.fieldExtMarkupCost.Options.AllowEdit = false;
            this.fieldExtMarkupCost.Visible = false;
            // 
            // fieldOrigQuantity
            // 
            this.fieldOrigQuantity.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldOrigQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOrigQuantity.FieldName = "OrigQuantity";
            this.fieldOrigQuantity.Name = "fieldOrigQuantity";
            this.fieldOrigQuantity.Options.AllowEdit = false;
            this.fieldOrigQuantity.Visible = false;
            // 
            // fieldBrand
            // 
            this.fieldBrand.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldBrand.AreaIndex = 0;
            this.fieldBrand.FieldName = "Brand";
            this.fieldBrand.Name = "fieldBrand";
            this.fieldBrand.Visible = false;
            // 
            // mLayoutName
            // 
            this.mLayoutName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLayoutName.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLayoutName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mLayoutName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mLayoutName.Location = new System.Drawing.Point(4, 3);
            this.mLayoutName.Name = "mLayoutName";
            this.mLayoutName.Size = new System.Drawing.Size(796, 25);
            this.mLayoutName.TabIndex = 2;
            this.mLayoutName.Text = "labelControl1";
            // 
            // cPivotTransfer_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.mLayoutName);
            this.Name = "cPivotTransfer_UC";
            this.Size = new System.Drawing.Size(803, 580);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private System.Windows.Forms.SaveFileDialog exportDialog;
        private System.Windows.Forms.BindingSource mReportDataBS;
        private DevExpress.XtraEditors.LabelControl mLayoutName;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDepartment;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIsReceived;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIsShipped;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceivedBy;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRequestDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldShipDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldShippedBy;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreNameDestination;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreNameSource;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubcategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTransferNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRequestDate1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRequestDate2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRequestDate3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRequestDate4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldShipDate1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldShipDate2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldShipDate3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldShipDate4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveDate1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveDate2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveDate3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveDate4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIsCanceled;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStyleDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDeptCatSubCat;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF5;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRegionNameSource;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRegionNameDestination;
        private DevExpress.XtraPivotGrid.PivotGridField fieldShipDate5;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveDate5;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarkupCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtMarkupCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrigQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyVar;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBrand;
    }
}
