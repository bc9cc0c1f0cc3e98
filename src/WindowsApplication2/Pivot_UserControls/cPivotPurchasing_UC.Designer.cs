namespace WindowsApplication2.Pivot_UserControls
{
    partial class cPivotPurchasing_UC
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.mReportDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.fieldAttribute = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEmployeeName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEmployeeUsername = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldIsCompleted = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPoDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPoNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyDue = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyFullfiled = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStatus = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubcategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldWkstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveWkstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveDate3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveDate4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPoDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPoDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPoDate3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPoDate4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveExtCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveDueExtCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveDueExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDescription4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorItemNum = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorAbvName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStyleDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSkuDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldDeptCatSubCat = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttribute2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUDF5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRegionName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveRegionName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyDue1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyFullfiled1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveDate5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPoNumFull = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldReceiveNumFull = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMarkupCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldExtMarkupCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBrand = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPoCancelDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            this.mLayoutName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelRefresh = new DevExpress.XtraEditors.LabelControl();
            this.checkReceiveDate = new DevExpress.XtraEditors.CheckEdit();
            this.checkCancelDate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.checkOrderDate = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkReceiveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCancelDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOrderDate.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.fieldEmployeeName,
            this.fieldEmployeeUsername,
            this.fieldExtCost,
            this.fieldIsCompleted,
            this.fieldPoDate,
            this.fieldPoNum,
            this.fieldPrice,
            this.fieldQtyDue,
            this.fieldQtyFullfiled,
            this.fieldQuantity,
            this.fieldSize,
            this.fieldSku,
            this.fieldStatus,
            this.fieldStoreName,
            this.fieldSubcategory,
            this.fieldWkstName,
            this.fieldReceiveStoreName,
            this.fieldReceiveWkstName,
            this.fieldReceiveNum,
            this.fieldReceiveDate,
            this.fieldReceiveDate1,
            this.fieldReceiveDate2,
            this.fieldReceiveDate3,
            this.fieldReceiveDate4,
            this.fieldPoDate1,
            this.fieldPoDate2,
            this.fieldPoDate3,
            this.fieldPoDate4,
            this.fieldReceiveExtCost,
            this.fieldReceiveCost,
            this.fieldVendor,
            this.fieldReceiveDueExtCost,
            this.fieldReceiveDueExtPrice,
            this.fieldReceiveExtPrice,
            this.fieldDescription2,
            this.fieldDescription3,
            this.fieldDescription4,
            this.fieldUDF1,
            this.fieldUDF2,
            this.fieldVendorItemNum,
            this.fieldVendorAbvName,
            this.fieldStyleDescription,
            this.fieldSkuDescription,
            this.fieldDeptCatSubCat,
            this.fieldAttribute2,
            this.fieldUDF3,
            this.fieldUDF4,
            this.fieldUDF5,
            this.fieldRegionName,
            this.fieldReceiveRegionName,
            this.fieldQtyDue1,
            this.fieldQtyFullfiled1,
            this.fieldQuantity1,
            this.fieldReceiveDate5,
            this.fieldPoNumFull,
            this.fieldReceiveNumFull,
            this.fieldExtPrice,
            this.fieldMarkupCost,
            this.fieldExtMarkupCost,
            this.fieldBrand,
            this.fieldPoCancelDate});
            this.pivotGridControl1.Location = new System.Drawing.Point(4, 55);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsChartDataSource.FieldValuesProvideMode = DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode.DisplayText;
            this.pivotGridControl1.OptionsData.CaseSensitive = false;
            this.pivotGridControl1.OptionsLayout.StoreAppearance = true;
            this.pivotGridControl1.Size = new System.Drawing.Size(796, 522);
            this.pivotGridControl1.TabIndex = 5;
            this.pivotGridControl1.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(this.pivotGridControl1_PopupMenuShowing);
            // 
            // mReportDataBS
            // 
            this.mReportDataBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cPivotDataPurchasing);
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
            this.fieldCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCost.AreaIndex = 0;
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
            // fieldEmployeeName
            // 
            this.fieldEmployeeName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEmployeeName.AreaIndex = 0;
            this.fieldEmployeeName.FieldName = "EmployeeName";
            this.fieldEmployeeName.Name = "fieldEmployeeName";
            this.fieldEmployeeName.Visible = false;
            // 
            // fieldEmployeeUsername
            // 
            this.fieldEmployeeUsername.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldEmployeeUsername.AreaIndex = 0;
            this.fieldEmployeeUsername.FieldName = "EmployeeUsername";
            this.fieldEmployeeUsername.Name = "fieldEmployeeUsername";
            this.fieldEmployeeUsername.Visible = false;
            // 
            // fieldExtCost
            // 
            this.fieldExtCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldExtCost.AreaIndex = 0;
            this.fieldExtCost.FieldName = "ExtCost";
            this.fieldExtCost.Name = "fieldExtCost";
            this.fieldExtCost.Visible = false;
            // 
            // fieldIsCompleted
            // 
            this.fieldIsCompleted.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldIsCompleted.AreaIndex = 0;
            this.fieldIsCompleted.FieldName = "IsCompleted";
            this.fieldIsCompleted.Name = "fieldIsCompleted";
            this.fieldIsCompleted.Visible = false;
            // 
            // fieldPoDate
            // 
            this.fieldPoDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPoDate.AreaIndex = 0;
            this.fieldPoDate.Caption = "PO Date";
            this.fieldPoDate.FieldName = "PoDate";
            this.fieldPoDate.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;
            this.fieldPoDate.Name = "fieldPoDate";
            this.fieldPoDate.UnboundFieldName = "fieldPoDate";
            this.fieldPoDate.ValueFormat.FormatString = "d";
            this.fieldPoDate.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldPoDate.Visible = false;
            // 
            // fieldPoNum
            // 
            this.fieldPoNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPoNum.AreaIndex = 0;
            this.fieldPoNum.FieldName = "PoNum";
            this.fieldPoNum.Name = "fieldPoNum";
            this.fieldPoNum.Visible = false;
            // 
            // fieldPrice
            // 
            this.fieldPrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPrice.AreaIndex = 0;
            this.fieldPrice.FieldName = "Price";
            this.fieldPrice.Name = "fieldPrice";
            this.fieldPrice.Visible = false;
            // 
            // fieldQtyDue
            // 
            this.fieldQtyDue.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldQtyDue.AreaIndex = 0;
            this.fieldQtyDue.FieldName = "QtyDue";
            this.fieldQtyDue.Name = "fieldQtyDue";
            this.fieldQtyDue.Options.ShowInPrefilter = false;
            this.fieldQtyDue.Visible = false;
            // 
            // fieldQtyFullfiled
            // 
            this.fieldQtyFullfiled.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldQtyFullfiled.AreaIndex = 0;
            this.fieldQtyFullfiled.FieldName = "QtyFullfiled";
            this.fieldQtyFullfiled.Name = "fieldQtyFullfiled";
            this.fieldQtyFullfiled.Options.ShowInPrefilter = false;
            this.fieldQtyFullfiled.Visible = false;
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldQuantity.AreaIndex = 0;
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.Name = "fieldQuantity";
            this.fieldQuantity.Visible = false;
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
            // fieldStatus
            // 
            this.fieldStatus.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStatus.AreaIndex = 0;
            this.fieldStatus.FieldName = "Status";
            this.fieldStatus.Name = "fieldStatus";
            this.fieldStatus.Visible = false;
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.Visible = false;
            // 
            // fieldSubcategory
            // 
            this.fieldSubcategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSubcategory.AreaIndex = 0;
            this.fieldSubcategory.FieldName = "Subcategory";
            this.fieldSubcategory.Name = "fieldSubcategory";
            this.fieldSubcategory.Visible = false;
            // 
            // fieldWkstName
            // 
            this.fieldWkstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldWkstName.AreaIndex = 0;
            this.fieldWkstName.FieldName = "WkstName";
            this.fieldWkstName.Name = "fieldWkstName";
            this.fieldWkstName.Visible = false;
            // 
            // fieldReceiveStoreName
            // 
            this.fieldReceiveStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiveStoreName.AreaIndex = 0;
            this.fieldReceiveStoreName.FieldName = "ReceiveStoreName";
            this.fieldReceiveStoreName.Name = "fieldReceiveStoreName";
            this.fieldReceiveStoreName.Visible = false;
            // 
            // fieldReceiveWkstName
            // 
            this.fieldReceiveWkstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiveWkstName.AreaIndex = 0;
            this.fieldReceiveWkstName.FieldName = "ReceiveWkstName";
            this.fieldReceiveWkstName.Name = "fieldReceiveWkstName";
            this.fieldReceiveWkstName.Visible = false;
            // 
            // fieldReceiveNum
            // 
            this.fieldReceiveNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiveNum.AreaIndex = 0;
            this.fieldReceiveNum.FieldName = "ReceiveNum";
            this.fieldReceiveNum.Name = "fieldReceiveNum";
            this.fieldReceiveNum.Visible = false;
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
            // fieldPoDate1
            // 
            this.fieldPoDate1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPoDate1.AreaIndex = 0;
            this.fieldPoDate1.Caption = "PO Year";
            this.fieldPoDate1.FieldName = "PoDate";
            this.fieldPoDate1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldPoDate1.Name = "fieldPoDate1";
            this.fieldPoDate1.UnboundFieldName = "fieldPoDate1";
            this.fieldPoDate1.Visible = false;
            // 
            // fieldPoDate2
            // 
            this.fieldPoDate2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPoDate2.AreaIndex = 0;
            this.fieldPoDate2.Caption = "PO Month";
            this.fieldPoDate2.FieldName = "PoDate";
            this.fieldPoDate2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldPoDate2.Name = "fieldPoDate2";
            this.fieldPoDate2.UnboundFieldName = "fieldPoDate2";
            this.fieldPoDate2.Visible = false;
            // 
            // fieldPoDate3
            // 
            this.fieldPoDate3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPoDate3.AreaIndex = 0;
            this.fieldPoDate3.Caption = "PO Day";
            this.fieldPoDate3.FieldName = "PoDate";
            this.fieldPoDate3.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDay;
            this.fieldPoDate3.Name = "fieldPoDate3";
            this.fieldPoDate3.UnboundFieldName = "fieldPoDate3";
            this.fieldPoDate3.Visible = false;
            // 
            // fieldPoDate4
            // 
            this.fieldPoDate4.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPoDate4.AreaIndex = 0;
            this.fieldPoDate4.Caption = "PO Day of Week";
            this.fieldPoDate4.FieldName = "PoDate";
            this.fieldPoDate4.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDayOfWeek;
            this.fieldPoDate4.Name = "fieldPoDate4";
            this.fieldPoDate4.UnboundFieldName = "fieldPoDate4";
            this.fieldPoDate4.Visible = false;
            // 
            // fieldReceiveExtCost
            // 
            this.fieldReceiveExtCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiveExtCost.AreaIndex = 0;
            this.fieldReceiveExtCost.Caption = "Receive ExtCost";
            this.fieldReceiveExtCost.FieldName = "ReceiveExtCost";
            this.fieldReceiveExtCost.Name = "fieldReceiveExtCost";
            this.fieldReceiveExtCost.Visible = false;
            // 
            // fieldReceiveCost
            // 
            this.fieldReceiveCost.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiveCost.AreaIndex = 0;
            this.fieldReceiveCost.FieldName = "ReceiveCost";
            this.fieldReceiveCost.Name = "fieldReceiveCost";
            this.fieldReceiveCost.Visible = false;
            // 
            // fieldVendor
            // 
            this.fieldVendor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendor.AreaIndex = 0;
            this.fieldVendor.FieldName = "Vendor";
            this.fieldVendor.Name = "fieldVendor";
            this.fieldVendor.Visible = false;
            // 
            // fieldReceiveDueExtCost
            // 
            this.fieldReceiveDueExtCost.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldReceiveDueExtCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldReceiveDueExtCost.Caption = "QtyDueExtCost";
            this.fieldReceiveDueExtCost.FieldName = "ReceiveDueExtCost";
            this.fieldReceiveDueExtCost.Name = "fieldReceiveDueExtCost";
            this.fieldReceiveDueExtCost.Options.AllowEdit = false;
            this.fieldReceiveDueExtCost.Visible = false;
            // 
            // fieldReceiveDueExtPrice
            // 
            this.fieldReceiveDueExtPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldReceiveDueExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldReceiveDueExtPrice.Caption = "QtyDueExtPrice";
            this.fieldReceiveDueExtPrice.FieldName = "ReceiveDueExtPrice";
            this.fieldReceiveDueExtPrice.Name = "fieldReceiveDueExtPrice";
            this.fieldReceiveDueExtPrice.Options.AllowEdit = false;
            this.fieldReceiveDueExtPrice.Visible = false;
            // 
            // fieldReceiveExtPrice
            // 
            this.fieldReceiveExtPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldReceiveExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldReceiveExtPrice.FieldName = "ReceiveExtPrice";
            this.fieldReceiveExtPrice.Name = "fieldReceiveExtPrice";
            this.fieldReceiveExtPrice.Options.AllowEdit = false;
            this.fieldReceiveExtPrice.Visible = false;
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
            // fieldVendorItemNum
            // 
            this.fieldVendorItemNum.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldVendorItemNum.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorItemNum.AreaIndex = 0;
            this.fieldVendorItemNum.FieldName = "VendorItemNum";
            this.fieldVendorItemNum.Name = "fieldVendorItemNum";
            this.fieldVendorItemNum.Options.AllowEdit = false;
            this.fieldVendorItemNum.Visible = false;
            // 
            // fieldVendorAbvName
            // 
            this.fieldVendorAbvName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldVendorAbvName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldVendorAbvName.AreaIndex = 0;
            this.fieldVendorAbvName.FieldName = "VendorAbvName";
            this.fieldVendorAbvName.Name = "fieldVendorAbvName";
            this.fieldVendorAbvName.Options.AllowEdit = false;
            this.fieldVendorAbvName.Visible = false;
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
            // fieldRegionName
            // 
            this.fieldRegionName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldRegionName.AreaIndex = 0;
            this.fieldRegionName.FieldName = "RegionName";
            this.fieldRegionName.Name = "fieldRegionName";
            this.fieldRegionName.Options.AllowEdit = false;
            this.fieldRegionName.Visible = false;
            // 
            // fieldReceiveRegionName
            // 
            this.fieldReceiveRegionName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiveRegionName.AreaIndex = 0;
            this.fieldReceiveRegionName.FieldName = "ReceiveRegionName";
            this.fieldReceiveRegionName.Name = "fieldReceiveRegionName";
            this.fieldReceiveRegionName.Options.AllowEdit = false;
            this.fieldReceiveRegionName.Visible = false;
            // 
            // fieldQtyDue1
            // 
            this.fieldQtyDue1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldQtyDue1.AreaIndex = 0;
            this.fieldQtyDue1.Caption = "Qty Due";
            this.fieldQtyDue1.FieldName = "QtyDue";
            this.fieldQtyDue1.Name = "fieldQtyDue1";
            this.fieldQtyDue1.Options.AllowEdit = false;
            this.fieldQtyDue1.Options.ShowInCustomizationForm = false;
            this.fieldQtyDue1.Visible = false;
            // 
            // fieldQtyFullfiled1
            // 
            this.fieldQtyFullfiled1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldQtyFullfiled1.AreaIndex = 0;
            this.fieldQtyFullfiled1.Caption = "QtyFulfilled";
            this.fieldQtyFullfiled1.FieldName = "QtyFullfiled";
            this.fieldQtyFullfiled1.Name = "fieldQtyFullfiled1";
            this.fieldQtyFullfiled1.Options.AllowEdit = false;
            this.fieldQtyFullfiled1.Options.ShowInCustomizationForm = false;
            this.fieldQtyFullfiled1.Visible = false;
            // 
            // fieldQuantity1
            // 
            this.fieldQuantity1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldQuantity1.AreaIndex = 0;
            this.fieldQuantity1.Caption = "Quantity";
            this.fieldQuantity1.FieldName = "Quantity";
            this.fieldQuantity1.Name = "fieldQuantity1";
            this.fieldQuantity1.Options.AllowEdit = false;
            this.fieldQuantity1.Options.ShowInCustomizationForm = false;
            this.fieldQuantity1.Visible = false;
            // 
            // fieldReceiveDate5
            // 
            this.fieldReceiveDate5.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiveDate5.AreaIndex = 0;
            this.fieldReceiveDate5.Caption = "Receive Date Time";
            this.fieldReceiveDate5.CellFormat.FormatString = "t";
            this.fieldReceiveDate5.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldReceiveDate5.FieldName = "ReceiveDate";
            this.fieldReceiveDate5.Name = "fieldReceiveDate5";
            this.fieldReceiveDate5.Options.AllowEdit = false;
            this.fieldReceiveDate5.Visible = false;
            // 
            // fieldPoNumFull
            // 
            this.fieldPoNumFull.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldPoNumFull.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPoNumFull.AreaIndex = 0;
            this.fieldPoNumFull.FieldName = "PoNumFull";
            this.fieldPoNumFull.Name = "fieldPoNumFull";
            this.fieldPoNumFull.Options.AllowEdit = false;
            this.fieldPoNumFull.Visible = false;
            // 
            // fieldReceiveNumFull
            // 
            this.fieldReceiveNumFull.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldReceiveNumFull.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldReceiveNumFull.AreaIndex = 0;
            this.fieldReceiveNumFull.FieldName = "ReceiveNumFull";
            this.fieldReceiveNumFull.Name = "fieldReceiveNumFull";
            this.fieldReceiveNumFull.Options.AllowEdit = false;
            this.fieldReceiveNumFull.Visible = false;
            // 
            // fieldExtPrice
            // 
            this.fieldExtPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtPrice.FieldName = "ExtPrice";
            this.fieldExtPrice.Name = "fieldExtPrice";
            this.fieldExtPrice.Options.AllowEdit = false;
            this.fieldExtPrice.Visible = false;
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
            // fieldBrand
            // 
            this.fieldBrand.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldBrand.AreaIndex = 0;
            this.fieldBrand.FieldName = "Brand";
            this.fieldBrand.Name = "fieldBrand";
            this.fieldBrand.Visible = false;
            // 
            // fieldPoCancelDate
            // 
            this.fieldPoCancelDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPoCancelDate.AreaIndex = 0;
            this.fieldPoCancelDate.FieldName = "PoCancelDate";
            this.fieldPoCancelDate.Name = "fieldPoCancelDate";
            this.fieldPoCancelDate.Options.AllowEdit = false;
            this.fieldPoCancelDate.ValueFormat.FormatString = "d";
            this.fieldPoCancelDate.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldPoCancelDate.Visible = false;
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
            this.mLayoutName.TabIndex = 3;
            this.mLayoutName.Text = "labelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.labelRefresh);
            this.panelControl2.Controls.Add(this.checkReceiveDate);
            this.panelControl2.Controls.Add(this.checkCancelDate);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.checkOrderDate);
            this.panelControl2.Location = new System.Drawing.Point(7, 25);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(796, 28);
            this.panelControl2.TabIndex = 9;
            // 
            // labelRefresh
            // 
            this.labelRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRefresh.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelRefresh.Location = new System.Drawing.Point(637, 8);
            this.labelRefresh.Name = "labelRefresh";
            this.labelRefresh.Size = new System.Drawing.Size(154, 13);
            this.labelRefresh.TabIndex = 8;
            this.labelRefresh.Text = "Refresh data to see changes ->";
            this.labelRefresh.Visible = false;
            // 
            // checkReceiveDate
            // 
            this.checkReceiveDate.Location = new System.Drawing.Point(266, 5);
            this.checkReceiveDate.Name = "checkReceiveDate";
            this.checkReceiveDate.Properties.Caption = "Receive Date";
            this.checkReceiveDate.Properties.RadioGroupIndex = 0;
            this.checkReceiveDate.Size = new System.Drawing.Size(101, 19);
            this.checkReceiveDate.TabIndex = 7;
            this.checkReceiveDate.TabStop = false;
            this.checkReceiveDate.CheckedChanged += new System.EventHandler(this.checkReceiveDate_CheckedChanged);
            // 
            // checkCancelDate
            // 
            this.checkCancelDate.Location = new System.Drawing.Point(159, 5);
            this.checkCancelDate.Name = "checkCancelDate";
            this.checkCancelDate.Properties.Caption = "Cancel Date";
            this.checkCancelDate.Properties.RadioGroupIndex = 0;
            this.checkCancelDate.Size = new System.Drawing.Size(101, 19);
            this.checkCancelDate.TabIndex = 6;
            this.checkCancelDate.TabStop = false;
            this.checkCancelDate.CheckedChanged += new System.EventHandler(this.checkCancelDate_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "filter on:";
            // 
            // checkOrderDate
            // 
            this.checkOrderDate.Location = new System.Drawing.Point(52, 5);
            this.checkOrderDate.Name = "checkOrderDate";
            this.checkOrderDate.Properties.Caption = "Order Date";
            this.checkOrderDate.Properties.RadioGroupIndex = 0;
            this.checkOrderDate.Size = new System.Drawing.Size(101, 19);
            this.checkOrderDate.TabIndex = 4;
            this.checkOrderDate.TabStop = false;
            this.checkOrderDate.CheckedChanged += new System.EventHandler(this.checkOrderDate_CheckedChanged);
            // 
            // cPivotPurchasing_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.mLayoutName);
            this.Name = "cPivotPurchasing_UC";
            this.Size = new System.Drawing.Size(803, 580);
            this.Load += new System.EventHandler(this.cPivotPurchasing_UC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkReceiveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCancelDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOrderDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource mReportDataBS;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private System.Windows.Forms.SaveFileDialog exportDialog;
        private DevExpress.XtraEditors.LabelControl mLayoutName;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDepartment;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEmployeeName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEmployeeUsername;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIsCompleted;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPoDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPoNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyDue;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyFullfiled;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStatus;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubcategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWkstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveStoreName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveWkstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveDate1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveDate2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveDate3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveDate4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPoDate1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPoDate2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPoDate3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPoDate4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveExtCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendor;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveDueExtCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveDueExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorItemNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorAbvName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStyleDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDeptCatSubCat;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUDF5;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRegionName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveRegionName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyDue1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyFullfiled1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveDate5;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPoNumFull;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiveNumFull;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarkupCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtMarkupCost;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBrand;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPoCancelDate;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit checkOrderDate;
        private DevExpress.XtraEditors.CheckEdit checkReceiveDate;
        private DevExpress.XtraEditors.CheckEdit checkCancelDate;
        private DevExpress.XtraEditors.LabelControl labelRefresh;
    }
}
