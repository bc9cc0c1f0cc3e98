// The first part of the item screen's designer code: it creates every control and component,
// lays out the item fields at the top of the General tab, the tab pages and the Save and Close
// buttons, and runs the other parts (InitializeComponentPart2 to Part5) in order.
using BackOfficeV1_4.AWS.Model;
using BackOfficeV1_4.AWS.S3;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace BackOfficeV1_4.InvForms
{
    public partial class xInvEdit
    {
        /// <summary>
        /// Part1 assigns every control field, so it has to run first; a part that set a property
        /// before it would find a null field.
        /// </summary>
        private void InitializeComponent()
        {
            InitializeComponentPart1();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        /// <summary>
        /// Each label sits 3 pixels below its editor, and rows are 26 pixels apart (SKU at y 12
        /// with its label at 15, then 38 and 41). tabRequired is the first tab page, but
        /// SelectedTabPage makes the form open on General. Both timers tick every 500 ms.
        /// </summary>
        private void InitializeComponentPart1()
        {
            this.components = new System.ComponentModel.Container();
            this.mDepartmentBS = new BindingSource();
            this.textDescription = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.textSku = new TextEdit();
            this.buttonClose = new SimpleButton();
            this.labelControl3 = new LabelControl();
            this.textDescription4 = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.textDescription3 = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.textDescription2 = new TextEdit();
            this.lookupDepartment = new LookUpEdit();
            this.labelControl6 = new LabelControl();
            this.buttonSave = new SimpleButton();
            this.labelControl7 = new LabelControl();
            this.textSize = new TextEdit();
            this.labelControl8 = new LabelControl();
            this.textAttribute = new TextEdit();
            this.labelControl9 = new LabelControl();
            this.textAttribute2 = new TextEdit();
            this.labelControl10 = new LabelControl();
            this.spinPrice = new SpinEdit();
            this.spinCost = new SpinEdit();
            this.labelControl11 = new LabelControl();
            this.tabCtrlMain = new XtraTabControl();
            this.tabGeneral = new XtraTabPage();
            this.tabPricing = new XtraTabPage();
            this.mCategoryBS = new BindingSource();
            this.labelControl12 = new LabelControl();
            this.lookupCategory = new LookUpEdit();
            this.labelUdf5 = new LabelControl();
            this.textUdf5 = new TextEdit();
            this.labelUdf4 = new LabelControl();
            this.textUdf4 = new TextEdit();
            this.labelUdf3 = new LabelControl();
            this.textUdf3 = new TextEdit();
            this.labelUdf2 = new LabelControl();
            this.textUdf2 = new TextEdit();
            this.labelUdf1 = new LabelControl();
            this.textUdf1 = new TextEdit();
            this.labelControl19 = new LabelControl();
            this.labelControl18 = new LabelControl();
            this.memoNotesInternal = new MemoEdit();
            this.memoNotes = new MemoEdit();
            this.mBarcodeGC = new DevExpress.XtraGrid.GridControl();
            this.mBarcodeBS = new BindingSource();
            this.mBarcodeGV = new GridView();
            this.colBarcode = new GridColumn();
            this.buttonBarcodeRemove = new SimpleButton();
            this.buttonBarcodeAdd = new SimpleButton();
            this.checkInactive = new CheckEdit();
            this.checkIsArPayment = new CheckEdit();
            this.checkEnforceSn = new CheckEdit();
            this.checkIsKit = new CheckEdit();
            this.checkIsPackage = new CheckEdit();
            this.checkIsFoodItem = new CheckEdit();
            this.checkIsTaxable = new CheckEdit();
            this.checkIsStyleItem = new CheckEdit();
            this.checkRestockingFee = new CheckEdit();
            this.checkNonReturnable = new CheckEdit();
            this.checkIsFlashItem = new CheckEdit();
            this.checkNonInventory = new CheckEdit();
            this.checkUseUom = new CheckEdit();
            this.checkIsUomSubItem = new CheckEdit();
            this.checkUseUomPrompt = new CheckEdit();
            this.checkNondiscount = new CheckEdit();
            this.checkIsWebItem = new CheckEdit();
            this.groupControl2 = new GroupControl();
            this.groupControl1 = new GroupControl();
            this.spinMinPrice = new SpinEdit();
            this.labelControl20 = new LabelControl();
            this.labelItemDispPricing = new LabelControl();
            this.labelControl21 = new LabelControl();
            this.labelControl22 = new LabelControl();
            this.labelControl23 = new LabelControl();
            this.textMsrp = new TextEdit();
            this.labelControl24 = new LabelControl();
            this.labelControl27 = new LabelControl();
            this.labelControl26 = new LabelControl();
            this.labelControl25 = new LabelControl();
            this.labelControl28 = new LabelControl();
            this.textCostAvg = new TextEdit();
            this.labelControl29 = new LabelControl();
            this.textCostLast = new TextEdit();
            this.tabVendor = new XtraTabPage();
            this.mInvVendBS = new BindingSource();
            this.mVendorBS = new BindingSource();
            this.labelItemDispVendor = new LabelControl();
            this.labelControl31 = new LabelControl();
            this.lookupVendorDefault = new LookUpEdit();
            this.labelControl30 = new LabelControl();
            this.mInvVendGC = new DevExpress.XtraGrid.GridControl();
            this.mInvVendGV = new GridView();
            this.colVendorName = new GridColumn();
            this.colVendorItemName = new GridColumn();
            this.colByCaseOnly = new GridColumn();
            this.colCaseQty = new GridColumn();
            this.colVendorCost = new GridColumn();
            this.repVendor = new RepositoryItemLookUpEdit();
            this.labelControl32 = new LabelControl();
            this.textEmpSpiffAmt = new TextEdit();
            this.mInvStoreQuantityBS = new BindingSource();
            this.tabQuantities = new XtraTabPage();
            this.mInvStoreQuantitiesGC = new DevExpress.XtraGrid.GridControl();
            this.mInvStoreQuantitiesGV = new GridView();
            this.colInvGroup = new GridColumn();
            this.colLocationOHQty = new GridColumn();
            this.colMin = new GridColumn();
            this.colMax = new GridColumn();
            this.labelItemDispQuantity = new LabelControl();
            this.labelControl34 = new LabelControl();
            this.groupMargins = new GroupControl();
            this.textMarginPerc = new TextEdit();
            this.labelControl36 = new LabelControl();
            this.textMarginAmt = new TextEdit();
            this.labelControl35 = new LabelControl();
            this.textPriceInitial = new TextEdit();
            this.labelControl33 = new LabelControl();
            this.textImuPerc = new TextEdit();
            this.labelControl37 = new LabelControl();
            this.textImuAmt = new TextEdit();
            this.labelControl38 = new LabelControl();
            this.colStorePrice = new GridColumn();
            this.buttonLabelPrint = new SimpleButton();
            this.textPriceLevel1 = new TextEdit();
            this.textPriceLevel5 = new TextEdit();
            this.textPriceLevel4 = new TextEdit();
            this.textPriceLevel3 = new TextEdit();
            this.textPriceLevel2 = new TextEdit();
            this.gridColumn1 = new GridColumn();
            this.repoHistory = new RepositoryItemButtonEdit();
            this.colInactive = new GridColumn();
            this.tabRequired = new XtraTabPage();
            this.labelControl42 = new LabelControl();
            this.lookupCatg = new LookUpEdit();
            this.lookupReqDept = new LookUpEdit();
            this.lblReqDept = new LabelControl();
            this.txtReqSku = new TextEdit();
            this.txtReqDesc1 = new TextEdit();
            this.labelControl39 = new LabelControl();
            this.lblReqSku = new LabelControl();
            this.lookupReqVendor = new LookUpEdit();
            this.lblReqVend = new LabelControl();
            this.labelControl47 = new LabelControl();
            this.labelControl46 = new LabelControl();
            this.labelControl44 = new LabelControl();
            this.txtReqColor = new TextEdit();
            this.txtReqSize = new TextEdit();
            this.txtReqDesc2 = new TextEdit();
            this.chkReqIsStyleItem = new CheckEdit();
            this.lblReqPrice = new LabelControl();
            this.lblReqCost = new LabelControl();
            this.txtPrice = new TextEdit();
            this.txtCost = new TextEdit();
            this.lblRequiredInfo = new LabelControl();
            this.timerEnableSave = new System.Windows.Forms.Timer();
            this.labelWebQty = new LabelControl();
            this.textWebQty = new TextEdit();
            this.buttonOnOrderTest = new SimpleButton();
            this.buttonAddQtyRecord = new SimpleButton();
            this.txtMinQty = new TextEdit();
            this.mMinLabelControl = new LabelControl();
            this.mMaxLabelControl = new LabelControl();
            this.txtMaxQty = new TextEdit();
            this.colDemoQty = new GridColumn();
            this.colDefectQty = new GridColumn();
            this.colTotalQty = new GridColumn();
            this.tabCtrlStoreQty = new XtraTabControl();
            this.tabStoreQtys = new XtraTabPage();
            this.tabItemLocs = new XtraTabPage();
            this.mStoreItemLocationsGC = new DevExpress.XtraGrid.GridControl();
            this.mStoreItemLocationsGV = new GridView();
            this.colStoreName3 = new GridColumn();
            this.colItemLoc1 = new GridColumn();
            this.colItemLoc2 = new GridColumn();
            this.colItemLoc3 = new GridColumn();
            this.colItemLoc4 = new GridColumn();
            this.colItemLoc5 = new GridColumn();
            this.colItemLoc6 = new GridColumn();
            this.repositoryItemLookUpEdit3 = new RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit4 = new RepositoryItemLookUpEdit();
            this.repositoryItemButtonEdit2 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new RepositoryItemButtonEdit();
            this.tabSerialNums = new XtraTabPage();
            this.tabStyleGrid = new XtraTabPage();
            this.tabItemScorecard = new XtraTabPage();
            this.mHistoryButton = new SimpleButton();
            this.mViewButton = new SimpleButton();
            this.mInvSnGC = new DevExpress.XtraGrid.GridControl();
            this.mInvSnGV = new GridView();
            this.colSn = new GridColumn();
            this.colReceiveDate = new GridColumn();
            this.colSaleDate = new GridColumn();
            this.colInvGroupName = new GridColumn();
            this.colCustomerName = new GridColumn();
            this.colIsSold = new GridColumn();
            this.labelDescriptionSerialNum = new LabelControl();
            this.labelControl40 = new LabelControl();
            this.mInvSnBS = new BindingSource();
            this.buttonStyleExportPDF = new SimpleButton();
            this.buttonStyleExportExcel = new SimpleButton();
            this.mFieldsButton = new SimpleButton();
            this.mPrintButton = new SimpleButton();
            this.pivotGridControl1 = new PivotGridControl();
            this.fieldStoreNum = new PivotGridField();
            this.fieldSize = new PivotGridField();
            this.fieldPrice = new PivotGridField();
            this.fieldAttribute = new PivotGridField();
            this.fieldCost = new PivotGridField();
            this.fieldExtCost = new PivotGridField();
            this.fieldExtPrice = new PivotGridField();
            this.fieldQuantity = new PivotGridField();
            this.fieldMTDSales = new PivotGridField();
            this.fieldYTDSales = new PivotGridField();
            this.fieldLYTDSales = new PivotGridField();
            this.fieldOnOrder = new PivotGridField();
            this.fieldMTDQty = new PivotGridField();
            this.fieldYTDQty = new PivotGridField();
            this.fieldLYTDQty = new PivotGridField();
            this.labelControl41 = new LabelControl();
            this.labelControl43 = new LabelControl();
            this.labelVendorStyle = new LabelControl();
            this.labelCategoryStyle = new LabelControl();
            this.labelDescriptionStyle = new LabelControl();
            this.labelControl45 = new LabelControl();
            this.mStyleGridBS = new BindingSource();
            this.exportDialog = new System.Windows.Forms.SaveFileDialog();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.printableComponentLink2 = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.mExportPdfButton = new SimpleButton();
            this.mExportExcelButton = new SimpleButton();
            this.mPrintPreviewButton = new SimpleButton();
            this.mPrintScorecard = new SimpleButton();
            this.labelDescriptionScorecard = new LabelControl();
            this.labelControl48 = new LabelControl();
            this.panelInvScorecard = new PanelControl();
            this.chkIsLottoPayout = new CheckEdit();
            this.chkIncludeSales = new CheckEdit();
            this.labelProcessing = new LabelControl();
            this.prgStyleLoading = new ProgressBarControl();
            this.timerProcessing = new System.Windows.Forms.Timer();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mStorePrice_GV = new GridView();
            this.colStoreName1 = new GridColumn();
            this.colStorePrice1 = new GridColumn();
            this.labelControl49 = new LabelControl();
            this.comboDefReturnType = new ComboBoxEdit();
            this.mStorePriceBS = new BindingSource();
            this.labelControl51 = new LabelControl();
            this.textMfgPartNum = new TextEdit();
            this.labelControl50 = new LabelControl();
            this.lookupSubCategory = new LookUpEdit();
            this.mSubCategoryBS = new BindingSource();
            this.colAvgCost = new GridColumn();
            this.colLastRcvd = new GridColumn();
            this.colLastSold = new GridColumn();
            this.colModifyDate = new GridColumn();
            this.colOnOrderQty = new GridColumn();
            this.colRsvdQty = new GridColumn();
            this.colLastRcvdQty = new GridColumn();
            this.tabGeneral2 = new XtraTabPage();
            this.groupMappings = new GroupControl();
            this.mappingsBS = new BindingSource();
            this.buttonMappingRemove = new SimpleButton();
            this.buttonMappingAdd = new SimpleButton();
            this.mappingsGC = new DevExpress.XtraGrid.GridControl();
            this.mappingsGV = new GridView();
            this.colMapping = new GridColumn();
            this.tabUnitOfMeasure = new XtraTabPage();
            this.mUomSubItemGC = new DevExpress.XtraGrid.GridControl();
            this.mUomSubItemsBS = new BindingSource();
            this.mUomSubItemGV = new GridView();
            this.colSize = new GridColumn();
            this.colUOMQtyMultiplyer = new GridColumn();
            this.colPrice = new GridColumn();
            this.colSku = new GridColumn();
            this.colInactive1 = new GridColumn();
            this.repoUomBreakLink = new RepositoryItemButtonEdit();
            this.checkUomShowInactive = new CheckEdit();
            this.mUomSubItemQtyBS = new BindingSource();
            this.gridUomBreakLink = new GridColumn();
            this.mUOMSubItemQtyGC = new DevExpress.XtraGrid.GridControl();
            this.mUOMSubItemQtyGV = new GridView();
            this.colStoreName2 = new GridColumn();
            this.colOnHand = new GridColumn();
            this.groupStatus = new GroupControl();
            this.comboInvStatus = new ComboBoxEdit();
            this.checkAllowTransfer = new CheckEdit();
            this.checkAllowSalePo = new CheckEdit();
            this.checkAllowNormPo = new CheckEdit();
            this.checkAllowService = new CheckEdit();
            this.checkAllowSalesOrder = new CheckEdit();
            this.checkAllowSales = new CheckEdit();
            this.buttonMapUseTemplate = new SimpleButton();
            this.repoDisplay = new RepositoryItemLookUpEdit();
            this.mappingDisplayBS = new BindingSource();
            this.repoMapping = new RepositoryItemLookUpEdit();
            this.mappingSelBS = new BindingSource();
            this.colTemplateName = new GridColumn();
            this.repoMappingText = new RepositoryItemTextEdit();
            this.buttonKitItems = new SimpleButton();
            this.tabImageSettings = new XtraTabPage();
            this.buttonAddImage = new SimpleButton();
            this.mImagesToUploadBS = new BindingSource();
            this.simpleButton1 = new SimpleButton();
            this.dgUploads = new DevExpress.XtraGrid.GridControl();
            this.mS3ImagesGV = new GridView();
            this.bsS3Images = new BindingSource();
            this.toolTipPanel = new System.Windows.Forms.Panel();
            this._webBrowser = new System.Windows.Forms.WebBrowser();
            this.toolTipController1 = new ToolTipController();
            this.colKey = new GridColumn();
            this.colUrl = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.labelControl52 = new LabelControl();
            this.buttonItemNext = new SimpleButton();
            this.buttonItemPrev = new SimpleButton();
            this.buttonPriceChangeHistory = new SimpleButton();
            this.buttonAddInvVend = new SimpleButton();
            this.buttonRemoveInvVend = new SimpleButton();
            this.labelControl13 = new LabelControl();
            this.checkCreatePo = new CheckEdit();
            this.labelControl14 = new LabelControl();
            this.spinPMargin5 = new TextEdit();
            this.spinPMargin4 = new TextEdit();
            this.spinPMargin3 = new TextEdit();
            this.spinPMargin2 = new TextEdit();
            this.spinPMargin1 = new TextEdit();
            this.spinPMargin0 = new TextEdit();
            this.textItemWeight = new TextEdit();
            this.labelControl16 = new LabelControl();
            this.textItemDimensions = new TextEdit();
            this.labelControl15 = new LabelControl();
            this.checkPMarginAsMarkup = new CheckEdit();
            this.datePromoEligibleAfter = new DateEdit();
            this.labelControl17 = new LabelControl();
            this.lookupVendor_gen = new LookUpEdit();
            this.labelControl53 = new LabelControl();
            this.textBrand = new LookUpEdit();
            this.bindingInvBrand = new BindingSource();
            this.fieldAttribute2 = new PivotGridField();
            this.tabCtrlMain.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // textSku
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Item Number";
            this.textSku.Location = new System.Drawing.Point(122, 12);
            this.textSku.Name = "textSku";
            this.textSku.Size = new System.Drawing.Size(218, 20);
            // 
            // textDescription
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Description";
            this.textDescription.Location = new System.Drawing.Point(122, 38);
            this.textDescription.Name = "textDescription";
            this.textDescription.Size = new System.Drawing.Size(218, 20);
            // 
            // textDescription2
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 67);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Description 2";
            this.textDescription2.Location = new System.Drawing.Point(122, 64);
            this.textDescription2.Name = "textDescription2";
            this.textDescription2.Size = new System.Drawing.Size(218, 20);
            // 
            // textDescription3
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Description 3";
            this.textDescription3.Location = new System.Drawing.Point(122, 90);
            this.textDescription3.Name = "textDescription3";
            this.textDescription3.Size = new System.Drawing.Size(218, 20);
            // 
            // textDescription4
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 119);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Description 4";
            this.textDescription4.Location = new System.Drawing.Point(122, 116);
            this.textDescription4.Name = "textDescription4";
            this.textDescription4.Size = new System.Drawing.Size(218, 20);
            // 
            // textSize
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 145);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Size";
            this.textSize.Location = new System.Drawing.Point(122, 142);
            this.textSize.Name = "textSize";
            this.textSize.Size = new System.Drawing.Size(218, 20);
            // 
            // textAttribute
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 171);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Attribute";
            this.textAttribute.Location = new System.Drawing.Point(122, 168);
            this.textAttribute.Name = "textAttribute";
            this.textAttribute.Size = new System.Drawing.Size(218, 20);
            // 
            // textAttribute2
            // 
            this.labelControl9.Location = new System.Drawing.Point(9, 197);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Attribute 2";
            this.textAttribute2.Location = new System.Drawing.Point(122, 194);
            this.textAttribute2.Name = "textAttribute2";
            this.textAttribute2.Size = new System.Drawing.Size(218, 20);
            // 
            // lookupDepartment
            // 
            this.labelControl6.Location = new System.Drawing.Point(9, 223);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Department";
            this.lookupDepartment.Location = new System.Drawing.Point(122, 220);
            this.lookupDepartment.Name = "lookupDepartment";
            this.lookupDepartment.Size = new System.Drawing.Size(218, 20);
            this.lookupDepartment.Properties.DataSource = this.mDepartmentBS;
            this.lookupDepartment.Properties.DisplayMember = "Description";
            this.lookupDepartment.Properties.ValueMember = "DepartmentCode";
            this.lookupDepartment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Department")});
            // 
            // tabGeneral: the fields, notes, barcodes and flags that the other parts place
            // 
            this.tabGeneral.Controls.Add(this.labelControl1);
            this.tabGeneral.Controls.Add(this.textSku);
            this.tabGeneral.Controls.Add(this.labelControl2);
            this.tabGeneral.Controls.Add(this.textDescription);
            this.tabGeneral.Controls.Add(this.labelControl4);
            this.tabGeneral.Controls.Add(this.textDescription3);
            this.tabGeneral.Controls.Add(this.labelControl3);
            this.tabGeneral.Controls.Add(this.textDescription4);
            this.tabGeneral.Controls.Add(this.labelControl7);
            this.tabGeneral.Controls.Add(this.textSize);
            this.tabGeneral.Controls.Add(this.labelControl8);
            this.tabGeneral.Controls.Add(this.textAttribute);
            this.tabGeneral.Controls.Add(this.labelControl12);
            this.tabGeneral.Controls.Add(this.lookupCategory);
            this.tabGeneral.Controls.Add(this.labelUdf5);
            this.tabGeneral.Controls.Add(this.textUdf5);
            this.tabGeneral.Controls.Add(this.labelUdf4);
            this.tabGeneral.Controls.Add(this.textUdf4);
            this.tabGeneral.Controls.Add(this.labelUdf3);
            this.tabGeneral.Controls.Add(this.textUdf3);
            this.tabGeneral.Controls.Add(this.labelUdf2);
            this.tabGeneral.Controls.Add(this.textUdf2);
            this.tabGeneral.Controls.Add(this.labelUdf1);
            this.tabGeneral.Controls.Add(this.textUdf1);
            this.tabGeneral.Controls.Add(this.labelControl19);
            this.tabGeneral.Controls.Add(this.labelControl18);
            this.tabGeneral.Controls.Add(this.memoNotesInternal);
            this.tabGeneral.Controls.Add(this.memoNotes);
            this.tabGeneral.Controls.Add(this.mBarcodeGC);
            this.tabGeneral.Controls.Add(this.buttonBarcodeRemove);
            this.tabGeneral.Controls.Add(this.buttonBarcodeAdd);
            this.tabGeneral.Controls.Add(this.checkInactive);
            this.tabGeneral.Controls.Add(this.checkIsArPayment);
            this.tabGeneral.Controls.Add(this.checkEnforceSn);
            this.tabGeneral.Controls.Add(this.checkIsKit);
            this.tabGeneral.Controls.Add(this.checkIsPackage);
            this.tabGeneral.Controls.Add(this.checkIsFoodItem);
            this.tabGeneral.Controls.Add(this.checkIsTaxable);
            this.tabGeneral.Controls.Add(this.checkIsStyleItem);
            this.tabGeneral.Controls.Add(this.checkRestockingFee);
            this.tabGeneral.Controls.Add(this.checkNonReturnable);
            this.tabGeneral.Controls.Add(this.checkIsFlashItem);
            this.tabGeneral.Controls.Add(this.checkNonInventory);
            this.tabGeneral.Controls.Add(this.checkUseUom);
            this.tabGeneral.Controls.Add(this.checkIsUomSubItem);
            this.tabGeneral.Controls.Add(this.checkUseUomPrompt);
            this.tabGeneral.Controls.Add(this.checkNondiscount);
            this.tabGeneral.Controls.Add(this.checkIsWebItem);
            this.tabGeneral.Controls.Add(this.chkIsLottoPayout);
            this.tabGeneral.Controls.Add(this.labelControl49);
            this.tabGeneral.Controls.Add(this.comboDefReturnType);
            this.tabGeneral.Controls.Add(this.labelControl51);
            this.tabGeneral.Controls.Add(this.textMfgPartNum);
            this.tabGeneral.Controls.Add(this.labelControl50);
            this.tabGeneral.Controls.Add(this.lookupSubCategory);
            this.tabGeneral.Controls.Add(this.groupStatus);
            this.tabGeneral.Controls.Add(this.labelControl13);
            this.tabGeneral.Controls.Add(this.lookupVendor_gen);
            this.tabGeneral.Controls.Add(this.labelControl53);
            // 
            // price and cost
            // 
            this.labelControl10.Location = new System.Drawing.Point(9, 65);
            this.labelControl10.Text = "Price";
            this.spinPrice.Location = new System.Drawing.Point(81, 62);
            this.spinPrice.Size = new System.Drawing.Size(100, 20);
            this.labelControl11.Location = new System.Drawing.Point(9, 27);
            this.labelControl11.Text = "Cost";
            this.spinCost.Location = new System.Drawing.Point(60, 24);
            this.spinCost.Size = new System.Drawing.Size(100, 20);
            // 
            // tabCtrlMain
            // 
            this.tabCtrlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCtrlMain.Location = new System.Drawing.Point(0, 0);
            this.tabCtrlMain.Name = "tabCtrlMain";
            this.tabCtrlMain.SelectedTabPage = this.tabGeneral;
            this.tabCtrlMain.Size = new System.Drawing.Size(863, 720);
            this.tabCtrlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabRequired,
            this.tabGeneral,
            this.tabGeneral2,
            this.tabPricing,
            this.tabVendor,
            this.tabQuantities,
            this.tabSerialNums,
            this.tabStyleGrid,
            this.tabItemScorecard,
            this.tabUnitOfMeasure,
            this.tabImageSettings});
            // 
            // buttonSave / buttonClose
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(867, 25);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(101, 43);
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(867, 74);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(101, 43);
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.timerEnableSave.Interval = 500;
            this.timerProcessing.Interval = 500;
        }
    }
}
