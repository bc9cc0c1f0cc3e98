/*
 * Lays out a four-tab wizard: map columns, preview, confirm, then failed-item results.
 */
using System;
using Model;

namespace WindowsApplication2.Wizards
{
    public partial class xInvImportWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Preview rows whose ItemNumString is not empty are shaded red.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xInvImportWizard));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mDataImportBS = new System.Windows.Forms.BindingSource();
            this.mColNamesBS = new System.Windows.Forms.BindingSource();
            this.mCategoryBS = new System.Windows.Forms.BindingSource();
            this.mDepartmentBS = new System.Windows.Forms.BindingSource();
            this.mVendorBS = new System.Windows.Forms.BindingSource();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource();
            this.mInvStoreQuantityBS = new System.Windows.Forms.BindingSource();
            this.mSubCategoryBS = new System.Windows.Forms.BindingSource();
            this.mBarcodesBS = new System.Windows.Forms.BindingSource();
            this.mInventoryBS = new System.Windows.Forms.BindingSource();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCol10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol07 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol09 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCol35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.tab01MapColumns = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.mCol31Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol35 = new DevExpress.XtraEditors.LabelControl();
            this.mCol34Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.mCol35Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol31 = new DevExpress.XtraEditors.LabelControl();
            this.labelCol34 = new DevExpress.XtraEditors.LabelControl();
            this.mCol33Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol32 = new DevExpress.XtraEditors.LabelControl();
            this.labelCol33 = new DevExpress.XtraEditors.LabelControl();
            this.mCol32Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.mCol26Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol30 = new DevExpress.XtraEditors.LabelControl();
            this.mCol29Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.mCol30Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol26 = new DevExpress.XtraEditors.LabelControl();
            this.labelCol29 = new DevExpress.XtraEditors.LabelControl();
            this.mCol28Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol27 = new DevExpress.XtraEditors.LabelControl();
            this.labelCol28 = new DevExpress.XtraEditors.LabelControl();
            this.mCol27Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.mCol21Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol25 = new DevExpress.XtraEditors.LabelControl();
            this.mCol24Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.mCol25Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol21 = new DevExpress.XtraEditors.LabelControl();
            this.labelCol24 = new DevExpress.XtraEditors.LabelControl();
            this.mCol23Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol22 = new DevExpress.XtraEditors.LabelControl();
            this.labelCol23 = new DevExpress.XtraEditors.LabelControl();
            this.mCol22Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.mCol16Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol16 = new DevExpress.XtraEditors.LabelControl();
            this.labelCol17 = new DevExpress.XtraEditors.LabelControl();
            this.mCol17Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol18 = new DevExpress.XtraEditors.LabelControl();
            this.mCol18Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol19 = new DevExpress.XtraEditors.LabelControl();
            this.mCol19Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol20 = new DevExpress.XtraEditors.LabelControl();
            this.mCol20Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.mCol11Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol11 = new DevExpress.XtraEditors.LabelControl();
            this.labelCol12 = new DevExpress.XtraEditors.LabelControl();
            this.mCol12Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol13 = new DevExpress.XtraEditors.LabelControl();
            this.mCol13Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol14 = new DevExpress.XtraEditors.LabelControl();
            this.mCol14Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol15 = new DevExpress.XtraEditors.LabelControl();
            this.mCol15Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.mCol06Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol06 = new DevExpress.XtraEditors.LabelControl();
            this.labelCol07 = new DevExpress.XtraEditors.LabelControl();
            this.mCol07Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol08 = new DevExpress.XtraEditors.LabelControl();
            this.mCol08Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol09 = new DevExpress.XtraEditors.LabelControl();
            this.mCol09Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol10 = new DevExpress.XtraEditors.LabelControl();
            this.mCol10Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.mCol01Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol01 = new DevExpress.XtraEditors.LabelControl();
            this.labelCol02 = new DevExpress.XtraEditors.LabelControl();
            this.mCol02Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol03 = new DevExpress.XtraEditors.LabelControl();
            this.mCol03Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol04 = new DevExpress.XtraEditors.LabelControl();
            this.mCol04Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol05 = new DevExpress.XtraEditors.LabelControl();
            this.mCol05Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.checkMergeExisting = new DevExpress.XtraEditors.CheckEdit();
            this.panelProcessing = new DevExpress.XtraEditors.PanelControl();
            this.progressConvert = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelProgress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.checkSkipBlankItemNumber = new DevExpress.XtraEditors.CheckEdit();
            this.checkUppercase = new DevExpress.XtraEditors.CheckEdit();
            this.mHeaderRow = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.tab02PreviewItems = new DevExpress.XtraTab.XtraTabPage();
            this.buttonSelectNone_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSelectAll_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textSubCategoryFound = new DevExpress.XtraEditors.TextEdit();
            this.textSubCategoryCreate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textVendorFound = new DevExpress.XtraEditors.TextEdit();
            this.textVendorCreate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textCategoryFound = new DevExpress.XtraEditors.TextEdit();
            this.textCategoryCreate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textDepartmentFound = new DevExpress.XtraEditors.TextEdit();
            this.textDepartmentCreate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textInventoryFound = new DevExpress.XtraEditors.TextEdit();
            this.textInventoryCreate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrevious_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.mConvertDataGC = new DevExpress.XtraGrid.GridControl();
            this.mConvertDataBS = new System.Windows.Forms.BindingSource();
            this.mConvertDataGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMSRP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMfgPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLongNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotesInternal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFlashItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmCreate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladdAltBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor2_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor3_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor4_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor5_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCost2_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCost3_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCost4_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCost5_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum2_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum3_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum4_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum5_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tab03ConfirmItems = new DevExpress.XtraTab.XtraTabPage();
            this.spinBatchSize = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelProcessing_Confirm = new DevExpress.XtraEditors.PanelControl();
            this.progressConfirm = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelStatus_Confirm = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel_Confirm = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext_Confirm = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrevious_Confirm = new DevExpress.XtraEditors.SimpleButton();
            this.mConfirmDataGC = new DevExpress.XtraGrid.GridControl();
            this.mConfirmDataBS = new System.Windows.Forms.BindingSource();
            this.mConfirmDataGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMSRP1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorAbvName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMfgPartNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaxable1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLongNotes1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotesInternal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFlashItem1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor2_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor3_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor4_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor5_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCost2_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCost3_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCost4_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorCost5_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum2_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum3_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum4_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum5_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tab04Results = new DevExpress.XtraTab.XtraTabPage();
            this.buttonExportCSV = new DevExpress.XtraEditors.SimpleButton();
            this.buttonExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.mImportedGC = new DevExpress.XtraGrid.GridControl();
            this.mImportedBS = new System.Windows.Forms.BindingSource();
            this.mImportedGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMSRP2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorAbvName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMfgPartNum2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaxable2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLongNotes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotesInternal2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFlashItem2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonCanel_Results = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext_Results = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrevious_Results = new DevExpress.XtraEditors.SimpleButton();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
            ((System.ComponentModel.ISupportInitialize)(this.mDataImportBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mColNamesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubCategoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.tab01MapColumns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol31Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol34Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol35Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol33Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol32Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol26Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol29Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol30Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol28Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol27Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol21Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol24Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol25Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol23Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol22Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol16Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol17Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol18Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol19Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol20Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol11Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol12Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol13Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol14Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol15Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol06Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol07Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol08Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol09Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol10Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol01Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol02Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol03Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol04Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol05Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMergeExisting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcessing)).BeginInit();
            this.panelProcessing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressConvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSkipBlankItemNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUppercase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mHeaderRow.Properties)).BeginInit();
            this.tab02PreviewItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSubCategoryFound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubCategoryCreate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendorFound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendorCreate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCategoryFound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCategoryCreate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDepartmentFound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDepartmentCreate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInventoryFound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInventoryCreate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataGV)).BeginInit();
            this.tab03ConfirmItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinBatchSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcessing_Confirm)).BeginInit();
            this.panelProcessing_Confirm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConfirmDataGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConfirmDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConfirmDataGV)).BeginInit();
            this.tab04Results.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mImportedGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mImportedBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mImportedGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // colItemNum
            // 
            this.colItemNum.FieldName = "ItemNumString";
            this.colItemNum.MinWidth = 75;
            this.colItemNum.Name = "colItemNum";
            this.colItemNum.OptionsColumn.AllowEdit = false;
            this.colItemNum.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // binding sources
            // 
            this.mCategoryBS.DataSource = typeof(Model.Categories);
            this.mDepartmentBS.DataSource = typeof(Model.Departments);
            this.mVendorBS.DataSource = typeof(Model.Vendor);
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            this.mInvStoreQuantityBS.DataSource = typeof(Model.InvStoreQuantity);
            this.mSubCategoryBS.DataSource = typeof(Model.SubCategory);
            this.mBarcodesBS.DataSource = typeof(Model.Barcodes);
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mDataImportBS;
            this.gridControl1.Location = new System.Drawing.Point(11, 210);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1175, 419);
            this.gridControl1.TabIndex = 45;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCol10,
            this.colCol02,
            this.colCol03,
            this.colCol01,
            this.colCol06,
            this.colCol07,
            this.colCol04,
            this.colCol05,
            this.colCol08,
            this.colCol09,
            this.colCol11,
            this.colCol12,
            this.colCol13,
            this.colCol14,
            this.colCol15,
            this.colCol16,
            this.colCol17,
            this.colCol18,
            this.colCol19,
            this.colCol20,
            this.colCol21,
            this.colCol22,
            this.colCol23,
            this.colCol24,
            this.colCol25,
            this.colCol26,
            this.colCol27,
            this.colCol28,
            this.colCol29,
            this.colCol30,
            this.colCol31,
            this.colCol32,
            this.colCol33,
            this.colCol34,
            this.colCol35});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colCol10
            // 
            this.colCol10.Caption = "Col10";
            this.colCol10.FieldName = "Col10";
            this.colCol10.MinWidth = 75;
            this.colCol10.Name = "colCol10";
            this.colCol10.OptionsColumn.AllowEdit = false;
            this.colCol10.Visible = true;
            this.colCol10.VisibleIndex = 9;
            // 
            // colCol02
            // 
            this.colCol02.Caption = "Col02";
            this.colCol02.FieldName = "Col02";
            this.colCol02.MinWidth = 75;
            this.colCol02.Name = "colCol02";
            this.colCol02.OptionsColumn.AllowEdit = false;
            this.colCol02.Visible = true;
            this.colCol02.VisibleIndex = 1;
            // 
            // colCol03
            // 
            this.colCol03.Caption = "Col03";
            this.colCol03.FieldName = "Col03";
            this.colCol03.MinWidth = 75;
            this.colCol03.Name = "colCol03";
            this.colCol03.OptionsColumn.AllowEdit = false;
            this.colCol03.Visible = true;
            this.colCol03.VisibleIndex = 2;
            // 
            // colCol01
            // 
            this.colCol01.Caption = "Col01";
            this.colCol01.FieldName = "Col01";
            this.colCol01.MinWidth = 75;
            this.colCol01.Name = "colCol01";
            this.colCol01.OptionsColumn.AllowEdit = false;
            this.colCol01.Visible = true;
            this.colCol01.VisibleIndex = 0;
            this.colCol01.Width = 100;
            // 
            // colCol06
            // 
            this.colCol06.Caption = "Col06";
            this.colCol06.FieldName = "Col06";
            this.colCol06.MinWidth = 75;
            this.colCol06.Name = "colCol06";
            this.colCol06.OptionsColumn.AllowEdit = false;
            this.colCol06.Visible = true;
            this.colCol06.VisibleIndex = 5;
            // 
            // colCol07
            // 
            this.colCol07.Caption = "Col07";
            this.colCol07.FieldName = "Col07";
            this.colCol07.MinWidth = 75;
            this.colCol07.Name = "colCol07";
            this.colCol07.OptionsColumn.AllowEdit = false;
            this.colCol07.Visible = true;
            this.colCol07.VisibleIndex = 6;
            // 
            // colCol04
            // 
            this.colCol04.Caption = "Col04";
            this.colCol04.FieldName = "Col04";
            this.colCol04.MinWidth = 75;
            this.colCol04.Name = "colCol04";
            this.colCol04.OptionsColumn.AllowEdit = false;
            this.colCol04.Visible = true;
            this.colCol04.VisibleIndex = 3;
            // 
            // colCol05
            // 
            this.colCol05.Caption = "Col05";
            this.colCol05.FieldName = "Col05";
            this.colCol05.MinWidth = 75;
            this.colCol05.Name = "colCol05";
            this.colCol05.OptionsColumn.AllowEdit = false;
            this.colCol05.Visible = true;
            this.colCol05.VisibleIndex = 4;
            // 
            // colCol08
            // 
            this.colCol08.Caption = "Col08";
            this.colCol08.FieldName = "Col08";
            this.colCol08.MinWidth = 75;
            this.colCol08.Name = "colCol08";
            this.colCol08.OptionsColumn.AllowEdit = false;
            this.colCol08.Visible = true;
            this.colCol08.VisibleIndex = 7;
            // 
            // colCol09
            // 
            this.colCol09.Caption = "Col09";
            this.colCol09.FieldName = "Col09";
            this.colCol09.MinWidth = 75;
            this.colCol09.Name = "colCol09";
            this.colCol09.OptionsColumn.AllowEdit = false;
            this.colCol09.Visible = true;
            this.colCol09.VisibleIndex = 8;
            // 
            // colCol11
            // 
            this.colCol11.Caption = "Col11";
            this.colCol11.FieldName = "Col11";
            this.colCol11.MinWidth = 75;
            this.colCol11.Name = "colCol11";
            this.colCol11.OptionsColumn.AllowEdit = false;
            this.colCol11.Visible = true;
            this.colCol11.VisibleIndex = 10;
            // 
            // colCol12
            // 
            this.colCol12.Caption = "Col12";
            this.colCol12.FieldName = "Col12";
            this.colCol12.MinWidth = 75;
            this.colCol12.Name = "colCol12";
            this.colCol12.OptionsColumn.AllowEdit = false;
            this.colCol12.Visible = true;
            this.colCol12.VisibleIndex = 11;
            // 
            // colCol13
            // 
            this.colCol13.Caption = "Col13";
            this.colCol13.FieldName = "Col13";
            this.colCol13.MinWidth = 75;
            this.colCol13.Name = "colCol13";
            this.colCol13.OptionsColumn.AllowEdit = false;
            this.colCol13.Visible = true;
            this.colCol13.VisibleIndex = 12;
            // 
            // colCol14
            // 
            this.colCol14.Caption = "Col14";
            this.colCol14.FieldName = "Col14";
            this.colCol14.MinWidth = 75;
            this.colCol14.Name = "colCol14";
            this.colCol14.OptionsColumn.AllowEdit = false;
            this.colCol14.Visible = true;
            this.colCol14.VisibleIndex = 13;
            // 
            // colCol15
            // 
            this.colCol15.Caption = "Col15";
            this.colCol15.FieldName = "Col15";
            this.colCol15.MinWidth = 75;
            this.colCol15.Name = "colCol15";
            this.colCol15.OptionsColumn.AllowEdit = false;
            this.colCol15.Visible = true;
            this.colCol15.VisibleIndex = 14;
            // 
            // colCol16
            // 
            this.colCol16.Caption = "Col16";
            this.colCol16.FieldName = "Col16";
            this.colCol16.MinWidth = 75;
            this.colCol16.Name = "colCol16";
            this.colCol16.OptionsColumn.AllowEdit = false;
            this.colCol16.Visible = true;
            this.colCol16.VisibleIndex = 15;
            // 
            // colCol17
            // 
            this.colCol17.Caption = "Col17";
            this.colCol17.FieldName = "Col17";
            this.colCol17.MinWidth = 75;
            this.colCol17.Name = "colCol17";
            this.colCol17.OptionsColumn.AllowEdit = false;
            this.colCol17.Visible = true;
            this.colCol17.VisibleIndex = 16;
            // 
            // colCol18
            // 
            this.colCol18.Caption = "Col18";
            this.colCol18.FieldName = "Col18";
            this.colCol18.MinWidth = 75;
            this.colCol18.Name = "colCol18";
            this.colCol18.OptionsColumn.AllowEdit = false;
            this.colCol18.Visible = true;
            this.colCol18.VisibleIndex = 17;
            // 
            // colCol19
            // 
            this.colCol19.Caption = "Col19";
            this.colCol19.FieldName = "Col19";
            this.colCol19.MinWidth = 75;
            this.colCol19.Name = "colCol19";
            this.colCol19.OptionsColumn.AllowEdit = false;
            this.colCol19.Visible = true;
            this.colCol19.VisibleIndex = 18;
            // 
            // colCol20
            // 
            this.colCol20.Caption = "Col20";
            this.colCol20.FieldName = "Col20";
            this.colCol20.MinWidth = 75;
            this.colCol20.Name = "colCol20";
            this.colCol20.OptionsColumn.AllowEdit = false;
            this.colCol20.Visible = true;
            this.colCol20.VisibleIndex = 19;
            // 
            // colCol21
            // 
            this.colCol21.FieldName = "Col21";
            this.colCol21.MinWidth = 75;
            this.colCol21.Name = "colCol21";
            this.colCol21.OptionsColumn.AllowEdit = false;
            this.colCol21.Visible = true;
            this.colCol21.VisibleIndex = 20;
            // 
            // colCol22
            // 
            this.colCol22.FieldName = "Col22";
            this.colCol22.MinWidth = 75;
            this.colCol22.Name = "colCol22";
            this.colCol22.OptionsColumn.AllowEdit = false;
            this.colCol22.Visible = true;
            this.colCol22.VisibleIndex = 21;
            // 
            // colCol23
            // 
            this.colCol23.FieldName = "Col23";
            this.colCol23.MinWidth = 75;
            this.colCol23.Name = "colCol23";
            this.colCol23.OptionsColumn.AllowEdit = false;
            this.colCol23.Visible = true;
            this.colCol23.VisibleIndex = 22;
            // 
            // colCol24
            // 
            this.colCol24.FieldName = "Col24";
            this.colCol24.MinWidth = 75;
            this.colCol24.Name = "colCol24";
            this.colCol24.OptionsColumn.AllowEdit = false;
            this.colCol24.Visible = true;
            this.colCol24.VisibleIndex = 23;
            // 
            // colCol25
            // 
            this.colCol25.FieldName = "Col25";
            this.colCol25.MinWidth = 75;
            this.colCol25.Name = "colCol25";
            this.colCol25.OptionsColumn.AllowEdit = false;
            this.colCol25.Visible = true;
            this.colCol25.VisibleIndex = 24;
            // 
            // colCol26
            // 
            this.colCol26.Caption = "Col26";
            this.colCol26.FieldName = "Col26";
            this.colCol26.MinWidth = 75;
            this.colCol26.Name = "colCol26";
            this.colCol26.OptionsColumn.AllowEdit = false;
            this.colCol26.Visible = true;
            this.colCol26.VisibleIndex = 25;
            // 
            // colCol27
            // 
            this.colCol27.Caption = "Col27";
            this.colCol27.FieldName = "Col27";
            this.colCol27.MinWidth = 75;
            this.colCol27.Name = "colCol27";
            this.colCol27.OptionsColumn.AllowEdit = false;
            this.colCol27.Visible = true;
            this.colCol27.VisibleIndex = 26;
            // 
            // colCol28
            // 
            this.colCol28.Caption = "Col28";
            this.colCol28.FieldName = "Col28";
            this.colCol28.MinWidth = 75;
            this.colCol28.Name = "colCol28";
            this.colCol28.OptionsColumn.AllowEdit = false;
            this.colCol28.Visible = true;
            this.colCol28.VisibleIndex = 27;
            // 
            // colCol29
            // 
            this.colCol29.Caption = "Col29";
            this.colCol29.FieldName = "Col29";
            this.colCol29.MinWidth = 75;
            this.colCol29.Name = "colCol29";
            this.colCol29.OptionsColumn.AllowEdit = false;
            this.colCol29.Visible = true;
            this.colCol29.VisibleIndex = 28;
            // 
            // colCol30
            // 
            this.colCol30.Caption = "Col30";
            this.colCol30.FieldName = "Col30";
            this.colCol30.MinWidth = 75;
            this.colCol30.Name = "colCol30";
            this.colCol30.OptionsColumn.AllowEdit = false;
            this.colCol30.Visible = true;
            this.colCol30.VisibleIndex = 29;
            // 
            // colCol31
            // 
            this.colCol31.Caption = "Col31";
            this.colCol31.FieldName = "Col31";
            this.colCol31.MinWidth = 75;
            this.colCol31.Name = "colCol31";
            this.colCol31.OptionsColumn.AllowEdit = false;
            this.colCol31.Visible = true;
            this.colCol31.VisibleIndex = 30;
            // 
            // colCol32
            // 
            this.colCol32.Caption = "Col32";
            this.colCol32.FieldName = "Col32";
            this.colCol32.MinWidth = 75;
            this.colCol32.Name = "colCol32";
            this.colCol32.OptionsColumn.AllowEdit = false;
            this.colCol32.Visible = true;
            this.colCol32.VisibleIndex = 31;
            // 
            // colCol33
            // 
            this.colCol33.Caption = "Col33";
            this.colCol33.FieldName = "Col33";
            this.colCol33.MinWidth = 75;
            this.colCol33.Name = "colCol33";
            this.colCol33.OptionsColumn.AllowEdit = false;
            this.colCol33.Visible = true;
            this.colCol33.VisibleIndex = 32;
            // 
            // colCol34
            // 
            this.colCol34.Caption = "Col34";
            this.colCol34.FieldName = "Col34";
            this.colCol34.MinWidth = 75;
            this.colCol34.Name = "colCol34";
            this.colCol34.OptionsColumn.AllowEdit = false;
            this.colCol34.Visible = true;
            this.colCol34.VisibleIndex = 33;
            // 
            // colCol35
            // 
            this.colCol35.Caption = "Col35";
            this.colCol35.FieldName = "Col35";
            this.colCol35.MinWidth = 75;
            this.colCol35.Name = "colCol35";
            this.colCol35.OptionsColumn.AllowEdit = false;
            this.colCol35.Visible = true;
            this.colCol35.VisibleIndex = 34;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.tab01MapColumns;
            this.xtraTabControl2.Size = new System.Drawing.Size(1199, 662);
            this.xtraTabControl2.TabIndex = 47;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab01MapColumns,
            this.tab02PreviewItems,
            this.tab03ConfirmItems,
            this.tab04Results});
            this.xtraTabControl2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
            this.xtraTabControl2.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl2_SelectedPageChanging);
            // 
            // tab01MapColumns
            // 
            this.tab01MapColumns.Controls.Add(this.panelControl7);
            this.tab01MapColumns.Controls.Add(this.panelControl6);
            this.tab01MapColumns.Controls.Add(this.panelControl5);
            this.tab01MapColumns.Controls.Add(this.panelControl4);
            this.tab01MapColumns.Controls.Add(this.panelControl3);
            this.tab01MapColumns.Controls.Add(this.panelControl2);
            this.tab01MapColumns.Controls.Add(this.panelControl1);
            this.tab01MapColumns.Controls.Add(this.checkMergeExisting);
            this.tab01MapColumns.Controls.Add(this.panelProcessing);
            this.tab01MapColumns.Controls.Add(this.checkSkipBlankItemNumber);
            this.tab01MapColumns.Controls.Add(this.checkUppercase);
            this.tab01MapColumns.Controls.Add(this.mHeaderRow);
            this.tab01MapColumns.Controls.Add(this.labelControl1);
            this.tab01MapColumns.Controls.Add(this.buttonCancel);
            this.tab01MapColumns.Controls.Add(this.buttonNext);
            this.tab01MapColumns.Controls.Add(this.buttonPrevious);
            this.tab01MapColumns.Controls.Add(this.gridControl1);
            this.tab01MapColumns.Name = "tab01MapColumns";
            this.tab01MapColumns.Size = new System.Drawing.Size(1193, 634);
            this.tab01MapColumns.Text = "Set Import Columns";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.mCol31Edit);
            this.panelControl7.Controls.Add(this.labelCol35);
            this.panelControl7.Controls.Add(this.mCol34Edit);
            this.panelControl7.Controls.Add(this.mCol35Edit);
            this.panelControl7.Controls.Add(this.labelCol31);
            this.panelControl7.Controls.Add(this.labelCol34);
            this.panelControl7.Controls.Add(this.mCol33Edit);
            this.panelControl7.Controls.Add(this.labelCol32);
            this.panelControl7.Controls.Add(this.labelCol33);
            this.panelControl7.Controls.Add(this.mCol32Edit);
            this.panelControl7.Location = new System.Drawing.Point(965, 36);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(153, 129);
            this.panelControl7.TabIndex = 121;
            // 
            // mCol31Edit
            // 
            this.mCol31Edit.Location = new System.Drawing.Point(36, 3);
            this.mCol31Edit.Name = "mCol31Edit";
            this.mCol31Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol31Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol31Edit.Properties.DisplayMember = "ColName";
            this.mCol31Edit.Properties.NullText = "Select Column";
            this.mCol31Edit.Properties.ValueMember = "ColName";
            this.mCol31Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol31Edit.TabIndex = 100;
            // 
            // labelCol35
            // 
            this.labelCol35.Location = new System.Drawing.Point(3, 110);
            this.labelCol35.Name = "labelCol35";
            this.labelCol35.Size = new System.Drawing.Size(27, 13);
            this.labelCol35.TabIndex = 107;
            this.labelCol35.Text = "Col35";
            // 
            // mCol34Edit
            // 
            this.mCol34Edit.Location = new System.Drawing.Point(36, 81);
            this.mCol34Edit.Name = "mCol34Edit";
            this.mCol34Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol34Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol34Edit.Properties.DisplayMember = "ColName";
            this.mCol34Edit.Properties.NullText = "Select Column";
            this.mCol34Edit.Properties.ValueMember = "ColName";
            this.mCol34Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol34Edit.TabIndex = 106;
            // 
            // mCol35Edit
            // 
            this.mCol35Edit.Location = new System.Drawing.Point(36, 107);
            this.mCol35Edit.Name = "mCol35Edit";
            this.mCol35Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol35Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol35Edit.Properties.DisplayMember = "ColName";
            this.mCol35Edit.Properties.NullText = "Select Column";
            this.mCol35Edit.Properties.ValueMember = "ColName";
            this.mCol35Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol35Edit.TabIndex = 108;
            // 
            // labelCol31
            // 
            this.labelCol31.Location = new System.Drawing.Point(3, 6);
            this.labelCol31.Name = "labelCol31";
            this.labelCol31.Size = new System.Drawing.Size(27, 13);
            this.labelCol31.TabIndex = 99;
            this.labelCol31.Text = "Col31";
            // 
            // labelCol34
            // 
            this.labelCol34.Location = new System.Drawing.Point(3, 84);
            this.labelCol34.Name = "labelCol34";
            this.labelCol34.Size = new System.Drawing.Size(27, 13);
            this.labelCol34.TabIndex = 105;
            this.labelCol34.Text = "Col34";
            // 
            // mCol33Edit
            // 
            this.mCol33Edit.Location = new System.Drawing.Point(36, 55);
            this.mCol33Edit.Name = "mCol33Edit";
            this.mCol33Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol33Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol33Edit.Properties.DisplayMember = "ColName";
            this.mCol33Edit.Properties.NullText = "Select Column";
            this.mCol33Edit.Properties.ValueMember = "ColName";
            this.mCol33Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol33Edit.TabIndex = 104;
            // 
            // labelCol32
            // 
            this.labelCol32.Location = new System.Drawing.Point(3, 32);
            this.labelCol32.Name = "labelCol32";
            this.labelCol32.Size = new System.Drawing.Size(27, 13);
            this.labelCol32.TabIndex = 101;
            this.labelCol32.Text = "Col32";
            // 
            // labelCol33
            // 
            this.labelCol33.Location = new System.Drawing.Point(3, 58);
            this.labelCol33.Name = "labelCol33";
            this.labelCol33.Size = new System.Drawing.Size(27, 13);
            this.labelCol33.TabIndex = 103;
            this.labelCol33.Text = "Col33";
            // 
            // mCol32Edit
            // 
            this.mCol32Edit.Location = new System.Drawing.Point(36, 29);
            this.mCol32Edit.Name = "mCol32Edit";
            this.mCol32Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol32Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol32Edit.Properties.DisplayMember = "ColName";
            this.mCol32Edit.Properties.NullText = "Select Column";
            this.mCol32Edit.Properties.ValueMember = "ColName";
            this.mCol32Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol32Edit.TabIndex = 102;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.mCol26Edit);
            this.panelControl6.Controls.Add(this.labelCol30);
            this.panelControl6.Controls.Add(this.mCol29Edit);
            this.panelControl6.Controls.Add(this.mCol30Edit);
            this.panelControl6.Controls.Add(this.labelCol26);
            this.panelControl6.Controls.Add(this.labelCol29);
            this.panelControl6.Controls.Add(this.mCol28Edit);
            this.panelControl6.Controls.Add(this.labelCol27);
            this.panelControl6.Controls.Add(this.labelCol28);
            this.panelControl6.Controls.Add(this.mCol27Edit);
            this.panelControl6.Location = new System.Drawing.Point(806, 36);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(153, 129);
            this.panelControl6.TabIndex = 120;
            // 
            // mCol26Edit
            // 
            this.mCol26Edit.Location = new System.Drawing.Point(36, 3);
            this.mCol26Edit.Name = "mCol26Edit";
            this.mCol26Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol26Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol26Edit.Properties.DisplayMember = "ColName";
            this.mCol26Edit.Properties.NullText = "Select Column";
            this.mCol26Edit.Properties.ValueMember = "ColName";
            this.mCol26Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol26Edit.TabIndex = 100;
            // 
            // labelCol30
            // 
            this.labelCol30.Location = new System.Drawing.Point(3, 110);
            this.labelCol30.Name = "labelCol30";
            this.labelCol30.Size = new System.Drawing.Size(27, 13);
            this.labelCol30.TabIndex = 107;
            this.labelCol30.Text = "Col30";
            // 
            // mCol29Edit
            // 
            this.mCol29Edit.Location = new System.Drawing.Point(36, 81);
            this.mCol29Edit.Name = "mCol29Edit";
            this.mCol29Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol29Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol29Edit.Properties.DisplayMember = "ColName";
            this.mCol29Edit.Properties.NullText = "Select Column";
            this.mCol29Edit.Properties.ValueMember = "ColName";
            this.mCol29Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol29Edit.TabIndex = 106;
            // 
            // mCol30Edit
            // 
            this.mCol30Edit.Location = new System.Drawing.Point(36, 107);
            this.mCol30Edit.Name = "mCol30Edit";
            this.mCol30Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol30Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol30Edit.Properties.DisplayMember = "ColName";
            this.mCol30Edit.Properties.NullText = "Select Column";
            this.mCol30Edit.Properties.ValueMember = "ColName";
            this.mCol30Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol30Edit.TabIndex = 108;
            // 
            // labelCol26
            // 
            this.labelCol26.Location = new System.Drawing.Point(3, 6);
            this.labelCol26.Name = "labelCol26";
            this.labelCol26.Size = new System.Drawing.Size(27, 13);
            this.labelCol26.TabIndex = 99;
            this.labelCol26.Text = "Col26";
            // 
            // labelCol29
            // 
            this.labelCol29.Location = new System.Drawing.Point(3, 84);
            this.labelCol29.Name = "labelCol29";
            this.labelCol29.Size = new System.Drawing.Size(27, 13);
            this.labelCol29.TabIndex = 105;
            this.labelCol29.Text = "Col29";
            // 
            // mCol28Edit
            // 
            this.mCol28Edit.Location = new System.Drawing.Point(36, 55);
            this.mCol28Edit.Name = "mCol28Edit";
            this.mCol28Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol28Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol28Edit.Properties.DisplayMember = "ColName";
            this.mCol28Edit.Properties.NullText = "Select Column";
            this.mCol28Edit.Properties.ValueMember = "ColName";
            this.mCol28Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol28Edit.TabIndex = 104;
            // 
            // labelCol27
            // 
            this.labelCol27.Location = new System.Drawing.Point(3, 32);
            this.labelCol27.Name = "labelCol27";
            this.labelCol27.Size = new System.Drawing.Size(27, 13);
            this.labelCol27.TabIndex = 101;
            this.labelCol27.Text = "Col27";
            // 
            // labelCol28
            // 
            this.labelCol28.Location = new System.Drawing.Point(3, 58);
            this.labelCol28.Name = "labelCol28";
            this.labelCol28.Size = new System.Drawing.Size(27, 13);
            this.labelCol28.TabIndex = 103;
            this.labelCol28.Text = "Col28";
            // 
            // mCol27Edit
            // 
            this.mCol27Edit.Location = new System.Drawing.Point(36, 29);
            this.mCol27Edit.Name = "mCol27Edit";
            this.mCol27Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol27Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol27Edit.Properties.DisplayMember = "ColName";
            this.mCol27Edit.Properties.NullText = "Select Column";
            this.mCol27Edit.Properties.ValueMember = "ColName";
            this.mCol27Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol27Edit.TabIndex = 102;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.mCol21Edit);
            this.panelControl5.Controls.Add(this.labelCol25);
            this.panelControl5.Controls.Add(this.mCol24Edit);
            this.panelControl5.Controls.Add(this.mCol25Edit);
            this.panelControl5.Controls.Add(this.labelCol21);
            this.panelControl5.Controls.Add(this.labelCol24);
            this.panelControl5.Controls.Add(this.mCol23Edit);
            this.panelControl5.Controls.Add(this.labelCol22);
            this.panelControl5.Controls.Add(this.labelCol23);
            this.panelControl5.Controls.Add(this.mCol22Edit);
            this.panelControl5.Location = new System.Drawing.Point(647, 36);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(153, 129);
            this.panelControl5.TabIndex = 119;
            // 
            // mCol21Edit
            // 
            this.mCol21Edit.Location = new System.Drawing.Point(36, 3);
            this.mCol21Edit.Name = "mCol21Edit";
            this.mCol21Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol21Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol21Edit.Properties.DisplayMember = "ColName";
            this.mCol21Edit.Properties.NullText = "Select Column";
            this.mCol21Edit.Properties.ValueMember = "ColName";
            this.mCol21Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol21Edit.TabIndex = 100;
            // 
            // labelCol25
            // 
            this.labelCol25.Location = new System.Drawing.Point(3, 110);
            this.labelCol25.Name = "labelCol25";
            this.labelCol25.Size = new System.Drawing.Size(27, 13);
            this.labelCol25.TabIndex = 107;
            this.labelCol25.Text = "Col25";
            // 
            // mCol24Edit
            // 
            this.mCol24Edit.Location = new System.Drawing.Point(36, 81);
            this.mCol24Edit.Name = "mCol24Edit";
            this.mCol24Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol24Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol24Edit.Properties.DisplayMember = "ColName";
            this.mCol24Edit.Properties.NullText = "Select Column";
            this.mCol24Edit.Properties.ValueMember = "ColName";
            this.mCol24Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol24Edit.TabIndex = 106;
            // 
            // mCol25Edit
            // 
            this.mCol25Edit.Location = new System.Drawing.Point(36, 107);
            this.mCol25Edit.Name = "mCol25Edit";
            this.mCol25Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol25Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol25Edit.Properties.DisplayMember = "ColName";
            this.mCol25Edit.Properties.NullText = "Select Column";
            this.mCol25Edit.Properties.ValueMember = "ColName";
            this.mCol25Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol25Edit.TabIndex = 108;
            // 
            // labelCol21
            // 
            this.labelCol21.Location = new System.Drawing.Point(3, 6);
            this.labelCol21.Name = "labelCol21";
            this.labelCol21.Size = new System.Drawing.Size(27, 13);
            this.labelCol21.TabIndex = 99;
            this.labelCol21.Text = "Col21";
            // 
            // labelCol24
            // 
            this.labelCol24.Location = new System.Drawing.Point(3, 84);
            this.labelCol24.Name = "labelCol24";
            this.labelCol24.Size = new System.Drawing.Size(27, 13);
            this.labelCol24.TabIndex = 105;
            this.labelCol24.Text = "Col24";
            // 
            // mCol23Edit
            // 
            this.mCol23Edit.Location = new System.Drawing.Point(36, 55);
            this.mCol23Edit.Name = "mCol23Edit";
            this.mCol23Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol23Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol23Edit.Properties.DisplayMember = "ColName";
            this.mCol23Edit.Properties.NullText = "Select Column";
            this.mCol23Edit.Properties.ValueMember = "ColName";
            this.mCol23Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol23Edit.TabIndex = 104;
            // 
            // labelCol22
            // 
            this.labelCol22.Location = new System.Drawing.Point(3, 32);
            this.labelCol22.Name = "labelCol22";
            this.labelCol22.Size = new System.Drawing.Size(27, 13);
            this.labelCol22.TabIndex = 101;
            this.labelCol22.Text = "Col22";
            // 
            // labelCol23
            // 
            this.labelCol23.Location = new System.Drawing.Point(3, 58);
            this.labelCol23.Name = "labelCol23";
            this.labelCol23.Size = new System.Drawing.Size(27, 13);
            this.labelCol23.TabIndex = 103;
            this.labelCol23.Text = "Col23";
            // 
            // mCol22Edit
            // 
            this.mCol22Edit.Location = new System.Drawing.Point(36, 29);
            this.mCol22Edit.Name = "mCol22Edit";
            this.mCol22Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol22Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol22Edit.Properties.DisplayMember = "ColName";
            this.mCol22Edit.Properties.NullText = "Select Column";
            this.mCol22Edit.Properties.ValueMember = "ColName";
            this.mCol22Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol22Edit.TabIndex = 102;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.mCol16Edit);
            this.panelControl4.Controls.Add(this.labelCol16);
            this.panelControl4.Controls.Add(this.labelCol17);
            this.panelControl4.Controls.Add(this.mCol17Edit);
            this.panelControl4.Controls.Add(this.labelCol18);
            this.panelControl4.Controls.Add(this.mCol18Edit);
            this.panelControl4.Controls.Add(this.labelCol19);
            this.panelControl4.Controls.Add(this.mCol19Edit);
            this.panelControl4.Controls.Add(this.labelCol20);
            this.panelControl4.Controls.Add(this.mCol20Edit);
            this.panelControl4.Location = new System.Drawing.Point(488, 36);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(153, 129);
            this.panelControl4.TabIndex = 118;
            // 
            // mCol16Edit
            // 
            this.mCol16Edit.Location = new System.Drawing.Point(36, 3);
            this.mCol16Edit.Name = "mCol16Edit";
            this.mCol16Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol16Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol16Edit.Properties.DisplayMember = "ColName";
            this.mCol16Edit.Properties.NullText = "Select Column";
            this.mCol16Edit.Properties.ValueMember = "ColName";
            this.mCol16Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol16Edit.TabIndex = 90;
            // 
            // labelCol16
            // 
            this.labelCol16.Location = new System.Drawing.Point(3, 6);
            this.labelCol16.Name = "labelCol16";
            this.labelCol16.Size = new System.Drawing.Size(27, 13);
            this.labelCol16.TabIndex = 89;
            this.labelCol16.Text = "Col16";
            // 
            // labelCol17
            // 
            this.labelCol17.Location = new System.Drawing.Point(3, 32);
            this.labelCol17.Name = "labelCol17";
            this.labelCol17.Size = new System.Drawing.Size(27, 13);
            this.labelCol17.TabIndex = 91;
            this.labelCol17.Text = "Col17";
            // 
            // mCol17Edit
            // 
            this.mCol17Edit.Location = new System.Drawing.Point(36, 29);
            this.mCol17Edit.Name = "mCol17Edit";
            this.mCol17Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol17Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol17Edit.Properties.DisplayMember = "ColName";
            this.mCol17Edit.Properties.NullText = "Select Column";
            this.mCol17Edit.Properties.ValueMember = "ColName";
            this.mCol17Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol17Edit.TabIndex = 92;
            // 
            // labelCol18
            // 
            this.labelCol18.Location = new System.Drawing.Point(3, 58);
            this.labelCol18.Name = "labelCol18";
            this.labelCol18.Size = new System.Drawing.Size(27, 13);
            this.labelCol18.TabIndex = 93;
            this.labelCol18.Text = "Col18";
            // 
            // mCol18Edit
            // 
            this.mCol18Edit.Location = new System.Drawing.Point(36, 55);
            this.mCol18Edit.Name = "mCol18Edit";
            this.mCol18Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol18Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol18Edit.Properties.DisplayMember = "ColName";
            this.mCol18Edit.Properties.NullText = "Select Column";
            this.mCol18Edit.Properties.ValueMember = "ColName";
            this.mCol18Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol18Edit.TabIndex = 94;
            // 
            // labelCol19
            // 
            this.labelCol19.Location = new System.Drawing.Point(3, 84);
            this.labelCol19.Name = "labelCol19";
            this.labelCol19.Size = new System.Drawing.Size(27, 13);
            this.labelCol19.TabIndex = 95;
            this.labelCol19.Text = "Col19";
            // 
            // mCol19Edit
            // 
            this.mCol19Edit.Location = new System.Drawing.Point(36, 81);
            this.mCol19Edit.Name = "mCol19Edit";
            this.mCol19Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol19Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol19Edit.Properties.DisplayMember = "ColName";
            this.mCol19Edit.Properties.NullText = "Select Column";
            this.mCol19Edit.Properties.ValueMember = "ColName";
            this.mCol19Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol19Edit.TabIndex = 96;
            // 
            // labelCol20
            // 
            this.labelCol20.Location = new System.Drawing.Point(3, 110);
            this.labelCol20.Name = "labelCol20";
            this.labelCol20.Size = new System.Drawing.Size(27, 13);
            this.labelCol20.TabIndex = 97;
            this.labelCol20.Text = "Col20";
            // 
            // mCol20Edit
            // 
            this.mCol20Edit.Location = new System.Drawing.Point(36, 107);
            this.mCol20Edit.Name = "mCol20Edit";
            this.mCol20Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol20Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol20Edit.Properties.DisplayMember = "ColName";
            this.mCol20Edit.Properties.NullText = "Select Column";
            this.mCol20Edit.Properties.ValueMember = "ColName";
            this.mCol20Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol20Edit.TabIndex = 98;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.mCol11Edit);
            this.panelControl3.Controls.Add(this.labelCol11);
            this.panelControl3.Controls.Add(this.labelCol12);
            this.panelControl3.Controls.Add(this.mCol12Edit);
            this.panelControl3.Controls.Add(this.labelCol13);
            this.panelControl3.Controls.Add(this.mCol13Edit);
            this.panelControl3.Controls.Add(this.labelCol14);
            this.panelControl3.Controls.Add(this.mCol14Edit);
            this.panelControl3.Controls.Add(this.labelCol15);
            this.panelControl3.Controls.Add(this.mCol15Edit);
            this.panelControl3.Location = new System.Drawing.Point(329, 36);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(153, 129);
            this.panelControl3.TabIndex = 117;
            // 
            // mCol11Edit
            // 
            this.mCol11Edit.Location = new System.Drawing.Point(36, 3);
            this.mCol11Edit.Name = "mCol11Edit";
            this.mCol11Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol11Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol11Edit.Properties.DisplayMember = "ColName";
            this.mCol11Edit.Properties.NullText = "Select Column";
            this.mCol11Edit.Properties.ValueMember = "ColName";
            this.mCol11Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol11Edit.TabIndex = 80;
            // 
            // labelCol11
            // 
            this.labelCol11.Location = new System.Drawing.Point(3, 6);
            this.labelCol11.Name = "labelCol11";
            this.labelCol11.Size = new System.Drawing.Size(27, 13);
            this.labelCol11.TabIndex = 79;
            this.labelCol11.Text = "Col11";
            // 
            // labelCol12
            // 
            this.labelCol12.Location = new System.Drawing.Point(3, 32);
            this.labelCol12.Name = "labelCol12";
            this.labelCol12.Size = new System.Drawing.Size(27, 13);
            this.labelCol12.TabIndex = 81;
            this.labelCol12.Text = "Col12";
            // 
            // mCol12Edit
            // 
            this.mCol12Edit.Location = new System.Drawing.Point(36, 29);
            this.mCol12Edit.Name = "mCol12Edit";
            this.mCol12Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol12Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol12Edit.Properties.DisplayMember = "ColName";
            this.mCol12Edit.Properties.NullText = "Select Column";
            this.mCol12Edit.Properties.ValueMember = "ColName";
            this.mCol12Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol12Edit.TabIndex = 82;
            // 
            // labelCol13
            // 
            this.labelCol13.Location = new System.Drawing.Point(3, 58);
            this.labelCol13.Name = "labelCol13";
            this.labelCol13.Size = new System.Drawing.Size(27, 13);
            this.labelCol13.TabIndex = 83;
            this.labelCol13.Text = "Col13";
            // 
            // mCol13Edit
            // 
            this.mCol13Edit.Location = new System.Drawing.Point(36, 55);
            this.mCol13Edit.Name = "mCol13Edit";
            this.mCol13Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol13Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol13Edit.Properties.DisplayMember = "ColName";
            this.mCol13Edit.Properties.NullText = "Select Column";
            this.mCol13Edit.Properties.ValueMember = "ColName";
            this.mCol13Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol13Edit.TabIndex = 84;
            // 
            // labelCol14
            // 
            this.labelCol14.Location = new System.Drawing.Point(3, 84);
            this.labelCol14.Name = "labelCol14";
            this.labelCol14.Size = new System.Drawing.Size(27, 13);
            this.labelCol14.TabIndex = 85;
            this.labelCol14.Text = "Col14";
            // 
            // mCol14Edit
            // 
            this.mCol14Edit.Location = new System.Drawing.Point(36, 81);
            this.mCol14Edit.Name = "mCol14Edit";
            this.mCol14Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol14Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol14Edit.Properties.DisplayMember = "ColName";
            this.mCol14Edit.Properties.NullText = "Select Column";
            this.mCol14Edit.Properties.ValueMember = "ColName";
            this.mCol14Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol14Edit.TabIndex = 86;
            // 
            // labelCol15
            // 
            this.labelCol15.Location = new System.Drawing.Point(3, 110);
            this.labelCol15.Name = "labelCol15";
            this.labelCol15.Size = new System.Drawing.Size(27, 13);
            this.labelCol15.TabIndex = 87;
            this.labelCol15.Text = "Col15";
            // 
            // mCol15Edit
            // 
            this.mCol15Edit.Location = new System.Drawing.Point(36, 107);
            this.mCol15Edit.Name = "mCol15Edit";
            this.mCol15Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol15Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol15Edit.Properties.DisplayMember = "ColName";
            this.mCol15Edit.Properties.NullText = "Select Column";
            this.mCol15Edit.Properties.ValueMember = "ColName";
            this.mCol15Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol15Edit.TabIndex = 88;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mCol06Edit);
            this.panelControl2.Controls.Add(this.labelCol06);
            this.panelControl2.Controls.Add(this.labelCol07);
            this.panelControl2.Controls.Add(this.mCol07Edit);
            this.panelControl2.Controls.Add(this.labelCol08);
            this.panelControl2.Controls.Add(this.mCol08Edit);
            this.panelControl2.Controls.Add(this.labelCol09);
            this.panelControl2.Controls.Add(this.mCol09Edit);
            this.panelControl2.Controls.Add(this.labelCol10);
            this.panelControl2.Controls.Add(this.mCol10Edit);
            this.panelControl2.Location = new System.Drawing.Point(170, 36);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(153, 129);
            this.panelControl2.TabIndex = 116;
            // 
            // mCol06Edit
            // 
            this.mCol06Edit.Location = new System.Drawing.Point(36, 3);
            this.mCol06Edit.Name = "mCol06Edit";
            this.mCol06Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol06Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol06Edit.Properties.DisplayMember = "ColName";
            this.mCol06Edit.Properties.NullText = "Select Column";
            this.mCol06Edit.Properties.ValueMember = "ColName";
            this.mCol06Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol06Edit.TabIndex = 70;
            // 
            // labelCol06
            // 
            this.labelCol06.Location = new System.Drawing.Point(3, 6);
            this.labelCol06.Name = "labelCol06";
            this.labelCol06.Size = new System.Drawing.Size(27, 13);
            this.labelCol06.TabIndex = 69;
            this.labelCol06.Text = "Col06";
            // 
            // labelCol07
            // 
            this.labelCol07.Location = new System.Drawing.Point(3, 32);
            this.labelCol07.Name = "labelCol07";
            this.labelCol07.Size = new System.Drawing.Size(27, 13);
            this.labelCol07.TabIndex = 71;
            this.labelCol07.Text = "Col07";
            // 
            // mCol07Edit
            // 
            this.mCol07Edit.Location = new System.Drawing.Point(36, 29);
            this.mCol07Edit.Name = "mCol07Edit";
            this.mCol07Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol07Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol07Edit.Properties.DisplayMember = "ColName";
            this.mCol07Edit.Properties.NullText = "Select Column";
            this.mCol07Edit.Properties.ValueMember = "ColName";
            this.mCol07Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol07Edit.TabIndex = 72;
            // 
            // labelCol08
            // 
            this.labelCol08.Location = new System.Drawing.Point(3, 58);
            this.labelCol08.Name = "labelCol08";
            this.labelCol08.Size = new System.Drawing.Size(27, 13);
            this.labelCol08.TabIndex = 73;
            this.labelCol08.Text = "Col08";
            // 
            // mCol08Edit
            // 
            this.mCol08Edit.Location = new System.Drawing.Point(36, 55);
            this.mCol08Edit.Name = "mCol08Edit";
            this.mCol08Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol08Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol08Edit.Properties.DisplayMember = "ColName";
            this.mCol08Edit.Properties.NullText = "Select Column";
            this.mCol08Edit.Properties.ValueMember = "ColName";
            this.mCol08Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol08Edit.TabIndex = 74;
            // 
            // labelCol09
            // 
            this.labelCol09.Location = new System.Drawing.Point(3, 84);
            this.labelCol09.Name = "labelCol09";
            this.labelCol09.Size = new System.Drawing.Size(27, 13);
            this.labelCol09.TabIndex = 75;
            this.labelCol09.Text = "Col09";
            // 
            // mCol09Edit
            // 
            this.mCol09Edit.Location = new System.Drawing.Point(36, 81);
            this.mCol09Edit.Name = "mCol09Edit";
            this.mCol09Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol09Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol09Edit.Properties.DisplayMember = "ColName";
            this.mCol09Edit.Properties.NullText = "Select Column";
            this.mCol09Edit.Properties.ValueMember = "ColName";
            this.mCol09Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol09Edit.TabIndex = 76;
            // 
            // labelCol10
            // 
            this.labelCol10.Location = new System.Drawing.Point(3, 110);
            this.labelCol10.Name = "labelCol10";
            this.labelCol10.Size = new System.Drawing.Size(27, 13);
            this.labelCol10.TabIndex = 77;
            this.labelCol10.Text = "Col10";
            // 
            // mCol10Edit
            // 
            this.mCol10Edit.Location = new System.Drawing.Point(36, 107);
            this.mCol10Edit.Name = "mCol10Edit";
            this.mCol10Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol10Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol10Edit.Properties.DisplayMember = "ColName";
            this.mCol10Edit.Properties.NullText = "Select Column";
            this.mCol10Edit.Properties.ValueMember = "ColName";
            this.mCol10Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol10Edit.TabIndex = 78;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.mCol01Edit);
            this.panelControl1.Controls.Add(this.labelCol01);
            this.panelControl1.Controls.Add(this.labelCol02);
            this.panelControl1.Controls.Add(this.mCol02Edit);
            this.panelControl1.Controls.Add(this.labelCol03);
            this.panelControl1.Controls.Add(this.mCol03Edit);
            this.panelControl1.Controls.Add(this.labelCol04);
            this.panelControl1.Controls.Add(this.mCol04Edit);
            this.panelControl1.Controls.Add(this.labelCol05);
            this.panelControl1.Controls.Add(this.mCol05Edit);
            this.panelControl1.Location = new System.Drawing.Point(11, 36);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(153, 129);
            this.panelControl1.TabIndex = 115;
            // 
            // mCol01Edit
            // 
            this.mCol01Edit.Location = new System.Drawing.Point(36, 3);
            this.mCol01Edit.Name = "mCol01Edit";
            this.mCol01Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol01Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol01Edit.Properties.DisplayMember = "ColName";
            this.mCol01Edit.Properties.NullText = "Select Column";
            this.mCol01Edit.Properties.ValueMember = "ColName";
            this.mCol01Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol01Edit.TabIndex = 60;
            // 
            // labelCol01
            // 
            this.labelCol01.Location = new System.Drawing.Point(3, 6);
            this.labelCol01.Name = "labelCol01";
            this.labelCol01.Size = new System.Drawing.Size(27, 13);
            this.labelCol01.TabIndex = 59;
            this.labelCol01.Text = "Col01";
            // 
            // labelCol02
            // 
            this.labelCol02.Location = new System.Drawing.Point(3, 32);
            this.labelCol02.Name = "labelCol02";
            this.labelCol02.Size = new System.Drawing.Size(27, 13);
            this.labelCol02.TabIndex = 61;
            this.labelCol02.Text = "Col02";
            // 
            // mCol02Edit
            // 
            this.mCol02Edit.Location = new System.Drawing.Point(36, 29);
            this.mCol02Edit.Name = "mCol02Edit";
            this.mCol02Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol02Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol02Edit.Properties.DisplayMember = "ColName";
            this.mCol02Edit.Properties.NullText = "Select Column";
            this.mCol02Edit.Properties.ValueMember = "ColName";
            this.mCol02Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol02Edit.TabIndex = 62;
            // 
            // labelCol03
            // 
            this.labelCol03.Location = new System.Drawing.Point(3, 58);
            this.labelCol03.Name = "labelCol03";
            this.labelCol03.Size = new System.Drawing.Size(27, 13);
            this.labelCol03.TabIndex = 63;
            this.labelCol03.Text = "Col03";
            // 
            // mCol03Edit
            // 
            this.mCol03Edit.Location = new System.Drawing.Point(36, 55);
            this.mCol03Edit.Name = "mCol03Edit";
            this.mCol03Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol03Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol03Edit.Properties.DisplayMember = "ColName";
            this.mCol03Edit.Properties.NullText = "Select Column";
            this.mCol03Edit.Properties.ValueMember = "ColName";
            this.mCol03Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol03Edit.TabIndex = 64;
            // 
            // labelCol04
            // 
            this.labelCol04.Location = new System.Drawing.Point(3, 84);
            this.labelCol04.Name = "labelCol04";
            this.labelCol04.Size = new System.Drawing.Size(27, 13);
            this.labelCol04.TabIndex = 65;
            this.labelCol04.Text = "Col04";
            // 
            // mCol04Edit
            // 
            this.mCol04Edit.Location = new System.Drawing.Point(36, 81);
            this.mCol04Edit.Name = "mCol04Edit";
            this.mCol04Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol04Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol04Edit.Properties.DisplayMember = "ColName";
            this.mCol04Edit.Properties.NullText = "Select Column";
            this.mCol04Edit.Properties.ValueMember = "ColName";
            this.mCol04Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol04Edit.TabIndex = 66;
            // 
            // labelCol05
            // 
            this.labelCol05.Location = new System.Drawing.Point(3, 110);
            this.labelCol05.Name = "labelCol05";
            this.labelCol05.Size = new System.Drawing.Size(27, 13);
            this.labelCol05.TabIndex = 67;
            this.labelCol05.Text = "Col05";
            // 
            // mCol05Edit
            // 
            this.mCol05Edit.Location = new System.Drawing.Point(36, 107);
            this.mCol05Edit.Name = "mCol05Edit";
            this.mCol05Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCol05Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol05Edit.Properties.DisplayMember = "ColName";
            this.mCol05Edit.Properties.NullText = "Select Column";
            this.mCol05Edit.Properties.ValueMember = "ColName";
            this.mCol05Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol05Edit.TabIndex = 68;
            // 
            // checkMergeExisting
            // 
            this.checkMergeExisting.Location = new System.Drawing.Point(449, 179);
            this.checkMergeExisting.Name = "checkMergeExisting";
            this.checkMergeExisting.Properties.Caption = "Merge with existing items";
            this.checkMergeExisting.Size = new System.Drawing.Size(145, 19);
            this.checkMergeExisting.TabIndex = 114;
            // 
            // panelProcessing
            // 
            this.panelProcessing.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProcessing.Controls.Add(this.progressConvert);
            this.panelProcessing.Controls.Add(this.labelProgress);
            this.panelProcessing.Controls.Add(this.labelControl27);
            this.panelProcessing.Location = new System.Drawing.Point(496, 256);
            this.panelProcessing.Name = "panelProcessing";
            this.panelProcessing.Size = new System.Drawing.Size(200, 95);
            this.panelProcessing.TabIndex = 113;
            this.panelProcessing.Visible = false;
            // 
            // progressConvert
            // 
            this.progressConvert.Location = new System.Drawing.Point(5, 64);
            this.progressConvert.Name = "progressConvert";
            this.progressConvert.Size = new System.Drawing.Size(190, 18);
            this.progressConvert.TabIndex = 3;
            // 
            // labelProgress
            // 
            this.labelProgress.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProgress.Location = new System.Drawing.Point(23, 40);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(84, 18);
            this.labelProgress.TabIndex = 2;
            this.labelProgress.Text = "labelProgress";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl27.Location = new System.Drawing.Point(23, 16);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(118, 18);
            this.labelControl27.TabIndex = 0;
            this.labelControl27.Text = "Processing File.....";
            // 
            // checkSkipBlankItemNumber
            // 
            this.checkSkipBlankItemNumber.EditValue = true;
            this.checkSkipBlankItemNumber.Location = new System.Drawing.Point(298, 179);
            this.checkSkipBlankItemNumber.Name = "checkSkipBlankItemNumber";
            this.checkSkipBlankItemNumber.Properties.Caption = "Skip Blank Item Numbers";
            this.checkSkipBlankItemNumber.Size = new System.Drawing.Size(145, 19);
            this.checkSkipBlankItemNumber.TabIndex = 112;
            // 
            // checkUppercase
            // 
            this.checkUppercase.Location = new System.Drawing.Point(162, 179);
            this.checkUppercase.Name = "checkUppercase";
            this.checkUppercase.Properties.Caption = "All Text to Uppercase";
            this.checkUppercase.Size = new System.Drawing.Size(130, 19);
            this.checkUppercase.TabIndex = 111;
            // 
            // mHeaderRow
            // 
            this.mHeaderRow.Location = new System.Drawing.Point(9, 179);
            this.mHeaderRow.Name = "mHeaderRow";
            this.mHeaderRow.Properties.Caption = "First row is header row.";
            this.mHeaderRow.Size = new System.Drawing.Size(147, 19);
            this.mHeaderRow.TabIndex = 110;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(648, 26);
            this.labelControl1.TabIndex = 109;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(1115, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Location = new System.Drawing.Point(1034, 3);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 1;
            this.buttonNext.Text = "Next";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious.Location = new System.Drawing.Point(953, 3);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(75, 23);
            this.buttonPrevious.TabIndex = 0;
            this.buttonPrevious.Text = "Previous";
            // 
            // tab02PreviewItems
            // 
            this.tab02PreviewItems.Controls.Add(this.buttonSelectNone_Preview);
            this.tab02PreviewItems.Controls.Add(this.buttonSelectAll_Preview);
            this.tab02PreviewItems.Controls.Add(this.labelControl9);
            this.tab02PreviewItems.Controls.Add(this.textSubCategoryFound);
            this.tab02PreviewItems.Controls.Add(this.textSubCategoryCreate);
            this.tab02PreviewItems.Controls.Add(this.labelControl8);
            this.tab02PreviewItems.Controls.Add(this.textVendorFound);
            this.tab02PreviewItems.Controls.Add(this.textVendorCreate);
            this.tab02PreviewItems.Controls.Add(this.labelControl7);
            this.tab02PreviewItems.Controls.Add(this.textCategoryFound);
            this.tab02PreviewItems.Controls.Add(this.textCategoryCreate);
            this.tab02PreviewItems.Controls.Add(this.labelControl6);
            this.tab02PreviewItems.Controls.Add(this.textDepartmentFound);
            this.tab02PreviewItems.Controls.Add(this.textDepartmentCreate);
            this.tab02PreviewItems.Controls.Add(this.labelControl5);
            this.tab02PreviewItems.Controls.Add(this.labelControl4);
            this.tab02PreviewItems.Controls.Add(this.labelControl3);
            this.tab02PreviewItems.Controls.Add(this.textInventoryFound);
            this.tab02PreviewItems.Controls.Add(this.textInventoryCreate);
            this.tab02PreviewItems.Controls.Add(this.labelControl2);
            this.tab02PreviewItems.Controls.Add(this.buttonCancel_Preview);
            this.tab02PreviewItems.Controls.Add(this.buttonNext_Preview);
            this.tab02PreviewItems.Controls.Add(this.buttonPrevious_Preview);
            this.tab02PreviewItems.Controls.Add(this.mConvertDataGC);
            this.tab02PreviewItems.Name = "tab02PreviewItems";
            this.tab02PreviewItems.Size = new System.Drawing.Size(1193, 634);
            this.tab02PreviewItems.Text = "Preview Imported Items";
            // 
            // buttonSelectNone_Preview
            // 
            this.buttonSelectNone_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectNone_Preview.Location = new System.Drawing.Point(1106, 127);
            this.buttonSelectNone_Preview.Name = "buttonSelectNone_Preview";
            this.buttonSelectNone_Preview.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectNone_Preview.TabIndex = 25;
            this.buttonSelectNone_Preview.Text = "Select None";
            this.buttonSelectNone_Preview.Click += new System.EventHandler(this.buttonSelectNone_Preview_Click);
            // 
            // buttonSelectAll_Preview
            // 
            this.buttonSelectAll_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectAll_Preview.Location = new System.Drawing.Point(1025, 127);
            this.buttonSelectAll_Preview.Name = "buttonSelectAll_Preview";
            this.buttonSelectAll_Preview.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectAll_Preview.TabIndex = 24;
            this.buttonSelectAll_Preview.Text = "Select All";
            this.buttonSelectAll_Preview.Click += new System.EventHandler(this.buttonSelectAll_Preview_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(239, 7);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(438, 78);
            this.labelControl9.TabIndex = 23;
            this.labelControl9.Text = resources.GetString("labelControl9.Text");
            // 
            // textSubCategoryFound
            // 
            this.textSubCategoryFound.EditValue = "100000";
            this.textSubCategoryFound.Enabled = false;
            this.textSubCategoryFound.Location = new System.Drawing.Point(142, 104);
            this.textSubCategoryFound.Name = "textSubCategoryFound";
            this.textSubCategoryFound.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textSubCategoryFound.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textSubCategoryFound.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textSubCategoryFound.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textSubCategoryFound.Size = new System.Drawing.Size(56, 20);
            this.textSubCategoryFound.TabIndex = 22;
            // 
            // textSubCategoryCreate
            // 
            this.textSubCategoryCreate.EditValue = "100000";
            this.textSubCategoryCreate.Enabled = false;
            this.textSubCategoryCreate.Location = new System.Drawing.Point(78, 104);
            this.textSubCategoryCreate.Name = "textSubCategoryCreate";
            this.textSubCategoryCreate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textSubCategoryCreate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textSubCategoryCreate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textSubCategoryCreate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textSubCategoryCreate.Size = new System.Drawing.Size(56, 20);
            this.textSubCategoryCreate.TabIndex = 21;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 107);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(63, 13);
            this.labelControl8.TabIndex = 20;
            this.labelControl8.Text = "SubCategory";
            // 
            // textVendorFound
            // 
            this.textVendorFound.EditValue = "100000";
            this.textVendorFound.Enabled = false;
            this.textVendorFound.Location = new System.Drawing.Point(142, 130);
            this.textVendorFound.Name = "textVendorFound";
            this.textVendorFound.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textVendorFound.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textVendorFound.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textVendorFound.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textVendorFound.Size = new System.Drawing.Size(56, 20);
            this.textVendorFound.TabIndex = 19;
            // 
            // textVendorCreate
            // 
            this.textVendorCreate.EditValue = "100000";
            this.textVendorCreate.Enabled = false;
            this.textVendorCreate.Location = new System.Drawing.Point(78, 130);
            this.textVendorCreate.Name = "textVendorCreate";
            this.textVendorCreate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textVendorCreate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textVendorCreate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textVendorCreate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textVendorCreate.Size = new System.Drawing.Size(56, 20);
            this.textVendorCreate.TabIndex = 18;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 133);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(34, 13);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "Vendor";
            // 
            // textCategoryFound
            // 
            this.textCategoryFound.EditValue = "100000";
            this.textCategoryFound.Enabled = false;
            this.textCategoryFound.Location = new System.Drawing.Point(142, 78);
            this.textCategoryFound.Name = "textCategoryFound";
            this.textCategoryFound.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCategoryFound.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCategoryFound.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCategoryFound.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCategoryFound.Size = new System.Drawing.Size(56, 20);
            this.textCategoryFound.TabIndex = 16;
            // 
            // textCategoryCreate
            // 
            this.textCategoryCreate.EditValue = "100000";
            this.textCategoryCreate.Enabled = false;
            this.textCategoryCreate.Location = new System.Drawing.Point(78, 78);
            this.textCategoryCreate.Name = "textCategoryCreate";
            this.textCategoryCreate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCategoryCreate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCategoryCreate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCategoryCreate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCategoryCreate.Size = new System.Drawing.Size(56, 20);
            this.textCategoryCreate.TabIndex = 15;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(9, 81);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(45, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Category";
            // 
            // textDepartmentFound
            // 
            this.textDepartmentFound.EditValue = "100000";
            this.textDepartmentFound.Enabled = false;
            this.textDepartmentFound.Location = new System.Drawing.Point(142, 52);
            this.textDepartmentFound.Name = "textDepartmentFound";
            this.textDepartmentFound.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textDepartmentFound.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textDepartmentFound.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textDepartmentFound.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textDepartmentFound.Size = new System.Drawing.Size(56, 20);
            this.textDepartmentFound.TabIndex = 13;
            // 
            // textDepartmentCreate
            // 
            this.textDepartmentCreate.EditValue = "100000";
            this.textDepartmentCreate.Enabled = false;
            this.textDepartmentCreate.Location = new System.Drawing.Point(78, 52);
            this.textDepartmentCreate.Name = "textDepartmentCreate";
            this.textDepartmentCreate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textDepartmentCreate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textDepartmentCreate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textDepartmentCreate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textDepartmentCreate.Size = new System.Drawing.Size(56, 20);
            this.textDepartmentCreate.TabIndex = 12;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 55);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(57, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Department";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(142, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Matched";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(78, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "To Create";
            // 
            // textInventoryFound
            // 
            this.textInventoryFound.EditValue = "100000";
            this.textInventoryFound.Enabled = false;
            this.textInventoryFound.Location = new System.Drawing.Point(142, 26);
            this.textInventoryFound.Name = "textInventoryFound";
            this.textInventoryFound.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textInventoryFound.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textInventoryFound.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textInventoryFound.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textInventoryFound.Size = new System.Drawing.Size(56, 20);
            this.textInventoryFound.TabIndex = 8;
            // 
            // textInventoryCreate
            // 
            this.textInventoryCreate.EditValue = "100000";
            this.textInventoryCreate.Enabled = false;
            this.textInventoryCreate.Location = new System.Drawing.Point(78, 26);
            this.textInventoryCreate.Name = "textInventoryCreate";
            this.textInventoryCreate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textInventoryCreate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textInventoryCreate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textInventoryCreate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textInventoryCreate.Size = new System.Drawing.Size(56, 20);
            this.textInventoryCreate.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Inventory";
            // 
            // buttonCancel_Preview
            // 
            this.buttonCancel_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel_Preview.Location = new System.Drawing.Point(1106, 3);
            this.buttonCancel_Preview.Name = "buttonCancel_Preview";
            this.buttonCancel_Preview.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel_Preview.TabIndex = 5;
            this.buttonCancel_Preview.Text = "Cancel";
            this.buttonCancel_Preview.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext_Preview
            // 
            this.buttonNext_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext_Preview.Location = new System.Drawing.Point(1025, 3);
            this.buttonNext_Preview.Name = "buttonNext_Preview";
            this.buttonNext_Preview.Size = new System.Drawing.Size(75, 23);
            this.buttonNext_Preview.TabIndex = 4;
            this.buttonNext_Preview.Text = "Next";
            this.buttonNext_Preview.Click += new System.EventHandler(this.buttonNext_Preview_Click);
            // 
            // buttonPrevious_Preview
            // 
            this.buttonPrevious_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious_Preview.Location = new System.Drawing.Point(944, 3);
            this.buttonPrevious_Preview.Name = "buttonPrevious_Preview";
            this.buttonPrevious_Preview.Size = new System.Drawing.Size(75, 23);
            this.buttonPrevious_Preview.TabIndex = 3;
            this.buttonPrevious_Preview.Text = "Previous";
            this.buttonPrevious_Preview.Click += new System.EventHandler(this.buttonPrevious_Preview_Click);
            // 
            // mConvertDataGC
            // 
            this.mConvertDataGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mConvertDataGC.DataSource = this.mConvertDataBS;
            this.mConvertDataGC.Location = new System.Drawing.Point(11, 156);
            this.mConvertDataGC.MainView = this.mConvertDataGV;
            this.mConvertDataGC.Name = "mConvertDataGC";
            this.mConvertDataGC.Size = new System.Drawing.Size(1170, 473);
            this.mConvertDataGC.TabIndex = 0;
            this.mConvertDataGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mConvertDataGV});
            // 
            // mConvertDataBS
            // 
            this.mConvertDataBS.DataSource = typeof(cDataImportConvert);
            // 
            // mConvertDataGV
            // 
            this.mConvertDataGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colBarcode2,
            this.colBarcode3,
            this.colBarcode4,
            this.colItemNumber,
            this.colDescription,
            this.colSize,
            this.colAttribute,
            this.colAttribute2,
            this.colCategory,
            this.colDepartment,
            this.colSubCategory,
            this.colMin,
            this.colMax,
            this.colCost,
            this.colPrice,
            this.colMinPrice,
            this.colMSRP,
            this.colPriceLevel1,
            this.colStorePrice,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colVendor,
            this.colVendorAbvName,
            this.colVendorItemNum,
            this.colMfgPartNum,
            this.colIsTaxable,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colLongNotes,
            this.colNotesInternal,
            this.colIsFlashItem,
            this.colConfirmCreate,
            this.colItemNum,
            this.colPriceLevel2,
            this.colPriceLevel3,
            this.colPriceLevel4,
            this.colPriceLevel5,
            this.coladdAltBarcode,
            this.colBrand,
            this.colVendor2_1,
            this.colVendor3_1,
            this.colVendor4_1,
            this.colVendor5_1,
            this.colVendorCost2_1,
            this.colVendorCost3_1,
            this.colVendorCost4_1,
            this.colVendorCost5_1,
            this.colVendorItemNum2_1,
            this.colVendorItemNum3_1,
            this.colVendorItemNum4_1,
            this.colVendorItemNum5_1});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colItemNum;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.NotEqual;
            styleFormatCondition1.Value1 = "";
            this.mConvertDataGV.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.mConvertDataGV.GridControl = this.mConvertDataGC;
            this.mConvertDataGV.Name = "mConvertDataGV";
            this.mConvertDataGV.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.mConvertDataGV_ShowingEditor);
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.MinWidth = 75;
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 2;
            // 
            // colBarcode2
            // 
            this.colBarcode2.FieldName = "Barcode2";
            this.colBarcode2.MinWidth = 75;
            this.colBarcode2.Name = "colBarcode2";
            this.colBarcode2.OptionsColumn.AllowEdit = false;
            this.colBarcode2.Visible = true;
            this.colBarcode2.VisibleIndex = 3;
            // 
            // colBarcode3
            // 
            this.colBarcode3.FieldName = "Barcode3";
            this.colBarcode3.MinWidth = 75;
            this.colBarcode3.Name = "colBarcode3";
            this.colBarcode3.OptionsColumn.AllowEdit = false;
            this.colBarcode3.Visible = true;
            this.colBarcode3.VisibleIndex = 4;
            // 
            // colBarcode4
            // 
            this.colBarcode4.FieldName = "Barcode4";
            this.colBarcode4.MinWidth = 75;
            this.colBarcode4.Name = "colBarcode4";
            this.colBarcode4.OptionsColumn.AllowEdit = false;
            this.colBarcode4.Visible = true;
            this.colBarcode4.VisibleIndex = 5;
            // 
            // colItemNumber
            // 
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.MinWidth = 75;
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 6;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 75;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 7;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.MinWidth = 75;
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 8;
            // 
            // colAttribute
            // 
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.MinWidth = 75;
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 9;
            // 
            // colAttribute2
            // 
            this.colAttribute2.FieldName = "Attribute2";
            this.colAttribute2.MinWidth = 75;
            this.colAttribute2.Name = "colAttribute2";
            this.colAttribute2.OptionsColumn.AllowEdit = false;
            this.colAttribute2.Visible = true;
            this.colAttribute2.VisibleIndex = 10;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.MinWidth = 75;
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 11;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.MinWidth = 75;
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 12;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.MinWidth = 75;
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.AllowEdit = false;
            this.colSubCategory.Visible = true;
            this.colSubCategory.VisibleIndex = 13;
            // 
            // colMin
            // 
            this.colMin.FieldName = "Min";
            this.colMin.MinWidth = 75;
            this.colMin.Name = "colMin";
            this.colMin.OptionsColumn.AllowEdit = false;
            this.colMin.Visible = true;
            this.colMin.VisibleIndex = 14;
            // 
            // colMax
            // 
            this.colMax.FieldName = "Max";
            this.colMax.MinWidth = 75;
            this.colMax.Name = "colMax";
            this.colMax.OptionsColumn.AllowEdit = false;
            this.colMax.Visible = true;
            this.colMax.VisibleIndex = 15;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.MinWidth = 75;
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 16;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.MinWidth = 75;
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 17;
            // 
            // colMinPrice
            // 
            this.colMinPrice.FieldName = "MinPrice";
            this.colMinPrice.MinWidth = 75;
            this.colMinPrice.Name = "colMinPrice";
            this.colMinPrice.OptionsColumn.AllowEdit = false;
            this.colMinPrice.Visible = true;
            this.colMinPrice.VisibleIndex = 18;
            // 
            // colMSRP
            // 
            this.colMSRP.FieldName = "MSRP";
            this.colMSRP.MinWidth = 75;
            this.colMSRP.Name = "colMSRP";
            this.colMSRP.OptionsColumn.AllowEdit = false;
            this.colMSRP.Visible = true;
            this.colMSRP.VisibleIndex = 19;
            // 
            // colPriceLevel1
            // 
            this.colPriceLevel1.FieldName = "PriceLevel1";
            this.colPriceLevel1.MinWidth = 75;
            this.colPriceLevel1.Name = "colPriceLevel1";
            this.colPriceLevel1.OptionsColumn.AllowEdit = false;
            this.colPriceLevel1.Visible = true;
            this.colPriceLevel1.VisibleIndex = 20;
            // 
            // colStorePrice
            // 
            this.colStorePrice.FieldName = "StorePrice";
            this.colStorePrice.MinWidth = 75;
            this.colStorePrice.Name = "colStorePrice";
            this.colStorePrice.OptionsColumn.AllowEdit = false;
            this.colStorePrice.Visible = true;
            this.colStorePrice.VisibleIndex = 21;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.MinWidth = 75;
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 22;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.MinWidth = 75;
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.Visible = true;
            this.colDescription3.VisibleIndex = 23;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.MinWidth = 75;
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.Visible = true;
            this.colDescription4.VisibleIndex = 24;
            // 
            // colVendor
            // 
            this.colVendor.FieldName = "Vendor";
            this.colVendor.MinWidth = 75;
            this.colVendor.Name = "colVendor";
            this.colVendor.OptionsColumn.AllowEdit = false;
            this.colVendor.Visible = true;
            this.colVendor.VisibleIndex = 25;
            // 
            // colVendorAbvName
            // 
            this.colVendorAbvName.FieldName = "VendorAbvName";
            this.colVendorAbvName.MinWidth = 75;
            this.colVendorAbvName.Name = "colVendorAbvName";
            this.colVendorAbvName.OptionsColumn.AllowEdit = false;
            this.colVendorAbvName.Visible = true;
            this.colVendorAbvName.VisibleIndex = 26;
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.MinWidth = 75;
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum.Visible = true;
            this.colVendorItemNum.VisibleIndex = 27;
            // 
            // colMfgPartNum
            // 
            this.colMfgPartNum.FieldName = "MfgPartNum";
            this.colMfgPartNum.MinWidth = 75;
            this.colMfgPartNum.Name = "colMfgPartNum";
            this.colMfgPartNum.OptionsColumn.AllowEdit = false;
            this.colMfgPartNum.Visible = true;
            this.colMfgPartNum.VisibleIndex = 28;
            // 
            // colIsTaxable
            // 
            this.colIsTaxable.FieldName = "IsTaxable";
            this.colIsTaxable.MinWidth = 75;
            this.colIsTaxable.Name = "colIsTaxable";
            this.colIsTaxable.OptionsColumn.AllowEdit = false;
            this.colIsTaxable.Visible = true;
            this.colIsTaxable.VisibleIndex = 29;
            // 
            // colUDF1
            // 
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.MinWidth = 75;
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.OptionsColumn.AllowEdit = false;
            this.colUDF1.Visible = true;
            this.colUDF1.VisibleIndex = 30;
            // 
            // colUDF2
            // 
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.MinWidth = 75;
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.OptionsColumn.AllowEdit = false;
            this.colUDF2.Visible = true;
            this.colUDF2.VisibleIndex = 31;
            // 
            // colUDF3
            // 
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.MinWidth = 75;
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.OptionsColumn.AllowEdit = false;
            this.colUDF3.Visible = true;
            this.colUDF3.VisibleIndex = 32;
            // 
            // colUDF4
            // 
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.MinWidth = 75;
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.OptionsColumn.AllowEdit = false;
            this.colUDF4.Visible = true;
            this.colUDF4.VisibleIndex = 33;
            // 
            // colUDF5
            // 
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.MinWidth = 75;
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.OptionsColumn.AllowEdit = false;
            this.colUDF5.Visible = true;
            this.colUDF5.VisibleIndex = 34;
            // 
            // colLongNotes
            // 
            this.colLongNotes.FieldName = "LongNotes";
            this.colLongNotes.MinWidth = 75;
            this.colLongNotes.Name = "colLongNotes";
            this.colLongNotes.OptionsColumn.AllowEdit = false;
            this.colLongNotes.Visible = true;
            this.colLongNotes.VisibleIndex = 35;
            // 
            // colNotesInternal
            // 
            this.colNotesInternal.FieldName = "NotesInternal";
            this.colNotesInternal.MinWidth = 75;
            this.colNotesInternal.Name = "colNotesInternal";
            this.colNotesInternal.OptionsColumn.AllowEdit = false;
            this.colNotesInternal.Visible = true;
            this.colNotesInternal.VisibleIndex = 36;
            // 
            // colIsFlashItem
            // 
            this.colIsFlashItem.FieldName = "IsFlashItem";
            this.colIsFlashItem.MinWidth = 75;
            this.colIsFlashItem.Name = "colIsFlashItem";
            this.colIsFlashItem.OptionsColumn.AllowEdit = false;
            this.colIsFlashItem.Visible = true;
            this.colIsFlashItem.VisibleIndex = 37;
            // 
            // colConfirmCreate
            // 
            this.colConfirmCreate.FieldName = "ConfirmCreate";
            this.colConfirmCreate.MinWidth = 75;
            this.colConfirmCreate.Name = "colConfirmCreate";
            this.colConfirmCreate.Visible = true;
            this.colConfirmCreate.VisibleIndex = 0;
            // 
            // colPriceLevel2
            // 
            this.colPriceLevel2.FieldName = "PriceLevel2";
            this.colPriceLevel2.MinWidth = 75;
            this.colPriceLevel2.Name = "colPriceLevel2";
            this.colPriceLevel2.OptionsColumn.AllowEdit = false;
            // 
            // colPriceLevel3
            // 
            this.colPriceLevel3.FieldName = "PriceLevel3";
            this.colPriceLevel3.MinWidth = 75;
            this.colPriceLevel3.Name = "colPriceLevel3";
            this.colPriceLevel3.OptionsColumn.AllowEdit = false;
            // 
            // colPriceLevel4
            // 
            this.colPriceLevel4.FieldName = "PriceLevel4";
            this.colPriceLevel4.MinWidth = 75;
            this.colPriceLevel4.Name = "colPriceLevel4";
            this.colPriceLevel4.OptionsColumn.AllowEdit = false;
            // 
            // colPriceLevel5
            // 
            this.colPriceLevel5.FieldName = "PriceLevel5";
            this.colPriceLevel5.MinWidth = 75;
            this.colPriceLevel5.Name = "colPriceLevel5";
            this.colPriceLevel5.OptionsColumn.AllowEdit = false;
            // 
            // coladdAltBarcode
            // 
            this.coladdAltBarcode.Caption = "Is Dup";
            this.coladdAltBarcode.FieldName = "addAltBarcode";
            this.coladdAltBarcode.MinWidth = 75;
            this.coladdAltBarcode.Name = "coladdAltBarcode";
            this.coladdAltBarcode.OptionsColumn.AllowEdit = false;
            this.coladdAltBarcode.Visible = true;
            this.coladdAltBarcode.VisibleIndex = 1;
            // 
            // colBrand
            // 
            this.colBrand.FieldName = "Brand";
            this.colBrand.MinWidth = 75;
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 38;
            // 
            // colVendor2_1
            // 
            this.colVendor2_1.FieldName = "Vendor2";
            this.colVendor2_1.MinWidth = 75;
            this.colVendor2_1.Name = "colVendor2_1";
            this.colVendor2_1.OptionsColumn.AllowEdit = false;
            this.colVendor2_1.Visible = true;
            this.colVendor2_1.VisibleIndex = 39;
            // 
            // colVendor3_1
            // 
            this.colVendor3_1.FieldName = "Vendor3";
            this.colVendor3_1.MinWidth = 75;
            this.colVendor3_1.Name = "colVendor3_1";
            this.colVendor3_1.OptionsColumn.AllowEdit = false;
            this.colVendor3_1.Visible = true;
            this.colVendor3_1.VisibleIndex = 40;
            // 
            // colVendor4_1
            // 
            this.colVendor4_1.FieldName = "Vendor4";
            this.colVendor4_1.MinWidth = 75;
            this.colVendor4_1.Name = "colVendor4_1";
            this.colVendor4_1.OptionsColumn.AllowEdit = false;
            this.colVendor4_1.Visible = true;
            this.colVendor4_1.VisibleIndex = 41;
            // 
            // colVendor5_1
            // 
            this.colVendor5_1.FieldName = "Vendor5";
            this.colVendor5_1.MinWidth = 75;
            this.colVendor5_1.Name = "colVendor5_1";
            this.colVendor5_1.OptionsColumn.AllowEdit = false;
            this.colVendor5_1.Visible = true;
            this.colVendor5_1.VisibleIndex = 42;
            // 
            // colVendorCost2_1
            // 
            this.colVendorCost2_1.FieldName = "VendorCost2";
            this.colVendorCost2_1.MinWidth = 75;
            this.colVendorCost2_1.Name = "colVendorCost2_1";
            this.colVendorCost2_1.OptionsColumn.AllowEdit = false;
            this.colVendorCost2_1.Visible = true;
            this.colVendorCost2_1.VisibleIndex = 43;
            // 
            // colVendorCost3_1
            // 
            this.colVendorCost3_1.FieldName = "VendorCost3";
            this.colVendorCost3_1.MinWidth = 75;
            this.colVendorCost3_1.Name = "colVendorCost3_1";
            this.colVendorCost3_1.OptionsColumn.AllowEdit = false;
            this.colVendorCost3_1.Visible = true;
            this.colVendorCost3_1.VisibleIndex = 44;
            // 
            // colVendorCost4_1
            // 
            this.colVendorCost4_1.FieldName = "VendorCost4";
            this.colVendorCost4_1.MinWidth = 75;
            this.colVendorCost4_1.Name = "colVendorCost4_1";
            this.colVendorCost4_1.OptionsColumn.AllowEdit = false;
            this.colVendorCost4_1.Visible = true;
            this.colVendorCost4_1.VisibleIndex = 45;
            // 
            // colVendorCost5_1
            // 
            this.colVendorCost5_1.FieldName = "VendorCost5";
            this.colVendorCost5_1.MinWidth = 75;
            this.colVendorCost5_1.Name = "colVendorCost5_1";
            this.colVendorCost5_1.OptionsColumn.AllowEdit = false;
            this.colVendorCost5_1.Visible = true;
            this.colVendorCost5_1.VisibleIndex = 46;
            // 
            // colVendorItemNum2_1
            // 
            this.colVendorItemNum2_1.FieldName = "VendorItemNum2";
            this.colVendorItemNum2_1.MinWidth = 75;
            this.colVendorItemNum2_1.Name = "colVendorItemNum2_1";
            this.colVendorItemNum2_1.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum2_1.Visible = true;
            this.colVendorItemNum2_1.VisibleIndex = 47;
            // 
            // colVendorItemNum3_1
            // 
            this.colVendorItemNum3_1.FieldName = "VendorItemNum3";
            this.colVendorItemNum3_1.MinWidth = 75;
            this.colVendorItemNum3_1.Name = "colVendorItemNum3_1";
            this.colVendorItemNum3_1.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum3_1.Visible = true;
            this.colVendorItemNum3_1.VisibleIndex = 48;
            // 
            // colVendorItemNum4_1
            // 
            this.colVendorItemNum4_1.FieldName = "VendorItemNum4";
            this.colVendorItemNum4_1.MinWidth = 75;
            this.colVendorItemNum4_1.Name = "colVendorItemNum4_1";
            this.colVendorItemNum4_1.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum4_1.Visible = true;
            this.colVendorItemNum4_1.VisibleIndex = 49;
            // 
            // colVendorItemNum5_1
            // 
            this.colVendorItemNum5_1.FieldName = "VendorItemNum5";
            this.colVendorItemNum5_1.MinWidth = 75;
            this.colVendorItemNum5_1.Name = "colVendorItemNum5_1";
            this.colVendorItemNum5_1.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum5_1.Visible = true;
            this.colVendorItemNum5_1.VisibleIndex = 50;
            // 
            // tab03ConfirmItems
            // 
            this.tab03ConfirmItems.Controls.Add(this.spinBatchSize);
            this.tab03ConfirmItems.Controls.Add(this.labelControl13);
            this.tab03ConfirmItems.Controls.Add(this.panelProcessing_Confirm);
            this.tab03ConfirmItems.Controls.Add(this.labelControl10);
            this.tab03ConfirmItems.Controls.Add(this.buttonCancel_Confirm);
            this.tab03ConfirmItems.Controls.Add(this.buttonNext_Confirm);
            this.tab03ConfirmItems.Controls.Add(this.buttonPrevious_Confirm);
            this.tab03ConfirmItems.Controls.Add(this.mConfirmDataGC);
            this.tab03ConfirmItems.Name = "tab03ConfirmItems";
            this.tab03ConfirmItems.Size = new System.Drawing.Size(1193, 634);
            this.tab03ConfirmItems.Text = "Confirm Import Items";
            // 
            // spinBatchSize
            // 
            this.spinBatchSize.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinBatchSize.Location = new System.Drawing.Point(610, 30);
            this.spinBatchSize.Name = "spinBatchSize";
            this.spinBatchSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinBatchSize.Properties.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinBatchSize.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinBatchSize.Properties.MinValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinBatchSize.Size = new System.Drawing.Size(100, 20);
            this.spinBatchSize.TabIndex = 116;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(610, 11);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(49, 13);
            this.labelControl13.TabIndex = 115;
            this.labelControl13.Text = "Batch Size";
            // 
            // panelProcessing_Confirm
            // 
            this.panelProcessing_Confirm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProcessing_Confirm.Controls.Add(this.progressConfirm);
            this.panelProcessing_Confirm.Controls.Add(this.labelStatus_Confirm);
            this.panelProcessing_Confirm.Controls.Add(this.labelControl12);
            this.panelProcessing_Confirm.Location = new System.Drawing.Point(389, 271);
            this.panelProcessing_Confirm.Name = "panelProcessing_Confirm";
            this.panelProcessing_Confirm.Size = new System.Drawing.Size(200, 95);
            this.panelProcessing_Confirm.TabIndex = 114;
            this.panelProcessing_Confirm.Visible = false;
            // 
            // progressConfirm
            // 
            this.progressConfirm.Location = new System.Drawing.Point(5, 64);
            this.progressConfirm.Name = "progressConfirm";
            this.progressConfirm.Size = new System.Drawing.Size(190, 18);
            this.progressConfirm.TabIndex = 3;
            // 
            // labelStatus_Confirm
            // 
            this.labelStatus_Confirm.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus_Confirm.Location = new System.Drawing.Point(23, 40);
            this.labelStatus_Confirm.Name = "labelStatus_Confirm";
            this.labelStatus_Confirm.Size = new System.Drawing.Size(84, 18);
            this.labelStatus_Confirm.TabIndex = 2;
            this.labelStatus_Confirm.Text = "labelProgress";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Location = new System.Drawing.Point(23, 16);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(118, 18);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Processing File.....";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(11, 8);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(564, 26);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "The below items will be imported into the system. Any related items (departments, vendors, etc.) will also be created.\r\nDo note that this process is NOT reversable once started. ";
            // 
            // buttonCancel_Confirm
            // 
            this.buttonCancel_Confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel_Confirm.Location = new System.Drawing.Point(1106, 3);
            this.buttonCancel_Confirm.Name = "buttonCancel_Confirm";
            this.buttonCancel_Confirm.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel_Confirm.TabIndex = 8;
            this.buttonCancel_Confirm.Text = "Cancel";
            this.buttonCancel_Confirm.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext_Confirm
            // 
            this.buttonNext_Confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext_Confirm.Location = new System.Drawing.Point(1025, 3);
            this.buttonNext_Confirm.Name = "buttonNext_Confirm";
            this.buttonNext_Confirm.Size = new System.Drawing.Size(75, 23);
            this.buttonNext_Confirm.TabIndex = 7;
            this.buttonNext_Confirm.Text = "Next";
            this.buttonNext_Confirm.Click += new System.EventHandler(this.buttonNext_Confirm_Click);
            // 
            // buttonPrevious_Confirm
            // 
            this.buttonPrevious_Confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious_Confirm.Location = new System.Drawing.Point(944, 3);
            this.buttonPrevious_Confirm.Name = "buttonPrevious_Confirm";
            this.buttonPrevious_Confirm.Size = new System.Drawing.Size(75, 23);
            this.buttonPrevious_Confirm.TabIndex = 6;
            this.buttonPrevious_Confirm.Text = "Previous";
            this.buttonPrevious_Confirm.Click += new System.EventHandler(this.buttonPrevious_Confirm_Click);
            // 
            // mConfirmDataGC
            // 
            this.mConfirmDataGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mConfirmDataGC.DataSource = this.mConfirmDataBS;
            this.mConfirmDataGC.Location = new System.Drawing.Point(11, 56);
            this.mConfirmDataGC.MainView = this.mConfirmDataGV;
            this.mConfirmDataGC.Name = "mConfirmDataGC";
            this.mConfirmDataGC.Size = new System.Drawing.Size(1170, 573);
            this.mConfirmDataGC.TabIndex = 0;
            this.mConfirmDataGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mConfirmDataGV});
            // 
            // mConfirmDataBS
            // 
            this.mConfirmDataBS.DataSource = typeof(cDataImportConvert);
            // 
            // mConfirmDataGV
            // 
            this.mConfirmDataGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode1,
            this.colBarcode21,
            this.colBarcode31,
            this.colBarcode41,
            this.colItemNumber1,
            this.colDescription1,
            this.colSize1,
            this.colAttribute1,
            this.colAttribute21,
            this.colCategory1,
            this.colDepartment1,
            this.colSubCategory1,
            this.colMin1,
            this.colMax1,
            this.colCost1,
            this.colPrice1,
            this.colMinPrice1,
            this.colMSRP1,
            this.colPriceLevel11,
            this.colStorePrice1,
            this.colDescription21,
            this.colDescription31,
            this.colDescription41,
            this.colVendor1,
            this.colVendorAbvName1,
            this.colVendorItemNum1,
            this.colMfgPartNum1,
            this.colIsTaxable1,
            this.colUDF11,
            this.colUDF21,
            this.colUDF31,
            this.colUDF41,
            this.colUDF51,
            this.colLongNotes1,
            this.colNotesInternal1,
            this.colIsFlashItem1,
            this.colPriceLevel21,
            this.colPriceLevel31,
            this.colPriceLevel41,
            this.colPriceLevel51,
            this.colBrand1,
            this.colVendor2_2,
            this.colVendor3_2,
            this.colVendor4_2,
            this.colVendor5_2,
            this.colVendorCost2_2,
            this.colVendorCost3_2,
            this.colVendorCost4_2,
            this.colVendorCost5_2,
            this.colVendorItemNum2_2,
            this.colVendorItemNum3_2,
            this.colVendorItemNum4_2,
            this.colVendorItemNum5_2});
            this.mConfirmDataGV.GridControl = this.mConfirmDataGC;
            this.mConfirmDataGV.Name = "mConfirmDataGV";
            // 
            // colBarcode1
            // 
            this.colBarcode1.FieldName = "Barcode";
            this.colBarcode1.MinWidth = 75;
            this.colBarcode1.Name = "colBarcode1";
            this.colBarcode1.Visible = true;
            this.colBarcode1.VisibleIndex = 0;
            // 
            // colBarcode21
            // 
            this.colBarcode21.FieldName = "Barcode2";
            this.colBarcode21.MinWidth = 75;
            this.colBarcode21.Name = "colBarcode21";
            this.colBarcode21.Visible = true;
            this.colBarcode21.VisibleIndex = 1;
            // 
            // colBarcode31
            // 
            this.colBarcode31.FieldName = "Barcode3";
            this.colBarcode31.MinWidth = 75;
            this.colBarcode31.Name = "colBarcode31";
            this.colBarcode31.Visible = true;
            this.colBarcode31.VisibleIndex = 2;
            // 
            // colBarcode41
            // 
            this.colBarcode41.FieldName = "Barcode4";
            this.colBarcode41.MinWidth = 75;
            this.colBarcode41.Name = "colBarcode41";
            this.colBarcode41.Visible = true;
            this.colBarcode41.VisibleIndex = 3;
            // 
            // colItemNumber1
            // 
            this.colItemNumber1.FieldName = "ItemNumber";
            this.colItemNumber1.MinWidth = 75;
            this.colItemNumber1.Name = "colItemNumber1";
            this.colItemNumber1.Visible = true;
            this.colItemNumber1.VisibleIndex = 4;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.MinWidth = 75;
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 5;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size";
            this.colSize1.MinWidth = 75;
            this.colSize1.Name = "colSize1";
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 6;
            // 
            // colAttribute1
            // 
            this.colAttribute1.FieldName = "Attribute";
            this.colAttribute1.MinWidth = 75;
            this.colAttribute1.Name = "colAttribute1";
            this.colAttribute1.Visible = true;
            this.colAttribute1.VisibleIndex = 7;
            // 
            // colAttribute21
            // 
            this.colAttribute21.FieldName = "Attribute2";
            this.colAttribute21.MinWidth = 75;
            this.colAttribute21.Name = "colAttribute21";
            this.colAttribute21.Visible = true;
            this.colAttribute21.VisibleIndex = 8;
            // 
            // colCategory1
            // 
            this.colCategory1.FieldName = "Category";
            this.colCategory1.MinWidth = 75;
            this.colCategory1.Name = "colCategory1";
            this.colCategory1.Visible = true;
            this.colCategory1.VisibleIndex = 9;
            // 
            // colDepartment1
            // 
            this.colDepartment1.FieldName = "Department";
            this.colDepartment1.MinWidth = 75;
            this.colDepartment1.Name = "colDepartment1";
            this.colDepartment1.Visible = true;
            this.colDepartment1.VisibleIndex = 10;
            // 
            // colSubCategory1
            // 
            this.colSubCategory1.FieldName = "SubCategory";
            this.colSubCategory1.MinWidth = 75;
            this.colSubCategory1.Name = "colSubCategory1";
            this.colSubCategory1.Visible = true;
            this.colSubCategory1.VisibleIndex = 11;
            // 
            // colMin1
            // 
            this.colMin1.FieldName = "Min";
            this.colMin1.MinWidth = 75;
            this.colMin1.Name = "colMin1";
            this.colMin1.Visible = true;
            this.colMin1.VisibleIndex = 12;
            // 
            // colMax1
            // 
            this.colMax1.FieldName = "Max";
            this.colMax1.MinWidth = 75;
            this.colMax1.Name = "colMax1";
            this.colMax1.Visible = true;
            this.colMax1.VisibleIndex = 13;
            // 
            // colCost1
            // 
            this.colCost1.FieldName = "Cost";
            this.colCost1.MinWidth = 75;
            this.colCost1.Name = "colCost1";
            this.colCost1.Visible = true;
            this.colCost1.VisibleIndex = 14;
            // 
            // colPrice1
            // 
            this.colPrice1.FieldName = "Price";
            this.colPrice1.MinWidth = 75;
            this.colPrice1.Name = "colPrice1";
            this.colPrice1.Visible = true;
            this.colPrice1.VisibleIndex = 15;
            // 
            // colMinPrice1
            // 
            this.colMinPrice1.FieldName = "MinPrice";
            this.colMinPrice1.MinWidth = 75;
            this.colMinPrice1.Name = "colMinPrice1";
            this.colMinPrice1.Visible = true;
            this.colMinPrice1.VisibleIndex = 16;
            // 
            // colMSRP1
            // 
            this.colMSRP1.FieldName = "MSRP";
            this.colMSRP1.MinWidth = 75;
            this.colMSRP1.Name = "colMSRP1";
            this.colMSRP1.Visible = true;
            this.colMSRP1.VisibleIndex = 17;
            // 
            // colPriceLevel11
            // 
            this.colPriceLevel11.FieldName = "PriceLevel1";
            this.colPriceLevel11.MinWidth = 75;
            this.colPriceLevel11.Name = "colPriceLevel11";
            this.colPriceLevel11.Visible = true;
            this.colPriceLevel11.VisibleIndex = 18;
            // 
            // colStorePrice1
            // 
            this.colStorePrice1.FieldName = "StorePrice";
            this.colStorePrice1.MinWidth = 75;
            this.colStorePrice1.Name = "colStorePrice1";
            this.colStorePrice1.Visible = true;
            this.colStorePrice1.VisibleIndex = 19;
            // 
            // colDescription21
            // 
            this.colDescription21.FieldName = "Description2";
            this.colDescription21.MinWidth = 75;
            this.colDescription21.Name = "colDescription21";
            this.colDescription21.Visible = true;
            this.colDescription21.VisibleIndex = 20;
            // 
            // colDescription31
            // 
            this.colDescription31.FieldName = "Description3";
            this.colDescription31.MinWidth = 75;
            this.colDescription31.Name = "colDescription31";
            this.colDescription31.Visible = true;
            this.colDescription31.VisibleIndex = 21;
            // 
            // colDescription41
            // 
            this.colDescription41.FieldName = "Description4";
            this.colDescription41.MinWidth = 75;
            this.colDescription41.Name = "colDescription41";
            this.colDescription41.Visible = true;
            this.colDescription41.VisibleIndex = 22;
            // 
            // colVendor1
            // 
            this.colVendor1.FieldName = "Vendor";
            this.colVendor1.MinWidth = 75;
            this.colVendor1.Name = "colVendor1";
            this.colVendor1.Visible = true;
            this.colVendor1.VisibleIndex = 23;
            // 
            // colVendorAbvName1
            // 
            this.colVendorAbvName1.FieldName = "VendorAbvName";
            this.colVendorAbvName1.MinWidth = 75;
            this.colVendorAbvName1.Name = "colVendorAbvName1";
            this.colVendorAbvName1.Visible = true;
            this.colVendorAbvName1.VisibleIndex = 24;
            // 
            // colVendorItemNum1
            // 
            this.colVendorItemNum1.FieldName = "VendorItemNum";
            this.colVendorItemNum1.MinWidth = 75;
            this.colVendorItemNum1.Name = "colVendorItemNum1";
            this.colVendorItemNum1.Visible = true;
            this.colVendorItemNum1.VisibleIndex = 25;
            // 
            // colMfgPartNum1
            // 
            this.colMfgPartNum1.FieldName = "MfgPartNum";
            this.colMfgPartNum1.MinWidth = 75;
            this.colMfgPartNum1.Name = "colMfgPartNum1";
            this.colMfgPartNum1.Visible = true;
            this.colMfgPartNum1.VisibleIndex = 26;
            // 
            // colIsTaxable1
            // 
            this.colIsTaxable1.FieldName = "IsTaxable";
            this.colIsTaxable1.MinWidth = 75;
            this.colIsTaxable1.Name = "colIsTaxable1";
            this.colIsTaxable1.Visible = true;
            this.colIsTaxable1.VisibleIndex = 27;
            // 
            // colUDF11
            // 
            this.colUDF11.FieldName = "UDF1";
            this.colUDF11.MinWidth = 75;
            this.colUDF11.Name = "colUDF11";
            this.colUDF11.Visible = true;
            this.colUDF11.VisibleIndex = 28;
            // 
            // colUDF21
            // 
            this.colUDF21.FieldName = "UDF2";
            this.colUDF21.MinWidth = 75;
            this.colUDF21.Name = "colUDF21";
            this.colUDF21.Visible = true;
            this.colUDF21.VisibleIndex = 29;
            // 
            // colUDF31
            // 
            this.colUDF31.FieldName = "UDF3";
            this.colUDF31.MinWidth = 75;
            this.colUDF31.Name = "colUDF31";
            this.colUDF31.Visible = true;
            this.colUDF31.VisibleIndex = 30;
            // 
            // colUDF41
            // 
            this.colUDF41.FieldName = "UDF4";
            this.colUDF41.MinWidth = 75;
            this.colUDF41.Name = "colUDF41";
            this.colUDF41.Visible = true;
            this.colUDF41.VisibleIndex = 31;
            // 
            // colUDF51
            // 
            this.colUDF51.FieldName = "UDF5";
            this.colUDF51.MinWidth = 75;
            this.colUDF51.Name = "colUDF51";
            this.colUDF51.Visible = true;
            this.colUDF51.VisibleIndex = 32;
            // 
            // colLongNotes1
            // 
            this.colLongNotes1.FieldName = "LongNotes";
            this.colLongNotes1.MinWidth = 75;
            this.colLongNotes1.Name = "colLongNotes1";
            this.colLongNotes1.Visible = true;
            this.colLongNotes1.VisibleIndex = 33;
            // 
            // colNotesInternal1
            // 
            this.colNotesInternal1.FieldName = "NotesInternal";
            this.colNotesInternal1.MinWidth = 75;
            this.colNotesInternal1.Name = "colNotesInternal1";
            this.colNotesInternal1.Visible = true;
            this.colNotesInternal1.VisibleIndex = 34;
            // 
            // colIsFlashItem1
            // 
            this.colIsFlashItem1.FieldName = "IsFlashItem";
            this.colIsFlashItem1.MinWidth = 75;
            this.colIsFlashItem1.Name = "colIsFlashItem1";
            this.colIsFlashItem1.Visible = true;
            this.colIsFlashItem1.VisibleIndex = 35;
            // 
            // colPriceLevel21
            // 
            this.colPriceLevel21.FieldName = "PriceLevel2";
            this.colPriceLevel21.MinWidth = 75;
            this.colPriceLevel21.Name = "colPriceLevel21";
            this.colPriceLevel21.OptionsColumn.AllowEdit = false;
            // 
            // colPriceLevel31
            // 
            this.colPriceLevel31.FieldName = "PriceLevel3";
            this.colPriceLevel31.MinWidth = 75;
            this.colPriceLevel31.Name = "colPriceLevel31";
            this.colPriceLevel31.OptionsColumn.AllowEdit = false;
            // 
            // colPriceLevel41
            // 
            this.colPriceLevel41.FieldName = "PriceLevel4";
            this.colPriceLevel41.MinWidth = 75;
            this.colPriceLevel41.Name = "colPriceLevel41";
            this.colPriceLevel41.OptionsColumn.AllowEdit = false;
            // 
            // colPriceLevel51
            // 
            this.colPriceLevel51.FieldName = "PriceLevel5";
            this.colPriceLevel51.MinWidth = 75;
            this.colPriceLevel51.Name = "colPriceLevel51";
            this.colPriceLevel51.OptionsColumn.AllowEdit = false;
            // 
            // colBrand1
            // 
            this.colBrand1.FieldName = "Brand";
            this.colBrand1.MinWidth = 75;
            this.colBrand1.Name = "colBrand1";
            this.colBrand1.OptionsColumn.AllowEdit = false;
            this.colBrand1.Visible = true;
            this.colBrand1.VisibleIndex = 36;
            // 
            // colVendor2_2
            // 
            this.colVendor2_2.FieldName = "Vendor2";
            this.colVendor2_2.MinWidth = 75;
            this.colVendor2_2.Name = "colVendor2_2";
            this.colVendor2_2.OptionsColumn.AllowEdit = false;
            this.colVendor2_2.Visible = true;
            this.colVendor2_2.VisibleIndex = 37;
            // 
            // colVendor3_2
            // 
            this.colVendor3_2.FieldName = "Vendor3";
            this.colVendor3_2.MinWidth = 75;
            this.colVendor3_2.Name = "colVendor3_2";
            this.colVendor3_2.OptionsColumn.AllowEdit = false;
            this.colVendor3_2.Visible = true;
            this.colVendor3_2.VisibleIndex = 38;
            // 
            // colVendor4_2
            // 
            this.colVendor4_2.FieldName = "Vendor4";
            this.colVendor4_2.MinWidth = 75;
            this.colVendor4_2.Name = "colVendor4_2";
            this.colVendor4_2.OptionsColumn.AllowEdit = false;
            this.colVendor4_2.Visible = true;
            this.colVendor4_2.VisibleIndex = 39;
            // 
            // colVendor5_2
            // 
            this.colVendor5_2.FieldName = "Vendor5";
            this.colVendor5_2.MinWidth = 75;
            this.colVendor5_2.Name = "colVendor5_2";
            this.colVendor5_2.OptionsColumn.AllowEdit = false;
            this.colVendor5_2.Visible = true;
            this.colVendor5_2.VisibleIndex = 40;
            // 
            // colVendorCost2_2
            // 
            this.colVendorCost2_2.FieldName = "VendorCost2";
            this.colVendorCost2_2.MinWidth = 75;
            this.colVendorCost2_2.Name = "colVendorCost2_2";
            this.colVendorCost2_2.OptionsColumn.AllowEdit = false;
            this.colVendorCost2_2.Visible = true;
            this.colVendorCost2_2.VisibleIndex = 41;
            // 
            // colVendorCost3_2
            // 
            this.colVendorCost3_2.FieldName = "VendorCost3";
            this.colVendorCost3_2.MinWidth = 75;
            this.colVendorCost3_2.Name = "colVendorCost3_2";
            this.colVendorCost3_2.OptionsColumn.AllowEdit = false;
            this.colVendorCost3_2.Visible = true;
            this.colVendorCost3_2.VisibleIndex = 42;
            // 
            // colVendorCost4_2
            // 
            this.colVendorCost4_2.FieldName = "VendorCost4";
            this.colVendorCost4_2.MinWidth = 75;
            this.colVendorCost4_2.Name = "colVendorCost4_2";
            this.colVendorCost4_2.OptionsColumn.AllowEdit = false;
            this.colVendorCost4_2.Visible = true;
            this.colVendorCost4_2.VisibleIndex = 43;
            // 
            // colVendorCost5_2
            // 
            this.colVendorCost5_2.FieldName = "VendorCost5";
            this.colVendorCost5_2.MinWidth = 75;
            this.colVendorCost5_2.Name = "colVendorCost5_2";
            this.colVendorCost5_2.OptionsColumn.AllowEdit = false;
            this.colVendorCost5_2.Visible = true;
            this.colVendorCost5_2.VisibleIndex = 44;
            // 
            // colVendorItemNum2_2
            // 
            this.colVendorItemNum2_2.FieldName = "VendorItemNum2";
            this.colVendorItemNum2_2.MinWidth = 75;
            this.colVendorItemNum2_2.Name = "colVendorItemNum2_2";
            this.colVendorItemNum2_2.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum2_2.Visible = true;
            this.colVendorItemNum2_2.VisibleIndex = 45;
            // 
            // colVendorItemNum3_2
            // 
            this.colVendorItemNum3_2.FieldName = "VendorItemNum3";
            this.colVendorItemNum3_2.MinWidth = 75;
            this.colVendorItemNum3_2.Name = "colVendorItemNum3_2";
            this.colVendorItemNum3_2.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum3_2.Visible = true;
            this.colVendorItemNum3_2.VisibleIndex = 46;
            // 
            // colVendorItemNum4_2
            // 
            this.colVendorItemNum4_2.FieldName = "VendorItemNum4";
            this.colVendorItemNum4_2.MinWidth = 75;
            this.colVendorItemNum4_2.Name = "colVendorItemNum4_2";
            this.colVendorItemNum4_2.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum4_2.Visible = true;
            this.colVendorItemNum4_2.VisibleIndex = 47;
            // 
            // colVendorItemNum5_2
            // 
            this.colVendorItemNum5_2.FieldName = "VendorItemNum5";
            this.colVendorItemNum5_2.MinWidth = 75;
            this.colVendorItemNum5_2.Name = "colVendorItemNum5_2";
            this.colVendorItemNum5_2.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum5_2.Visible = true;
            this.colVendorItemNum5_2.VisibleIndex = 48;
            // 
            // tab04Results
            // 
            this.tab04Results.Controls.Add(this.buttonExportCSV);
            this.tab04Results.Controls.Add(this.buttonExportExcel);
            this.tab04Results.Controls.Add(this.labelControl11);
            this.tab04Results.Controls.Add(this.mImportedGC);
            this.tab04Results.Controls.Add(this.buttonCanel_Results);
            this.tab04Results.Controls.Add(this.buttonNext_Results);
            this.tab04Results.Controls.Add(this.buttonPrevious_Results);
            this.tab04Results.Name = "tab04Results";
            this.tab04Results.Size = new System.Drawing.Size(1193, 634);
            this.tab04Results.Text = "Result Page";
            // 
            // buttonExportCSV
            // 
            this.buttonExportCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportCSV.Location = new System.Drawing.Point(1106, 50);
            this.buttonExportCSV.Name = "buttonExportCSV";
            this.buttonExportCSV.Size = new System.Drawing.Size(75, 23);
            this.buttonExportCSV.TabIndex = 15;
            this.buttonExportCSV.Text = "Export CSV";
            this.buttonExportCSV.Click += new System.EventHandler(this.buttonExportCSV_Click);
            // 
            // buttonExportExcel
            // 
            this.buttonExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportExcel.Location = new System.Drawing.Point(1025, 50);
            this.buttonExportExcel.Name = "buttonExportExcel";
            this.buttonExportExcel.Size = new System.Drawing.Size(75, 23);
            this.buttonExportExcel.TabIndex = 14;
            this.buttonExportExcel.Text = "Export Excel";
            this.buttonExportExcel.Click += new System.EventHandler(this.buttonExportExcel_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(130, 11);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(351, 26);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = "Below is a list of all items confirmed for import that could not be imported.\r\nYou may export this list to Excel or CSV.";
            // 
            // mImportedGC
            // 
            this.mImportedGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mImportedGC.DataSource = this.mImportedBS;
            this.mImportedGC.Location = new System.Drawing.Point(11, 79);
            this.mImportedGC.MainView = this.mImportedGV;
            this.mImportedGC.Name = "mImportedGC";
            this.mImportedGC.Size = new System.Drawing.Size(1170, 550);
            this.mImportedGC.TabIndex = 12;
            this.mImportedGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mImportedGV});
            // 
            // mImportedBS
            // 
            this.mImportedBS.DataSource = typeof(cDataImportConvert);
            // 
            // mImportedGV
            // 
            this.mImportedGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode5,
            this.colBarcode22,
            this.colBarcode32,
            this.colBarcode42,
            this.colItemNumber2,
            this.colDescription5,
            this.colSize2,
            this.colAttribute3,
            this.colAttribute22,
            this.colCategory2,
            this.colDepartment2,
            this.colSubCategory2,
            this.colMin2,
            this.colMax2,
            this.colCost2,
            this.colPrice2,
            this.colMinPrice2,
            this.colMSRP2,
            this.colPriceLevel12,
            this.colStorePrice2,
            this.colDescription22,
            this.colDescription32,
            this.colDescription42,
            this.colVendor2,
            this.colVendorAbvName2,
            this.colVendorItemNum2,
            this.colMfgPartNum2,
            this.colIsTaxable2,
            this.colUDF12,
            this.colUDF22,
            this.colUDF32,
            this.colUDF42,
            this.colUDF52,
            this.colLongNotes2,
            this.colNotesInternal2,
            this.colIsFlashItem2,
            this.colPriceLevel22,
            this.colPriceLevel32,
            this.colPriceLevel42,
            this.colPriceLevel52});
            this.mImportedGV.GridControl = this.mImportedGC;
            this.mImportedGV.Name = "mImportedGV";
            // 
            // colBarcode5
            // 
            this.colBarcode5.FieldName = "Barcode";
            this.colBarcode5.MinWidth = 75;
            this.colBarcode5.Name = "colBarcode5";
            this.colBarcode5.OptionsColumn.AllowEdit = false;
            this.colBarcode5.Visible = true;
            this.colBarcode5.VisibleIndex = 0;
            // 
            // colBarcode22
            // 
            this.colBarcode22.FieldName = "Barcode2";
            this.colBarcode22.MinWidth = 75;
            this.colBarcode22.Name = "colBarcode22";
            this.colBarcode22.OptionsColumn.AllowEdit = false;
            this.colBarcode22.Visible = true;
            this.colBarcode22.VisibleIndex = 1;
            // 
            // colBarcode32
            // 
            this.colBarcode32.FieldName = "Barcode3";
            this.colBarcode32.MinWidth = 75;
            this.colBarcode32.Name = "colBarcode32";
            this.colBarcode32.OptionsColumn.AllowEdit = false;
            this.colBarcode32.Visible = true;
            this.colBarcode32.VisibleIndex = 2;
            // 
            // colBarcode42
            // 
            this.colBarcode42.FieldName = "Barcode4";
            this.colBarcode42.MinWidth = 75;
            this.colBarcode42.Name = "colBarcode42";
            this.colBarcode42.OptionsColumn.AllowEdit = false;
            this.colBarcode42.Visible = true;
            this.colBarcode42.VisibleIndex = 3;
            // 
            // colItemNumber2
            // 
            this.colItemNumber2.FieldName = "ItemNumber";
            this.colItemNumber2.MinWidth = 75;
            this.colItemNumber2.Name = "colItemNumber2";
            this.colItemNumber2.OptionsColumn.AllowEdit = false;
            this.colItemNumber2.Visible = true;
            this.colItemNumber2.VisibleIndex = 4;
            // 
            // colDescription5
            // 
            this.colDescription5.FieldName = "Description";
            this.colDescription5.MinWidth = 75;
            this.colDescription5.Name = "colDescription5";
            this.colDescription5.OptionsColumn.AllowEdit = false;
            this.colDescription5.Visible = true;
            this.colDescription5.VisibleIndex = 5;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size";
            this.colSize2.MinWidth = 75;
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 6;
            // 
            // colAttribute3
            // 
            this.colAttribute3.FieldName = "Attribute";
            this.colAttribute3.MinWidth = 75;
            this.colAttribute3.Name = "colAttribute3";
            this.colAttribute3.OptionsColumn.AllowEdit = false;
            this.colAttribute3.Visible = true;
            this.colAttribute3.VisibleIndex = 7;
            // 
            // colAttribute22
            // 
            this.colAttribute22.FieldName = "Attribute2";
            this.colAttribute22.MinWidth = 75;
            this.colAttribute22.Name = "colAttribute22";
            this.colAttribute22.OptionsColumn.AllowEdit = false;
            this.colAttribute22.Visible = true;
            this.colAttribute22.VisibleIndex = 8;
            // 
            // colCategory2
            // 
            this.colCategory2.FieldName = "Category";
            this.colCategory2.MinWidth = 75;
            this.colCategory2.Name = "colCategory2";
            this.colCategory2.OptionsColumn.AllowEdit = false;
            this.colCategory2.Visible = true;
            this.colCategory2.VisibleIndex = 9;
            // 
            // colDepartment2
            // 
            this.colDepartment2.FieldName = "Department";
            this.colDepartment2.MinWidth = 75;
            this.colDepartment2.Name = "colDepartment2";
            this.colDepartment2.OptionsColumn.AllowEdit = false;
            this.colDepartment2.Visible = true;
            this.colDepartment2.VisibleIndex = 10;
            // 
            // colSubCategory2
            // 
            this.colSubCategory2.FieldName = "SubCategory";
            this.colSubCategory2.MinWidth = 75;
            this.colSubCategory2.Name = "colSubCategory2";
            this.colSubCategory2.OptionsColumn.AllowEdit = false;
            this.colSubCategory2.Visible = true;
            this.colSubCategory2.VisibleIndex = 11;
            // 
            // colMin2
            // 
            this.colMin2.FieldName = "Min";
            this.colMin2.MinWidth = 75;
            this.colMin2.Name = "colMin2";
            this.colMin2.OptionsColumn.AllowEdit = false;
            this.colMin2.Visible = true;
            this.colMin2.VisibleIndex = 12;
            // 
            // colMax2
            // 
            this.colMax2.FieldName = "Max";
            this.colMax2.MinWidth = 75;
            this.colMax2.Name = "colMax2";
            this.colMax2.OptionsColumn.AllowEdit = false;
            this.colMax2.Visible = true;
            this.colMax2.VisibleIndex = 13;
            // 
            // colCost2
            // 
            this.colCost2.FieldName = "Cost";
            this.colCost2.MinWidth = 75;
            this.colCost2.Name = "colCost2";
            this.colCost2.OptionsColumn.AllowEdit = false;
            this.colCost2.Visible = true;
            this.colCost2.VisibleIndex = 14;
            // 
            // colPrice2
            // 
            this.colPrice2.FieldName = "Price";
            this.colPrice2.MinWidth = 75;
            this.colPrice2.Name = "colPrice2";
            this.colPrice2.OptionsColumn.AllowEdit = false;
            this.colPrice2.Visible = true;
            this.colPrice2.VisibleIndex = 15;
            // 
            // colMinPrice2
            // 
            this.colMinPrice2.FieldName = "MinPrice";
            this.colMinPrice2.MinWidth = 75;
            this.colMinPrice2.Name = "colMinPrice2";
            this.colMinPrice2.OptionsColumn.AllowEdit = false;
            this.colMinPrice2.Visible = true;
            this.colMinPrice2.VisibleIndex = 16;
            // 
            // colMSRP2
            // 
            this.colMSRP2.FieldName = "MSRP";
            this.colMSRP2.MinWidth = 75;
            this.colMSRP2.Name = "colMSRP2";
            this.colMSRP2.OptionsColumn.AllowEdit = false;
            this.colMSRP2.Visible = true;
            this.colMSRP2.VisibleIndex = 17;
            // 
            // colPriceLevel12
            // 
            this.colPriceLevel12.FieldName = "PriceLevel1";
            this.colPriceLevel12.MinWidth = 75;
            this.colPriceLevel12.Name = "colPriceLevel12";
            this.colPriceLevel12.OptionsColumn.AllowEdit = false;
            this.colPriceLevel12.Visible = true;
            this.colPriceLevel12.VisibleIndex = 18;
            // 
            // colStorePrice2
            // 
            this.colStorePrice2.FieldName = "StorePrice";
            this.colStorePrice2.MinWidth = 75;
            this.colStorePrice2.Name = "colStorePrice2";
            this.colStorePrice2.OptionsColumn.AllowEdit = false;
            this.colStorePrice2.Visible = true;
            this.colStorePrice2.VisibleIndex = 19;
            // 
            // colDescription22
            // 
            this.colDescription22.FieldName = "Description2";
            this.colDescription22.MinWidth = 75;
            this.colDescription22.Name = "colDescription22";
            this.colDescription22.OptionsColumn.AllowEdit = false;
            this.colDescription22.Visible = true;
            this.colDescription22.VisibleIndex = 20;
            // 
            // colDescription32
            // 
            this.colDescription32.FieldName = "Description3";
            this.colDescription32.MinWidth = 75;
            this.colDescription32.Name = "colDescription32";
            this.colDescription32.OptionsColumn.AllowEdit = false;
            this.colDescription32.Visible = true;
            this.colDescription32.VisibleIndex = 21;
            // 
            // colDescription42
            // 
            this.colDescription42.FieldName = "Description4";
            this.colDescription42.MinWidth = 75;
            this.colDescription42.Name = "colDescription42";
            this.colDescription42.OptionsColumn.AllowEdit = false;
            this.colDescription42.Visible = true;
            this.colDescription42.VisibleIndex = 22;
            // 
            // colVendor2
            // 
            this.colVendor2.FieldName = "Vendor";
            this.colVendor2.MinWidth = 75;
            this.colVendor2.Name = "colVendor2";
            this.colVendor2.OptionsColumn.AllowEdit = false;
            this.colVendor2.Visible = true;
            this.colVendor2.VisibleIndex = 23;
            // 
            // colVendorAbvName2
            // 
            this.colVendorAbvName2.FieldName = "VendorAbvName";
            this.colVendorAbvName2.MinWidth = 75;
            this.colVendorAbvName2.Name = "colVendorAbvName2";
            this.colVendorAbvName2.OptionsColumn.AllowEdit = false;
            this.colVendorAbvName2.Visible = true;
            this.colVendorAbvName2.VisibleIndex = 24;
            // 
            // colVendorItemNum2
            // 
            this.colVendorItemNum2.FieldName = "VendorItemNum";
            this.colVendorItemNum2.MinWidth = 75;
            this.colVendorItemNum2.Name = "colVendorItemNum2";
            this.colVendorItemNum2.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum2.Visible = true;
            this.colVendorItemNum2.VisibleIndex = 25;
            // 
            // colMfgPartNum2
            // 
            this.colMfgPartNum2.FieldName = "MfgPartNum";
            this.colMfgPartNum2.MinWidth = 75;
            this.colMfgPartNum2.Name = "colMfgPartNum2";
            this.colMfgPartNum2.OptionsColumn.AllowEdit = false;
            this.colMfgPartNum2.Visible = true;
            this.colMfgPartNum2.VisibleIndex = 26;
            // 
            // colIsTaxable2
            // 
            this.colIsTaxable2.FieldName = "IsTaxable";
            this.colIsTaxable2.MinWidth = 75;
            this.colIsTaxable2.Name = "colIsTaxable2";
            this.colIsTaxable2.OptionsColumn.AllowEdit = false;
            this.colIsTaxable2.Visible = true;
            this.colIsTaxable2.VisibleIndex = 27;
            // 
            // colUDF12
            // 
            this.colUDF12.FieldName = "UDF1";
            this.colUDF12.MinWidth = 75;
            this.colUDF12.Name = "colUDF12";
            this.colUDF12.OptionsColumn.AllowEdit = false;
            this.colUDF12.Visible = true;
            this.colUDF12.VisibleIndex = 28;
            // 
            // colUDF22
            // 
            this.colUDF22.FieldName = "UDF2";
            this.colUDF22.MinWidth = 75;
            this.colUDF22.Name = "colUDF22";
            this.colUDF22.OptionsColumn.AllowEdit = false;
            this.colUDF22.Visible = true;
            this.colUDF22.VisibleIndex = 29;
            // 
            // colUDF32
            // 
            this.colUDF32.FieldName = "UDF3";
            this.colUDF32.MinWidth = 75;
            this.colUDF32.Name = "colUDF32";
            this.colUDF32.OptionsColumn.AllowEdit = false;
            this.colUDF32.Visible = true;
            this.colUDF32.VisibleIndex = 30;
            // 
            // colUDF42
            // 
            this.colUDF42.FieldName = "UDF4";
            this.colUDF42.MinWidth = 75;
            this.colUDF42.Name = "colUDF42";
            this.colUDF42.OptionsColumn.AllowEdit = false;
            this.colUDF42.Visible = true;
            this.colUDF42.VisibleIndex = 31;
            // 
            // colUDF52
            // 
            this.colUDF52.FieldName = "UDF5";
            this.colUDF52.MinWidth = 75;
            this.colUDF52.Name = "colUDF52";
            this.colUDF52.OptionsColumn.AllowEdit = false;
            this.colUDF52.Visible = true;
            this.colUDF52.VisibleIndex = 32;
            // 
            // colLongNotes2
            // 
            this.colLongNotes2.FieldName = "LongNotes";
            this.colLongNotes2.MinWidth = 75;
            this.colLongNotes2.Name = "colLongNotes2";
            this.colLongNotes2.OptionsColumn.AllowEdit = false;
            this.colLongNotes2.Visible = true;
            this.colLongNotes2.VisibleIndex = 33;
            // 
            // colNotesInternal2
            // 
            this.colNotesInternal2.FieldName = "NotesInternal";
            this.colNotesInternal2.MinWidth = 75;
            this.colNotesInternal2.Name = "colNotesInternal2";
            this.colNotesInternal2.OptionsColumn.AllowEdit = false;
            this.colNotesInternal2.Visible = true;
            this.colNotesInternal2.VisibleIndex = 34;
            // 
            // colIsFlashItem2
            // 
            this.colIsFlashItem2.FieldName = "IsFlashItem";
            this.colIsFlashItem2.MinWidth = 75;
            this.colIsFlashItem2.Name = "colIsFlashItem2";
            this.colIsFlashItem2.OptionsColumn.AllowEdit = false;
            this.colIsFlashItem2.Visible = true;
            this.colIsFlashItem2.VisibleIndex = 35;
            // 
            // colPriceLevel22
            // 
            this.colPriceLevel22.FieldName = "PriceLevel2";
            this.colPriceLevel22.MinWidth = 75;
            this.colPriceLevel22.Name = "colPriceLevel22";
            this.colPriceLevel22.OptionsColumn.AllowEdit = false;
            // 
            // colPriceLevel32
            // 
            this.colPriceLevel32.FieldName = "PriceLevel3";
            this.colPriceLevel32.MinWidth = 75;
            this.colPriceLevel32.Name = "colPriceLevel32";
            this.colPriceLevel32.OptionsColumn.AllowEdit = false;
            // 
            // colPriceLevel42
            // 
            this.colPriceLevel42.FieldName = "PriceLevel4";
            this.colPriceLevel42.MinWidth = 75;
            this.colPriceLevel42.Name = "colPriceLevel42";
            this.colPriceLevel42.OptionsColumn.AllowEdit = false;
            // 
            // colPriceLevel52
            // 
            this.colPriceLevel52.FieldName = "PriceLevel5";
            this.colPriceLevel52.MinWidth = 75;
            this.colPriceLevel52.Name = "colPriceLevel52";
            this.colPriceLevel52.OptionsColumn.AllowEdit = false;
            // 
            // buttonCanel_Results
            // 
            this.buttonCanel_Results.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCanel_Results.Location = new System.Drawing.Point(1106, 3);
            this.buttonCanel_Results.Name = "buttonCanel_Results";
            this.buttonCanel_Results.Size = new System.Drawing.Size(75, 23);
            this.buttonCanel_Results.TabIndex = 11;
            this.buttonCanel_Results.Text = "Cancel";
            this.buttonCanel_Results.Visible = false;
            this.buttonCanel_Results.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext_Results
            // 
            this.buttonNext_Results.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext_Results.Location = new System.Drawing.Point(1025, 3);
            this.buttonNext_Results.Name = "buttonNext_Results";
            this.buttonNext_Results.Size = new System.Drawing.Size(75, 23);
            this.buttonNext_Results.TabIndex = 10;
            this.buttonNext_Results.Text = "Finish";
            this.buttonNext_Results.Click += new System.EventHandler(this.buttonNext_Results_Click);
            // 
            // buttonPrevious_Results
            // 
            this.buttonPrevious_Results.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious_Results.Location = new System.Drawing.Point(944, 3);
            this.buttonPrevious_Results.Name = "buttonPrevious_Results";
            this.buttonPrevious_Results.Size = new System.Drawing.Size(75, 23);
            this.buttonPrevious_Results.TabIndex = 9;
            this.buttonPrevious_Results.Text = "Previous";
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.mImportedGC;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // xInvImportWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1199, 662);
            this.Controls.Add(this.xtraTabControl2);
            this.MinimumSize = new System.Drawing.Size(1000, 694);
            this.Name = "xInvImportWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvImportWizard";
            this.Load += new System.EventHandler(this.xInvImportWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDataImportBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mColNamesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQuantityBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubCategoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.tab01MapColumns.ResumeLayout(false);
            this.tab01MapColumns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol31Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol34Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol35Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol33Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol32Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol26Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol29Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol30Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol28Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol27Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol21Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol24Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol25Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol23Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol22Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol16Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol17Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol18Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol19Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol20Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol11Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol12Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol13Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol14Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol15Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol06Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol07Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol08Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol09Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol10Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol01Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol02Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol03Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol04Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol05Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMergeExisting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcessing)).EndInit();
            this.panelProcessing.ResumeLayout(false);
            this.panelProcessing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressConvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSkipBlankItemNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUppercase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mHeaderRow.Properties)).EndInit();
            this.tab02PreviewItems.ResumeLayout(false);
            this.tab02PreviewItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSubCategoryFound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubCategoryCreate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendorFound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVendorCreate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCategoryFound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCategoryCreate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDepartmentFound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDepartmentCreate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInventoryFound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInventoryCreate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataGV)).EndInit();
            this.tab03ConfirmItems.ResumeLayout(false);
            this.tab03ConfirmItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinBatchSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcessing_Confirm)).EndInit();
            this.panelProcessing_Confirm.ResumeLayout(false);
            this.panelProcessing_Confirm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConfirmDataGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConfirmDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConfirmDataGV)).EndInit();
            this.tab04Results.ResumeLayout(false);
            this.tab04Results.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mImportedGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mImportedBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mImportedGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
