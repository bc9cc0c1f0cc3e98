/*
 * Lays out a pivot grid over cPivotDataSales rows, a print link to that grid, and a panel of
 * top-value filter controls.
 */
using DevExpress.XtraPivotGrid;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using WindowsApplication2.Helper_Classes;
using System;

namespace WindowsApplication2.Pivot_UserControls
{
    partial class cPivotSales_UC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every pivot field starts hidden, and fields whose SummaryType is Custom get their values
        /// from the CustomSummary handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal1 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            DevExpress.XtraPivotGrid.PivotGridCustomTotal pivotGridCustomTotal2 = new DevExpress.XtraPivotGrid.PivotGridCustomTotal();
            printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(components);
            printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(components);
            pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            mReportDataBS = new System.Windows.Forms.BindingSource(components);
            fieldAttribute = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCashierName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCashierUsername = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCost = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerCode = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDetailType = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldExtCost = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldIsComplete = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldMargin = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldMarginPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldRecordNum = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSaleType = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSize = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSku = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSubcategory = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldWkstName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSaleDate21 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSaleDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSaleDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSaleDate3 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSaleDate4 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldTax = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldTotalWithTax = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldVendor = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerId = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerFirstName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerLastName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerAddress1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerAddress2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerCity = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerState = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerZip = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerPhone = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerMobile = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerFax = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerEmail = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerSince = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerLastSaleDate = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDiscountAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldOrigExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldOrigPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSaleCouponName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDescription2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDescription3 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDescription4 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldTotalWithTax1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldTotalWithTax2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldTax1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldTax2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldQuantity1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldQuantity2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldPrice1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldPrice2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldOrigPrice1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldOrigPrice2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldOrigExtPrice1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldOrigExtPrice2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldExtPrice1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldExtPrice2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldExtCost1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldExtCost2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDiscountAmount1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDiscountAmount2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCost1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCost2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldMargin1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldMargin2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldMarginPerc1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldMarginPerc2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldNotes1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldNotes2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldNotes3 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldNotes4 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldNotesLong = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldUDF1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldUDF2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldRecordNumFull = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldVendorAbvName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldVendorItemNum = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDeptCatSubCat = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldAvgPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldAvgCost = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldStyleDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSkuDescription = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldAssociateName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldAssociateUsername = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDiscountAmount3 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDiscountPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldIsFlashItem = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldSaleWeek = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldAttribute2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldUDF3 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldUDF4 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldUDF5 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldRegionName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldReferalName = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldInitialMarkupExt = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldInitialMarkupPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldMaintainedMarkup = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldInitialPriceAdj = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldInitialPriceExt = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldInitialMarkupExt1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldMarginPerc_Filter = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldMargin_Filter = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCost_Filter = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldExtCost_Filter = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldExtPrice_Filter = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldPrice_Filter = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldQuantity_Filter = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldDiscountPerc1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldTenderType = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldOnHandQty = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldisTaxable = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerUdf1 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerUdf2 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerUdf3 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerUdf4 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerUdf5 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerUdf6 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerUdf7 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerUdf8 = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerCompany = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldCustomerCompany_Filter = new DevExpress.XtraPivotGrid.PivotGridField();
            fieldBrand = new DevExpress.XtraPivotGrid.PivotGridField();
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            this.mLayoutName = new DevExpress.XtraEditors.LabelControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ceEnableTop = new DevExpress.XtraEditors.CheckEdit();
            this.icbField2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ceTopValuesShowOthers = new DevExpress.XtraEditors.CheckEdit();
            this.icbField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.seTop = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceEnableTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbField2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTopValuesShowOthers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTop.Properties)).BeginInit();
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
            this.fieldCashierName,
            this.fieldCashierUsername,
            this.fieldCategory,
            this.fieldCost,
            this.fieldCustomerCode,
            this.fieldCustomerName,
            this.fieldDepartment,
            this.fieldDescription,
            this.fieldDetailType,
            this.fieldExtCost,
            this.fieldExtPrice,
            this.fieldIsComplete,
            this.fieldMargin,
            this.fieldMarginPerc,
            this.fieldPrice,
            this.fieldQuantity,
            this.fieldRecordNum,
            this.fieldSaleType,
            this.fieldSize,
            this.fieldSku,
            this.fieldStoreName,
            this.fieldSubcategory,
            this.fieldWkstName,
            this.fieldSaleDate21,
            this.fieldSaleDate1,
            this.fieldSaleDate2,
            this.fieldSaleDate3,
            this.fieldSaleDate4,
            this.fieldTax,
            this.fieldTotalWithTax,
            this.fieldVendor,
            this.fieldCustomerId,
            this.fieldCustomerFirstName,
            this.fieldCustomerLastName,
            this.fieldCustomerAddress1,
            this.fieldCustomerAddress2,
            this.fieldCustomerCity,
            this.fieldCustomerState,
            this.fieldCustomerZip,
            this.fieldCustomerPhone,
            this.fieldCustomerMobile,
            this.fieldCustomerFax,
            this.fieldCustomerEmail,
            this.fieldCustomerSince,
            this.fieldCustomerLastSaleDate,
            this.fieldDiscountAmount,
            this.fieldOrigExtPrice,
            this.fieldOrigPrice,
            this.fieldSaleCouponName,
            this.fieldDescription2,
            this.fieldDescription3,
            this.fieldDescription4,
            this.fieldTotalWithTax1,
            this.fieldTotalWithTax2,
            this.fieldTax1,
            this.fieldTax2,
            this.fieldQuantity1,
            this.fieldQuantity2,
            this.fieldPrice1,
            this.fieldPrice2,
            this.fieldOrigPrice1,
            this.fieldOrigPrice2,
            this.fieldOrigExtPrice1,
            this.fieldOrigExtPrice2,
            this.fieldExtPrice1,
            this.fieldExtPrice2,
            this.fieldExtCost1,
            this.fieldExtCost2,
            this.fieldDiscountAmount1,
            this.fieldDiscountAmount2,
            this.fieldCost1,
            this.fieldCost2,
            this.fieldMargin1,
            this.fieldMargin2,
            this.fieldMarginPerc1,
            this.fieldMarginPerc2,
            this.fieldNotes1,
            this.fieldNotes2,
            this.fieldNotes3,
            this.fieldNotes4,
            this.fieldNotesLong,
            this.fieldUDF1,
            this.fieldUDF2,
            this.fieldRecordNumFull,
            this.fieldVendorAbvName,
            this.fieldVendorItemNum,
            this.fieldDeptCatSubCat,
            this.fieldAvgPrice,
            this.fieldAvgCost,
            this.fieldStyleDescription,
            this.fieldSkuDescription,
            this.fieldAssociateName,
            this.fieldAssociateUsername,
            this.fieldDiscountAmount3,
            this.fieldDiscountPerc,
            this.fieldIsFlashItem,
            this.fieldSaleWeek,
            this.fieldAttribute2,
            this.fieldUDF3,
            this.fieldUDF4,
            this.fieldUDF5,
            this.fieldRegionName,
            this.fieldReferalName,
            this.fieldInitialMarkupExt,
            this.fieldInitialMarkupPerc,
            this.fieldMaintainedMarkup,
            this.fieldInitialPriceAdj,
            this.fieldInitialPriceExt,
            this.fieldInitialMarkupExt1,
            this.fieldMarginPerc_Filter,
            this.fieldMargin_Filter,
            this.fieldCost_Filter,
            this.fieldExtCost_Filter,
            this.fieldExtPrice_Filter,
            this.fieldPrice_Filter,
            this.fieldQuantity_Filter,
            this.fieldDiscountPerc1,
            this.fieldTenderType,
            this.fieldOnHandQty,
            this.fieldisTaxable,
            this.fieldCustomerUdf1,
            this.fieldCustomerUdf2,
            this.fieldCustomerUdf3,
            this.fieldCustomerUdf4,
            this.fieldCustomerUdf5,
            this.fieldCustomerUdf6,
            this.fieldCustomerUdf7,
            this.fieldCustomerUdf8,
            this.fieldCustomerCompany,
            this.fieldCustomerCompany_Filter,
            this.fieldBrand});
            this.pivotGridControl1.Location = new System.Drawing.Point(7, 55);
            this.pivotGridControl1.LookAndFeel.SkinName = "MySkin_Money Twins";
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsCustomization.AllowFilter = false;
            this.pivotGridControl1.OptionsData.CaseSensitive = false;
            this.pivotGridControl1.OptionsLayout.StoreAppearance = true;
            this.pivotGridControl1.OptionsPrint.PrintUnusedFilterFields = false;
            this.pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
            this.pivotGridControl1.OptionsView.ColumnTotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Near;
            this.pivotGridControl1.OptionsView.RowTotalsLocation = DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Tree;
            this.pivotGridControl1.Size = new System.Drawing.Size(796, 522);
            this.pivotGridControl1.TabIndex = 7;
            this.pivotGridControl1.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(pivotGridControl1_CustomSummary);
            this.pivotGridControl1.FieldFilterChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(pivotGridControl1_FieldFilterChanged);
            this.pivotGridControl1.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(pivotGridControl1_FieldAreaChanged);
            this.pivotGridControl1.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(pivotGridControl1_ShowMenu);
            this.pivotGridControl1.CustomEditValue += new DevExpress.XtraPivotGrid.CustomEditValueEventHandler(this.pivotGridControl1_CustomEditValue);
            this.pivotGridControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pivotGridControl1_MouseClick);
            // 
            // mReportDataBS
            // 
            this.mReportDataBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cPivotDataSales);
            // 
            // fieldAttribute
            // 
            this.fieldAttribute.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldAttribute.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldAttribute.AreaIndex = 0;
            this.fieldAttribute.FieldName = "Attribute";
            this.fieldAttribute.Name = "fieldAttribute";
            this.fieldAttribute.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldAttribute.Visible = false;
            // 
            // fieldCashierName
            // 
            this.fieldCashierName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCashierName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCashierName.AreaIndex = 0;
            this.fieldCashierName.FieldName = "CashierName";
            this.fieldCashierName.Name = "fieldCashierName";
            this.fieldCashierName.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCashierName.Visible = false;
            // 
            // fieldCashierUsername
            // 
            this.fieldCashierUsername.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCashierUsername.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCashierUsername.AreaIndex = 0;
            this.fieldCashierUsername.FieldName = "CashierUsername";
            this.fieldCashierUsername.Name = "fieldCashierUsername";
            this.fieldCashierUsername.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCashierUsername.Visible = false;
            // 
            // fieldCategory
            // 
            this.fieldCategory.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCategory.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCategory.AreaIndex = 0;
            this.fieldCategory.FieldName = "Category";
            this.fieldCategory.Name = "fieldCategory";
            this.fieldCategory.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCategory.Visible = false;
            // 
            // fieldCost
            // 
            this.fieldCost.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCost.AreaIndex = 0;
            pivotGridCustomTotal1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldCost.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal1});
            this.fieldCost.FieldName = "Cost";
            this.fieldCost.Name = "fieldCost";
            this.fieldCost.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCost.Options.ShowInPrefilter = false;
            this.fieldCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldCost.Visible = false;
            // 
            // fieldCustomerCode
            // 
            this.fieldCustomerCode.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerCode.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerCode.AreaIndex = 0;
            this.fieldCustomerCode.FieldName = "CustomerCode";
            this.fieldCustomerCode.Name = "fieldCustomerCode";
            this.fieldCustomerCode.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerCode.Visible = false;
            // 
            // fieldCustomerName
            // 
            this.fieldCustomerName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerName.AreaIndex = 0;
            this.fieldCustomerName.FieldName = "CustomerName";
            this.fieldCustomerName.Name = "fieldCustomerName";
            this.fieldCustomerName.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerName.Visible = false;
            // 
            // fieldDepartment
            // 
            this.fieldDepartment.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDepartment.AreaIndex = 0;
            this.fieldDepartment.FieldName = "Department";
            this.fieldDepartment.Name = "fieldDepartment";
            this.fieldDepartment.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldDepartment.Visible = false;
            // 
            // fieldDescription
            // 
            this.fieldDescription.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            this.fieldDescription.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldDescription.Visible = false;
            // 
            // fieldDetailType
            // 
            this.fieldDetailType.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldDetailType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDetailType.AreaIndex = 0;
            this.fieldDetailType.FieldName = "DetailType";
            this.fieldDetailType.Name = "fieldDetailType";
            this.fieldDetailType.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldDetailType.Visible = false;
            // 
            // fieldExtCost
            // 
            this.fieldExtCost.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldExtCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtCost.AreaIndex = 0;
            this.fieldExtCost.FieldName = "ExtCost";
            this.fieldExtCost.Name = "fieldExtCost";
            this.fieldExtCost.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldExtCost.Options.ShowInPrefilter = false;
            this.fieldExtCost.Visible = false;
            // 
            // fieldExtPrice
            // 
            this.fieldExtPrice.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtPrice.AreaIndex = 1;
            this.fieldExtPrice.FieldName = "ExtPrice";
            this.fieldExtPrice.Name = "fieldExtPrice";
            this.fieldExtPrice.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldExtPrice.Options.ShowInPrefilter = false;
            this.fieldExtPrice.Visible = false;
            // 
            // fieldIsComplete
            // 
            this.fieldIsComplete.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldIsComplete.AreaIndex = 0;
            this.fieldIsComplete.FieldName = "IsComplete";
            this.fieldIsComplete.Name = "fieldIsComplete";
            this.fieldIsComplete.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldIsComplete.Visible = false;
            // 
            // fieldMargin
            // 
            this.fieldMargin.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldMargin.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMargin.AreaIndex = 0;
            this.fieldMargin.FieldName = "Margin";
            this.fieldMargin.Name = "fieldMargin";
            this.fieldMargin.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldMargin.Options.ShowInPrefilter = false;
            this.fieldMargin.Visible = false;
            // 
            // fieldMarginPerc
            // 
            this.fieldMarginPerc.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldMarginPerc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMarginPerc.AreaIndex = 0;
            this.fieldMarginPerc.Caption = "Margin Perc";
            this.fieldMarginPerc.CellFormat.FormatString = "{0:0.00%}";
            this.fieldMarginPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldMarginPerc.FieldName = "MarginPerc";
            this.fieldMarginPerc.GrandTotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldMarginPerc.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldMarginPerc.Name = "fieldMarginPerc";
            this.fieldMarginPerc.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldMarginPerc.Options.ShowInPrefilter = false;
            this.fieldMarginPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldMarginPerc.TotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldMarginPerc.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldMarginPerc.Visible = false;
            // 
            // fieldPrice
            // 
            this.fieldPrice.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPrice.AreaIndex = 0;
            pivotGridCustomTotal2.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fieldPrice.CustomTotals.AddRange(new DevExpress.XtraPivotGrid.PivotGridCustomTotal[] {
            pivotGridCustomTotal2});
            this.fieldPrice.FieldName = "Price";
            this.fieldPrice.Name = "fieldPrice";
            this.fieldPrice.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldPrice.Options.ShowInPrefilter = false;
            this.fieldPrice.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldPrice.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.fieldPrice.Visible = false;
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity.AreaIndex = 0;
            this.fieldQuantity.CellFormat.FormatString = "f";
            this.fieldQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.Name = "fieldQuantity";
            this.fieldQuantity.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldQuantity.Options.ShowInPrefilter = false;
            this.fieldQuantity.Visible = false;
            // 
            // fieldRecordNum
            // 
            this.fieldRecordNum.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldRecordNum.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldRecordNum.AreaIndex = 0;
            this.fieldRecordNum.FieldName = "RecordNum";
            this.fieldRecordNum.Name = "fieldRecordNum";
            this.fieldRecordNum.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldRecordNum.Visible = false;
            // 
            // fieldSaleType
            // 
            this.fieldSaleType.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSaleType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleType.AreaIndex = 0;
            this.fieldSaleType.FieldName = "SaleType";
            this.fieldSaleType.Name = "fieldSaleType";
            this.fieldSaleType.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldSaleType.Visible = false;
            // 
            // fieldSize
            // 
            this.fieldSize.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSize.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize.AreaIndex = 0;
            this.fieldSize.FieldName = "Size";
            this.fieldSize.Name = "fieldSize";
            this.fieldSize.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldSize.Visible = false;
            // 
            // fieldSku
            // 
            this.fieldSku.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSku.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSku.AreaIndex = 0;
            this.fieldSku.FieldName = "Sku";
            this.fieldSku.Name = "fieldSku";
            this.fieldSku.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldSku.Visible = false;
            // 
            // fieldStoreName
            // 
            this.fieldStoreName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStoreName.AreaIndex = 0;
            this.fieldStoreName.FieldName = "StoreName";
            this.fieldStoreName.Name = "fieldStoreName";
            this.fieldStoreName.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldStoreName.Visible = false;
            // 
            // fieldSubcategory
            // 
            this.fieldSubcategory.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSubcategory.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSubcategory.AreaIndex = 0;
            this.fieldSubcategory.FieldName = "Subcategory";
            this.fieldSubcategory.Name = "fieldSubcategory";
            this.fieldSubcategory.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldSubcategory.Visible = false;
            // 
            // fieldWkstName
            // 
            this.fieldWkstName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldWkstName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldWkstName.AreaIndex = 0;
            this.fieldWkstName.FieldName = "WkstName";
            this.fieldWkstName.Name = "fieldWkstName";
            this.fieldWkstName.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldWkstName.Visible = false;
            // 
            // fieldSaleDate21
            // 
            this.fieldSaleDate21.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSaleDate21.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleDate21.AreaIndex = 0;
            this.fieldSaleDate21.Caption = "Sale Date";
            this.fieldSaleDate21.FieldName = "SaleDate2";
            this.fieldSaleDate21.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;
            this.fieldSaleDate21.Name = "fieldSaleDate21";
            this.fieldSaleDate21.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldSaleDate21.UnboundFieldName = "fieldSaleDate";
            this.fieldSaleDate21.ValueFormat.FormatString = "d";
            this.fieldSaleDate21.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldSaleDate21.Visible = false;
            // 
            // fieldSaleDate1
            // 
            this.fieldSaleDate1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSaleDate1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleDate1.AreaIndex = 0;
            this.fieldSaleDate1.Caption = "Sale Month";
            this.fieldSaleDate1.FieldName = "SaleDate";
            this.fieldSaleDate1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldSaleDate1.Name = "fieldSaleDate1";
            this.fieldSaleDate1.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldSaleDate1.UnboundFieldName = "fieldSaleDate1";
            this.fieldSaleDate1.Visible = false;
            // 
            // fieldSaleDate2
            // 
            this.fieldSaleDate2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSaleDate2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleDate2.AreaIndex = 0;
            this.fieldSaleDate2.Caption = "Sale Year";
            this.fieldSaleDate2.FieldName = "SaleDate";
            this.fieldSaleDate2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldSaleDate2.Name = "fieldSaleDate2";
            this.fieldSaleDate2.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldSaleDate2.UnboundFieldName = "fieldSaleDate2";
            this.fieldSaleDate2.Visible = false;
            // 
            // fieldSaleDate3
            // 
            this.fieldSaleDate3.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSaleDate3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleDate3.AreaIndex = 0;
            this.fieldSaleDate3.Caption = "Sale Day";
            this.fieldSaleDate3.FieldName = "SaleDate";
            this.fieldSaleDate3.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDay;
            this.fieldSaleDate3.Name = "fieldSaleDate3";
            this.fieldSaleDate3.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldSaleDate3.UnboundFieldName = "fieldSaleDate3";
            this.fieldSaleDate3.Visible = false;
            // 
            // fieldSaleDate4
            // 
            this.fieldSaleDate4.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSaleDate4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleDate4.AreaIndex = 0;
            this.fieldSaleDate4.Caption = "Sale Day of Week";
            this.fieldSaleDate4.FieldName = "SaleDate";
            this.fieldSaleDate4.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDayOfWeek;
            this.fieldSaleDate4.Name = "fieldSaleDate4";
            this.fieldSaleDate4.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldSaleDate4.UnboundFieldName = "fieldSaleDate4";
            this.fieldSaleDate4.Visible = false;
            // 
            // fieldTax
            // 
            this.fieldTax.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldTax.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTax.AreaIndex = 0;
            this.fieldTax.FieldName = "Tax";
            this.fieldTax.Name = "fieldTax";
            this.fieldTax.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldTax.Visible = false;
            // 
            // fieldTotalWithTax
            // 
            this.fieldTotalWithTax.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldTotalWithTax.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalWithTax.Caption = "Total wTax";
            this.fieldTotalWithTax.FieldName = "TotalWithTax";
            this.fieldTotalWithTax.Name = "fieldTotalWithTax";
            this.fieldTotalWithTax.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldTotalWithTax.Visible = false;
            // 
            // fieldVendor
            // 
            this.fieldVendor.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldVendor.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldVendor.AreaIndex = 0;
            this.fieldVendor.FieldName = "Vendor";
            this.fieldVendor.Name = "fieldVendor";
            this.fieldVendor.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldVendor.Visible = false;
            // 
            // fieldCustomerId
            // 
            this.fieldCustomerId.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerId.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerId.AreaIndex = 0;
            this.fieldCustomerId.FieldName = "CustomerId";
            this.fieldCustomerId.Name = "fieldCustomerId";
            this.fieldCustomerId.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerId.Visible = false;
            // 
            // fieldCustomerFirstName
            // 
            this.fieldCustomerFirstName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerFirstName.AreaIndex = 0;
            this.fieldCustomerFirstName.FieldName = "CustomerFirstName";
            this.fieldCustomerFirstName.Name = "fieldCustomerFirstName";
            this.fieldCustomerFirstName.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerFirstName.Visible = false;
            // 
            // fieldCustomerLastName
            // 
            this.fieldCustomerLastName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerLastName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerLastName.AreaIndex = 0;
            this.fieldCustomerLastName.FieldName = "CustomerLastName";
            this.fieldCustomerLastName.Name = "fieldCustomerLastName";
            this.fieldCustomerLastName.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerLastName.Visible = false;
            // 
            // fieldCustomerAddress1
            // 
            this.fieldCustomerAddress1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerAddress1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerAddress1.AreaIndex = 0;
            this.fieldCustomerAddress1.FieldName = "CustomerAddress1";
            this.fieldCustomerAddress1.Name = "fieldCustomerAddress1";
            this.fieldCustomerAddress1.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerAddress1.Visible = false;
            // 
            // fieldCustomerAddress2
            // 
            this.fieldCustomerAddress2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerAddress2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerAddress2.AreaIndex = 0;
            this.fieldCustomerAddress2.FieldName = "CustomerAddress2";
            this.fieldCustomerAddress2.Name = "fieldCustomerAddress2";
            this.fieldCustomerAddress2.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerAddress2.Visible = false;
            // 
            // fieldCustomerCity
            // 
            this.fieldCustomerCity.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerCity.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerCity.AreaIndex = 0;
            this.fieldCustomerCity.FieldName = "CustomerCity";
            this.fieldCustomerCity.Name = "fieldCustomerCity";
            this.fieldCustomerCity.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerCity.Visible = false;
            // 
            // fieldCustomerState
            // 
            this.fieldCustomerState.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerState.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerState.AreaIndex = 0;
            this.fieldCustomerState.FieldName = "CustomerState";
            this.fieldCustomerState.Name = "fieldCustomerState";
            this.fieldCustomerState.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerState.Visible = false;
            // 
            // fieldCustomerZip
            // 
            this.fieldCustomerZip.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerZip.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerZip.AreaIndex = 0;
            this.fieldCustomerZip.FieldName = "CustomerZip";
            this.fieldCustomerZip.Name = "fieldCustomerZip";
            this.fieldCustomerZip.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerZip.Visible = false;
            // 
            // fieldCustomerPhone
            // 
            this.fieldCustomerPhone.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerPhone.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerPhone.AreaIndex = 0;
            this.fieldCustomerPhone.FieldName = "CustomerPhone";
            this.fieldCustomerPhone.Name = "fieldCustomerPhone";
            this.fieldCustomerPhone.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerPhone.Visible = false;
            // 
            // fieldCustomerMobile
            // 
            this.fieldCustomerMobile.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerMobile.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerMobile.AreaIndex = 0;
            this.fieldCustomerMobile.FieldName = "CustomerMobile";
            this.fieldCustomerMobile.Name = "fieldCustomerMobile";
            this.fieldCustomerMobile.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerMobile.Visible = false;
            // 
            // fieldCustomerFax
            // 
            this.fieldCustomerFax.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerFax.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerFax.AreaIndex = 0;
            this.fieldCustomerFax.FieldName = "CustomerFax";
            this.fieldCustomerFax.Name = "fieldCustomerFax";
            this.fieldCustomerFax.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerFax.Visible = false;
            // 
            // fieldCustomerEmail
            // 
            this.fieldCustomerEmail.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerEmail.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerEmail.AreaIndex = 0;
            this.fieldCustomerEmail.FieldName = "CustomerEmail";
            this.fieldCustomerEmail.Name = "fieldCustomerEmail";
            this.fieldCustomerEmail.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerEmail.Visible = false;
            // 
            // fieldCustomerSince
            // 
            this.fieldCustomerSince.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerSince.AreaIndex = 0;
            this.fieldCustomerSince.FieldName = "CustomerSince";
            this.fieldCustomerSince.Name = "fieldCustomerSince";
            this.fieldCustomerSince.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerSince.Visible = false;
            // 
            // fieldCustomerLastSaleDate
            // 
            this.fieldCustomerLastSaleDate.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerLastSaleDate.AreaIndex = 0;
            this.fieldCustomerLastSaleDate.FieldName = "CustomerLastSaleDate";
            this.fieldCustomerLastSaleDate.Name = "fieldCustomerLastSaleDate";
            this.fieldCustomerLastSaleDate.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerLastSaleDate.Visible = false;
            // 
            // fieldDiscountAmount
            // 
            this.fieldDiscountAmount.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldDiscountAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDiscountAmount.AreaIndex = 0;
            this.fieldDiscountAmount.Caption = "Discount Amount";
            this.fieldDiscountAmount.FieldName = "DiscountAmount";
            this.fieldDiscountAmount.Name = "fieldDiscountAmount";
            this.fieldDiscountAmount.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.False;
            this.fieldDiscountAmount.Options.ShowInPrefilter = false;
            this.fieldDiscountAmount.Visible = false;
            // 
            // fieldOrigExtPrice
            // 
            this.fieldOrigExtPrice.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldOrigExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOrigExtPrice.AreaIndex = 0;
            this.fieldOrigExtPrice.Caption = "Ext List Price";
            this.fieldOrigExtPrice.FieldName = "OrigExtPrice";
            this.fieldOrigExtPrice.Name = "fieldOrigExtPrice";
            this.fieldOrigExtPrice.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldOrigExtPrice.Visible = false;
            // 
            // fieldOrigPrice
            // 
            this.fieldOrigPrice.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea)));
            this.fieldOrigPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOrigPrice.AreaIndex = 0;
            this.fieldOrigPrice.Caption = "List Price";
            this.fieldOrigPrice.FieldName = "OrigPrice";
            this.fieldOrigPrice.Name = "fieldOrigPrice";
            this.fieldOrigPrice.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldOrigPrice.Visible = false;
            // 
            // fieldSaleCouponName
            // 
            this.fieldSaleCouponName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSaleCouponName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleCouponName.AreaIndex = 0;
            this.fieldSaleCouponName.FieldName = "SaleCouponName";
            this.fieldSaleCouponName.Name = "fieldSaleCouponName";
            this.fieldSaleCouponName.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldSaleCouponName.Visible = false;
            // 
            // fieldDescription2
            // 
            this.fieldDescription2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldDescription2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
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
            this.fieldDescription3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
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
            this.fieldDescription4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDescription4.AreaIndex = 0;
            this.fieldDescription4.FieldName = "Description4";
            this.fieldDescription4.Name = "fieldDescription4";
            this.fieldDescription4.Options.AllowEdit = false;
            this.fieldDescription4.Visible = false;
            // 
            // fieldTotalWithTax1
            // 
            this.fieldTotalWithTax1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldTotalWithTax1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalWithTax1.Caption = "Total wTax %var";
            this.fieldTotalWithTax1.FieldName = "TotalWithTax";
            this.fieldTotalWithTax1.Name = "fieldTotalWithTax1";
            this.fieldTotalWithTax1.SortMode = DevExpress.XtraPivotGrid.PivotSortMode.DisplayText;
            this.fieldTotalWithTax1.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
            this.fieldTotalWithTax1.Visible = false;
            // 
            // fieldTotalWithTax2
            // 
            this.fieldTotalWithTax2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldTotalWithTax2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalWithTax2.Caption = "Total wTax %col";
            this.fieldTotalWithTax2.FieldName = "TotalWithTax";
            this.fieldTotalWithTax2.Name = "fieldTotalWithTax2";
            this.fieldTotalWithTax2.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
            this.fieldTotalWithTax2.Visible = false;
            // 
            // fieldTax1
            // 
            this.fieldTax1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldTax1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTax1.Caption = "Tax %var";
            this.fieldTax1.FieldName = "Tax";
            this.fieldTax1.Name = "fieldTax1";
            this.fieldTax1.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
            this.fieldTax1.Visible = false;
            // 
            // fieldTax2
            // 
            this.fieldTax2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldTax2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTax2.Caption = "Tax %col";
            this.fieldTax2.FieldName = "Tax";
            this.fieldTax2.Name = "fieldTax2";
            this.fieldTax2.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
            this.fieldTax2.Visible = false;
            // 
            // fieldQuantity1
            // 
            this.fieldQuantity1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldQuantity1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity1.Caption = "Quantity %var";
            this.fieldQuantity1.FieldName = "Quantity";
            this.fieldQuantity1.Name = "fieldQuantity1";
            this.fieldQuantity1.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
            this.fieldQuantity1.Visible = false;
            // 
            // fieldQuantity2
            // 
            this.fieldQuantity2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldQuantity2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity2.AreaIndex = 0;
            this.fieldQuantity2.Caption = "Quantity %col";
            this.fieldQuantity2.FieldName = "Quantity";
            this.fieldQuantity2.Name = "fieldQuantity2";
            this.fieldQuantity2.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
            this.fieldQuantity2.Visible = false;
            // 
            // fieldPrice1
            // 
            this.fieldPrice1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldPrice1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPrice1.AreaIndex = 0;
            this.fieldPrice1.Caption = "Price %var";
            this.fieldPrice1.FieldName = "Price";
            this.fieldPrice1.Name = "fieldPrice1";
            this.fieldPrice1.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
            this.fieldPrice1.Visible = false;
            // 
            // fieldPrice2
            // 
            this.fieldPrice2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldPrice2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldPrice2.AreaIndex = 0;
            this.fieldPrice2.Caption = "Price %col";
            this.fieldPrice2.FieldName = "Price";
            this.fieldPrice2.Name = "fieldPrice2";
            this.fieldPrice2.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
            this.fieldPrice2.Visible = false;
            // 
            // fieldOrigPrice1
            // 
            this.fieldOrigPrice1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldOrigPrice1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOrigPrice1.AreaIndex = 0;
            this.fieldOrigPrice1.Caption = "List Price %var";
            this.fieldOrigPrice1.FieldName = "OrigPrice";
            this.fieldOrigPrice1.Name = "fieldOrigPrice1";
            this.fieldOrigPrice1.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
            this.fieldOrigPrice1.Visible = false;
            // 
            // fieldOrigPrice2
            // 
            this.fieldOrigPrice2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldOrigPrice2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOrigPrice2.AreaIndex = 0;
            this.fieldOrigPrice2.Caption = "List Price %col";
            this.fieldOrigPrice2.FieldName = "OrigPrice";
            this.fieldOrigPrice2.Name = "fieldOrigPrice2";
            this.fieldOrigPrice2.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
            this.fieldOrigPrice2.Visible = false;
            // 
            // fieldOrigExtPrice1
            // 
            this.fieldOrigExtPrice1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldOrigExtPrice1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOrigExtPrice1.AreaIndex = 0;
            this.fieldOrigExtPrice1.Caption = "List ExtPrice %var";
            this.fieldOrigExtPrice1.FieldName = "OrigExtPrice";
            this.fieldOrigExtPrice1.Name = "fieldOrigExtPrice1";
            this.fieldOrigExtPrice1.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
            this.fieldOrigExtPrice1.Visible = false;
            // 
            // fieldOrigExtPrice2
            // 
            this.fieldOrigExtPrice2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldOrigExtPrice2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOrigExtPrice2.AreaIndex = 0;
            this.fieldOrigExtPrice2.Caption = "List ExtPrice %col";
            this.fieldOrigExtPrice2.FieldName = "OrigExtPrice";
            this.fieldOrigExtPrice2.Name = "fieldOrigExtPrice2";
            this.fieldOrigExtPrice2.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
            this.fieldOrigExtPrice2.Visible = false;
            // 
            // fieldExtPrice1
            // 
            this.fieldExtPrice1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldExtPrice1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtPrice1.AreaIndex = 0;
            this.fieldExtPrice1.Caption = "ExtPrice %var";
            this.fieldExtPrice1.FieldName = "ExtPrice";
            this.fieldExtPrice1.Name = "fieldExtPrice1";
            this.fieldExtPrice1.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
            this.fieldExtPrice1.Visible = false;
            // 
            // fieldExtPrice2
            // 
            this.fieldExtPrice2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldExtPrice2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtPrice2.AreaIndex = 0;
            this.fieldExtPrice2.Caption = "ExtPrice %col";
            this.fieldExtPrice2.FieldName = "ExtPrice";
            this.fieldExtPrice2.Name = "fieldExtPrice2";
            this.fieldExtPrice2.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
            this.fieldExtPrice2.Visible = false;
            // 
            // fieldExtCost1
            // 
            this.fieldExtCost1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldExtCost1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtCost1.AreaIndex = 0;
            this.fieldExtCost1.Caption = "ExtCost %var";
            this.fieldExtCost1.FieldName = "ExtCost";
            this.fieldExtCost1.Name = "fieldExtCost1";
            this.fieldExtCost1.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
            this.fieldExtCost1.Visible = false;
            // 
            // fieldExtCost2
            // 
            this.fieldExtCost2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldExtCost2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldExtCost2.AreaIndex = 0;
            this.fieldExtCost2.Caption = "ExtCost %col";
            this.fieldExtCost2.FieldName = "ExtCost";
            this.fieldExtCost2.Name = "fieldExtCost2";
            this.fieldExtCost2.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
            this.fieldExtCost2.Visible = false;
            // 
            // fieldDiscountAmount1
            // 
            this.fieldDiscountAmount1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldDiscountAmount1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDiscountAmount1.AreaIndex = 0;
            this.fieldDiscountAmount1.Caption = "Discount Amount %var";
            this.fieldDiscountAmount1.FieldName = "DiscountAmount";
            this.fieldDiscountAmount1.Name = "fieldDiscountAmount1";
            this.fieldDiscountAmount1.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
            this.fieldDiscountAmount1.Visible = false;
            // 
            // fieldDiscountAmount2
            // 
            this.fieldDiscountAmount2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldDiscountAmount2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDiscountAmount2.AreaIndex = 0;
            this.fieldDiscountAmount2.Caption = "Discount Amount %col";
            this.fieldDiscountAmount2.FieldName = "DiscountAmount";
            this.fieldDiscountAmount2.Name = "fieldDiscountAmount2";
            this.fieldDiscountAmount2.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
            this.fieldDiscountAmount2.Visible = false;
            // 
            // fieldCost1
            // 
            this.fieldCost1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldCost1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCost1.AreaIndex = 0;
            this.fieldCost1.Caption = "Cost %var";
            this.fieldCost1.FieldName = "Cost";
            this.fieldCost1.Name = "fieldCost1";
            this.fieldCost1.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
            this.fieldCost1.Visible = false;
            // 
            // fieldCost2
            // 
            this.fieldCost2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldCost2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCost2.AreaIndex = 0;
            this.fieldCost2.Caption = "Cost %col";
            this.fieldCost2.FieldName = "Cost";
            this.fieldCost2.Name = "fieldCost2";
            this.fieldCost2.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
            this.fieldCost2.Visible = false;
            // 
            // fieldMargin1
            // 
            this.fieldMargin1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldMargin1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMargin1.AreaIndex = 0;
            this.fieldMargin1.Caption = "Margin %var";
            this.fieldMargin1.FieldName = "Margin";
            this.fieldMargin1.Name = "fieldMargin1";
            this.fieldMargin1.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
            this.fieldMargin1.Visible = false;
            // 
            // fieldMargin2
            // 
            this.fieldMargin2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldMargin2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMargin2.AreaIndex = 0;
            this.fieldMargin2.Caption = "Margin %col";
            this.fieldMargin2.FieldName = "Margin";
            this.fieldMargin2.Name = "fieldMargin2";
            this.fieldMargin2.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
            this.fieldMargin2.Visible = false;
            // 
            // fieldMarginPerc1
            // 
            this.fieldMarginPerc1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldMarginPerc1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMarginPerc1.AreaIndex = 0;
            this.fieldMarginPerc1.Caption = "Margin Perc %var";
            this.fieldMarginPerc1.FieldName = "MarginPerc";
            this.fieldMarginPerc1.Name = "fieldMarginPerc1";
            this.fieldMarginPerc1.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentVariation;
            this.fieldMarginPerc1.Visible = false;
            // 
            // fieldMarginPerc2
            // 
            this.fieldMarginPerc2.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldMarginPerc2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMarginPerc2.AreaIndex = 0;
            this.fieldMarginPerc2.Caption = "Margin Perc %col";
            this.fieldMarginPerc2.FieldName = "MarginPerc";
            this.fieldMarginPerc2.Name = "fieldMarginPerc2";
            this.fieldMarginPerc2.SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn;
            this.fieldMarginPerc2.Visible = false;
            // 
            // fieldNotes1
            // 
            this.fieldNotes1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldNotes1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldNotes1.AreaIndex = 0;
            this.fieldNotes1.FieldName = "Notes1";
            this.fieldNotes1.Name = "fieldNotes1";
            this.fieldNotes1.Options.AllowEdit = false;
            this.fieldNotes1.Visible = false;
            // 
            // fieldNotes2
            // 
            this.fieldNotes2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldNotes2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldNotes2.AreaIndex = 0;
            this.fieldNotes2.FieldName = "Notes2";
            this.fieldNotes2.Name = "fieldNotes2";
            this.fieldNotes2.Options.AllowEdit = false;
            this.fieldNotes2.Visible = false;
            // 
            // fieldNotes3
            // 
            this.fieldNotes3.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldNotes3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldNotes3.AreaIndex = 0;
            this.fieldNotes3.FieldName = "Notes3";
            this.fieldNotes3.Name = "fieldNotes3";
            this.fieldNotes3.Options.AllowEdit = false;
            this.fieldNotes3.Visible = false;
            // 
            // fieldNotes4
            // 
            this.fieldNotes4.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldNotes4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldNotes4.AreaIndex = 0;
            this.fieldNotes4.FieldName = "Notes4";
            this.fieldNotes4.Name = "fieldNotes4";
            this.fieldNotes4.Options.AllowEdit = false;
            this.fieldNotes4.Visible = false;
            // 
            // fieldNotesLong
            // 
            this.fieldNotesLong.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldNotesLong.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldNotesLong.AreaIndex = 0;
            this.fieldNotesLong.FieldName = "NotesLong";
            this.fieldNotesLong.Name = "fieldNotesLong";
            this.fieldNotesLong.Options.AllowEdit = false;
            this.fieldNotesLong.Visible = false;
            // 
            // fieldUDF1
            // 
            this.fieldUDF1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldUDF1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUDF1.AreaIndex = 0;
            this.fieldUDF1.FieldName = "UDF1";
            this.fieldUDF1.Name = "fieldUDF1";
            this.fieldUDF1.Visible = false;
            // 
            // fieldUDF2
            // 
            this.fieldUDF2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldUDF2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUDF2.AreaIndex = 0;
            this.fieldUDF2.FieldName = "UDF2";
            this.fieldUDF2.Name = "fieldUDF2";
            this.fieldUDF2.Visible = false;
            // 
            // fieldRecordNumFull
            // 
            this.fieldRecordNumFull.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldRecordNumFull.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldRecordNumFull.AreaIndex = 0;
            this.fieldRecordNumFull.FieldName = "RecordNumFull";
            this.fieldRecordNumFull.Name = "fieldRecordNumFull";
            this.fieldRecordNumFull.Options.AllowEdit = false;
            this.fieldRecordNumFull.Visible = false;
            // 
            // fieldVendorAbvName
            // 
            this.fieldVendorAbvName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldVendorAbvName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldVendorAbvName.AreaIndex = 0;
            this.fieldVendorAbvName.FieldName = "VendorAbvName";
            this.fieldVendorAbvName.Name = "fieldVendorAbvName";
            this.fieldVendorAbvName.Options.AllowEdit = false;
            this.fieldVendorAbvName.Visible = false;
            // 
            // fieldVendorItemNum
            // 
            this.fieldVendorItemNum.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldVendorItemNum.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldVendorItemNum.AreaIndex = 0;
            this.fieldVendorItemNum.FieldName = "VendorItemNum";
            this.fieldVendorItemNum.Name = "fieldVendorItemNum";
            this.fieldVendorItemNum.Options.AllowEdit = false;
            this.fieldVendorItemNum.Visible = false;
            // 
            // fieldDeptCatSubCat
            // 
            this.fieldDeptCatSubCat.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldDeptCatSubCat.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDeptCatSubCat.AreaIndex = 0;
            this.fieldDeptCatSubCat.Caption = "Dept-Cat-SubCat";
            this.fieldDeptCatSubCat.FieldName = "Dept_Cat_SubCat";
            this.fieldDeptCatSubCat.Name = "fieldDeptCatSubCat";
            this.fieldDeptCatSubCat.Visible = false;
            // 
            // fieldAvgPrice
            // 
            this.fieldAvgPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldAvgPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAvgPrice.FieldName = "AvgPrice";
            this.fieldAvgPrice.Name = "fieldAvgPrice";
            this.fieldAvgPrice.Options.AllowEdit = false;
            this.fieldAvgPrice.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldAvgPrice.Visible = false;
            // 
            // fieldAvgCost
            // 
            this.fieldAvgCost.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldAvgCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAvgCost.FieldName = "AvgCost";
            this.fieldAvgCost.Name = "fieldAvgCost";
            this.fieldAvgCost.Options.AllowEdit = false;
            this.fieldAvgCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldAvgCost.Visible = false;
            // 
            // fieldStyleDescription
            // 
            this.fieldStyleDescription.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldStyleDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldStyleDescription.AreaIndex = 0;
            this.fieldStyleDescription.FieldName = "StyleDescription";
            this.fieldStyleDescription.Name = "fieldStyleDescription";
            this.fieldStyleDescription.Options.AllowEdit = false;
            this.fieldStyleDescription.Visible = false;
            // 
            // fieldSkuDescription
            // 
            this.fieldSkuDescription.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSkuDescription.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSkuDescription.AreaIndex = 0;
            this.fieldSkuDescription.FieldName = "SkuDescription";
            this.fieldSkuDescription.Name = "fieldSkuDescription";
            this.fieldSkuDescription.Options.AllowEdit = false;
            this.fieldSkuDescription.Visible = false;
            // 
            // fieldAssociateName
            // 
            this.fieldAssociateName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldAssociateName.AreaIndex = 0;
            this.fieldAssociateName.FieldName = "AssociateName";
            this.fieldAssociateName.Name = "fieldAssociateName";
            this.fieldAssociateName.Options.AllowEdit = false;
            this.fieldAssociateName.Visible = false;
            // 
            // fieldAssociateUsername
            // 
            this.fieldAssociateUsername.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldAssociateUsername.AreaIndex = 0;
            this.fieldAssociateUsername.FieldName = "AssociateUsername";
            this.fieldAssociateUsername.Name = "fieldAssociateUsername";
            this.fieldAssociateUsername.Options.AllowEdit = false;
            this.fieldAssociateUsername.Visible = false;
            // 
            // fieldDiscountAmount3
            // 
            this.fieldDiscountAmount3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDiscountAmount3.AreaIndex = 0;
            this.fieldDiscountAmount3.Caption = "Discount Amount";
            this.fieldDiscountAmount3.FieldName = "DiscountAmount";
            this.fieldDiscountAmount3.Name = "fieldDiscountAmount3";
            this.fieldDiscountAmount3.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldDiscountAmount3.Options.ShowInCustomizationForm = false;
            this.fieldDiscountAmount3.Visible = false;
            // 
            // fieldDiscountPerc
            // 
            this.fieldDiscountPerc.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldDiscountPerc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldDiscountPerc.CellFormat.FormatString = "{0:0.00%}";
            this.fieldDiscountPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldDiscountPerc.FieldName = "DiscountPerc";
            this.fieldDiscountPerc.GrandTotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldDiscountPerc.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldDiscountPerc.Name = "fieldDiscountPerc";
            this.fieldDiscountPerc.Options.AllowEdit = false;
            this.fieldDiscountPerc.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldDiscountPerc.Options.ShowInPrefilter = false;
            this.fieldDiscountPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldDiscountPerc.TotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldDiscountPerc.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldDiscountPerc.TotalValueFormat.FormatString = "{0:0.00%}";
            this.fieldDiscountPerc.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldDiscountPerc.ValueFormat.FormatString = "{0:0.00%}";
            this.fieldDiscountPerc.ValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldDiscountPerc.Visible = false;
            // 
            // fieldIsFlashItem
            // 
            this.fieldIsFlashItem.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldIsFlashItem.AreaIndex = 0;
            this.fieldIsFlashItem.FieldName = "IsFlashItem";
            this.fieldIsFlashItem.Name = "fieldIsFlashItem";
            this.fieldIsFlashItem.Options.AllowEdit = false;
            this.fieldIsFlashItem.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldIsFlashItem.Visible = false;
            // 
            // fieldSaleWeek
            // 
            this.fieldSaleWeek.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldSaleWeek.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSaleWeek.AreaIndex = 0;
            this.fieldSaleWeek.FieldName = "SaleWeek";
            this.fieldSaleWeek.Name = "fieldSaleWeek";
            this.fieldSaleWeek.Options.AllowEdit = false;
            this.fieldSaleWeek.ValueFormat.FormatString = "d";
            this.fieldSaleWeek.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fieldSaleWeek.Visible = false;
            // 
            // fieldAttribute2
            // 
            this.fieldAttribute2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldAttribute2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldAttribute2.AreaIndex = 0;
            this.fieldAttribute2.FieldName = "Attribute2";
            this.fieldAttribute2.Name = "fieldAttribute2";
            this.fieldAttribute2.Options.AllowEdit = false;
            this.fieldAttribute2.Visible = false;
            // 
            // fieldUDF3
            // 
            this.fieldUDF3.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldUDF3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUDF3.AreaIndex = 0;
            this.fieldUDF3.FieldName = "UDF3";
            this.fieldUDF3.Name = "fieldUDF3";
            this.fieldUDF3.Options.AllowEdit = false;
            this.fieldUDF3.Visible = false;
            // 
            // fieldUDF4
            // 
            this.fieldUDF4.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldUDF4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUDF4.AreaIndex = 0;
            this.fieldUDF4.FieldName = "UDF4";
            this.fieldUDF4.Name = "fieldUDF4";
            this.fieldUDF4.Options.AllowEdit = false;
            this.fieldUDF4.Visible = false;
            // 
            // fieldUDF5
            // 
            this.fieldUDF5.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldUDF5.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUDF5.AreaIndex = 0;
            this.fieldUDF5.FieldName = "UDF5";
            this.fieldUDF5.Name = "fieldUDF5";
            this.fieldUDF5.Options.AllowEdit = false;
            this.fieldUDF5.Visible = false;
            // 
            // fieldRegionName
            // 
            this.fieldRegionName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldRegionName.AreaIndex = 0;
            this.fieldRegionName.Caption = "Region Name";
            this.fieldRegionName.FieldName = "RegionName";
            this.fieldRegionName.Name = "fieldRegionName";
            this.fieldRegionName.Options.AllowEdit = false;
            this.fieldRegionName.Visible = false;
            // 
            // fieldReferalName
            // 
            this.fieldReferalName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldReferalName.AreaIndex = 0;
            this.fieldReferalName.FieldName = "ReferalName";
            this.fieldReferalName.Name = "fieldReferalName";
            this.fieldReferalName.Options.AllowEdit = false;
            this.fieldReferalName.Visible = false;
            // 
            // fieldInitialMarkupExt
            // 
            this.fieldInitialMarkupExt.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldInitialMarkupExt.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldInitialMarkupExt.Caption = "IMU $";
            this.fieldInitialMarkupExt.FieldName = "InitialMarkupExt";
            this.fieldInitialMarkupExt.Name = "fieldInitialMarkupExt";
            this.fieldInitialMarkupExt.Options.AllowEdit = false;
            this.fieldInitialMarkupExt.Visible = false;
            // 
            // fieldInitialMarkupPerc
            // 
            this.fieldInitialMarkupPerc.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldInitialMarkupPerc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldInitialMarkupPerc.Caption = "IMU %";
            this.fieldInitialMarkupPerc.CellFormat.FormatString = "{0:0.00%}";
            this.fieldInitialMarkupPerc.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldInitialMarkupPerc.FieldName = "InitialMarkupPerc";
            this.fieldInitialMarkupPerc.GrandTotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldInitialMarkupPerc.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldInitialMarkupPerc.Name = "fieldInitialMarkupPerc";
            this.fieldInitialMarkupPerc.Options.AllowEdit = false;
            this.fieldInitialMarkupPerc.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldInitialMarkupPerc.TotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldInitialMarkupPerc.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldInitialMarkupPerc.Visible = false;
            // 
            // fieldMaintainedMarkup
            // 
            this.fieldMaintainedMarkup.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldMaintainedMarkup.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMaintainedMarkup.Caption = "MMU";
            this.fieldMaintainedMarkup.CellFormat.FormatString = "{0:0.00%}";
            this.fieldMaintainedMarkup.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldMaintainedMarkup.FieldName = "MaintainedMarkup";
            this.fieldMaintainedMarkup.GrandTotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldMaintainedMarkup.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldMaintainedMarkup.Name = "fieldMaintainedMarkup";
            this.fieldMaintainedMarkup.Options.AllowEdit = false;
            this.fieldMaintainedMarkup.Options.ShowInCustomizationForm = false;
            this.fieldMaintainedMarkup.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldMaintainedMarkup.TotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldMaintainedMarkup.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldMaintainedMarkup.Visible = false;
            // 
            // fieldInitialPriceAdj
            // 
            this.fieldInitialPriceAdj.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldInitialPriceAdj.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldInitialPriceAdj.Caption = "Initial Price";
            this.fieldInitialPriceAdj.FieldName = "InitialPriceAdj";
            this.fieldInitialPriceAdj.Name = "fieldInitialPriceAdj";
            this.fieldInitialPriceAdj.Options.AllowEdit = false;
            this.fieldInitialPriceAdj.Visible = false;
            // 
            // fieldInitialPriceExt
            // 
            this.fieldInitialPriceExt.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldInitialPriceExt.AreaIndex = 0;
            this.fieldInitialPriceExt.FieldName = "InitialPriceExt";
            this.fieldInitialPriceExt.Name = "fieldInitialPriceExt";
            this.fieldInitialPriceExt.Options.AllowEdit = false;
            this.fieldInitialPriceExt.Options.ShowInCustomizationForm = false;
            this.fieldInitialPriceExt.Visible = false;
            // 
            // fieldInitialMarkupExt1
            // 
            this.fieldInitialMarkupExt1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldInitialMarkupExt1.AreaIndex = 0;
            this.fieldInitialMarkupExt1.FieldName = "InitialMarkupExt";
            this.fieldInitialMarkupExt1.Name = "fieldInitialMarkupExt1";
            this.fieldInitialMarkupExt1.Options.AllowEdit = false;
            this.fieldInitialMarkupExt1.Options.ShowInCustomizationForm = false;
            this.fieldInitialMarkupExt1.Visible = false;
            // 
            // fieldMarginPerc_Filter
            // 
            this.fieldMarginPerc_Filter.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldMarginPerc_Filter.AreaIndex = 0;
            this.fieldMarginPerc_Filter.Caption = "Margin Perc";
            this.fieldMarginPerc_Filter.CellFormat.FormatString = "{0:0.00%}";
            this.fieldMarginPerc_Filter.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarginPerc_Filter.FieldName = "MarginPerc";
            this.fieldMarginPerc_Filter.GrandTotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldMarginPerc_Filter.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarginPerc_Filter.Name = "fieldMarginPerc_Filter";
            this.fieldMarginPerc_Filter.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldMarginPerc_Filter.Options.ShowInCustomizationForm = false;
            this.fieldMarginPerc_Filter.TotalCellFormat.FormatString = "{0:0.00%}";
            this.fieldMarginPerc_Filter.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMarginPerc_Filter.Visible = false;
            // 
            // fieldMargin_Filter
            // 
            this.fieldMargin_Filter.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldMargin_Filter.AreaIndex = 0;
            this.fieldMargin_Filter.FieldName = "Margin";
            this.fieldMargin_Filter.Name = "fieldMargin_Filter";
            this.fieldMargin_Filter.Options.ShowInCustomizationForm = false;
            this.fieldMargin_Filter.Visible = false;
            // 
            // fieldCost_Filter
            // 
            this.fieldCost_Filter.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCost_Filter.AreaIndex = 0;
            this.fieldCost_Filter.FieldName = "Cost";
            this.fieldCost_Filter.Name = "fieldCost_Filter";
            this.fieldCost_Filter.Options.ShowInCustomizationForm = false;
            this.fieldCost_Filter.Visible = false;
            // 
            // fieldExtCost_Filter
            // 
            this.fieldExtCost_Filter.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldExtCost_Filter.AreaIndex = 0;
            this.fieldExtCost_Filter.FieldName = "ExtCost";
            this.fieldExtCost_Filter.Name = "fieldExtCost_Filter";
            this.fieldExtCost_Filter.Options.ShowInCustomizationForm = false;
            this.fieldExtCost_Filter.Visible = false;
            // 
            // fieldExtPrice_Filter
            // 
            this.fieldExtPrice_Filter.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldExtPrice_Filter.AreaIndex = 0;
            this.fieldExtPrice_Filter.FieldName = "ExtPrice";
            this.fieldExtPrice_Filter.Name = "fieldExtPrice_Filter";
            this.fieldExtPrice_Filter.Options.ShowInCustomizationForm = false;
            this.fieldExtPrice_Filter.Visible = false;
            // 
            // fieldPrice_Filter
            // 
            this.fieldPrice_Filter.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldPrice_Filter.AreaIndex = 0;
            this.fieldPrice_Filter.FieldName = "Price";
            this.fieldPrice_Filter.Name = "fieldPrice_Filter";
            this.fieldPrice_Filter.Options.ShowInCustomizationForm = false;
            this.fieldPrice_Filter.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldPrice_Filter.Visible = false;
            // 
            // fieldQuantity_Filter
            // 
            this.fieldQuantity_Filter.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldQuantity_Filter.AreaIndex = 0;
            this.fieldQuantity_Filter.FieldName = "Quantity";
            this.fieldQuantity_Filter.Name = "fieldQuantity_Filter";
            this.fieldQuantity_Filter.Options.ShowInCustomizationForm = false;
            this.fieldQuantity_Filter.Visible = false;
            // 
            // fieldDiscountPerc1
            // 
            this.fieldDiscountPerc1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldDiscountPerc1.AreaIndex = 0;
            this.fieldDiscountPerc1.Caption = "Discount Perc";
            this.fieldDiscountPerc1.FieldName = "DiscountPerc";
            this.fieldDiscountPerc1.Name = "fieldDiscountPerc1";
            this.fieldDiscountPerc1.Options.AllowEdit = false;
            this.fieldDiscountPerc1.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldDiscountPerc1.Options.ShowInCustomizationForm = false;
            this.fieldDiscountPerc1.Visible = false;
            // 
            // fieldTenderType
            // 
            this.fieldTenderType.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldTenderType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTenderType.AreaIndex = 0;
            this.fieldTenderType.FieldName = "TenderType";
            this.fieldTenderType.Name = "fieldTenderType";
            this.fieldTenderType.Options.AllowEdit = false;
            this.fieldTenderType.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldTenderType.Visible = false;
            // 
            // fieldOnHandQty
            // 
            this.fieldOnHandQty.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldOnHandQty.AreaIndex = 0;
            this.fieldOnHandQty.Caption = "OH Qty";
            this.fieldOnHandQty.FieldName = "OnHandQty";
            this.fieldOnHandQty.Name = "fieldOnHandQty";
            this.fieldOnHandQty.Options.AllowEdit = false;
            this.fieldOnHandQty.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldOnHandQty.Visible = false;
            // 
            // fieldisTaxable
            // 
            this.fieldisTaxable.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldisTaxable.AreaIndex = 0;
            this.fieldisTaxable.FieldName = "isTaxable";
            this.fieldisTaxable.Name = "fieldisTaxable";
            this.fieldisTaxable.Options.AllowEdit = false;
            this.fieldisTaxable.Visible = false;
            // 
            // fieldCustomerUdf1
            // 
            this.fieldCustomerUdf1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerUdf1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerUdf1.AreaIndex = 0;
            this.fieldCustomerUdf1.FieldName = "CustomerUdf1";
            this.fieldCustomerUdf1.Name = "fieldCustomerUdf1";
            this.fieldCustomerUdf1.Options.AllowEdit = false;
            this.fieldCustomerUdf1.Visible = false;
            // 
            // fieldCustomerUdf2
            // 
            this.fieldCustomerUdf2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerUdf2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerUdf2.AreaIndex = 0;
            this.fieldCustomerUdf2.FieldName = "CustomerUdf2";
            this.fieldCustomerUdf2.Name = "fieldCustomerUdf2";
            this.fieldCustomerUdf2.Options.AllowEdit = false;
            this.fieldCustomerUdf2.Visible = false;
            // 
            // fieldCustomerUdf3
            // 
            this.fieldCustomerUdf3.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerUdf3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerUdf3.AreaIndex = 0;
            this.fieldCustomerUdf3.FieldName = "CustomerUdf3";
            this.fieldCustomerUdf3.Name = "fieldCustomerUdf3";
            this.fieldCustomerUdf3.Options.AllowEdit = false;
            this.fieldCustomerUdf3.Visible = false;
            // 
            // fieldCustomerUdf4
            // 
            this.fieldCustomerUdf4.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerUdf4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerUdf4.AreaIndex = 0;
            this.fieldCustomerUdf4.FieldName = "CustomerUdf4";
            this.fieldCustomerUdf4.Name = "fieldCustomerUdf4";
            this.fieldCustomerUdf4.Options.AllowEdit = false;
            this.fieldCustomerUdf4.Visible = false;
            // 
            // fieldCustomerUdf5
            // 
            this.fieldCustomerUdf5.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerUdf5.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerUdf5.AreaIndex = 0;
            this.fieldCustomerUdf5.FieldName = "CustomerUdf5";
            this.fieldCustomerUdf5.Name = "fieldCustomerUdf5";
            this.fieldCustomerUdf5.Options.AllowEdit = false;
            this.fieldCustomerUdf5.Visible = false;
            // 
            // fieldCustomerUdf6
            // 
            this.fieldCustomerUdf6.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerUdf6.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerUdf6.AreaIndex = 0;
            this.fieldCustomerUdf6.FieldName = "CustomerUdf6";
            this.fieldCustomerUdf6.Name = "fieldCustomerUdf6";
            this.fieldCustomerUdf6.Options.AllowEdit = false;
            this.fieldCustomerUdf6.Visible = false;
            // 
            // fieldCustomerUdf7
            // 
            this.fieldCustomerUdf7.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerUdf7.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerUdf7.AreaIndex = 0;
            this.fieldCustomerUdf7.FieldName = "CustomerUdf7";
            this.fieldCustomerUdf7.Name = "fieldCustomerUdf7";
            this.fieldCustomerUdf7.Options.AllowEdit = false;
            this.fieldCustomerUdf7.Visible = false;
            // 
            // fieldCustomerUdf8
            // 
            this.fieldCustomerUdf8.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerUdf8.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerUdf8.AreaIndex = 0;
            this.fieldCustomerUdf8.FieldName = "CustomerUdf8";
            this.fieldCustomerUdf8.Name = "fieldCustomerUdf8";
            this.fieldCustomerUdf8.Options.AllowEdit = false;
            this.fieldCustomerUdf8.Visible = false;
            // 
            // fieldCustomerCompany
            // 
            this.fieldCustomerCompany.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fieldCustomerCompany.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerCompany.AreaIndex = 0;
            this.fieldCustomerCompany.FieldName = "CustomerCompany";
            this.fieldCustomerCompany.Name = "fieldCustomerCompany";
            this.fieldCustomerCompany.Options.AllowEdit = false;
            this.fieldCustomerCompany.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.True;
            this.fieldCustomerCompany.Options.ShowInPrefilter = false;
            this.fieldCustomerCompany.Visible = false;
            // 
            // fieldCustomerCompany_Filter
            // 
            this.fieldCustomerCompany_Filter.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldCustomerCompany_Filter.AreaIndex = 0;
            this.fieldCustomerCompany_Filter.FieldName = "CustomerCompany";
            this.fieldCustomerCompany_Filter.Name = "fieldCustomerCompany_Filter";
            this.fieldCustomerCompany_Filter.Options.ShowInCustomizationForm = false;
            this.fieldCustomerCompany_Filter.Visible = false;
            // 
            // fieldBrand
            // 
            this.fieldBrand.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldBrand.AreaIndex = 0;
            this.fieldBrand.FieldName = "Brand";
            this.fieldBrand.Name = "fieldBrand";
            this.fieldBrand.Options.AllowEdit = false;
            this.fieldBrand.Visible = false;
            // 
            // mLayoutName
            // 
            this.mLayoutName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLayoutName.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLayoutName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mLayoutName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mLayoutName.Location = new System.Drawing.Point(7, 3);
            this.mLayoutName.Name = "mLayoutName";
            this.mLayoutName.Size = new System.Drawing.Size(796, 25);
            this.mLayoutName.TabIndex = 1;
            this.mLayoutName.Text = "labelControl1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBox1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(182, 31);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 23);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.ceEnableTop);
            this.panelControl2.Controls.Add(this.icbField2);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.ceTopValuesShowOthers);
            this.panelControl2.Controls.Add(this.icbField);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.seTop);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Location = new System.Drawing.Point(7, 25);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(796, 28);
            this.panelControl2.TabIndex = 8;
            // 
            // ceEnableTop
            // 
            this.ceEnableTop.Location = new System.Drawing.Point(4, 5);
            this.ceEnableTop.Name = "ceEnableTop";
            this.ceEnableTop.Properties.Caption = "";
            this.ceEnableTop.Size = new System.Drawing.Size(18, 19);
            this.ceEnableTop.TabIndex = 7;
            this.ceEnableTop.CheckedChanged += new System.EventHandler(this.ceEnableTop_CheckedChanged);
            // 
            // icbField2
            // 
            this.icbField2.Location = new System.Drawing.Point(492, 4);
            this.icbField2.Name = "icbField2";
            this.icbField2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbField2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.icbField2.Size = new System.Drawing.Size(152, 20);
            this.icbField2.TabIndex = 6;
            this.icbField2.EditValueChanged += new System.EventHandler(this.icbField2_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(438, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "based on:";
            // 
            // ceTopValuesShowOthers
            // 
            this.ceTopValuesShowOthers.Location = new System.Drawing.Point(650, 5);
            this.ceTopValuesShowOthers.Name = "ceTopValuesShowOthers";
            this.ceTopValuesShowOthers.Properties.Caption = "TopValuesShowOthers";
            this.ceTopValuesShowOthers.Size = new System.Drawing.Size(141, 19);
            this.ceTopValuesShowOthers.TabIndex = 4;
            this.ceTopValuesShowOthers.CheckedChanged += new System.EventHandler(this.ceTopValuesShowOthers_CheckedChanged);
            // 
            // icbField
            // 
            this.icbField.Location = new System.Drawing.Point(289, 4);
            this.icbField.Name = "icbField";
            this.icbField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.icbField.Size = new System.Drawing.Size(143, 20);
            this.icbField.TabIndex = 3;
            this.icbField.EditValueChanged += new System.EventHandler(this.icbField_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(189, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(94, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "values for the field:";
            // 
            // seTop
            // 
            this.seTop.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.seTop.Location = new System.Drawing.Point(83, 4);
            this.seTop.Name = "seTop";
            this.seTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTop.Size = new System.Drawing.Size(100, 20);
            this.seTop.TabIndex = 1;
            this.seTop.EditValueChanged += new System.EventHandler(this.seTop_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(28, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(49, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Show top:";
            // 
            // cPivotSales_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.mLayoutName);
            this.Name = "cPivotSales_UC";
            this.Size = new System.Drawing.Size(803, 580);
            this.Load += new System.EventHandler(this.cPivotSales_UC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceEnableTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbField2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTopValuesShowOthers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTop.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
