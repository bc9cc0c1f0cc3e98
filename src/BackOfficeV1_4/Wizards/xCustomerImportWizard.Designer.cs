// The form layout of the customer import wizard, as the store program's wizard of the same name lays it out.
namespace BackOfficeV1_4.Wizards {
    using System.ComponentModel;
    using System.Drawing;
    
    using System.Windows.Forms;
    
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;

    partial class xCustomerImportWizard {
        
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colCustomerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tab01MapColumns = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.labelCol26 = new DevExpress.XtraEditors.LabelControl();
            this.mCol26Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.mColNamesBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelCol27 = new DevExpress.XtraEditors.LabelControl();
            this.mCol27Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.mCol30Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol28 = new DevExpress.XtraEditors.LabelControl();
            this.labelCol30 = new DevExpress.XtraEditors.LabelControl();
            this.mCol28Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.mCol29Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol29 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labelCol01 = new DevExpress.XtraEditors.LabelControl();
            this.mCol01Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol02 = new DevExpress.XtraEditors.LabelControl();
            this.mCol02Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol03 = new DevExpress.XtraEditors.LabelControl();
            this.mCol03Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol04 = new DevExpress.XtraEditors.LabelControl();
            this.mCol04Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.mCol05Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol05 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelCol06 = new DevExpress.XtraEditors.LabelControl();
            this.mCol06Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol07 = new DevExpress.XtraEditors.LabelControl();
            this.mCol07Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol08 = new DevExpress.XtraEditors.LabelControl();
            this.mCol08Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol09 = new DevExpress.XtraEditors.LabelControl();
            this.mCol10Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.mCol09Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelCol11 = new DevExpress.XtraEditors.LabelControl();
            this.mCol11Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol12 = new DevExpress.XtraEditors.LabelControl();
            this.mCol12Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol13 = new DevExpress.XtraEditors.LabelControl();
            this.mCol13Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.mCol15Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol14 = new DevExpress.XtraEditors.LabelControl();
            this.labelCol15 = new DevExpress.XtraEditors.LabelControl();
            this.mCol14Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelCol16 = new DevExpress.XtraEditors.LabelControl();
            this.mCol16Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol17 = new DevExpress.XtraEditors.LabelControl();
            this.mCol17Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol18 = new DevExpress.XtraEditors.LabelControl();
            this.mCol20Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.mCol18Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol20 = new DevExpress.XtraEditors.LabelControl();
            this.labelCol19 = new DevExpress.XtraEditors.LabelControl();
            this.mCol19Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelCol21 = new DevExpress.XtraEditors.LabelControl();
            this.mCol21Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol22 = new DevExpress.XtraEditors.LabelControl();
            this.mCol22Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.mCol25Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol23 = new DevExpress.XtraEditors.LabelControl();
            this.labelCol25 = new DevExpress.XtraEditors.LabelControl();
            this.mCol23Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.mCol24Edit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCol24 = new DevExpress.XtraEditors.LabelControl();
            this.panelProcessing = new DevExpress.XtraEditors.PanelControl();
            this.progressConvert = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelProgress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.mHeaderRow = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mDataImportBS = new System.Windows.Forms.BindingSource(this.components);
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
            this.tab02PreviewItems = new DevExpress.XtraTab.XtraTabPage();
            this.mConvertDataGC = new DevExpress.XtraGrid.GridControl();
            this.mConvertDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.mConvertDataGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferralType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmCreate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnAccountBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastSaleDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnAccountLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsePriceLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustPriceLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textCustomerFound = new DevExpress.XtraEditors.TextEdit();
            this.textCustomerCreate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSelectNone_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSelectAll_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrevious_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.tab03ConfirmItems = new DevExpress.XtraTab.XtraTabPage();
            this.panelProcessing_Confirm = new DevExpress.XtraEditors.PanelControl();
            this.progressConfirm = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelStatus_Confirm = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel_Confirm = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext_Confirm = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrevious_Confirm = new DevExpress.XtraEditors.SimpleButton();
            this.mConfirmDataGC = new DevExpress.XtraGrid.GridControl();
            this.mConfirmDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.mConfirmDataGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFirstName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCell1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreCredit1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferralType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnAccountBalance1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastSaleDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnAccountLimit1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnAccount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsePriceLevel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustPriceLevel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tab04Results = new DevExpress.XtraTab.XtraTabPage();
            this.buttonExportCSV = new DevExpress.XtraEditors.SimpleButton();
            this.buttonExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.mImportedGC = new DevExpress.XtraGrid.GridControl();
            this.mImportedBS = new System.Windows.Forms.BindingSource(this.components);
            this.mImportedGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFirstName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCell2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreCredit2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferralType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnAccountBalance2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastSaleDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnAccountLimit2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowOnAccount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsePriceLevel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustPriceLevel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonCanel_Results = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNext_Results = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrevious_Results = new DevExpress.XtraEditors.SimpleButton();
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tab01MapColumns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol26Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mColNamesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol27Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol30Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol28Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol29Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol01Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol02Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol03Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol04Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol05Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol06Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol07Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol08Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol10Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol09Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol11Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol12Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol13Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol15Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol14Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol16Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol17Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol20Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol18Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol19Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol21Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol22Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol25Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol23Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol24Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcessing)).BeginInit();
            this.panelProcessing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressConvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mHeaderRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDataImportBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tab02PreviewItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerFound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerCreate.Properties)).BeginInit();
            this.tab03ConfirmItems.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).BeginInit();
            this.SuspendLayout();
            // 
            // colCustomerCode
            // 
            this.colCustomerCode.FieldName = "CustomerCode";
            this.colCustomerCode.Name = "colCustomerCode";
            this.colCustomerCode.OptionsColumn.AllowEdit = false;
            this.colCustomerCode.OptionsColumn.ShowInCustomizationForm = false;
            this.colCustomerCode.OptionsColumn.ShowInExpressionEditor = false;
            this.colCustomerCode.OptionsFilter.AllowAutoFilter = false;
            this.colCustomerCode.OptionsFilter.AllowFilter = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tab01MapColumns;
            this.xtraTabControl1.Size = new System.Drawing.Size(984, 662);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab01MapColumns,
            this.tab02PreviewItems,
            this.tab03ConfirmItems,
            this.tab04Results});
            this.xtraTabControl1.TabStop = false;
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 
            // tab01MapColumns
            // 
            this.tab01MapColumns.Controls.Add(this.panelControl6);
            this.tab01MapColumns.Controls.Add(this.panelControl5);
            this.tab01MapColumns.Controls.Add(this.panelControl4);
            this.tab01MapColumns.Controls.Add(this.panelControl3);
            this.tab01MapColumns.Controls.Add(this.panelControl2);
            this.tab01MapColumns.Controls.Add(this.panelControl1);
            this.tab01MapColumns.Controls.Add(this.panelProcessing);
            this.tab01MapColumns.Controls.Add(this.mHeaderRow);
            this.tab01MapColumns.Controls.Add(this.labelControl1);
            this.tab01MapColumns.Controls.Add(this.buttonCancel);
            this.tab01MapColumns.Controls.Add(this.buttonNext);
            this.tab01MapColumns.Controls.Add(this.buttonPrevious);
            this.tab01MapColumns.Controls.Add(this.gridControl1);
            this.tab01MapColumns.Name = "tab01MapColumns";
            this.tab01MapColumns.Size = new System.Drawing.Size(978, 634);
            this.tab01MapColumns.Text = "Set Import Columns";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.labelCol26);
            this.panelControl6.Controls.Add(this.mCol26Edit);
            this.panelControl6.Controls.Add(this.labelCol27);
            this.panelControl6.Controls.Add(this.mCol27Edit);
            this.panelControl6.Controls.Add(this.mCol30Edit);
            this.panelControl6.Controls.Add(this.labelCol28);
            this.panelControl6.Controls.Add(this.labelCol30);
            this.panelControl6.Controls.Add(this.mCol28Edit);
            this.panelControl6.Controls.Add(this.mCol29Edit);
            this.panelControl6.Controls.Add(this.labelCol29);
            this.panelControl6.Location = new System.Drawing.Point(791, 43);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(155, 130);
            this.panelControl6.TabIndex = 167;
            // 
            // labelCol26
            // 
            this.labelCol26.Location = new System.Drawing.Point(5, 5);
            this.labelCol26.Name = "labelCol26";
            this.labelCol26.Size = new System.Drawing.Size(27, 13);
            this.labelCol26.TabIndex = 153;
            this.labelCol26.Text = "Col26";
            // 
            // mCol26Edit
            // 
            this.mCol26Edit.Location = new System.Drawing.Point(38, 2);
            this.mCol26Edit.Name = "mCol26Edit";
            this.mCol26Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol26Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol26Edit.Properties.DisplayMember = "ColName";
            this.mCol26Edit.Properties.NullText = "Select Column";
            this.mCol26Edit.Properties.ValueMember = "ColName";
            this.mCol26Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol26Edit.TabIndex = 154;
            // 
            // mColNamesBS
            // 
            this.mColNamesBS.DataSource = typeof(string);
            // 
            // labelCol27
            // 
            this.labelCol27.Location = new System.Drawing.Point(5, 31);
            this.labelCol27.Name = "labelCol27";
            this.labelCol27.Size = new System.Drawing.Size(27, 13);
            this.labelCol27.TabIndex = 155;
            this.labelCol27.Text = "Col27";
            // 
            // mCol27Edit
            // 
            this.mCol27Edit.Location = new System.Drawing.Point(38, 28);
            this.mCol27Edit.Name = "mCol27Edit";
            this.mCol27Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol27Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol27Edit.Properties.DisplayMember = "ColName";
            this.mCol27Edit.Properties.NullText = "Select Column";
            this.mCol27Edit.Properties.ValueMember = "ColName";
            this.mCol27Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol27Edit.TabIndex = 156;
            // 
            // mCol30Edit
            // 
            this.mCol30Edit.Location = new System.Drawing.Point(38, 106);
            this.mCol30Edit.Name = "mCol30Edit";
            this.mCol30Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol30Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol30Edit.Properties.DisplayMember = "ColName";
            this.mCol30Edit.Properties.NullText = "Select Column";
            this.mCol30Edit.Properties.ValueMember = "ColName";
            this.mCol30Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol30Edit.TabIndex = 162;
            // 
            // labelCol28
            // 
            this.labelCol28.Location = new System.Drawing.Point(5, 57);
            this.labelCol28.Name = "labelCol28";
            this.labelCol28.Size = new System.Drawing.Size(27, 13);
            this.labelCol28.TabIndex = 157;
            this.labelCol28.Text = "Col28";
            // 
            // labelCol30
            // 
            this.labelCol30.Location = new System.Drawing.Point(5, 109);
            this.labelCol30.Name = "labelCol30";
            this.labelCol30.Size = new System.Drawing.Size(27, 13);
            this.labelCol30.TabIndex = 161;
            this.labelCol30.Text = "Col30";
            // 
            // mCol28Edit
            // 
            this.mCol28Edit.Location = new System.Drawing.Point(38, 54);
            this.mCol28Edit.Name = "mCol28Edit";
            this.mCol28Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol28Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol28Edit.Properties.DisplayMember = "ColName";
            this.mCol28Edit.Properties.NullText = "Select Column";
            this.mCol28Edit.Properties.ValueMember = "ColName";
            this.mCol28Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol28Edit.TabIndex = 158;
            // 
            // mCol29Edit
            // 
            this.mCol29Edit.Location = new System.Drawing.Point(38, 80);
            this.mCol29Edit.Name = "mCol29Edit";
            this.mCol29Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol29Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol29Edit.Properties.DisplayMember = "ColName";
            this.mCol29Edit.Properties.NullText = "Select Column";
            this.mCol29Edit.Properties.ValueMember = "ColName";
            this.mCol29Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol29Edit.TabIndex = 160;
            // 
            // labelCol29
            // 
            this.labelCol29.Location = new System.Drawing.Point(5, 83);
            this.labelCol29.Name = "labelCol29";
            this.labelCol29.Size = new System.Drawing.Size(27, 13);
            this.labelCol29.TabIndex = 159;
            this.labelCol29.Text = "Col29";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.labelCol01);
            this.panelControl5.Controls.Add(this.mCol01Edit);
            this.panelControl5.Controls.Add(this.labelCol02);
            this.panelControl5.Controls.Add(this.mCol02Edit);
            this.panelControl5.Controls.Add(this.labelCol03);
            this.panelControl5.Controls.Add(this.mCol03Edit);
            this.panelControl5.Controls.Add(this.labelCol04);
            this.panelControl5.Controls.Add(this.mCol04Edit);
            this.panelControl5.Controls.Add(this.mCol05Edit);
            this.panelControl5.Controls.Add(this.labelCol05);
            this.panelControl5.Location = new System.Drawing.Point(11, 43);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(155, 130);
            this.panelControl5.TabIndex = 170;
            // 
            // labelCol01
            // 
            this.labelCol01.Location = new System.Drawing.Point(5, 5);
            this.labelCol01.Name = "labelCol01";
            this.labelCol01.Size = new System.Drawing.Size(27, 13);
            this.labelCol01.TabIndex = 113;
            this.labelCol01.Text = "Col01";
            // 
            // mCol01Edit
            // 
            this.mCol01Edit.Location = new System.Drawing.Point(38, 2);
            this.mCol01Edit.Name = "mCol01Edit";
            this.mCol01Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol01Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol01Edit.Properties.DisplayMember = "ColName";
            this.mCol01Edit.Properties.NullText = "Select Column";
            this.mCol01Edit.Properties.ValueMember = "ColName";
            this.mCol01Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol01Edit.TabIndex = 114;
            // 
            // labelCol02
            // 
            this.labelCol02.Location = new System.Drawing.Point(5, 31);
            this.labelCol02.Name = "labelCol02";
            this.labelCol02.Size = new System.Drawing.Size(27, 13);
            this.labelCol02.TabIndex = 115;
            this.labelCol02.Text = "Col02";
            // 
            // mCol02Edit
            // 
            this.mCol02Edit.Location = new System.Drawing.Point(38, 28);
            this.mCol02Edit.Name = "mCol02Edit";
            this.mCol02Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol02Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol02Edit.Properties.DisplayMember = "ColName";
            this.mCol02Edit.Properties.NullText = "Select Column";
            this.mCol02Edit.Properties.ValueMember = "ColName";
            this.mCol02Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol02Edit.TabIndex = 116;
            // 
            // labelCol03
            // 
            this.labelCol03.Location = new System.Drawing.Point(5, 57);
            this.labelCol03.Name = "labelCol03";
            this.labelCol03.Size = new System.Drawing.Size(27, 13);
            this.labelCol03.TabIndex = 117;
            this.labelCol03.Text = "Col03";
            // 
            // mCol03Edit
            // 
            this.mCol03Edit.Location = new System.Drawing.Point(38, 54);
            this.mCol03Edit.Name = "mCol03Edit";
            this.mCol03Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol03Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol03Edit.Properties.DisplayMember = "ColName";
            this.mCol03Edit.Properties.NullText = "Select Column";
            this.mCol03Edit.Properties.ValueMember = "ColName";
            this.mCol03Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol03Edit.TabIndex = 118;
            // 
            // labelCol04
            // 
            this.labelCol04.Location = new System.Drawing.Point(5, 83);
            this.labelCol04.Name = "labelCol04";
            this.labelCol04.Size = new System.Drawing.Size(27, 13);
            this.labelCol04.TabIndex = 119;
            this.labelCol04.Text = "Col04";
            // 
            // mCol04Edit
            // 
            this.mCol04Edit.Location = new System.Drawing.Point(38, 80);
            this.mCol04Edit.Name = "mCol04Edit";
            this.mCol04Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol04Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol04Edit.Properties.DisplayMember = "ColName";
            this.mCol04Edit.Properties.NullText = "Select Column";
            this.mCol04Edit.Properties.ValueMember = "ColName";
            this.mCol04Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol04Edit.TabIndex = 120;
            // 
            // mCol05Edit
            // 
            this.mCol05Edit.Location = new System.Drawing.Point(38, 106);
            this.mCol05Edit.Name = "mCol05Edit";
            this.mCol05Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol05Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol05Edit.Properties.DisplayMember = "ColName";
            this.mCol05Edit.Properties.NullText = "Select Column";
            this.mCol05Edit.Properties.ValueMember = "ColName";
            this.mCol05Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol05Edit.TabIndex = 122;
            // 
            // labelCol05
            // 
            this.labelCol05.Location = new System.Drawing.Point(5, 109);
            this.labelCol05.Name = "labelCol05";
            this.labelCol05.Size = new System.Drawing.Size(27, 13);
            this.labelCol05.TabIndex = 121;
            this.labelCol05.Text = "Col05";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelCol06);
            this.panelControl4.Controls.Add(this.mCol06Edit);
            this.panelControl4.Controls.Add(this.labelCol07);
            this.panelControl4.Controls.Add(this.mCol07Edit);
            this.panelControl4.Controls.Add(this.labelCol08);
            this.panelControl4.Controls.Add(this.mCol08Edit);
            this.panelControl4.Controls.Add(this.labelCol09);
            this.panelControl4.Controls.Add(this.mCol10Edit);
            this.panelControl4.Controls.Add(this.mCol09Edit);
            this.panelControl4.Controls.Add(this.labelCol10);
            this.panelControl4.Location = new System.Drawing.Point(167, 43);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(155, 130);
            this.panelControl4.TabIndex = 169;
            // 
            // labelCol06
            // 
            this.labelCol06.Location = new System.Drawing.Point(5, 5);
            this.labelCol06.Name = "labelCol06";
            this.labelCol06.Size = new System.Drawing.Size(27, 13);
            this.labelCol06.TabIndex = 123;
            this.labelCol06.Text = "Col06";
            // 
            // mCol06Edit
            // 
            this.mCol06Edit.Location = new System.Drawing.Point(38, 2);
            this.mCol06Edit.Name = "mCol06Edit";
            this.mCol06Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol06Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol06Edit.Properties.DisplayMember = "ColName";
            this.mCol06Edit.Properties.NullText = "Select Column";
            this.mCol06Edit.Properties.ValueMember = "ColName";
            this.mCol06Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol06Edit.TabIndex = 124;
            // 
            // labelCol07
            // 
            this.labelCol07.Location = new System.Drawing.Point(5, 31);
            this.labelCol07.Name = "labelCol07";
            this.labelCol07.Size = new System.Drawing.Size(27, 13);
            this.labelCol07.TabIndex = 125;
            this.labelCol07.Text = "Col07";
            // 
            // mCol07Edit
            // 
            this.mCol07Edit.Location = new System.Drawing.Point(38, 28);
            this.mCol07Edit.Name = "mCol07Edit";
            this.mCol07Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol07Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol07Edit.Properties.DisplayMember = "ColName";
            this.mCol07Edit.Properties.NullText = "Select Column";
            this.mCol07Edit.Properties.ValueMember = "ColName";
            this.mCol07Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol07Edit.TabIndex = 126;
            // 
            // labelCol08
            // 
            this.labelCol08.Location = new System.Drawing.Point(5, 57);
            this.labelCol08.Name = "labelCol08";
            this.labelCol08.Size = new System.Drawing.Size(27, 13);
            this.labelCol08.TabIndex = 127;
            this.labelCol08.Text = "Col08";
            // 
            // mCol08Edit
            // 
            this.mCol08Edit.Location = new System.Drawing.Point(38, 54);
            this.mCol08Edit.Name = "mCol08Edit";
            this.mCol08Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol08Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol08Edit.Properties.DisplayMember = "ColName";
            this.mCol08Edit.Properties.NullText = "Select Column";
            this.mCol08Edit.Properties.ValueMember = "ColName";
            this.mCol08Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol08Edit.TabIndex = 128;
            // 
            // labelCol09
            // 
            this.labelCol09.Location = new System.Drawing.Point(5, 83);
            this.labelCol09.Name = "labelCol09";
            this.labelCol09.Size = new System.Drawing.Size(27, 13);
            this.labelCol09.TabIndex = 129;
            this.labelCol09.Text = "Col09";
            // 
            // mCol10Edit
            // 
            this.mCol10Edit.Location = new System.Drawing.Point(38, 106);
            this.mCol10Edit.Name = "mCol10Edit";
            this.mCol10Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol10Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol10Edit.Properties.DisplayMember = "ColName";
            this.mCol10Edit.Properties.NullText = "Select Column";
            this.mCol10Edit.Properties.ValueMember = "ColName";
            this.mCol10Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol10Edit.TabIndex = 132;
            // 
            // mCol09Edit
            // 
            this.mCol09Edit.Location = new System.Drawing.Point(38, 80);
            this.mCol09Edit.Name = "mCol09Edit";
            this.mCol09Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol09Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol09Edit.Properties.DisplayMember = "ColName";
            this.mCol09Edit.Properties.NullText = "Select Column";
            this.mCol09Edit.Properties.ValueMember = "ColName";
            this.mCol09Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol09Edit.TabIndex = 130;
            // 
            // labelCol10
            // 
            this.labelCol10.Location = new System.Drawing.Point(5, 109);
            this.labelCol10.Name = "labelCol10";
            this.labelCol10.Size = new System.Drawing.Size(27, 13);
            this.labelCol10.TabIndex = 131;
            this.labelCol10.Text = "Col10";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelCol11);
            this.panelControl3.Controls.Add(this.mCol11Edit);
            this.panelControl3.Controls.Add(this.labelCol12);
            this.panelControl3.Controls.Add(this.mCol12Edit);
            this.panelControl3.Controls.Add(this.labelCol13);
            this.panelControl3.Controls.Add(this.mCol13Edit);
            this.panelControl3.Controls.Add(this.mCol15Edit);
            this.panelControl3.Controls.Add(this.labelCol14);
            this.panelControl3.Controls.Add(this.labelCol15);
            this.panelControl3.Controls.Add(this.mCol14Edit);
            this.panelControl3.Location = new System.Drawing.Point(323, 43);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(155, 130);
            this.panelControl3.TabIndex = 168;
            // 
            // labelCol11
            // 
            this.labelCol11.Location = new System.Drawing.Point(5, 5);
            this.labelCol11.Name = "labelCol11";
            this.labelCol11.Size = new System.Drawing.Size(27, 13);
            this.labelCol11.TabIndex = 133;
            this.labelCol11.Text = "Col11";
            // 
            // mCol11Edit
            // 
            this.mCol11Edit.Location = new System.Drawing.Point(38, 2);
            this.mCol11Edit.Name = "mCol11Edit";
            this.mCol11Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol11Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol11Edit.Properties.DisplayMember = "ColName";
            this.mCol11Edit.Properties.NullText = "Select Column";
            this.mCol11Edit.Properties.ValueMember = "ColName";
            this.mCol11Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol11Edit.TabIndex = 134;
            // 
            // labelCol12
            // 
            this.labelCol12.Location = new System.Drawing.Point(5, 31);
            this.labelCol12.Name = "labelCol12";
            this.labelCol12.Size = new System.Drawing.Size(27, 13);
            this.labelCol12.TabIndex = 135;
            this.labelCol12.Text = "Col12";
            // 
            // mCol12Edit
            // 
            this.mCol12Edit.Location = new System.Drawing.Point(38, 28);
            this.mCol12Edit.Name = "mCol12Edit";
            this.mCol12Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol12Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol12Edit.Properties.DisplayMember = "ColName";
            this.mCol12Edit.Properties.NullText = "Select Column";
            this.mCol12Edit.Properties.ValueMember = "ColName";
            this.mCol12Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol12Edit.TabIndex = 136;
            // 
            // labelCol13
            // 
            this.labelCol13.Location = new System.Drawing.Point(5, 57);
            this.labelCol13.Name = "labelCol13";
            this.labelCol13.Size = new System.Drawing.Size(27, 13);
            this.labelCol13.TabIndex = 137;
            this.labelCol13.Text = "Col13";
            // 
            // mCol13Edit
            // 
            this.mCol13Edit.Location = new System.Drawing.Point(38, 54);
            this.mCol13Edit.Name = "mCol13Edit";
            this.mCol13Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol13Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol13Edit.Properties.DisplayMember = "ColName";
            this.mCol13Edit.Properties.NullText = "Select Column";
            this.mCol13Edit.Properties.ValueMember = "ColName";
            this.mCol13Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol13Edit.TabIndex = 138;
            // 
            // mCol15Edit
            // 
            this.mCol15Edit.Location = new System.Drawing.Point(38, 106);
            this.mCol15Edit.Name = "mCol15Edit";
            this.mCol15Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol15Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol15Edit.Properties.DisplayMember = "ColName";
            this.mCol15Edit.Properties.NullText = "Select Column";
            this.mCol15Edit.Properties.ValueMember = "ColName";
            this.mCol15Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol15Edit.TabIndex = 142;
            // 
            // labelCol14
            // 
            this.labelCol14.Location = new System.Drawing.Point(5, 83);
            this.labelCol14.Name = "labelCol14";
            this.labelCol14.Size = new System.Drawing.Size(27, 13);
            this.labelCol14.TabIndex = 139;
            this.labelCol14.Text = "Col14";
            // 
            // labelCol15
            // 
            this.labelCol15.Location = new System.Drawing.Point(5, 109);
            this.labelCol15.Name = "labelCol15";
            this.labelCol15.Size = new System.Drawing.Size(27, 13);
            this.labelCol15.TabIndex = 141;
            this.labelCol15.Text = "Col15";
            // 
            // mCol14Edit
            // 
            this.mCol14Edit.Location = new System.Drawing.Point(38, 80);
            this.mCol14Edit.Name = "mCol14Edit";
            this.mCol14Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol14Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol14Edit.Properties.DisplayMember = "ColName";
            this.mCol14Edit.Properties.NullText = "Select Column";
            this.mCol14Edit.Properties.ValueMember = "ColName";
            this.mCol14Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol14Edit.TabIndex = 140;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelCol16);
            this.panelControl2.Controls.Add(this.mCol16Edit);
            this.panelControl2.Controls.Add(this.labelCol17);
            this.panelControl2.Controls.Add(this.mCol17Edit);
            this.panelControl2.Controls.Add(this.labelCol18);
            this.panelControl2.Controls.Add(this.mCol20Edit);
            this.panelControl2.Controls.Add(this.mCol18Edit);
            this.panelControl2.Controls.Add(this.labelCol20);
            this.panelControl2.Controls.Add(this.labelCol19);
            this.panelControl2.Controls.Add(this.mCol19Edit);
            this.panelControl2.Location = new System.Drawing.Point(479, 43);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(155, 130);
            this.panelControl2.TabIndex = 167;
            // 
            // labelCol16
            // 
            this.labelCol16.Location = new System.Drawing.Point(5, 5);
            this.labelCol16.Name = "labelCol16";
            this.labelCol16.Size = new System.Drawing.Size(27, 13);
            this.labelCol16.TabIndex = 143;
            this.labelCol16.Text = "Col16";
            // 
            // mCol16Edit
            // 
            this.mCol16Edit.Location = new System.Drawing.Point(38, 2);
            this.mCol16Edit.Name = "mCol16Edit";
            this.mCol16Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol16Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol16Edit.Properties.DisplayMember = "ColName";
            this.mCol16Edit.Properties.NullText = "Select Column";
            this.mCol16Edit.Properties.ValueMember = "ColName";
            this.mCol16Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol16Edit.TabIndex = 144;
            // 
            // labelCol17
            // 
            this.labelCol17.Location = new System.Drawing.Point(5, 31);
            this.labelCol17.Name = "labelCol17";
            this.labelCol17.Size = new System.Drawing.Size(27, 13);
            this.labelCol17.TabIndex = 145;
            this.labelCol17.Text = "Col17";
            // 
            // mCol17Edit
            // 
            this.mCol17Edit.Location = new System.Drawing.Point(38, 28);
            this.mCol17Edit.Name = "mCol17Edit";
            this.mCol17Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol17Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol17Edit.Properties.DisplayMember = "ColName";
            this.mCol17Edit.Properties.NullText = "Select Column";
            this.mCol17Edit.Properties.ValueMember = "ColName";
            this.mCol17Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol17Edit.TabIndex = 146;
            // 
            // labelCol18
            // 
            this.labelCol18.Location = new System.Drawing.Point(5, 57);
            this.labelCol18.Name = "labelCol18";
            this.labelCol18.Size = new System.Drawing.Size(27, 13);
            this.labelCol18.TabIndex = 147;
            this.labelCol18.Text = "Col18";
            // 
            // mCol20Edit
            // 
            this.mCol20Edit.Location = new System.Drawing.Point(38, 106);
            this.mCol20Edit.Name = "mCol20Edit";
            this.mCol20Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol20Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol20Edit.Properties.DisplayMember = "ColName";
            this.mCol20Edit.Properties.NullText = "Select Column";
            this.mCol20Edit.Properties.ValueMember = "ColName";
            this.mCol20Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol20Edit.TabIndex = 152;
            // 
            // mCol18Edit
            // 
            this.mCol18Edit.Location = new System.Drawing.Point(38, 54);
            this.mCol18Edit.Name = "mCol18Edit";
            this.mCol18Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol18Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol18Edit.Properties.DisplayMember = "ColName";
            this.mCol18Edit.Properties.NullText = "Select Column";
            this.mCol18Edit.Properties.ValueMember = "ColName";
            this.mCol18Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol18Edit.TabIndex = 148;
            // 
            // labelCol20
            // 
            this.labelCol20.Location = new System.Drawing.Point(5, 109);
            this.labelCol20.Name = "labelCol20";
            this.labelCol20.Size = new System.Drawing.Size(27, 13);
            this.labelCol20.TabIndex = 151;
            this.labelCol20.Text = "Col20";
            // 
            // labelCol19
            // 
            this.labelCol19.Location = new System.Drawing.Point(5, 83);
            this.labelCol19.Name = "labelCol19";
            this.labelCol19.Size = new System.Drawing.Size(27, 13);
            this.labelCol19.TabIndex = 149;
            this.labelCol19.Text = "Col19";
            // 
            // mCol19Edit
            // 
            this.mCol19Edit.Location = new System.Drawing.Point(38, 80);
            this.mCol19Edit.Name = "mCol19Edit";
            this.mCol19Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol19Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol19Edit.Properties.DisplayMember = "ColName";
            this.mCol19Edit.Properties.NullText = "Select Column";
            this.mCol19Edit.Properties.ValueMember = "ColName";
            this.mCol19Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol19Edit.TabIndex = 150;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelCol21);
            this.panelControl1.Controls.Add(this.mCol21Edit);
            this.panelControl1.Controls.Add(this.labelCol22);
            this.panelControl1.Controls.Add(this.mCol22Edit);
            this.panelControl1.Controls.Add(this.mCol25Edit);
            this.panelControl1.Controls.Add(this.labelCol23);
            this.panelControl1.Controls.Add(this.labelCol25);
            this.panelControl1.Controls.Add(this.mCol23Edit);
            this.panelControl1.Controls.Add(this.mCol24Edit);
            this.panelControl1.Controls.Add(this.labelCol24);
            this.panelControl1.Location = new System.Drawing.Point(635, 43);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(155, 130);
            this.panelControl1.TabIndex = 166;
            // 
            // labelCol21
            // 
            this.labelCol21.Location = new System.Drawing.Point(5, 5);
            this.labelCol21.Name = "labelCol21";
            this.labelCol21.Size = new System.Drawing.Size(27, 13);
            this.labelCol21.TabIndex = 153;
            this.labelCol21.Text = "Col21";
            // 
            // mCol21Edit
            // 
            this.mCol21Edit.Location = new System.Drawing.Point(38, 2);
            this.mCol21Edit.Name = "mCol21Edit";
            this.mCol21Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol21Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol21Edit.Properties.DisplayMember = "ColName";
            this.mCol21Edit.Properties.NullText = "Select Column";
            this.mCol21Edit.Properties.ValueMember = "ColName";
            this.mCol21Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol21Edit.TabIndex = 154;
            // 
            // labelCol22
            // 
            this.labelCol22.Location = new System.Drawing.Point(5, 31);
            this.labelCol22.Name = "labelCol22";
            this.labelCol22.Size = new System.Drawing.Size(27, 13);
            this.labelCol22.TabIndex = 155;
            this.labelCol22.Text = "Col22";
            // 
            // mCol22Edit
            // 
            this.mCol22Edit.Location = new System.Drawing.Point(38, 28);
            this.mCol22Edit.Name = "mCol22Edit";
            this.mCol22Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol22Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol22Edit.Properties.DisplayMember = "ColName";
            this.mCol22Edit.Properties.NullText = "Select Column";
            this.mCol22Edit.Properties.ValueMember = "ColName";
            this.mCol22Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol22Edit.TabIndex = 156;
            // 
            // mCol25Edit
            // 
            this.mCol25Edit.Location = new System.Drawing.Point(38, 106);
            this.mCol25Edit.Name = "mCol25Edit";
            this.mCol25Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol25Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol25Edit.Properties.DisplayMember = "ColName";
            this.mCol25Edit.Properties.NullText = "Select Column";
            this.mCol25Edit.Properties.ValueMember = "ColName";
            this.mCol25Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol25Edit.TabIndex = 162;
            // 
            // labelCol23
            // 
            this.labelCol23.Location = new System.Drawing.Point(5, 57);
            this.labelCol23.Name = "labelCol23";
            this.labelCol23.Size = new System.Drawing.Size(27, 13);
            this.labelCol23.TabIndex = 157;
            this.labelCol23.Text = "Col23";
            // 
            // labelCol25
            // 
            this.labelCol25.Location = new System.Drawing.Point(5, 109);
            this.labelCol25.Name = "labelCol25";
            this.labelCol25.Size = new System.Drawing.Size(27, 13);
            this.labelCol25.TabIndex = 161;
            this.labelCol25.Text = "Col25";
            // 
            // mCol23Edit
            // 
            this.mCol23Edit.Location = new System.Drawing.Point(38, 54);
            this.mCol23Edit.Name = "mCol23Edit";
            this.mCol23Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol23Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol23Edit.Properties.DisplayMember = "ColName";
            this.mCol23Edit.Properties.NullText = "Select Column";
            this.mCol23Edit.Properties.ValueMember = "ColName";
            this.mCol23Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol23Edit.TabIndex = 158;
            // 
            // mCol24Edit
            // 
            this.mCol24Edit.Location = new System.Drawing.Point(38, 80);
            this.mCol24Edit.Name = "mCol24Edit";
            this.mCol24Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.mCol24Edit.Properties.DataSource = this.mColNamesBS;
            this.mCol24Edit.Properties.DisplayMember = "ColName";
            this.mCol24Edit.Properties.NullText = "Select Column";
            this.mCol24Edit.Properties.ValueMember = "ColName";
            this.mCol24Edit.Size = new System.Drawing.Size(115, 20);
            this.mCol24Edit.TabIndex = 160;
            // 
            // labelCol24
            // 
            this.labelCol24.Location = new System.Drawing.Point(5, 83);
            this.labelCol24.Name = "labelCol24";
            this.labelCol24.Size = new System.Drawing.Size(27, 13);
            this.labelCol24.TabIndex = 159;
            this.labelCol24.Text = "Col24";
            // 
            // panelProcessing
            // 
            this.panelProcessing.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelProcessing.Controls.Add(this.progressConvert);
            this.panelProcessing.Controls.Add(this.labelProgress);
            this.panelProcessing.Controls.Add(this.labelControl27);
            this.panelProcessing.Location = new System.Drawing.Point(389, 271);
            this.panelProcessing.Name = "panelProcessing";
            this.panelProcessing.Size = new System.Drawing.Size(200, 95);
            this.panelProcessing.TabIndex = 165;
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
            // mHeaderRow
            // 
            this.mHeaderRow.Location = new System.Drawing.Point(11, 179);
            this.mHeaderRow.Name = "mHeaderRow";
            this.mHeaderRow.Properties.Caption = "First row is header row.";
            this.mHeaderRow.Size = new System.Drawing.Size(147, 19);
            this.mHeaderRow.TabIndex = 164;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(648, 26);
            this.labelControl1.TabIndex = 163;
            this.labelControl1.Text = "Choose the customer field that each column of the file holds. Columns set to -Do Not Import- are skipped.";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(900, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 112;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Location = new System.Drawing.Point(819, 3);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 111;
            this.buttonNext.Text = "Next";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious.Location = new System.Drawing.Point(738, 3);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(75, 23);
            this.buttonPrevious.TabIndex = 110;
            this.buttonPrevious.Text = "Previous";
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
            this.gridControl1.Size = new System.Drawing.Size(960, 419);
            this.gridControl1.TabIndex = 46;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // mDataImportBS
            // 
            this.mDataImportBS.DataSource = typeof(BackOfficeV1_4.Helper_Classes.cDataImportData);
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
            this.colCol30});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colCol10
            // 
            this.colCol10.Caption = "Col10";
            this.colCol10.FieldName = "Col10";
            this.colCol10.Name = "colCol10";
            this.colCol10.OptionsColumn.AllowEdit = false;
            this.colCol10.Visible = true;
            this.colCol10.VisibleIndex = 9;
            // 
            // colCol02
            // 
            this.colCol02.Caption = "Col02";
            this.colCol02.FieldName = "Col02";
            this.colCol02.Name = "colCol02";
            this.colCol02.OptionsColumn.AllowEdit = false;
            this.colCol02.Visible = true;
            this.colCol02.VisibleIndex = 1;
            // 
            // colCol03
            // 
            this.colCol03.Caption = "Col03";
            this.colCol03.FieldName = "Col03";
            this.colCol03.Name = "colCol03";
            this.colCol03.OptionsColumn.AllowEdit = false;
            this.colCol03.Visible = true;
            this.colCol03.VisibleIndex = 2;
            // 
            // colCol01
            // 
            this.colCol01.Caption = "Col01";
            this.colCol01.FieldName = "Col01";
            this.colCol01.Name = "colCol01";
            this.colCol01.OptionsColumn.AllowEdit = false;
            this.colCol01.Visible = true;
            this.colCol01.VisibleIndex = 0;
            // 
            // colCol06
            // 
            this.colCol06.Caption = "Col06";
            this.colCol06.FieldName = "Col06";
            this.colCol06.Name = "colCol06";
            this.colCol06.OptionsColumn.AllowEdit = false;
            this.colCol06.Visible = true;
            this.colCol06.VisibleIndex = 5;
            // 
            // colCol07
            // 
            this.colCol07.Caption = "Col07";
            this.colCol07.FieldName = "Col07";
            this.colCol07.Name = "colCol07";
            this.colCol07.OptionsColumn.AllowEdit = false;
            this.colCol07.Visible = true;
            this.colCol07.VisibleIndex = 6;
            // 
            // colCol04
            // 
            this.colCol04.Caption = "Col04";
            this.colCol04.FieldName = "Col04";
            this.colCol04.Name = "colCol04";
            this.colCol04.OptionsColumn.AllowEdit = false;
            this.colCol04.Visible = true;
            this.colCol04.VisibleIndex = 3;
            // 
            // colCol05
            // 
            this.colCol05.Caption = "Col05";
            this.colCol05.FieldName = "Col05";
            this.colCol05.Name = "colCol05";
            this.colCol05.OptionsColumn.AllowEdit = false;
            this.colCol05.Visible = true;
            this.colCol05.VisibleIndex = 4;
            // 
            // colCol08
            // 
            this.colCol08.Caption = "Col08";
            this.colCol08.FieldName = "Col08";
            this.colCol08.Name = "colCol08";
            this.colCol08.OptionsColumn.AllowEdit = false;
            this.colCol08.Visible = true;
            this.colCol08.VisibleIndex = 7;
            // 
            // colCol09
            // 
            this.colCol09.Caption = "Col09";
            this.colCol09.FieldName = "Col09";
            this.colCol09.Name = "colCol09";
            this.colCol09.OptionsColumn.AllowEdit = false;
            this.colCol09.Visible = true;
            this.colCol09.VisibleIndex = 8;
            // 
            // colCol11
            // 
            this.colCol11.Caption = "Col11";
            this.colCol11.FieldName = "Col11";
            this.colCol11.Name = "colCol11";
            this.colCol11.OptionsColumn.AllowEdit = false;
            this.colCol11.Visible = true;
            this.colCol11.VisibleIndex = 10;
            // 
            // colCol12
            // 
            this.colCol12.Caption = "Col12";
            this.colCol12.FieldName = "Col12";
            this.colCol12.Name = "colCol12";
            this.colCol12.OptionsColumn.AllowEdit = false;
            this.colCol12.Visible = true;
            this.colCol12.VisibleIndex = 11;
            // 
            // colCol13
            // 
            this.colCol13.Caption = "Col13";
            this.colCol13.FieldName = "Col13";
            this.colCol13.Name = "colCol13";
            this.colCol13.OptionsColumn.AllowEdit = false;
            this.colCol13.Visible = true;
            this.colCol13.VisibleIndex = 12;
            // 
            // colCol14
            // 
            this.colCol14.Caption = "Col14";
            this.colCol14.FieldName = "Col14";
            this.colCol14.Name = "colCol14";
            this.colCol14.OptionsColumn.AllowEdit = false;
            this.colCol14.Visible = true;
            this.colCol14.VisibleIndex = 13;
            // 
            // colCol15
            // 
            this.colCol15.Caption = "Col15";
            this.colCol15.FieldName = "Col15";
            this.colCol15.Name = "colCol15";
            this.colCol15.OptionsColumn.AllowEdit = false;
            this.colCol15.Visible = true;
            this.colCol15.VisibleIndex = 14;
            // 
            // colCol16
            // 
            this.colCol16.Caption = "Col16";
            this.colCol16.FieldName = "Col16";
            this.colCol16.Name = "colCol16";
            this.colCol16.OptionsColumn.AllowEdit = false;
            this.colCol16.Visible = true;
            this.colCol16.VisibleIndex = 15;
            // 
            // colCol17
            // 
            this.colCol17.Caption = "Col17";
            this.colCol17.FieldName = "Col17";
            this.colCol17.Name = "colCol17";
            this.colCol17.OptionsColumn.AllowEdit = false;
            this.colCol17.Visible = true;
            this.colCol17.VisibleIndex = 16;
            // 
            // colCol18
            // 
            this.colCol18.Caption = "Col18";
            this.colCol18.FieldName = "Col18";
            this.colCol18.Name = "colCol18";
            this.colCol18.OptionsColumn.AllowEdit = false;
            this.colCol18.Visible = true;
            this.colCol18.VisibleIndex = 17;
            // 
            // colCol19
            // 
            this.colCol19.Caption = "Col19";
            this.colCol19.FieldName = "Col19";
            this.colCol19.Name = "colCol19";
            this.colCol19.OptionsColumn.AllowEdit = false;
            this.colCol19.Visible = true;
            this.colCol19.VisibleIndex = 18;
            // 
            // colCol20
            // 
            this.colCol20.Caption = "Col20";
            this.colCol20.FieldName = "Col20";
            this.colCol20.Name = "colCol20";
            this.colCol20.OptionsColumn.AllowEdit = false;
            this.colCol20.Visible = true;
            this.colCol20.VisibleIndex = 19;
            // 
            // colCol21
            // 
            this.colCol21.FieldName = "Col21";
            this.colCol21.Name = "colCol21";
            this.colCol21.Visible = true;
            this.colCol21.VisibleIndex = 20;
            // 
            // colCol22
            // 
            this.colCol22.FieldName = "Col22";
            this.colCol22.Name = "colCol22";
            this.colCol22.Visible = true;
            this.colCol22.VisibleIndex = 21;
            // 
            // colCol23
            // 
            this.colCol23.FieldName = "Col23";
            this.colCol23.Name = "colCol23";
            this.colCol23.Visible = true;
            this.colCol23.VisibleIndex = 22;
            // 
            // colCol24
            // 
            this.colCol24.FieldName = "Col24";
            this.colCol24.Name = "colCol24";
            this.colCol24.Visible = true;
            this.colCol24.VisibleIndex = 23;
            // 
            // colCol25
            // 
            this.colCol25.FieldName = "Col25";
            this.colCol25.Name = "colCol25";
            this.colCol25.Visible = true;
            this.colCol25.VisibleIndex = 24;
            // 
            // colCol26
            // 
            this.colCol26.FieldName = "Col26";
            this.colCol26.Name = "colCol26";
            this.colCol26.OptionsColumn.AllowEdit = false;
            this.colCol26.Visible = true;
            this.colCol26.VisibleIndex = 25;
            // 
            // colCol27
            // 
            this.colCol27.FieldName = "Col27";
            this.colCol27.Name = "colCol27";
            this.colCol27.OptionsColumn.AllowEdit = false;
            this.colCol27.Visible = true;
            this.colCol27.VisibleIndex = 26;
            // 
            // colCol28
            // 
            this.colCol28.FieldName = "Col28";
            this.colCol28.Name = "colCol28";
            this.colCol28.OptionsColumn.AllowEdit = false;
            this.colCol28.Visible = true;
            this.colCol28.VisibleIndex = 27;
            // 
            // colCol29
            // 
            this.colCol29.FieldName = "Col29";
            this.colCol29.Name = "colCol29";
            this.colCol29.OptionsColumn.AllowEdit = false;
            this.colCol29.Visible = true;
            this.colCol29.VisibleIndex = 28;
            // 
            // colCol30
            // 
            this.colCol30.FieldName = "Col30";
            this.colCol30.Name = "colCol30";
            this.colCol30.OptionsColumn.AllowEdit = false;
            this.colCol30.Visible = true;
            this.colCol30.VisibleIndex = 29;
            // 
            // tab02PreviewItems
            // 
            this.tab02PreviewItems.Controls.Add(this.mConvertDataGC);
            this.tab02PreviewItems.Controls.Add(this.textCustomerFound);
            this.tab02PreviewItems.Controls.Add(this.textCustomerCreate);
            this.tab02PreviewItems.Controls.Add(this.labelControl5);
            this.tab02PreviewItems.Controls.Add(this.labelControl4);
            this.tab02PreviewItems.Controls.Add(this.labelControl3);
            this.tab02PreviewItems.Controls.Add(this.buttonSelectNone_Preview);
            this.tab02PreviewItems.Controls.Add(this.buttonSelectAll_Preview);
            this.tab02PreviewItems.Controls.Add(this.labelControl9);
            this.tab02PreviewItems.Controls.Add(this.buttonCancel_Preview);
            this.tab02PreviewItems.Controls.Add(this.buttonNext_Preview);
            this.tab02PreviewItems.Controls.Add(this.buttonPrevious_Preview);
            this.tab02PreviewItems.Name = "tab02PreviewItems";
            this.tab02PreviewItems.Size = new System.Drawing.Size(978, 634);
            this.tab02PreviewItems.Text = "Preview Imported Customers";
            // 
            // mConvertDataGC
            // 
            this.mConvertDataGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mConvertDataGC.DataSource = this.mConvertDataBS;
            this.mConvertDataGC.Location = new System.Drawing.Point(3, 122);
            this.mConvertDataGC.MainView = this.mConvertDataGV;
            this.mConvertDataGC.Name = "mConvertDataGC";
            this.mConvertDataGC.Size = new System.Drawing.Size(968, 507);
            this.mConvertDataGC.TabIndex = 37;
            this.mConvertDataGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mConvertDataGV});
            // 
            // mConvertDataBS
            // 
            this.mConvertDataBS.DataSource = typeof(cDataImportCustomer);
            // 
            // mConvertDataGV
            // 
            this.mConvertDataGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFirstName,
            this.colLastName,
            this.colCompany,
            this.colAddress1,
            this.colAddress2,
            this.colCity,
            this.colState,
            this.colZip,
            this.colPhone,
            this.colFax,
            this.colCell,
            this.colEmail,
            this.colCustomerId,
            this.colStoreCredit,
            this.colReferralType,
            this.colTrackDate1,
            this.colTrackDate2,
            this.colTrackDate3,
            this.colTrackDate4,
            this.colTrackDate5,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colConfirmCreate,
            this.colCustomerCode,
            this.colOnAccountBalance,
            this.colLastSaleDate,
            this.colOnAccountLimit,
            this.colAllowOnAccount,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6,
            this.colUDF7,
            this.colUDF8,
            this.colCountry,
            this.colUsePriceLevel,
            this.colCustPriceLevel});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colCustomerCode;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.GreaterOrEqual;
            styleFormatCondition1.Value1 = ((long)(0));
            this.mConvertDataGV.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.mConvertDataGV.GridControl = this.mConvertDataGC;
            this.mConvertDataGV.Name = "mConvertDataGV";
            this.mConvertDataGV.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.mConvertDataGV_ShowingEditor);
            // 
            // colFirstName
            // 
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.OptionsColumn.AllowEdit = false;
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 2;
            // 
            // colLastName
            // 
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.OptionsColumn.AllowEdit = false;
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 3;
            // 
            // colCompany
            // 
            this.colCompany.FieldName = "Company";
            this.colCompany.Name = "colCompany";
            this.colCompany.OptionsColumn.AllowEdit = false;
            this.colCompany.Visible = true;
            this.colCompany.VisibleIndex = 4;
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.OptionsColumn.AllowEdit = false;
            this.colAddress1.Visible = true;
            this.colAddress1.VisibleIndex = 5;
            // 
            // colAddress2
            // 
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.OptionsColumn.AllowEdit = false;
            this.colAddress2.Visible = true;
            this.colAddress2.VisibleIndex = 6;
            // 
            // colCity
            // 
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.OptionsColumn.AllowEdit = false;
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 7;
            // 
            // colState
            // 
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.OptionsColumn.AllowEdit = false;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 8;
            // 
            // colZip
            // 
            this.colZip.FieldName = "Zip";
            this.colZip.Name = "colZip";
            this.colZip.OptionsColumn.AllowEdit = false;
            this.colZip.Visible = true;
            this.colZip.VisibleIndex = 9;
            // 
            // colPhone
            // 
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 10;
            // 
            // colFax
            // 
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.AllowEdit = false;
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 11;
            // 
            // colCell
            // 
            this.colCell.FieldName = "Cell";
            this.colCell.Name = "colCell";
            this.colCell.OptionsColumn.AllowEdit = false;
            this.colCell.Visible = true;
            this.colCell.VisibleIndex = 12;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 13;
            // 
            // colCustomerId
            // 
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            this.colCustomerId.Visible = true;
            this.colCustomerId.VisibleIndex = 1;
            // 
            // colStoreCredit
            // 
            this.colStoreCredit.FieldName = "StoreCredit";
            this.colStoreCredit.Name = "colStoreCredit";
            this.colStoreCredit.OptionsColumn.AllowEdit = false;
            this.colStoreCredit.Visible = true;
            this.colStoreCredit.VisibleIndex = 14;
            // 
            // colReferralType
            // 
            this.colReferralType.FieldName = "ReferralType";
            this.colReferralType.Name = "colReferralType";
            this.colReferralType.OptionsColumn.AllowEdit = false;
            this.colReferralType.Visible = true;
            this.colReferralType.VisibleIndex = 15;
            // 
            // colTrackDate1
            // 
            this.colTrackDate1.FieldName = "TrackDate1";
            this.colTrackDate1.Name = "colTrackDate1";
            this.colTrackDate1.OptionsColumn.AllowEdit = false;
            this.colTrackDate1.Visible = true;
            this.colTrackDate1.VisibleIndex = 16;
            // 
            // colTrackDate2
            // 
            this.colTrackDate2.FieldName = "TrackDate2";
            this.colTrackDate2.Name = "colTrackDate2";
            this.colTrackDate2.OptionsColumn.AllowEdit = false;
            this.colTrackDate2.Visible = true;
            this.colTrackDate2.VisibleIndex = 17;
            // 
            // colTrackDate3
            // 
            this.colTrackDate3.FieldName = "TrackDate3";
            this.colTrackDate3.Name = "colTrackDate3";
            this.colTrackDate3.OptionsColumn.AllowEdit = false;
            this.colTrackDate3.Visible = true;
            this.colTrackDate3.VisibleIndex = 18;
            // 
            // colTrackDate4
            // 
            this.colTrackDate4.FieldName = "TrackDate4";
            this.colTrackDate4.Name = "colTrackDate4";
            this.colTrackDate4.OptionsColumn.AllowEdit = false;
            this.colTrackDate4.Visible = true;
            this.colTrackDate4.VisibleIndex = 19;
            // 
            // colTrackDate5
            // 
            this.colTrackDate5.FieldName = "TrackDate5";
            this.colTrackDate5.Name = "colTrackDate5";
            this.colTrackDate5.OptionsColumn.AllowEdit = false;
            this.colTrackDate5.Visible = true;
            this.colTrackDate5.VisibleIndex = 20;
            // 
            // colUDF1
            // 
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.OptionsColumn.AllowEdit = false;
            this.colUDF1.Visible = true;
            this.colUDF1.VisibleIndex = 21;
            // 
            // colUDF2
            // 
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.OptionsColumn.AllowEdit = false;
            this.colUDF2.Visible = true;
            this.colUDF2.VisibleIndex = 22;
            // 
            // colUDF3
            // 
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.OptionsColumn.AllowEdit = false;
            this.colUDF3.Visible = true;
            this.colUDF3.VisibleIndex = 23;
            // 
            // colConfirmCreate
            // 
            this.colConfirmCreate.FieldName = "ConfirmCreate";
            this.colConfirmCreate.Name = "colConfirmCreate";
            this.colConfirmCreate.Visible = true;
            this.colConfirmCreate.VisibleIndex = 0;
            // 
            // colOnAccountBalance
            // 
            this.colOnAccountBalance.FieldName = "OnAccountBalance";
            this.colOnAccountBalance.Name = "colOnAccountBalance";
            this.colOnAccountBalance.OptionsColumn.AllowEdit = false;
            this.colOnAccountBalance.Visible = true;
            this.colOnAccountBalance.VisibleIndex = 24;
            // 
            // colLastSaleDate
            // 
            this.colLastSaleDate.FieldName = "LastSaleDate";
            this.colLastSaleDate.Name = "colLastSaleDate";
            this.colLastSaleDate.OptionsColumn.AllowEdit = false;
            this.colLastSaleDate.Visible = true;
            this.colLastSaleDate.VisibleIndex = 25;
            // 
            // colOnAccountLimit
            // 
            this.colOnAccountLimit.FieldName = "OnAccountLimit";
            this.colOnAccountLimit.Name = "colOnAccountLimit";
            this.colOnAccountLimit.OptionsColumn.AllowEdit = false;
            this.colOnAccountLimit.Visible = true;
            this.colOnAccountLimit.VisibleIndex = 26;
            // 
            // colAllowOnAccount
            // 
            this.colAllowOnAccount.FieldName = "AllowOnAccount";
            this.colAllowOnAccount.Name = "colAllowOnAccount";
            this.colAllowOnAccount.OptionsColumn.AllowEdit = false;
            this.colAllowOnAccount.Visible = true;
            this.colAllowOnAccount.VisibleIndex = 27;
            // 
            // colUDF4
            // 
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.OptionsColumn.AllowEdit = false;
            this.colUDF4.Visible = true;
            this.colUDF4.VisibleIndex = 28;
            // 
            // colUDF5
            // 
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.OptionsColumn.AllowEdit = false;
            this.colUDF5.Visible = true;
            this.colUDF5.VisibleIndex = 29;
            // 
            // colUDF6
            // 
            this.colUDF6.FieldName = "UDF6";
            this.colUDF6.Name = "colUDF6";
            this.colUDF6.OptionsColumn.AllowEdit = false;
            this.colUDF6.Visible = true;
            this.colUDF6.VisibleIndex = 30;
            // 
            // colUDF7
            // 
            this.colUDF7.FieldName = "UDF7";
            this.colUDF7.Name = "colUDF7";
            this.colUDF7.OptionsColumn.AllowEdit = false;
            this.colUDF7.Visible = true;
            this.colUDF7.VisibleIndex = 31;
            // 
            // colUDF8
            // 
            this.colUDF8.FieldName = "UDF8";
            this.colUDF8.Name = "colUDF8";
            this.colUDF8.OptionsColumn.AllowEdit = false;
            this.colUDF8.Visible = true;
            this.colUDF8.VisibleIndex = 32;
            // 
            // colCountry
            // 
            this.colCountry.FieldName = "Country";
            this.colCountry.Name = "colCountry";
            this.colCountry.OptionsColumn.AllowEdit = false;
            this.colCountry.Visible = true;
            this.colCountry.VisibleIndex = 33;
            // 
            // colUsePriceLevel
            // 
            this.colUsePriceLevel.FieldName = "UsePriceLevel";
            this.colUsePriceLevel.Name = "colUsePriceLevel";
            this.colUsePriceLevel.OptionsColumn.AllowEdit = false;
            this.colUsePriceLevel.Visible = true;
            this.colUsePriceLevel.VisibleIndex = 34;
            // 
            // colCustPriceLevel
            // 
            this.colCustPriceLevel.FieldName = "CustPriceLevel";
            this.colCustPriceLevel.Name = "colCustPriceLevel";
            this.colCustPriceLevel.OptionsColumn.AllowEdit = false;
            this.colCustPriceLevel.Visible = true;
            this.colCustPriceLevel.VisibleIndex = 35;
            // 
            // textCustomerFound
            // 
            this.textCustomerFound.EditValue = "100000";
            this.textCustomerFound.Enabled = false;
            this.textCustomerFound.Location = new System.Drawing.Point(144, 29);
            this.textCustomerFound.Name = "textCustomerFound";
            this.textCustomerFound.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCustomerFound.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCustomerFound.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustomerFound.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustomerFound.Size = new System.Drawing.Size(56, 20);
            this.textCustomerFound.TabIndex = 36;
            // 
            // textCustomerCreate
            // 
            this.textCustomerCreate.EditValue = "100000";
            this.textCustomerCreate.Enabled = false;
            this.textCustomerCreate.Location = new System.Drawing.Point(80, 29);
            this.textCustomerCreate.Name = "textCustomerCreate";
            this.textCustomerCreate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCustomerCreate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCustomerCreate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustomerCreate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustomerCreate.Size = new System.Drawing.Size(56, 20);
            this.textCustomerCreate.TabIndex = 35;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 13);
            this.labelControl5.TabIndex = 34;
            this.labelControl5.Text = "Customer";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(144, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 33;
            this.labelControl4.Text = "Matched";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(80, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 32;
            this.labelControl3.Text = "To Create";
            // 
            // buttonSelectNone_Preview
            // 
            this.buttonSelectNone_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectNone_Preview.Location = new System.Drawing.Point(896, 93);
            this.buttonSelectNone_Preview.Name = "buttonSelectNone_Preview";
            this.buttonSelectNone_Preview.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectNone_Preview.TabIndex = 31;
            this.buttonSelectNone_Preview.Text = "Select None";
            this.buttonSelectNone_Preview.Click += new System.EventHandler(this.buttonSelectNone_Preview_Click);
            // 
            // buttonSelectAll_Preview
            // 
            this.buttonSelectAll_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectAll_Preview.Location = new System.Drawing.Point(815, 93);
            this.buttonSelectAll_Preview.Name = "buttonSelectAll_Preview";
            this.buttonSelectAll_Preview.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectAll_Preview.TabIndex = 30;
            this.buttonSelectAll_Preview.Text = "Select All";
            this.buttonSelectAll_Preview.Click += new System.EventHandler(this.buttonSelectAll_Preview_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(239, 7);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(466, 65);
            this.labelControl9.TabIndex = 29;
            this.labelControl9.Text = "Check the customers to create. Customers whose id is already on file cannot be checked.";
            // 
            // buttonCancel_Preview
            // 
            this.buttonCancel_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel_Preview.Location = new System.Drawing.Point(900, 3);
            this.buttonCancel_Preview.Name = "buttonCancel_Preview";
            this.buttonCancel_Preview.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel_Preview.TabIndex = 28;
            this.buttonCancel_Preview.Text = "Cancel";
            this.buttonCancel_Preview.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext_Preview
            // 
            this.buttonNext_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext_Preview.Location = new System.Drawing.Point(819, 3);
            this.buttonNext_Preview.Name = "buttonNext_Preview";
            this.buttonNext_Preview.Size = new System.Drawing.Size(75, 23);
            this.buttonNext_Preview.TabIndex = 27;
            this.buttonNext_Preview.Text = "Next";
            this.buttonNext_Preview.Click += new System.EventHandler(this.buttonNext_Preview_Click);
            // 
            // buttonPrevious_Preview
            // 
            this.buttonPrevious_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious_Preview.Location = new System.Drawing.Point(738, 3);
            this.buttonPrevious_Preview.Name = "buttonPrevious_Preview";
            this.buttonPrevious_Preview.Size = new System.Drawing.Size(75, 23);
            this.buttonPrevious_Preview.TabIndex = 26;
            this.buttonPrevious_Preview.Text = "Previous";
            this.buttonPrevious_Preview.Click += new System.EventHandler(this.buttonPrevious_Preview_Click);
            // 
            // tab03ConfirmItems
            // 
            this.tab03ConfirmItems.Controls.Add(this.panelProcessing_Confirm);
            this.tab03ConfirmItems.Controls.Add(this.labelControl10);
            this.tab03ConfirmItems.Controls.Add(this.buttonCancel_Confirm);
            this.tab03ConfirmItems.Controls.Add(this.buttonNext_Confirm);
            this.tab03ConfirmItems.Controls.Add(this.buttonPrevious_Confirm);
            this.tab03ConfirmItems.Controls.Add(this.mConfirmDataGC);
            this.tab03ConfirmItems.Name = "tab03ConfirmItems";
            this.tab03ConfirmItems.Size = new System.Drawing.Size(978, 634);
            this.tab03ConfirmItems.Text = "Confirm Import Items";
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
            this.panelProcessing_Confirm.TabIndex = 115;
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
            this.labelControl10.Location = new System.Drawing.Point(116, 13);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(564, 26);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Text = "The below items will be imported into the system. Any related items (departments," +
                " vendors, etc.) will also be created.\r\nDo note that this process is NOT reversa" +
                "ble once started. ";
            // 
            // buttonCancel_Confirm
            // 
            this.buttonCancel_Confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel_Confirm.Location = new System.Drawing.Point(900, 3);
            this.buttonCancel_Confirm.Name = "buttonCancel_Confirm";
            this.buttonCancel_Confirm.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel_Confirm.TabIndex = 13;
            this.buttonCancel_Confirm.Text = "Cancel";
            this.buttonCancel_Confirm.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext_Confirm
            // 
            this.buttonNext_Confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext_Confirm.Location = new System.Drawing.Point(819, 3);
            this.buttonNext_Confirm.Name = "buttonNext_Confirm";
            this.buttonNext_Confirm.Size = new System.Drawing.Size(75, 23);
            this.buttonNext_Confirm.TabIndex = 12;
            this.buttonNext_Confirm.Text = "Next";
            this.buttonNext_Confirm.Click += new System.EventHandler(this.buttonNext_Confirm_Click);
            // 
            // buttonPrevious_Confirm
            // 
            this.buttonPrevious_Confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious_Confirm.Location = new System.Drawing.Point(738, 3);
            this.buttonPrevious_Confirm.Name = "buttonPrevious_Confirm";
            this.buttonPrevious_Confirm.Size = new System.Drawing.Size(75, 23);
            this.buttonPrevious_Confirm.TabIndex = 11;
            this.buttonPrevious_Confirm.Text = "Previous";
            this.buttonPrevious_Confirm.Click += new System.EventHandler(this.buttonPrevious_Confirm_Click);
            // 
            // mConfirmDataGC
            // 
            this.mConfirmDataGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mConfirmDataGC.DataSource = this.mConfirmDataBS;
            this.mConfirmDataGC.Location = new System.Drawing.Point(7, 58);
            this.mConfirmDataGC.MainView = this.mConfirmDataGV;
            this.mConfirmDataGC.Name = "mConfirmDataGC";
            this.mConfirmDataGC.Size = new System.Drawing.Size(964, 573);
            this.mConfirmDataGC.TabIndex = 10;
            this.mConfirmDataGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mConfirmDataGV});
            // 
            // mConfirmDataBS
            // 
            this.mConfirmDataBS.DataSource = typeof(cDataImportCustomer);
            // 
            // mConfirmDataGV
            // 
            this.mConfirmDataGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFirstName1,
            this.colLastName1,
            this.colCompany1,
            this.colAddress11,
            this.colAddress21,
            this.colCity1,
            this.colState1,
            this.colZip1,
            this.colPhone1,
            this.colFax1,
            this.colCell1,
            this.colEmail1,
            this.colCustomerId1,
            this.colStoreCredit1,
            this.colReferralType1,
            this.colTrackDate11,
            this.colTrackDate21,
            this.colTrackDate31,
            this.colTrackDate41,
            this.colTrackDate51,
            this.colUDF11,
            this.colUDF21,
            this.colUDF31,
            this.colOnAccountBalance1,
            this.colLastSaleDate1,
            this.colOnAccountLimit1,
            this.colAllowOnAccount1,
            this.colUDF41,
            this.colUDF51,
            this.colUDF61,
            this.colUDF71,
            this.colUDF81,
            this.colCountry1,
            this.colUsePriceLevel1,
            this.colCustPriceLevel1});
            this.mConfirmDataGV.GridControl = this.mConfirmDataGC;
            this.mConfirmDataGV.Name = "mConfirmDataGV";
            // 
            // colFirstName1
            // 
            this.colFirstName1.FieldName = "FirstName";
            this.colFirstName1.Name = "colFirstName1";
            this.colFirstName1.OptionsColumn.AllowEdit = false;
            this.colFirstName1.Visible = true;
            this.colFirstName1.VisibleIndex = 1;
            // 
            // colLastName1
            // 
            this.colLastName1.FieldName = "LastName";
            this.colLastName1.Name = "colLastName1";
            this.colLastName1.OptionsColumn.AllowEdit = false;
            this.colLastName1.Visible = true;
            this.colLastName1.VisibleIndex = 2;
            // 
            // colCompany1
            // 
            this.colCompany1.FieldName = "Company";
            this.colCompany1.Name = "colCompany1";
            this.colCompany1.OptionsColumn.AllowEdit = false;
            this.colCompany1.Visible = true;
            this.colCompany1.VisibleIndex = 3;
            // 
            // colAddress11
            // 
            this.colAddress11.FieldName = "Address1";
            this.colAddress11.Name = "colAddress11";
            this.colAddress11.OptionsColumn.AllowEdit = false;
            this.colAddress11.Visible = true;
            this.colAddress11.VisibleIndex = 4;
            // 
            // colAddress21
            // 
            this.colAddress21.FieldName = "Address2";
            this.colAddress21.Name = "colAddress21";
            this.colAddress21.OptionsColumn.AllowEdit = false;
            this.colAddress21.Visible = true;
            this.colAddress21.VisibleIndex = 5;
            // 
            // colCity1
            // 
            this.colCity1.FieldName = "City";
            this.colCity1.Name = "colCity1";
            this.colCity1.OptionsColumn.AllowEdit = false;
            this.colCity1.Visible = true;
            this.colCity1.VisibleIndex = 6;
            // 
            // colState1
            // 
            this.colState1.FieldName = "State";
            this.colState1.Name = "colState1";
            this.colState1.OptionsColumn.AllowEdit = false;
            this.colState1.Visible = true;
            this.colState1.VisibleIndex = 7;
            // 
            // colZip1
            // 
            this.colZip1.FieldName = "Zip";
            this.colZip1.Name = "colZip1";
            this.colZip1.OptionsColumn.AllowEdit = false;
            this.colZip1.Visible = true;
            this.colZip1.VisibleIndex = 8;
            // 
            // colPhone1
            // 
            this.colPhone1.FieldName = "Phone";
            this.colPhone1.Name = "colPhone1";
            this.colPhone1.OptionsColumn.AllowEdit = false;
            this.colPhone1.Visible = true;
            this.colPhone1.VisibleIndex = 9;
            // 
            // colFax1
            // 
            this.colFax1.FieldName = "Fax";
            this.colFax1.Name = "colFax1";
            this.colFax1.OptionsColumn.AllowEdit = false;
            this.colFax1.Visible = true;
            this.colFax1.VisibleIndex = 10;
            // 
            // colCell1
            // 
            this.colCell1.FieldName = "Cell";
            this.colCell1.Name = "colCell1";
            this.colCell1.OptionsColumn.AllowEdit = false;
            this.colCell1.Visible = true;
            this.colCell1.VisibleIndex = 11;
            // 
            // colEmail1
            // 
            this.colEmail1.FieldName = "Email";
            this.colEmail1.Name = "colEmail1";
            this.colEmail1.OptionsColumn.AllowEdit = false;
            this.colEmail1.Visible = true;
            this.colEmail1.VisibleIndex = 12;
            // 
            // colCustomerId1
            // 
            this.colCustomerId1.FieldName = "CustomerId";
            this.colCustomerId1.Name = "colCustomerId1";
            this.colCustomerId1.OptionsColumn.AllowEdit = false;
            this.colCustomerId1.Visible = true;
            this.colCustomerId1.VisibleIndex = 0;
            // 
            // colStoreCredit1
            // 
            this.colStoreCredit1.FieldName = "StoreCredit";
            this.colStoreCredit1.Name = "colStoreCredit1";
            this.colStoreCredit1.OptionsColumn.AllowEdit = false;
            this.colStoreCredit1.Visible = true;
            this.colStoreCredit1.VisibleIndex = 13;
            // 
            // colReferralType1
            // 
            this.colReferralType1.FieldName = "ReferralType";
            this.colReferralType1.Name = "colReferralType1";
            this.colReferralType1.OptionsColumn.AllowEdit = false;
            this.colReferralType1.Visible = true;
            this.colReferralType1.VisibleIndex = 14;
            // 
            // colTrackDate11
            // 
            this.colTrackDate11.FieldName = "TrackDate1";
            this.colTrackDate11.Name = "colTrackDate11";
            this.colTrackDate11.OptionsColumn.AllowEdit = false;
            this.colTrackDate11.Visible = true;
            this.colTrackDate11.VisibleIndex = 15;
            // 
            // colTrackDate21
            // 
            this.colTrackDate21.FieldName = "TrackDate2";
            this.colTrackDate21.Name = "colTrackDate21";
            this.colTrackDate21.OptionsColumn.AllowEdit = false;
            this.colTrackDate21.Visible = true;
            this.colTrackDate21.VisibleIndex = 16;
            // 
            // colTrackDate31
            // 
            this.colTrackDate31.FieldName = "TrackDate3";
            this.colTrackDate31.Name = "colTrackDate31";
            this.colTrackDate31.OptionsColumn.AllowEdit = false;
            this.colTrackDate31.Visible = true;
            this.colTrackDate31.VisibleIndex = 17;
            // 
            // colTrackDate41
            // 
            this.colTrackDate41.FieldName = "TrackDate4";
            this.colTrackDate41.Name = "colTrackDate41";
            this.colTrackDate41.OptionsColumn.AllowEdit = false;
            this.colTrackDate41.Visible = true;
            this.colTrackDate41.VisibleIndex = 18;
            // 
            // colTrackDate51
            // 
            this.colTrackDate51.FieldName = "TrackDate5";
            this.colTrackDate51.Name = "colTrackDate51";
            this.colTrackDate51.OptionsColumn.AllowEdit = false;
            this.colTrackDate51.Visible = true;
            this.colTrackDate51.VisibleIndex = 19;
            // 
            // colUDF11
            // 
            this.colUDF11.FieldName = "UDF1";
            this.colUDF11.Name = "colUDF11";
            this.colUDF11.OptionsColumn.AllowEdit = false;
            this.colUDF11.Visible = true;
            this.colUDF11.VisibleIndex = 20;
            // 
            // colUDF21
            // 
            this.colUDF21.FieldName = "UDF2";
            this.colUDF21.Name = "colUDF21";
            this.colUDF21.OptionsColumn.AllowEdit = false;
            this.colUDF21.Visible = true;
            this.colUDF21.VisibleIndex = 21;
            // 
            // colUDF31
            // 
            this.colUDF31.FieldName = "UDF3";
            this.colUDF31.Name = "colUDF31";
            this.colUDF31.OptionsColumn.AllowEdit = false;
            this.colUDF31.Visible = true;
            this.colUDF31.VisibleIndex = 22;
            // 
            // colOnAccountBalance1
            // 
            this.colOnAccountBalance1.FieldName = "OnAccountBalance";
            this.colOnAccountBalance1.Name = "colOnAccountBalance1";
            this.colOnAccountBalance1.OptionsColumn.AllowEdit = false;
            this.colOnAccountBalance1.Visible = true;
            this.colOnAccountBalance1.VisibleIndex = 23;
            // 
            // colLastSaleDate1
            // 
            this.colLastSaleDate1.FieldName = "LastSaleDate";
            this.colLastSaleDate1.Name = "colLastSaleDate1";
            this.colLastSaleDate1.OptionsColumn.AllowEdit = false;
            this.colLastSaleDate1.Visible = true;
            this.colLastSaleDate1.VisibleIndex = 24;
            // 
            // colOnAccountLimit1
            // 
            this.colOnAccountLimit1.FieldName = "OnAccountLimit";
            this.colOnAccountLimit1.Name = "colOnAccountLimit1";
            this.colOnAccountLimit1.OptionsColumn.AllowEdit = false;
            this.colOnAccountLimit1.Visible = true;
            this.colOnAccountLimit1.VisibleIndex = 25;
            // 
            // colAllowOnAccount1
            // 
            this.colAllowOnAccount1.FieldName = "AllowOnAccount";
            this.colAllowOnAccount1.Name = "colAllowOnAccount1";
            this.colAllowOnAccount1.OptionsColumn.AllowEdit = false;
            this.colAllowOnAccount1.Visible = true;
            this.colAllowOnAccount1.VisibleIndex = 26;
            // 
            // colUDF41
            // 
            this.colUDF41.FieldName = "UDF4";
            this.colUDF41.Name = "colUDF41";
            this.colUDF41.OptionsColumn.AllowEdit = false;
            this.colUDF41.Visible = true;
            this.colUDF41.VisibleIndex = 27;
            // 
            // colUDF51
            // 
            this.colUDF51.FieldName = "UDF5";
            this.colUDF51.Name = "colUDF51";
            this.colUDF51.OptionsColumn.AllowEdit = false;
            this.colUDF51.Visible = true;
            this.colUDF51.VisibleIndex = 28;
            // 
            // colUDF61
            // 
            this.colUDF61.FieldName = "UDF6";
            this.colUDF61.Name = "colUDF61";
            this.colUDF61.OptionsColumn.AllowEdit = false;
            this.colUDF61.Visible = true;
            this.colUDF61.VisibleIndex = 29;
            // 
            // colUDF71
            // 
            this.colUDF71.FieldName = "UDF7";
            this.colUDF71.Name = "colUDF71";
            this.colUDF71.OptionsColumn.AllowEdit = false;
            this.colUDF71.Visible = true;
            this.colUDF71.VisibleIndex = 30;
            // 
            // colUDF81
            // 
            this.colUDF81.FieldName = "UDF8";
            this.colUDF81.Name = "colUDF81";
            this.colUDF81.OptionsColumn.AllowEdit = false;
            this.colUDF81.Visible = true;
            this.colUDF81.VisibleIndex = 31;
            // 
            // colCountry1
            // 
            this.colCountry1.FieldName = "Country";
            this.colCountry1.Name = "colCountry1";
            this.colCountry1.OptionsColumn.AllowEdit = false;
            this.colCountry1.Visible = true;
            this.colCountry1.VisibleIndex = 32;
            // 
            // colUsePriceLevel1
            // 
            this.colUsePriceLevel1.FieldName = "UsePriceLevel";
            this.colUsePriceLevel1.Name = "colUsePriceLevel1";
            this.colUsePriceLevel1.OptionsColumn.AllowEdit = false;
            this.colUsePriceLevel1.Visible = true;
            this.colUsePriceLevel1.VisibleIndex = 33;
            // 
            // colCustPriceLevel1
            // 
            this.colCustPriceLevel1.FieldName = "CustPriceLevel";
            this.colCustPriceLevel1.Name = "colCustPriceLevel1";
            this.colCustPriceLevel1.OptionsColumn.AllowEdit = false;
            this.colCustPriceLevel1.Visible = true;
            this.colCustPriceLevel1.VisibleIndex = 34;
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
            this.tab04Results.Size = new System.Drawing.Size(978, 634);
            this.tab04Results.Text = "Results";
            // 
            // buttonExportCSV
            // 
            this.buttonExportCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportCSV.Location = new System.Drawing.Point(896, 50);
            this.buttonExportCSV.Name = "buttonExportCSV";
            this.buttonExportCSV.Size = new System.Drawing.Size(75, 23);
            this.buttonExportCSV.TabIndex = 22;
            this.buttonExportCSV.Text = "Export CSV";
            // 
            // buttonExportExcel
            // 
            this.buttonExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportExcel.Location = new System.Drawing.Point(815, 50);
            this.buttonExportExcel.Name = "buttonExportExcel";
            this.buttonExportExcel.Size = new System.Drawing.Size(75, 23);
            this.buttonExportExcel.TabIndex = 21;
            this.buttonExportExcel.Text = "Export Excel";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(130, 11);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(351, 26);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "Below is a list of all items confirmed for import that could not be imported.\r\nYo" +
                "u may export this list to Excel or CSV.";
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
            this.mImportedGC.Size = new System.Drawing.Size(960, 550);
            this.mImportedGC.TabIndex = 19;
            this.mImportedGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mImportedGV});
            // 
            // mImportedBS
            // 
            this.mImportedBS.DataSource = typeof(cDataImportCustomer);
            // 
            // mImportedGV
            // 
            this.mImportedGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFirstName2,
            this.colLastName2,
            this.colCompany2,
            this.colAddress12,
            this.colAddress22,
            this.colCity2,
            this.colState2,
            this.colZip2,
            this.colPhone2,
            this.colFax2,
            this.colCell2,
            this.colEmail2,
            this.colCustomerId2,
            this.colStoreCredit2,
            this.colReferralType2,
            this.colTrackDate12,
            this.colTrackDate22,
            this.colTrackDate32,
            this.colTrackDate42,
            this.colTrackDate52,
            this.colUDF12,
            this.colUDF22,
            this.colUDF32,
            this.colOnAccountBalance2,
            this.colLastSaleDate2,
            this.colOnAccountLimit2,
            this.colAllowOnAccount2,
            this.colUDF42,
            this.colUDF52,
            this.colUDF62,
            this.colUDF72,
            this.colUDF82,
            this.colCountry2,
            this.colUsePriceLevel2,
            this.colCustPriceLevel2});
            this.mImportedGV.GridControl = this.mImportedGC;
            this.mImportedGV.Name = "mImportedGV";
            // 
            // colFirstName2
            // 
            this.colFirstName2.FieldName = "FirstName";
            this.colFirstName2.Name = "colFirstName2";
            this.colFirstName2.OptionsColumn.AllowEdit = false;
            this.colFirstName2.Visible = true;
            this.colFirstName2.VisibleIndex = 0;
            // 
            // colLastName2
            // 
            this.colLastName2.FieldName = "LastName";
            this.colLastName2.Name = "colLastName2";
            this.colLastName2.OptionsColumn.AllowEdit = false;
            this.colLastName2.Visible = true;
            this.colLastName2.VisibleIndex = 1;
            // 
            // colCompany2
            // 
            this.colCompany2.FieldName = "Company";
            this.colCompany2.Name = "colCompany2";
            this.colCompany2.OptionsColumn.AllowEdit = false;
            this.colCompany2.Visible = true;
            this.colCompany2.VisibleIndex = 2;
            // 
            // colAddress12
            // 
            this.colAddress12.FieldName = "Address1";
            this.colAddress12.Name = "colAddress12";
            this.colAddress12.OptionsColumn.AllowEdit = false;
            this.colAddress12.Visible = true;
            this.colAddress12.VisibleIndex = 3;
            // 
            // colAddress22
            // 
            this.colAddress22.FieldName = "Address2";
            this.colAddress22.Name = "colAddress22";
            this.colAddress22.OptionsColumn.AllowEdit = false;
            this.colAddress22.Visible = true;
            this.colAddress22.VisibleIndex = 4;
            // 
            // colCity2
            // 
            this.colCity2.FieldName = "City";
            this.colCity2.Name = "colCity2";
            this.colCity2.OptionsColumn.AllowEdit = false;
            this.colCity2.Visible = true;
            this.colCity2.VisibleIndex = 5;
            // 
            // colState2
            // 
            this.colState2.FieldName = "State";
            this.colState2.Name = "colState2";
            this.colState2.OptionsColumn.AllowEdit = false;
            this.colState2.Visible = true;
            this.colState2.VisibleIndex = 6;
            // 
            // colZip2
            // 
            this.colZip2.FieldName = "Zip";
            this.colZip2.Name = "colZip2";
            this.colZip2.OptionsColumn.AllowEdit = false;
            this.colZip2.Visible = true;
            this.colZip2.VisibleIndex = 7;
            // 
            // colPhone2
            // 
            this.colPhone2.FieldName = "Phone";
            this.colPhone2.Name = "colPhone2";
            this.colPhone2.OptionsColumn.AllowEdit = false;
            this.colPhone2.Visible = true;
            this.colPhone2.VisibleIndex = 8;
            // 
            // colFax2
            // 
            this.colFax2.FieldName = "Fax";
            this.colFax2.Name = "colFax2";
            this.colFax2.OptionsColumn.AllowEdit = false;
            this.colFax2.Visible = true;
            this.colFax2.VisibleIndex = 9;
            // 
            // colCell2
            // 
            this.colCell2.FieldName = "Cell";
            this.colCell2.Name = "colCell2";
            this.colCell2.OptionsColumn.AllowEdit = false;
            this.colCell2.Visible = true;
            this.colCell2.VisibleIndex = 10;
            // 
            // colEmail2
            // 
            this.colEmail2.FieldName = "Email";
            this.colEmail2.Name = "colEmail2";
            this.colEmail2.OptionsColumn.AllowEdit = false;
            this.colEmail2.Visible = true;
            this.colEmail2.VisibleIndex = 11;
            // 
            // colCustomerId2
            // 
            this.colCustomerId2.FieldName = "CustomerId";
            this.colCustomerId2.Name = "colCustomerId2";
            this.colCustomerId2.OptionsColumn.AllowEdit = false;
            this.colCustomerId2.Visible = true;
            this.colCustomerId2.VisibleIndex = 12;
            // 
            // colStoreCredit2
            // 
            this.colStoreCredit2.FieldName = "StoreCredit";
            this.colStoreCredit2.Name = "colStoreCredit2";
            this.colStoreCredit2.OptionsColumn.AllowEdit = false;
            this.colStoreCredit2.Visible = true;
            this.colStoreCredit2.VisibleIndex = 13;
            // 
            // colReferralType2
            // 
            this.colReferralType2.FieldName = "ReferralType";
            this.colReferralType2.Name = "colReferralType2";
            this.colReferralType2.OptionsColumn.AllowEdit = false;
            this.colReferralType2.Visible = true;
            this.colReferralType2.VisibleIndex = 14;
            // 
            // colTrackDate12
            // 
            this.colTrackDate12.FieldName = "TrackDate1";
            this.colTrackDate12.Name = "colTrackDate12";
            this.colTrackDate12.OptionsColumn.AllowEdit = false;
            this.colTrackDate12.Visible = true;
            this.colTrackDate12.VisibleIndex = 15;
            // 
            // colTrackDate22
            // 
            this.colTrackDate22.FieldName = "TrackDate2";
            this.colTrackDate22.Name = "colTrackDate22";
            this.colTrackDate22.OptionsColumn.AllowEdit = false;
            this.colTrackDate22.Visible = true;
            this.colTrackDate22.VisibleIndex = 16;
            // 
            // colTrackDate32
            // 
            this.colTrackDate32.FieldName = "TrackDate3";
            this.colTrackDate32.Name = "colTrackDate32";
            this.colTrackDate32.OptionsColumn.AllowEdit = false;
            this.colTrackDate32.Visible = true;
            this.colTrackDate32.VisibleIndex = 17;
            // 
            // colTrackDate42
            // 
            this.colTrackDate42.FieldName = "TrackDate4";
            this.colTrackDate42.Name = "colTrackDate42";
            this.colTrackDate42.OptionsColumn.AllowEdit = false;
            this.colTrackDate42.Visible = true;
            this.colTrackDate42.VisibleIndex = 18;
            // 
            // colTrackDate52
            // 
            this.colTrackDate52.FieldName = "TrackDate5";
            this.colTrackDate52.Name = "colTrackDate52";
            this.colTrackDate52.OptionsColumn.AllowEdit = false;
            this.colTrackDate52.Visible = true;
            this.colTrackDate52.VisibleIndex = 19;
            // 
            // colUDF12
            // 
            this.colUDF12.FieldName = "UDF1";
            this.colUDF12.Name = "colUDF12";
            this.colUDF12.OptionsColumn.AllowEdit = false;
            this.colUDF12.Visible = true;
            this.colUDF12.VisibleIndex = 20;
            // 
            // colUDF22
            // 
            this.colUDF22.FieldName = "UDF2";
            this.colUDF22.Name = "colUDF22";
            this.colUDF22.OptionsColumn.AllowEdit = false;
            this.colUDF22.Visible = true;
            this.colUDF22.VisibleIndex = 21;
            // 
            // colUDF32
            // 
            this.colUDF32.FieldName = "UDF3";
            this.colUDF32.Name = "colUDF32";
            this.colUDF32.OptionsColumn.AllowEdit = false;
            this.colUDF32.Visible = true;
            this.colUDF32.VisibleIndex = 22;
            // 
            // colOnAccountBalance2
            // 
            this.colOnAccountBalance2.FieldName = "OnAccountBalance";
            this.colOnAccountBalance2.Name = "colOnAccountBalance2";
            this.colOnAccountBalance2.OptionsColumn.AllowEdit = false;
            this.colOnAccountBalance2.Visible = true;
            this.colOnAccountBalance2.VisibleIndex = 23;
            // 
            // colLastSaleDate2
            // 
            this.colLastSaleDate2.FieldName = "LastSaleDate";
            this.colLastSaleDate2.Name = "colLastSaleDate2";
            this.colLastSaleDate2.OptionsColumn.AllowEdit = false;
            this.colLastSaleDate2.Visible = true;
            this.colLastSaleDate2.VisibleIndex = 24;
            // 
            // colOnAccountLimit2
            // 
            this.colOnAccountLimit2.FieldName = "OnAccountLimit";
            this.colOnAccountLimit2.Name = "colOnAccountLimit2";
            this.colOnAccountLimit2.OptionsColumn.AllowEdit = false;
            this.colOnAccountLimit2.Visible = true;
            this.colOnAccountLimit2.VisibleIndex = 25;
            // 
            // colAllowOnAccount2
            // 
            this.colAllowOnAccount2.FieldName = "AllowOnAccount";
            this.colAllowOnAccount2.Name = "colAllowOnAccount2";
            this.colAllowOnAccount2.OptionsColumn.AllowEdit = false;
            this.colAllowOnAccount2.Visible = true;
            this.colAllowOnAccount2.VisibleIndex = 26;
            // 
            // colUDF42
            // 
            this.colUDF42.FieldName = "UDF4";
            this.colUDF42.Name = "colUDF42";
            this.colUDF42.OptionsColumn.AllowEdit = false;
            this.colUDF42.Visible = true;
            this.colUDF42.VisibleIndex = 27;
            // 
            // colUDF52
            // 
            this.colUDF52.FieldName = "UDF5";
            this.colUDF52.Name = "colUDF52";
            this.colUDF52.OptionsColumn.AllowEdit = false;
            this.colUDF52.Visible = true;
            this.colUDF52.VisibleIndex = 28;
            // 
            // colUDF62
            // 
            this.colUDF62.FieldName = "UDF6";
            this.colUDF62.Name = "colUDF62";
            this.colUDF62.OptionsColumn.AllowEdit = false;
            this.colUDF62.Visible = true;
            this.colUDF62.VisibleIndex = 29;
            // 
            // colUDF72
            // 
            this.colUDF72.FieldName = "UDF7";
            this.colUDF72.Name = "colUDF72";
            this.colUDF72.OptionsColumn.AllowEdit = false;
            this.colUDF72.Visible = true;
            this.colUDF72.VisibleIndex = 30;
            // 
            // colUDF82
            // 
            this.colUDF82.FieldName = "UDF8";
            this.colUDF82.Name = "colUDF82";
            this.colUDF82.OptionsColumn.AllowEdit = false;
            this.colUDF82.Visible = true;
            this.colUDF82.VisibleIndex = 31;
            // 
            // colCountry2
            // 
            this.colCountry2.FieldName = "Country";
            this.colCountry2.Name = "colCountry2";
            this.colCountry2.OptionsColumn.AllowEdit = false;
            this.colCountry2.Visible = true;
            this.colCountry2.VisibleIndex = 32;
            // 
            // colUsePriceLevel2
            // 
            this.colUsePriceLevel2.FieldName = "UsePriceLevel";
            this.colUsePriceLevel2.Name = "colUsePriceLevel2";
            this.colUsePriceLevel2.OptionsColumn.AllowEdit = false;
            this.colUsePriceLevel2.Visible = true;
            this.colUsePriceLevel2.VisibleIndex = 33;
            // 
            // colCustPriceLevel2
            // 
            this.colCustPriceLevel2.FieldName = "CustPriceLevel";
            this.colCustPriceLevel2.Name = "colCustPriceLevel2";
            this.colCustPriceLevel2.OptionsColumn.AllowEdit = false;
            this.colCustPriceLevel2.Visible = true;
            this.colCustPriceLevel2.VisibleIndex = 34;
            // 
            // buttonCanel_Results
            // 
            this.buttonCanel_Results.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCanel_Results.Location = new System.Drawing.Point(900, 3);
            this.buttonCanel_Results.Name = "buttonCanel_Results";
            this.buttonCanel_Results.Size = new System.Drawing.Size(75, 23);
            this.buttonCanel_Results.TabIndex = 18;
            this.buttonCanel_Results.Text = "Cancel";
            this.buttonCanel_Results.Visible = false;
            this.buttonCanel_Results.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext_Results
            // 
            this.buttonNext_Results.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext_Results.Location = new System.Drawing.Point(819, 3);
            this.buttonNext_Results.Name = "buttonNext_Results";
            this.buttonNext_Results.Size = new System.Drawing.Size(75, 23);
            this.buttonNext_Results.TabIndex = 17;
            this.buttonNext_Results.Text = "Finish";
            this.buttonNext_Results.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonPrevious_Results
            // 
            this.buttonPrevious_Results.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevious_Results.Location = new System.Drawing.Point(738, 3);
            this.buttonPrevious_Results.Name = "buttonPrevious_Results";
            this.buttonPrevious_Results.Size = new System.Drawing.Size(75, 23);
            this.buttonPrevious_Results.TabIndex = 16;
            this.buttonPrevious_Results.Text = "Previous";
            this.buttonPrevious_Results.Visible = false;
            this.buttonPrevious_Results.Click += new System.EventHandler(this.buttonPrevious_Results_Click);
            // 
            // mCustomerBS
            // 
            this.mCustomerBS.DataSource = typeof(Model.Customer);
            // 
            // xCustomerImportWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.xtraTabControl1);
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "xCustomerImportWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCustomerImportWizard";
            this.Load += new System.EventHandler(this.xCustomerImportWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tab01MapColumns.ResumeLayout(false);
            this.tab01MapColumns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol26Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mColNamesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol27Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol30Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol28Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol29Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol01Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol02Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol03Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol04Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol05Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol06Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol07Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol08Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol10Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol09Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol11Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol12Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol13Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol15Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol14Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol16Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol17Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol20Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol18Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol19Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCol21Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol22Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol25Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol23Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCol24Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcessing)).EndInit();
            this.panelProcessing.ResumeLayout(false);
            this.panelProcessing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressConvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mHeaderRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDataImportBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tab02PreviewItems.ResumeLayout(false);
            this.tab02PreviewItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConvertDataGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerFound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerCreate.Properties)).EndInit();
            this.tab03ConfirmItems.ResumeLayout(false);
            this.tab03ConfirmItems.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
