namespace BackOfficeV1_4.Setup
{
  public partial class xConfig : DevExpress.XtraEditors.XtraForm
  {
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
      this.groupArFinance = new DevExpress.XtraEditors.GroupControl();
      this.textArFinancePeriod = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
      this.spinArGracePeriod = new DevExpress.XtraEditors.SpinEdit();
      this.spinArFinanceRate = new DevExpress.XtraEditors.SpinEdit();
      this.chkUseInventoryImages = new DevExpress.XtraEditors.CheckEdit();
      this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
      this.checkCreatePoAsPlanned = new DevExpress.XtraEditors.CheckEdit();
      this.checkTransferVerifyQtyReceive = new DevExpress.XtraEditors.CheckEdit();
      this.checkTransferVerifyQtyShip = new DevExpress.XtraEditors.CheckEdit();
      this.checkPreventOverReceive = new DevExpress.XtraEditors.CheckEdit();
      this.checkUseLocalDB = new DevExpress.XtraEditors.CheckEdit();
      this.chkDebugMode = new DevExpress.XtraEditors.CheckEdit();
      this.checkAllowCashReturn = new DevExpress.XtraEditors.CheckEdit();
      this.checkAllowCreditReturn = new DevExpress.XtraEditors.CheckEdit();
      this.checkAllowStoreCredit = new DevExpress.XtraEditors.CheckEdit();
      this.checkCustPhoneReq = new DevExpress.XtraEditors.CheckEdit();
      this.checkCustEmailReq = new DevExpress.XtraEditors.CheckEdit();
      this.checkSaleRequiresCustomer = new DevExpress.XtraEditors.CheckEdit();
      this.checkReturnRequiresCustomer = new DevExpress.XtraEditors.CheckEdit();
      this.spinInvPageSize = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.tabFieldLabels = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
      this.tabLabelInv = new DevExpress.XtraTab.XtraTabPage();
      this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelItemLoc6 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelItemLoc5 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelItemLoc4 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelItemLoc3 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelItemLoc2 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelItemLoc1 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelInvUdf5 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelInvUdf4 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelInvUdf3 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelInvUdf2 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelInvUdf1 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelAttr2 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelAttr = new DevExpress.XtraEditors.TextEdit();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelDesc4 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelDesc3 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelDesc2 = new DevExpress.XtraEditors.TextEdit();
      this.tabLabelReceipt = new DevExpress.XtraTab.XtraTabPage();
      this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelNotesLong = new DevExpress.XtraEditors.TextEdit();
      this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelNotes4 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelNotes3 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelNotes2 = new DevExpress.XtraEditors.TextEdit();
      this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
      this.textLabelNotes1 = new DevExpress.XtraEditors.TextEdit();
      this.tabDocPrinting = new DevExpress.XtraTab.XtraTabPage();
      this.groupDocTrailers = new DevExpress.XtraEditors.GroupControl();
      this.tabsDocTrailers = new DevExpress.XtraTab.XtraTabControl();
      this.tabDocTrailerReceipts = new DevExpress.XtraTab.XtraTabPage();
      this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
      this.memoReceiptEmailBody = new DevExpress.XtraEditors.MemoEdit();
      this.textReceiptEmailSubject = new DevExpress.XtraEditors.TextEdit();
      this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
      this.comboReceiptLayout = new DevExpress.XtraEditors.ComboBoxEdit();
      this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
      this.memoMotto = new DevExpress.XtraEditors.MemoEdit();
      this.tabDocTrailerSalesOrder = new DevExpress.XtraTab.XtraTabPage();
      this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
      this.memoSalesOrderTrailer = new DevExpress.XtraEditors.MemoEdit();
      this.tabServiceDisclaimer = new DevExpress.XtraTab.XtraTabPage();
      this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
      this.memoServiceOrderTrailer = new DevExpress.XtraEditors.MemoEdit();
      this.tabEstimateDisclaimer = new DevExpress.XtraTab.XtraTabPage();
      this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
      this.memoEstimateDisclaimer = new DevExpress.XtraEditors.MemoEdit();
      this.tabPoRemark = new DevExpress.XtraTab.XtraTabPage();
      this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
      this.memoPoRemark = new DevExpress.XtraEditors.MemoEdit();
      this.tabArStatement = new DevExpress.XtraTab.XtraTabPage();
      this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
      this.memoArStatement = new DevExpress.XtraEditors.MemoEdit();
      this.xtraPromotionsTab = new DevExpress.XtraTab.XtraTabPage();
      this.btnRemovePromotion = new DevExpress.XtraEditors.SimpleButton();
      this.btnAddPromotion = new DevExpress.XtraEditors.SimpleButton();
      this.gcPromotions = new DevExpress.XtraGrid.GridControl();
      this.bsPromotions = new System.Windows.Forms.BindingSource(this.components);
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.PromotionalImage = new DevExpress.XtraGrid.Columns.GridColumn();
      this.IsActive = new DevExpress.XtraGrid.Columns.GridColumn();
      this.IsServiceOrder = new DevExpress.XtraGrid.Columns.GridColumn();
      this.IsSalesOrder = new DevExpress.XtraGrid.Columns.GridColumn();
      this.tabEmail = new DevExpress.XtraTab.XtraTabPage();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.textShipStationSecret = new DevExpress.XtraEditors.TextEdit();
      this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
      this.textShipStationKey = new DevExpress.XtraEditors.TextEdit();
      this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
      this.groupMailChimp = new DevExpress.XtraEditors.GroupControl();
      this.textMailChimpApiKey = new DevExpress.XtraEditors.TextEdit();
      this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
      this.groupEmail1 = new DevExpress.XtraEditors.GroupControl();
      this.textSmtpPort = new DevExpress.XtraEditors.TextEdit();
      this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
      this.textSmtpServer = new DevExpress.XtraEditors.TextEdit();
      this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
      this.textEmailPassword = new DevExpress.XtraEditors.TextEdit();
      this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
      this.textEmailUsername = new DevExpress.XtraEditors.TextEdit();
      this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
      this.textEmailAddress = new DevExpress.XtraEditors.TextEdit();
      this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
      this.tabDebug = new DevExpress.XtraTab.XtraTabPage();
      this.checkDebugTransfer = new DevExpress.XtraEditors.CheckEdit();
      this.checkDebugVerifyDb = new DevExpress.XtraEditors.CheckEdit();
      this.checkDebugSavingDebug = new DevExpress.XtraEditors.CheckEdit();
      this.checkDebugWebOrder = new DevExpress.XtraEditors.CheckEdit();
      this.checkDebugExceptions = new DevExpress.XtraEditors.CheckEdit();
      this.checkDebugInvImport = new DevExpress.XtraEditors.CheckEdit();
      this.checkDebugInvImportFull = new DevExpress.XtraEditors.CheckEdit();
      this.checkDebugPingResult = new DevExpress.XtraEditors.CheckEdit();
      this.checkDebugAsyncQueries = new DevExpress.XtraEditors.CheckEdit();
      this.checkDebugJournal = new DevExpress.XtraEditors.CheckEdit();
      this.checkDebugRecordAsyncQty = new DevExpress.XtraEditors.CheckEdit();
      this.checkAsyncListener = new DevExpress.XtraEditors.CheckEdit();
      this.checkDebugReports = new DevExpress.XtraEditors.CheckEdit();
      this.checkDebugDatabaseVersion = new DevExpress.XtraEditors.CheckEdit();
      this.checkDebugConnection = new DevExpress.XtraEditors.CheckEdit();
      this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
      this.checkDebugGeneral = new DevExpress.XtraEditors.CheckEdit();
      this.tabTestSettings2 = new DevExpress.XtraTab.XtraTabPage();
      this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
      this.spinSqlBatchSize2 = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
      this.spinSqlBatchSize1 = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
      this.spinBiPageSize = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
      this.spinInventoryPageSize = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
      this.spinCustomerPageSize = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
      this.textPingIpAddress = new DevExpress.XtraEditors.TextEdit();
      this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
      this.buttonSelectNone = new DevExpress.XtraEditors.SimpleButton();
      this.buttonSelectAll = new DevExpress.XtraEditors.SimpleButton();
      this.propGridTestSettings = new DevExpress.XtraVerticalGrid.PropertyGridControl();
      this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.mTestSettingsBS = new System.Windows.Forms.BindingSource(this.components);
      this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
      this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.scTechnician = new System.Windows.Forms.ToolStripMenuItem();
      this.mApiCredBS = new System.Windows.Forms.BindingSource(this.components);
      this.mSiteTypeBS = new System.Windows.Forms.BindingSource(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.tabGeneral.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupArFinance)).BeginInit();
      this.groupArFinance.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textArFinancePeriod.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinArGracePeriod.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinArFinanceRate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkUseInventoryImages.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkCreatePoAsPlanned.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkTransferVerifyQtyReceive.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkTransferVerifyQtyShip.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkPreventOverReceive.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkUseLocalDB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDebugMode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkAllowCashReturn.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkAllowCreditReturn.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkAllowStoreCredit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkCustPhoneReq.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkCustEmailReq.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkSaleRequiresCustomer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkReturnRequiresCustomer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinInvPageSize.Properties)).BeginInit();
      this.tabFieldLabels.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
      this.xtraTabControl2.SuspendLayout();
      this.tabLabelInv.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelItemLoc6.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelItemLoc5.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelItemLoc4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelItemLoc3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelItemLoc2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelItemLoc1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelInvUdf5.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelInvUdf4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelInvUdf3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelInvUdf2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelInvUdf1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelAttr2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelAttr.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelDesc4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelDesc3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelDesc2.Properties)).BeginInit();
      this.tabLabelReceipt.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelNotesLong.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelNotes4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelNotes3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelNotes2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelNotes1.Properties)).BeginInit();
      this.tabDocPrinting.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupDocTrailers)).BeginInit();
      this.groupDocTrailers.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tabsDocTrailers)).BeginInit();
      this.tabsDocTrailers.SuspendLayout();
      this.tabDocTrailerReceipts.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoReceiptEmailBody.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textReceiptEmailSubject.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboReceiptLayout.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
      this.groupControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoMotto.Properties)).BeginInit();
      this.tabDocTrailerSalesOrder.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
      this.groupControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoSalesOrderTrailer.Properties)).BeginInit();
      this.tabServiceDisclaimer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
      this.groupControl4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoServiceOrderTrailer.Properties)).BeginInit();
      this.tabEstimateDisclaimer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
      this.groupControl6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoEstimateDisclaimer.Properties)).BeginInit();
      this.tabPoRemark.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
      this.groupControl7.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoPoRemark.Properties)).BeginInit();
      this.tabArStatement.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
      this.groupControl5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoArStatement.Properties)).BeginInit();
      this.xtraPromotionsTab.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gcPromotions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsPromotions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      this.tabEmail.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textShipStationSecret.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textShipStationKey.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupMailChimp)).BeginInit();
      this.groupMailChimp.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textMailChimpApiKey.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupEmail1)).BeginInit();
      this.groupEmail1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textSmtpPort.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textSmtpServer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEmailPassword.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEmailUsername.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEmailAddress.Properties)).BeginInit();
      this.tabDebug.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugTransfer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugVerifyDb.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugSavingDebug.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugWebOrder.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugExceptions.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugInvImport.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugInvImportFull.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugPingResult.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugAsyncQueries.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugJournal.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugRecordAsyncQty.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkAsyncListener.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugReports.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugDatabaseVersion.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugConnection.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugGeneral.Properties)).BeginInit();
      this.tabTestSettings2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
      this.groupControl8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinSqlBatchSize2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinSqlBatchSize1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinBiPageSize.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinInventoryPageSize.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinCustomerPageSize.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textPingIpAddress.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.propGridTestSettings)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTestSettingsBS)).BeginInit();
      this.menuStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mApiCredBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mSiteTypeBS)).BeginInit();
      this.SuspendLayout();
      // 
      // xtraTabControl1
      // 
      this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.tabGeneral;
      this.xtraTabControl1.Size = new System.Drawing.Size(753, 507);
      this.xtraTabControl1.TabIndex = 0;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabFieldLabels,
            this.tabDocPrinting,
            this.tabEmail,
            this.tabDebug,
            this.tabTestSettings2});
      // 
      // tabGeneral
      // 
      this.tabGeneral.Controls.Add(this.groupArFinance);
      this.tabGeneral.Controls.Add(this.chkUseInventoryImages);
      this.tabGeneral.Controls.Add(this.labelControl35);
      this.tabGeneral.Controls.Add(this.checkCreatePoAsPlanned);
      this.tabGeneral.Controls.Add(this.checkTransferVerifyQtyReceive);
      this.tabGeneral.Controls.Add(this.checkTransferVerifyQtyShip);
      this.tabGeneral.Controls.Add(this.checkPreventOverReceive);
      this.tabGeneral.Controls.Add(this.checkUseLocalDB);
      this.tabGeneral.Controls.Add(this.chkDebugMode);
      this.tabGeneral.Controls.Add(this.checkAllowCashReturn);
      this.tabGeneral.Controls.Add(this.checkAllowCreditReturn);
      this.tabGeneral.Controls.Add(this.checkAllowStoreCredit);
      this.tabGeneral.Controls.Add(this.checkCustPhoneReq);
      this.tabGeneral.Controls.Add(this.checkCustEmailReq);
      this.tabGeneral.Controls.Add(this.checkSaleRequiresCustomer);
      this.tabGeneral.Controls.Add(this.checkReturnRequiresCustomer);
      this.tabGeneral.Controls.Add(this.spinInvPageSize);
      this.tabGeneral.Controls.Add(this.labelControl1);
      this.tabGeneral.Name = "tabGeneral";
      this.tabGeneral.Size = new System.Drawing.Size(751, 482);
      this.tabGeneral.Text = "General";
      // 
      // groupArFinance
      // 
      this.groupArFinance.Controls.Add(this.textArFinancePeriod);
      this.groupArFinance.Controls.Add(this.labelControl42);
      this.groupArFinance.Controls.Add(this.labelControl25);
      this.groupArFinance.Controls.Add(this.labelControl24);
      this.groupArFinance.Controls.Add(this.spinArGracePeriod);
      this.groupArFinance.Controls.Add(this.spinArFinanceRate);
      this.groupArFinance.Location = new System.Drawing.Point(6, 212);
      this.groupArFinance.Name = "groupArFinance";
      this.groupArFinance.Size = new System.Drawing.Size(283, 110);
      this.groupArFinance.TabIndex = 17;
      this.groupArFinance.Text = "AR Finance Charges";
      this.groupArFinance.Visible = false;
      // 
      // textArFinancePeriod
      // 
      this.textArFinancePeriod.Location = new System.Drawing.Point(106, 52);
      this.textArFinancePeriod.Name = "textArFinancePeriod";
      this.textArFinancePeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.textArFinancePeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.textArFinancePeriod.Size = new System.Drawing.Size(171, 20);
      this.textArFinancePeriod.TabIndex = 6;
      // 
      // labelControl42
      // 
      this.labelControl42.Location = new System.Drawing.Point(5, 81);
      this.labelControl42.Name = "labelControl42";
      this.labelControl42.Size = new System.Drawing.Size(95, 13);
      this.labelControl42.TabIndex = 5;
      this.labelControl42.Text = "Grace Period (days)";
      // 
      // labelControl25
      // 
      this.labelControl25.Location = new System.Drawing.Point(30, 55);
      this.labelControl25.Name = "labelControl25";
      this.labelControl25.Size = new System.Drawing.Size(70, 13);
      this.labelControl25.TabIndex = 4;
      this.labelControl25.Text = "Finance Period";
      // 
      // labelControl24
      // 
      this.labelControl24.Location = new System.Drawing.Point(37, 29);
      this.labelControl24.Name = "labelControl24";
      this.labelControl24.Size = new System.Drawing.Size(63, 13);
      this.labelControl24.TabIndex = 3;
      this.labelControl24.Text = "Finance Rate";
      // 
      // spinArGracePeriod
      // 
      this.spinArGracePeriod.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinArGracePeriod.Location = new System.Drawing.Point(106, 78);
      this.spinArGracePeriod.Name = "spinArGracePeriod";
      this.spinArGracePeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinArGracePeriod.Size = new System.Drawing.Size(171, 20);
      this.spinArGracePeriod.TabIndex = 2;
      // 
      // spinArFinanceRate
      // 
      this.spinArFinanceRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinArFinanceRate.Location = new System.Drawing.Point(106, 26);
      this.spinArFinanceRate.Name = "spinArFinanceRate";
      this.spinArFinanceRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinArFinanceRate.Properties.DisplayFormat.FormatString = "p";
      this.spinArFinanceRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.spinArFinanceRate.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
      this.spinArFinanceRate.Properties.Mask.EditMask = "p";
      this.spinArFinanceRate.Size = new System.Drawing.Size(171, 20);
      this.spinArFinanceRate.TabIndex = 0;
      // 
      // chkUseInventoryImages
      // 
      this.chkUseInventoryImages.Location = new System.Drawing.Point(6, 186);
      this.chkUseInventoryImages.Name = "chkUseInventoryImages";
      this.chkUseInventoryImages.Properties.Caption = "Display Inventory Images On Hover";
      this.chkUseInventoryImages.Size = new System.Drawing.Size(201, 20);
      this.chkUseInventoryImages.TabIndex = 16;
      // 
      // labelControl35
      // 
      this.labelControl35.Location = new System.Drawing.Point(182, 12);
      this.labelControl35.Name = "labelControl35";
      this.labelControl35.Size = new System.Drawing.Size(84, 13);
      this.labelControl35.TabIndex = 15;
      this.labelControl35.Text = "* requires restart";
      // 
      // checkCreatePoAsPlanned
      // 
      this.checkCreatePoAsPlanned.Location = new System.Drawing.Point(194, 160);
      this.checkCreatePoAsPlanned.Name = "checkCreatePoAsPlanned";
      this.checkCreatePoAsPlanned.Properties.Caption = "Create Purchase Orders As Planned";
      this.checkCreatePoAsPlanned.Size = new System.Drawing.Size(199, 20);
      this.checkCreatePoAsPlanned.TabIndex = 14;
      // 
      // checkTransferVerifyQtyReceive
      // 
      this.checkTransferVerifyQtyReceive.Location = new System.Drawing.Point(194, 135);
      this.checkTransferVerifyQtyReceive.Name = "checkTransferVerifyQtyReceive";
      this.checkTransferVerifyQtyReceive.Properties.Caption = "Transfer Verify Qty On Receive";
      this.checkTransferVerifyQtyReceive.Size = new System.Drawing.Size(199, 20);
      this.checkTransferVerifyQtyReceive.TabIndex = 13;
      // 
      // checkTransferVerifyQtyShip
      // 
      this.checkTransferVerifyQtyShip.Location = new System.Drawing.Point(194, 110);
      this.checkTransferVerifyQtyShip.Name = "checkTransferVerifyQtyShip";
      this.checkTransferVerifyQtyShip.Properties.Caption = "Transfer Verify Qty On Ship";
      this.checkTransferVerifyQtyShip.Size = new System.Drawing.Size(199, 20);
      this.checkTransferVerifyQtyShip.TabIndex = 12;
      // 
      // checkPreventOverReceive
      // 
      this.checkPreventOverReceive.Location = new System.Drawing.Point(194, 85);
      this.checkPreventOverReceive.Name = "checkPreventOverReceive";
      this.checkPreventOverReceive.Properties.Caption = "Prevent Over Receive";
      this.checkPreventOverReceive.Size = new System.Drawing.Size(199, 20);
      this.checkPreventOverReceive.TabIndex = 11;
      // 
      // checkUseLocalDB
      // 
      this.checkUseLocalDB.Location = new System.Drawing.Point(6, 160);
      this.checkUseLocalDB.Name = "checkUseLocalDB";
      this.checkUseLocalDB.Properties.Caption = "UseLocalDB";
      this.checkUseLocalDB.Size = new System.Drawing.Size(75, 20);
      this.checkUseLocalDB.TabIndex = 10;
      this.checkUseLocalDB.CheckedChanged += new System.EventHandler(this.checkUseLocalDB_CheckedChanged);
      // 
      // chkDebugMode
      // 
      this.chkDebugMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.chkDebugMode.Location = new System.Drawing.Point(6, 452);
      this.chkDebugMode.Name = "chkDebugMode";
      this.chkDebugMode.Properties.Caption = "Enable Debug Mode";
      this.chkDebugMode.Size = new System.Drawing.Size(182, 20);
      this.chkDebugMode.TabIndex = 9;
      this.chkDebugMode.CheckedChanged += new System.EventHandler(this.chkDebugMode_CheckedChanged);
      // 
      // checkAllowCashReturn
      // 
      this.checkAllowCashReturn.Location = new System.Drawing.Point(6, 135);
      this.checkAllowCashReturn.Name = "checkAllowCashReturn";
      this.checkAllowCashReturn.Properties.Caption = "Allow Cash Return";
      this.checkAllowCashReturn.Size = new System.Drawing.Size(182, 20);
      this.checkAllowCashReturn.TabIndex = 8;
      // 
      // checkAllowCreditReturn
      // 
      this.checkAllowCreditReturn.Location = new System.Drawing.Point(6, 110);
      this.checkAllowCreditReturn.Name = "checkAllowCreditReturn";
      this.checkAllowCreditReturn.Properties.Caption = "Allow Credit Return";
      this.checkAllowCreditReturn.Size = new System.Drawing.Size(182, 20);
      this.checkAllowCreditReturn.TabIndex = 7;
      // 
      // checkAllowStoreCredit
      // 
      this.checkAllowStoreCredit.Location = new System.Drawing.Point(6, 85);
      this.checkAllowStoreCredit.Name = "checkAllowStoreCredit";
      this.checkAllowStoreCredit.Properties.Caption = "Allow Store Credit";
      this.checkAllowStoreCredit.Size = new System.Drawing.Size(182, 20);
      this.checkAllowStoreCredit.TabIndex = 6;
      // 
      // checkCustPhoneReq
      // 
      this.checkCustPhoneReq.Location = new System.Drawing.Point(194, 60);
      this.checkCustPhoneReq.Name = "checkCustPhoneReq";
      this.checkCustPhoneReq.Properties.Caption = "Customer Requires Phone";
      this.checkCustPhoneReq.Size = new System.Drawing.Size(199, 20);
      this.checkCustPhoneReq.TabIndex = 5;
      // 
      // checkCustEmailReq
      // 
      this.checkCustEmailReq.Location = new System.Drawing.Point(194, 35);
      this.checkCustEmailReq.Name = "checkCustEmailReq";
      this.checkCustEmailReq.Properties.Caption = "Customer Requires Email";
      this.checkCustEmailReq.Size = new System.Drawing.Size(199, 20);
      this.checkCustEmailReq.TabIndex = 4;
      // 
      // checkSaleRequiresCustomer
      // 
      this.checkSaleRequiresCustomer.Location = new System.Drawing.Point(6, 60);
      this.checkSaleRequiresCustomer.Name = "checkSaleRequiresCustomer";
      this.checkSaleRequiresCustomer.Properties.Caption = "Sale Requires Customer";
      this.checkSaleRequiresCustomer.Size = new System.Drawing.Size(182, 20);
      this.checkSaleRequiresCustomer.TabIndex = 3;
      // 
      // checkReturnRequiresCustomer
      // 
      this.checkReturnRequiresCustomer.Location = new System.Drawing.Point(6, 35);
      this.checkReturnRequiresCustomer.Name = "checkReturnRequiresCustomer";
      this.checkReturnRequiresCustomer.Properties.Caption = "Return Requires Customer";
      this.checkReturnRequiresCustomer.Size = new System.Drawing.Size(182, 20);
      this.checkReturnRequiresCustomer.TabIndex = 2;
      // 
      // spinInvPageSize
      // 
      this.spinInvPageSize.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.spinInvPageSize.Location = new System.Drawing.Point(109, 9);
      this.spinInvPageSize.Name = "spinInvPageSize";
      this.spinInvPageSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinInvPageSize.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.spinInvPageSize.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinInvPageSize.Size = new System.Drawing.Size(67, 20);
      this.spinInvPageSize.TabIndex = 1;
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(6, 12);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(97, 13);
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "Inventory Page Size";
      // 
      // tabFieldLabels
      // 
      this.tabFieldLabels.Controls.Add(this.xtraTabControl2);
      this.tabFieldLabels.Name = "tabFieldLabels";
      this.tabFieldLabels.Size = new System.Drawing.Size(751, 482);
      this.tabFieldLabels.Text = "Field Labels";
      // 
      // xtraTabControl2
      // 
      this.xtraTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.xtraTabControl2.Location = new System.Drawing.Point(3, 3);
      this.xtraTabControl2.Name = "xtraTabControl2";
      this.xtraTabControl2.SelectedTabPage = this.tabLabelInv;
      this.xtraTabControl2.Size = new System.Drawing.Size(541, 468);
      this.xtraTabControl2.TabIndex = 0;
      this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabLabelInv,
            this.tabLabelReceipt});
      // 
      // tabLabelInv
      // 
      this.tabLabelInv.Controls.Add(this.labelControl16);
      this.tabLabelInv.Controls.Add(this.textLabelItemLoc6);
      this.tabLabelInv.Controls.Add(this.labelControl17);
      this.tabLabelInv.Controls.Add(this.textLabelItemLoc5);
      this.tabLabelInv.Controls.Add(this.labelControl18);
      this.tabLabelInv.Controls.Add(this.textLabelItemLoc4);
      this.tabLabelInv.Controls.Add(this.labelControl12);
      this.tabLabelInv.Controls.Add(this.textLabelItemLoc3);
      this.tabLabelInv.Controls.Add(this.labelControl13);
      this.tabLabelInv.Controls.Add(this.textLabelItemLoc2);
      this.tabLabelInv.Controls.Add(this.labelControl15);
      this.tabLabelInv.Controls.Add(this.textLabelItemLoc1);
      this.tabLabelInv.Controls.Add(this.labelControl11);
      this.tabLabelInv.Controls.Add(this.textLabelInvUdf5);
      this.tabLabelInv.Controls.Add(this.labelControl10);
      this.tabLabelInv.Controls.Add(this.textLabelInvUdf4);
      this.tabLabelInv.Controls.Add(this.labelControl9);
      this.tabLabelInv.Controls.Add(this.textLabelInvUdf3);
      this.tabLabelInv.Controls.Add(this.labelControl8);
      this.tabLabelInv.Controls.Add(this.textLabelInvUdf2);
      this.tabLabelInv.Controls.Add(this.labelControl7);
      this.tabLabelInv.Controls.Add(this.textLabelInvUdf1);
      this.tabLabelInv.Controls.Add(this.labelControl5);
      this.tabLabelInv.Controls.Add(this.textLabelAttr2);
      this.tabLabelInv.Controls.Add(this.labelControl6);
      this.tabLabelInv.Controls.Add(this.textLabelAttr);
      this.tabLabelInv.Controls.Add(this.labelControl4);
      this.tabLabelInv.Controls.Add(this.textLabelDesc4);
      this.tabLabelInv.Controls.Add(this.labelControl3);
      this.tabLabelInv.Controls.Add(this.textLabelDesc3);
      this.tabLabelInv.Controls.Add(this.labelControl2);
      this.tabLabelInv.Controls.Add(this.textLabelDesc2);
      this.tabLabelInv.Name = "tabLabelInv";
      this.tabLabelInv.Size = new System.Drawing.Size(539, 443);
      this.tabLabelInv.Text = "Inventory";
      // 
      // labelControl16
      // 
      this.labelControl16.Appearance.Options.UseTextOptions = true;
      this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl16.Location = new System.Drawing.Point(3, 278);
      this.labelControl16.Name = "labelControl16";
      this.labelControl16.Size = new System.Drawing.Size(98, 20);
      this.labelControl16.TabIndex = 31;
      this.labelControl16.Text = "Item Loc 6 Label";
      // 
      // textLabelItemLoc6
      // 
      this.textLabelItemLoc6.Location = new System.Drawing.Point(107, 278);
      this.textLabelItemLoc6.Name = "textLabelItemLoc6";
      this.textLabelItemLoc6.Size = new System.Drawing.Size(156, 20);
      this.textLabelItemLoc6.TabIndex = 30;
      // 
      // labelControl17
      // 
      this.labelControl17.Appearance.Options.UseTextOptions = true;
      this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl17.Location = new System.Drawing.Point(3, 252);
      this.labelControl17.Name = "labelControl17";
      this.labelControl17.Size = new System.Drawing.Size(98, 20);
      this.labelControl17.TabIndex = 29;
      this.labelControl17.Text = "Item Loc 5 Label";
      // 
      // textLabelItemLoc5
      // 
      this.textLabelItemLoc5.Location = new System.Drawing.Point(107, 252);
      this.textLabelItemLoc5.Name = "textLabelItemLoc5";
      this.textLabelItemLoc5.Size = new System.Drawing.Size(156, 20);
      this.textLabelItemLoc5.TabIndex = 28;
      // 
      // labelControl18
      // 
      this.labelControl18.Appearance.Options.UseTextOptions = true;
      this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl18.Location = new System.Drawing.Point(3, 226);
      this.labelControl18.Name = "labelControl18";
      this.labelControl18.Size = new System.Drawing.Size(98, 20);
      this.labelControl18.TabIndex = 27;
      this.labelControl18.Text = "Item Loc 4 Label";
      // 
      // textLabelItemLoc4
      // 
      this.textLabelItemLoc4.Location = new System.Drawing.Point(107, 226);
      this.textLabelItemLoc4.Name = "textLabelItemLoc4";
      this.textLabelItemLoc4.Size = new System.Drawing.Size(156, 20);
      this.textLabelItemLoc4.TabIndex = 26;
      // 
      // labelControl12
      // 
      this.labelControl12.Appearance.Options.UseTextOptions = true;
      this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl12.Location = new System.Drawing.Point(3, 200);
      this.labelControl12.Name = "labelControl12";
      this.labelControl12.Size = new System.Drawing.Size(98, 20);
      this.labelControl12.TabIndex = 25;
      this.labelControl12.Text = "Item Loc 3 Label";
      // 
      // textLabelItemLoc3
      // 
      this.textLabelItemLoc3.Location = new System.Drawing.Point(107, 200);
      this.textLabelItemLoc3.Name = "textLabelItemLoc3";
      this.textLabelItemLoc3.Size = new System.Drawing.Size(156, 20);
      this.textLabelItemLoc3.TabIndex = 24;
      // 
      // labelControl13
      // 
      this.labelControl13.Appearance.Options.UseTextOptions = true;
      this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl13.Location = new System.Drawing.Point(3, 174);
      this.labelControl13.Name = "labelControl13";
      this.labelControl13.Size = new System.Drawing.Size(98, 20);
      this.labelControl13.TabIndex = 23;
      this.labelControl13.Text = "Item Loc 2 Label";
      // 
      // textLabelItemLoc2
      // 
      this.textLabelItemLoc2.Location = new System.Drawing.Point(107, 174);
      this.textLabelItemLoc2.Name = "textLabelItemLoc2";
      this.textLabelItemLoc2.Size = new System.Drawing.Size(156, 20);
      this.textLabelItemLoc2.TabIndex = 22;
      // 
      // labelControl15
      // 
      this.labelControl15.Appearance.Options.UseTextOptions = true;
      this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl15.Location = new System.Drawing.Point(3, 148);
      this.labelControl15.Name = "labelControl15";
      this.labelControl15.Size = new System.Drawing.Size(98, 20);
      this.labelControl15.TabIndex = 21;
      this.labelControl15.Text = "Item Loc 1 Label";
      // 
      // textLabelItemLoc1
      // 
      this.textLabelItemLoc1.Location = new System.Drawing.Point(107, 148);
      this.textLabelItemLoc1.Name = "textLabelItemLoc1";
      this.textLabelItemLoc1.Size = new System.Drawing.Size(156, 20);
      this.textLabelItemLoc1.TabIndex = 20;
      // 
      // labelControl11
      // 
      this.labelControl11.Appearance.Options.UseTextOptions = true;
      this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl11.Location = new System.Drawing.Point(269, 108);
      this.labelControl11.Name = "labelControl11";
      this.labelControl11.Size = new System.Drawing.Size(98, 20);
      this.labelControl11.TabIndex = 19;
      this.labelControl11.Text = "UDF 5 Label";
      // 
      // textLabelInvUdf5
      // 
      this.textLabelInvUdf5.Location = new System.Drawing.Point(373, 108);
      this.textLabelInvUdf5.Name = "textLabelInvUdf5";
      this.textLabelInvUdf5.Size = new System.Drawing.Size(156, 20);
      this.textLabelInvUdf5.TabIndex = 18;
      // 
      // labelControl10
      // 
      this.labelControl10.Appearance.Options.UseTextOptions = true;
      this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl10.Location = new System.Drawing.Point(269, 82);
      this.labelControl10.Name = "labelControl10";
      this.labelControl10.Size = new System.Drawing.Size(98, 20);
      this.labelControl10.TabIndex = 17;
      this.labelControl10.Text = "UDF 4 Label";
      // 
      // textLabelInvUdf4
      // 
      this.textLabelInvUdf4.Location = new System.Drawing.Point(373, 82);
      this.textLabelInvUdf4.Name = "textLabelInvUdf4";
      this.textLabelInvUdf4.Size = new System.Drawing.Size(156, 20);
      this.textLabelInvUdf4.TabIndex = 16;
      // 
      // labelControl9
      // 
      this.labelControl9.Appearance.Options.UseTextOptions = true;
      this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl9.Location = new System.Drawing.Point(269, 56);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Size = new System.Drawing.Size(98, 20);
      this.labelControl9.TabIndex = 15;
      this.labelControl9.Text = "UDF 3 Label";
      // 
      // textLabelInvUdf3
      // 
      this.textLabelInvUdf3.Location = new System.Drawing.Point(373, 56);
      this.textLabelInvUdf3.Name = "textLabelInvUdf3";
      this.textLabelInvUdf3.Size = new System.Drawing.Size(156, 20);
      this.textLabelInvUdf3.TabIndex = 14;
      // 
      // labelControl8
      // 
      this.labelControl8.Appearance.Options.UseTextOptions = true;
      this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl8.Location = new System.Drawing.Point(269, 30);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Size = new System.Drawing.Size(98, 20);
      this.labelControl8.TabIndex = 13;
      this.labelControl8.Text = "UDF 2 Label";
      // 
      // textLabelInvUdf2
      // 
      this.textLabelInvUdf2.Location = new System.Drawing.Point(373, 30);
      this.textLabelInvUdf2.Name = "textLabelInvUdf2";
      this.textLabelInvUdf2.Size = new System.Drawing.Size(156, 20);
      this.textLabelInvUdf2.TabIndex = 12;
      // 
      // labelControl7
      // 
      this.labelControl7.Appearance.Options.UseTextOptions = true;
      this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl7.Location = new System.Drawing.Point(269, 3);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(98, 20);
      this.labelControl7.TabIndex = 11;
      this.labelControl7.Text = "UDF 1 Label";
      // 
      // textLabelInvUdf1
      // 
      this.textLabelInvUdf1.Location = new System.Drawing.Point(373, 3);
      this.textLabelInvUdf1.Name = "textLabelInvUdf1";
      this.textLabelInvUdf1.Size = new System.Drawing.Size(156, 20);
      this.textLabelInvUdf1.TabIndex = 10;
      // 
      // labelControl5
      // 
      this.labelControl5.Appearance.Options.UseTextOptions = true;
      this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl5.Location = new System.Drawing.Point(3, 107);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(98, 20);
      this.labelControl5.TabIndex = 9;
      this.labelControl5.Text = "Attribute2 Label";
      // 
      // textLabelAttr2
      // 
      this.textLabelAttr2.Location = new System.Drawing.Point(107, 107);
      this.textLabelAttr2.Name = "textLabelAttr2";
      this.textLabelAttr2.Size = new System.Drawing.Size(156, 20);
      this.textLabelAttr2.TabIndex = 8;
      // 
      // labelControl6
      // 
      this.labelControl6.Appearance.Options.UseTextOptions = true;
      this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl6.Location = new System.Drawing.Point(3, 81);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(98, 20);
      this.labelControl6.TabIndex = 7;
      this.labelControl6.Text = "Attribute Label";
      // 
      // textLabelAttr
      // 
      this.textLabelAttr.Location = new System.Drawing.Point(107, 81);
      this.textLabelAttr.Name = "textLabelAttr";
      this.textLabelAttr.Size = new System.Drawing.Size(156, 20);
      this.textLabelAttr.TabIndex = 6;
      // 
      // labelControl4
      // 
      this.labelControl4.Appearance.Options.UseTextOptions = true;
      this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl4.Location = new System.Drawing.Point(3, 55);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(98, 20);
      this.labelControl4.TabIndex = 5;
      this.labelControl4.Text = "Description 4 Label";
      // 
      // textLabelDesc4
      // 
      this.textLabelDesc4.Location = new System.Drawing.Point(107, 55);
      this.textLabelDesc4.Name = "textLabelDesc4";
      this.textLabelDesc4.Size = new System.Drawing.Size(156, 20);
      this.textLabelDesc4.TabIndex = 4;
      // 
      // labelControl3
      // 
      this.labelControl3.Appearance.Options.UseTextOptions = true;
      this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl3.Location = new System.Drawing.Point(3, 29);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(98, 20);
      this.labelControl3.TabIndex = 3;
      this.labelControl3.Text = "Description 3 Label";
      // 
      // textLabelDesc3
      // 
      this.textLabelDesc3.Location = new System.Drawing.Point(107, 29);
      this.textLabelDesc3.Name = "textLabelDesc3";
      this.textLabelDesc3.Size = new System.Drawing.Size(156, 20);
      this.textLabelDesc3.TabIndex = 2;
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Options.UseTextOptions = true;
      this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl2.Location = new System.Drawing.Point(3, 3);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(98, 20);
      this.labelControl2.TabIndex = 1;
      this.labelControl2.Text = "Description 2 Label";
      // 
      // textLabelDesc2
      // 
      this.textLabelDesc2.Location = new System.Drawing.Point(107, 3);
      this.textLabelDesc2.Name = "textLabelDesc2";
      this.textLabelDesc2.Size = new System.Drawing.Size(156, 20);
      this.textLabelDesc2.TabIndex = 0;
      // 
      // tabLabelReceipt
      // 
      this.tabLabelReceipt.Controls.Add(this.labelControl19);
      this.tabLabelReceipt.Controls.Add(this.textLabelNotesLong);
      this.tabLabelReceipt.Controls.Add(this.labelControl20);
      this.tabLabelReceipt.Controls.Add(this.textLabelNotes4);
      this.tabLabelReceipt.Controls.Add(this.labelControl21);
      this.tabLabelReceipt.Controls.Add(this.textLabelNotes3);
      this.tabLabelReceipt.Controls.Add(this.labelControl22);
      this.tabLabelReceipt.Controls.Add(this.textLabelNotes2);
      this.tabLabelReceipt.Controls.Add(this.labelControl23);
      this.tabLabelReceipt.Controls.Add(this.textLabelNotes1);
      this.tabLabelReceipt.Name = "tabLabelReceipt";
      this.tabLabelReceipt.Size = new System.Drawing.Size(539, 443);
      this.tabLabelReceipt.Text = "Receipt/Sales Order";
      // 
      // labelControl19
      // 
      this.labelControl19.Appearance.Options.UseTextOptions = true;
      this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl19.Location = new System.Drawing.Point(3, 107);
      this.labelControl19.Name = "labelControl19";
      this.labelControl19.Size = new System.Drawing.Size(98, 20);
      this.labelControl19.TabIndex = 41;
      this.labelControl19.Text = "Long Notes Label";
      // 
      // textLabelNotesLong
      // 
      this.textLabelNotesLong.Location = new System.Drawing.Point(107, 107);
      this.textLabelNotesLong.Name = "textLabelNotesLong";
      this.textLabelNotesLong.Size = new System.Drawing.Size(156, 20);
      this.textLabelNotesLong.TabIndex = 40;
      // 
      // labelControl20
      // 
      this.labelControl20.Appearance.Options.UseTextOptions = true;
      this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl20.Location = new System.Drawing.Point(3, 81);
      this.labelControl20.Name = "labelControl20";
      this.labelControl20.Size = new System.Drawing.Size(98, 20);
      this.labelControl20.TabIndex = 39;
      this.labelControl20.Text = "Notes 4 Label";
      // 
      // textLabelNotes4
      // 
      this.textLabelNotes4.Location = new System.Drawing.Point(107, 81);
      this.textLabelNotes4.Name = "textLabelNotes4";
      this.textLabelNotes4.Size = new System.Drawing.Size(156, 20);
      this.textLabelNotes4.TabIndex = 38;
      // 
      // labelControl21
      // 
      this.labelControl21.Appearance.Options.UseTextOptions = true;
      this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl21.Location = new System.Drawing.Point(3, 55);
      this.labelControl21.Name = "labelControl21";
      this.labelControl21.Size = new System.Drawing.Size(98, 20);
      this.labelControl21.TabIndex = 37;
      this.labelControl21.Text = "Notes 3 Label";
      // 
      // textLabelNotes3
      // 
      this.textLabelNotes3.Location = new System.Drawing.Point(107, 55);
      this.textLabelNotes3.Name = "textLabelNotes3";
      this.textLabelNotes3.Size = new System.Drawing.Size(156, 20);
      this.textLabelNotes3.TabIndex = 36;
      // 
      // labelControl22
      // 
      this.labelControl22.Appearance.Options.UseTextOptions = true;
      this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl22.Location = new System.Drawing.Point(3, 29);
      this.labelControl22.Name = "labelControl22";
      this.labelControl22.Size = new System.Drawing.Size(98, 20);
      this.labelControl22.TabIndex = 35;
      this.labelControl22.Text = "Notes 2 Label";
      // 
      // textLabelNotes2
      // 
      this.textLabelNotes2.Location = new System.Drawing.Point(107, 29);
      this.textLabelNotes2.Name = "textLabelNotes2";
      this.textLabelNotes2.Size = new System.Drawing.Size(156, 20);
      this.textLabelNotes2.TabIndex = 34;
      // 
      // labelControl23
      // 
      this.labelControl23.Appearance.Options.UseTextOptions = true;
      this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl23.Location = new System.Drawing.Point(3, 3);
      this.labelControl23.Name = "labelControl23";
      this.labelControl23.Size = new System.Drawing.Size(98, 20);
      this.labelControl23.TabIndex = 33;
      this.labelControl23.Text = "Notes 1 Label";
      // 
      // textLabelNotes1
      // 
      this.textLabelNotes1.Location = new System.Drawing.Point(107, 3);
      this.textLabelNotes1.Name = "textLabelNotes1";
      this.textLabelNotes1.Size = new System.Drawing.Size(156, 20);
      this.textLabelNotes1.TabIndex = 32;
      // 
      // tabDocPrinting
      // 
      this.tabDocPrinting.Controls.Add(this.groupDocTrailers);
      this.tabDocPrinting.Name = "tabDocPrinting";
      this.tabDocPrinting.Size = new System.Drawing.Size(751, 482);
      this.tabDocPrinting.Text = "Doc Printing";
      // 
      // groupDocTrailers
      // 
      this.groupDocTrailers.Controls.Add(this.tabsDocTrailers);
      this.groupDocTrailers.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupDocTrailers.Location = new System.Drawing.Point(0, 0);
      this.groupDocTrailers.Name = "groupDocTrailers";
      this.groupDocTrailers.ShowCaption = false;
      this.groupDocTrailers.Size = new System.Drawing.Size(751, 482);
      this.groupDocTrailers.TabIndex = 0;
      this.groupDocTrailers.Text = "Doc Trailers";
      // 
      // tabsDocTrailers
      // 
      this.tabsDocTrailers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tabsDocTrailers.Location = new System.Drawing.Point(5, 5);
      this.tabsDocTrailers.Name = "tabsDocTrailers";
      this.tabsDocTrailers.SelectedTabPage = this.tabDocTrailerReceipts;
      this.tabsDocTrailers.Size = new System.Drawing.Size(741, 472);
      this.tabsDocTrailers.TabIndex = 0;
      this.tabsDocTrailers.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDocTrailerReceipts,
            this.tabDocTrailerSalesOrder,
            this.tabServiceDisclaimer,
            this.tabEstimateDisclaimer,
            this.tabPoRemark,
            this.tabArStatement,
            this.xtraPromotionsTab});
      // 
      // tabDocTrailerReceipts
      // 
      this.tabDocTrailerReceipts.Controls.Add(this.labelControl38);
      this.tabDocTrailerReceipts.Controls.Add(this.memoReceiptEmailBody);
      this.tabDocTrailerReceipts.Controls.Add(this.textReceiptEmailSubject);
      this.tabDocTrailerReceipts.Controls.Add(this.labelControl37);
      this.tabDocTrailerReceipts.Controls.Add(this.labelControl36);
      this.tabDocTrailerReceipts.Controls.Add(this.comboReceiptLayout);
      this.tabDocTrailerReceipts.Controls.Add(this.groupControl2);
      this.tabDocTrailerReceipts.Name = "tabDocTrailerReceipts";
      this.tabDocTrailerReceipts.Size = new System.Drawing.Size(739, 447);
      this.tabDocTrailerReceipts.Text = "Receipt";
      // 
      // labelControl38
      // 
      this.labelControl38.Location = new System.Drawing.Point(13, 56);
      this.labelControl38.Name = "labelControl38";
      this.labelControl38.Size = new System.Drawing.Size(89, 13);
      this.labelControl38.TabIndex = 7;
      this.labelControl38.Text = "Default Email Body";
      // 
      // memoReceiptEmailBody
      // 
      this.memoReceiptEmailBody.Location = new System.Drawing.Point(120, 55);
      this.memoReceiptEmailBody.Name = "memoReceiptEmailBody";
      this.memoReceiptEmailBody.Size = new System.Drawing.Size(410, 80);
      this.memoReceiptEmailBody.TabIndex = 6;
      // 
      // textReceiptEmailSubject
      // 
      this.textReceiptEmailSubject.Location = new System.Drawing.Point(120, 29);
      this.textReceiptEmailSubject.Name = "textReceiptEmailSubject";
      this.textReceiptEmailSubject.Size = new System.Drawing.Size(410, 20);
      this.textReceiptEmailSubject.TabIndex = 5;
      // 
      // labelControl37
      // 
      this.labelControl37.Location = new System.Drawing.Point(13, 32);
      this.labelControl37.Name = "labelControl37";
      this.labelControl37.Size = new System.Drawing.Size(101, 13);
      this.labelControl37.TabIndex = 4;
      this.labelControl37.Text = "Default Email Subject";
      // 
      // labelControl36
      // 
      this.labelControl36.Location = new System.Drawing.Point(11, 6);
      this.labelControl36.Name = "labelControl36";
      this.labelControl36.Size = new System.Drawing.Size(72, 13);
      this.labelControl36.TabIndex = 3;
      this.labelControl36.Text = "Receipt Layout";
      // 
      // comboReceiptLayout
      // 
      this.comboReceiptLayout.Location = new System.Drawing.Point(89, 3);
      this.comboReceiptLayout.Name = "comboReceiptLayout";
      this.comboReceiptLayout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboReceiptLayout.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboReceiptLayout.Size = new System.Drawing.Size(222, 20);
      this.comboReceiptLayout.TabIndex = 2;
      // 
      // groupControl2
      // 
      this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupControl2.Controls.Add(this.memoMotto);
      this.groupControl2.Location = new System.Drawing.Point(3, 141);
      this.groupControl2.Name = "groupControl2";
      this.groupControl2.Size = new System.Drawing.Size(733, 296);
      this.groupControl2.TabIndex = 1;
      this.groupControl2.Text = "Doc Trailer";
      // 
      // memoMotto
      // 
      this.memoMotto.Dock = System.Windows.Forms.DockStyle.Fill;
      this.memoMotto.Location = new System.Drawing.Point(2, 23);
      this.memoMotto.Name = "memoMotto";
      this.memoMotto.Size = new System.Drawing.Size(729, 271);
      this.memoMotto.TabIndex = 0;
      // 
      // tabDocTrailerSalesOrder
      // 
      this.tabDocTrailerSalesOrder.Controls.Add(this.groupControl3);
      this.tabDocTrailerSalesOrder.Name = "tabDocTrailerSalesOrder";
      this.tabDocTrailerSalesOrder.Size = new System.Drawing.Size(739, 447);
      this.tabDocTrailerSalesOrder.Text = "Sales Order";
      // 
      // groupControl3
      // 
      this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupControl3.Controls.Add(this.memoSalesOrderTrailer);
      this.groupControl3.Location = new System.Drawing.Point(3, 3);
      this.groupControl3.Name = "groupControl3";
      this.groupControl3.Size = new System.Drawing.Size(733, 441);
      this.groupControl3.TabIndex = 2;
      this.groupControl3.Text = "Doc Trailer";
      // 
      // memoSalesOrderTrailer
      // 
      this.memoSalesOrderTrailer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.memoSalesOrderTrailer.Location = new System.Drawing.Point(2, 23);
      this.memoSalesOrderTrailer.Name = "memoSalesOrderTrailer";
      this.memoSalesOrderTrailer.Size = new System.Drawing.Size(729, 416);
      this.memoSalesOrderTrailer.TabIndex = 1;
      // 
      // tabServiceDisclaimer
      // 
      this.tabServiceDisclaimer.Controls.Add(this.groupControl4);
      this.tabServiceDisclaimer.Name = "tabServiceDisclaimer";
      this.tabServiceDisclaimer.Size = new System.Drawing.Size(739, 447);
      this.tabServiceDisclaimer.Text = "Service Order";
      // 
      // groupControl4
      // 
      this.groupControl4.Controls.Add(this.memoServiceOrderTrailer);
      this.groupControl4.Location = new System.Drawing.Point(3, 3);
      this.groupControl4.Name = "groupControl4";
      this.groupControl4.Size = new System.Drawing.Size(725, 435);
      this.groupControl4.TabIndex = 3;
      this.groupControl4.Text = "Doc Trailer";
      // 
      // memoServiceOrderTrailer
      // 
      this.memoServiceOrderTrailer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.memoServiceOrderTrailer.Location = new System.Drawing.Point(2, 23);
      this.memoServiceOrderTrailer.Name = "memoServiceOrderTrailer";
      this.memoServiceOrderTrailer.Size = new System.Drawing.Size(721, 410);
      this.memoServiceOrderTrailer.TabIndex = 2;
      // 
      // tabEstimateDisclaimer
      // 
      this.tabEstimateDisclaimer.Controls.Add(this.groupControl6);
      this.tabEstimateDisclaimer.Name = "tabEstimateDisclaimer";
      this.tabEstimateDisclaimer.Size = new System.Drawing.Size(739, 447);
      this.tabEstimateDisclaimer.Text = "Estimate";
      // 
      // groupControl6
      // 
      this.groupControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupControl6.Controls.Add(this.memoEstimateDisclaimer);
      this.groupControl6.Location = new System.Drawing.Point(3, 3);
      this.groupControl6.Name = "groupControl6";
      this.groupControl6.Size = new System.Drawing.Size(733, 441);
      this.groupControl6.TabIndex = 5;
      this.groupControl6.Text = "Doc Trailer";
      // 
      // memoEstimateDisclaimer
      // 
      this.memoEstimateDisclaimer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.memoEstimateDisclaimer.Location = new System.Drawing.Point(2, 23);
      this.memoEstimateDisclaimer.Name = "memoEstimateDisclaimer";
      this.memoEstimateDisclaimer.Size = new System.Drawing.Size(729, 416);
      this.memoEstimateDisclaimer.TabIndex = 3;
      // 
      // tabPoRemark
      // 
      this.tabPoRemark.Controls.Add(this.groupControl7);
      this.tabPoRemark.Name = "tabPoRemark";
      this.tabPoRemark.Size = new System.Drawing.Size(739, 447);
      this.tabPoRemark.Text = "Purchasing";
      // 
      // groupControl7
      // 
      this.groupControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupControl7.Controls.Add(this.memoPoRemark);
      this.groupControl7.Location = new System.Drawing.Point(3, 3);
      this.groupControl7.Name = "groupControl7";
      this.groupControl7.Size = new System.Drawing.Size(733, 441);
      this.groupControl7.TabIndex = 5;
      this.groupControl7.Text = "Doc Trailer";
      // 
      // memoPoRemark
      // 
      this.memoPoRemark.Dock = System.Windows.Forms.DockStyle.Fill;
      this.memoPoRemark.Location = new System.Drawing.Point(2, 23);
      this.memoPoRemark.Name = "memoPoRemark";
      this.memoPoRemark.Size = new System.Drawing.Size(729, 416);
      this.memoPoRemark.TabIndex = 4;
      // 
      // tabArStatement
      // 
      this.tabArStatement.Controls.Add(this.groupControl5);
      this.tabArStatement.Name = "tabArStatement";
      this.tabArStatement.Size = new System.Drawing.Size(739, 447);
      this.tabArStatement.Text = "AR Statement";
      // 
      // groupControl5
      // 
      this.groupControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupControl5.Controls.Add(this.memoArStatement);
      this.groupControl5.Location = new System.Drawing.Point(3, 3);
      this.groupControl5.Name = "groupControl5";
      this.groupControl5.Size = new System.Drawing.Size(733, 441);
      this.groupControl5.TabIndex = 4;
      this.groupControl5.Text = "Doc Trailer";
      // 
      // memoArStatement
      // 
      this.memoArStatement.Dock = System.Windows.Forms.DockStyle.Fill;
      this.memoArStatement.Location = new System.Drawing.Point(2, 23);
      this.memoArStatement.Name = "memoArStatement";
      this.memoArStatement.Size = new System.Drawing.Size(729, 416);
      this.memoArStatement.TabIndex = 5;
      // 
      // xtraPromotionsTab
      // 
      this.xtraPromotionsTab.Controls.Add(this.btnRemovePromotion);
      this.xtraPromotionsTab.Controls.Add(this.btnAddPromotion);
      this.xtraPromotionsTab.Controls.Add(this.gcPromotions);
      this.xtraPromotionsTab.Name = "xtraPromotionsTab";
      this.xtraPromotionsTab.Size = new System.Drawing.Size(739, 447);
      this.xtraPromotionsTab.Text = "Promotions";
      // 
      // btnRemovePromotion
      // 
      this.btnRemovePromotion.Location = new System.Drawing.Point(619, 46);
      this.btnRemovePromotion.Name = "btnRemovePromotion";
      this.btnRemovePromotion.Size = new System.Drawing.Size(106, 37);
      this.btnRemovePromotion.TabIndex = 2;
      this.btnRemovePromotion.Text = "Remove Promotion";
      this.btnRemovePromotion.Click += new System.EventHandler(this.btnRemovePromotion_Click);
      // 
      // btnAddPromotion
      // 
      this.btnAddPromotion.Location = new System.Drawing.Point(619, 3);
      this.btnAddPromotion.Name = "btnAddPromotion";
      this.btnAddPromotion.Size = new System.Drawing.Size(106, 37);
      this.btnAddPromotion.TabIndex = 1;
      this.btnAddPromotion.Text = "Add Promotion";
      this.btnAddPromotion.Click += new System.EventHandler(this.btnAddPromotion_Click);
      // 
      // gcPromotions
      // 
      this.gcPromotions.DataSource = this.bsPromotions;
      this.gcPromotions.Location = new System.Drawing.Point(0, 0);
      this.gcPromotions.MainView = this.gridView1;
      this.gcPromotions.Name = "gcPromotions";
      this.gcPromotions.Size = new System.Drawing.Size(613, 422);
      this.gcPromotions.TabIndex = 0;
      this.gcPromotions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PromotionalImage,
            this.IsActive,
            this.IsServiceOrder,
            this.IsSalesOrder});
      this.gridView1.GridControl = this.gcPromotions;
      this.gridView1.Name = "gridView1";
      this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
      // 
      // PromotionalImage
      // 
      this.PromotionalImage.Caption = "Promotional Image";
      this.PromotionalImage.FieldName = "PromotionImageUrl";
      this.PromotionalImage.Name = "PromotionalImage";
      this.PromotionalImage.OptionsColumn.AllowEdit = false;
      this.PromotionalImage.Visible = true;
      this.PromotionalImage.VisibleIndex = 1;
      // 
      // IsActive
      // 
      this.IsActive.Caption = "Active Promotion";
      this.IsActive.FieldName = "IsActive";
      this.IsActive.Name = "IsActive";
      this.IsActive.Visible = true;
      this.IsActive.VisibleIndex = 0;
      // 
      // IsServiceOrder
      // 
      this.IsServiceOrder.Caption = "IsServiceOrder";
      this.IsServiceOrder.FieldName = "IsServiceOrder";
      this.IsServiceOrder.Name = "IsServiceOrder";
      this.IsServiceOrder.Visible = true;
      this.IsServiceOrder.VisibleIndex = 2;
      // 
      // IsSalesOrder
      // 
      this.IsSalesOrder.Caption = "IsSalesOrder";
      this.IsSalesOrder.FieldName = "IsSalesOrder";
      this.IsSalesOrder.Name = "IsSalesOrder";
      this.IsSalesOrder.Visible = true;
      this.IsSalesOrder.VisibleIndex = 3;
      // 
      // tabEmail
      // 
      this.tabEmail.Controls.Add(this.groupControl1);
      this.tabEmail.Controls.Add(this.groupMailChimp);
      this.tabEmail.Controls.Add(this.groupEmail1);
      this.tabEmail.Name = "tabEmail";
      this.tabEmail.Size = new System.Drawing.Size(751, 482);
      this.tabEmail.Text = "Email";
      // 
      // groupControl1
      // 
      this.groupControl1.Controls.Add(this.textShipStationSecret);
      this.groupControl1.Controls.Add(this.labelControl33);
      this.groupControl1.Controls.Add(this.textShipStationKey);
      this.groupControl1.Controls.Add(this.labelControl32);
      this.groupControl1.Location = new System.Drawing.Point(3, 226);
      this.groupControl1.Name = "groupControl1";
      this.groupControl1.Size = new System.Drawing.Size(276, 83);
      this.groupControl1.TabIndex = 2;
      this.groupControl1.Text = "ShipStation";
      // 
      // textShipStationSecret
      // 
      this.textShipStationSecret.Location = new System.Drawing.Point(49, 49);
      this.textShipStationSecret.Name = "textShipStationSecret";
      this.textShipStationSecret.Size = new System.Drawing.Size(218, 20);
      this.textShipStationSecret.TabIndex = 15;
      // 
      // labelControl33
      // 
      this.labelControl33.Location = new System.Drawing.Point(5, 52);
      this.labelControl33.Name = "labelControl33";
      this.labelControl33.Size = new System.Drawing.Size(31, 13);
      this.labelControl33.TabIndex = 14;
      this.labelControl33.Text = "Secret";
      // 
      // textShipStationKey
      // 
      this.textShipStationKey.Location = new System.Drawing.Point(49, 23);
      this.textShipStationKey.Name = "textShipStationKey";
      this.textShipStationKey.Size = new System.Drawing.Size(218, 20);
      this.textShipStationKey.TabIndex = 13;
      // 
      // labelControl32
      // 
      this.labelControl32.Location = new System.Drawing.Point(5, 26);
      this.labelControl32.Name = "labelControl32";
      this.labelControl32.Size = new System.Drawing.Size(38, 13);
      this.labelControl32.TabIndex = 12;
      this.labelControl32.Text = "API Key";
      // 
      // groupMailChimp
      // 
      this.groupMailChimp.Controls.Add(this.textMailChimpApiKey);
      this.groupMailChimp.Controls.Add(this.labelControl31);
      this.groupMailChimp.Location = new System.Drawing.Point(3, 166);
      this.groupMailChimp.Name = "groupMailChimp";
      this.groupMailChimp.Size = new System.Drawing.Size(276, 54);
      this.groupMailChimp.TabIndex = 1;
      this.groupMailChimp.Text = "MailChimp Settings";
      // 
      // textMailChimpApiKey
      // 
      this.textMailChimpApiKey.Location = new System.Drawing.Point(49, 23);
      this.textMailChimpApiKey.Name = "textMailChimpApiKey";
      this.textMailChimpApiKey.Size = new System.Drawing.Size(218, 20);
      this.textMailChimpApiKey.TabIndex = 11;
      // 
      // labelControl31
      // 
      this.labelControl31.Location = new System.Drawing.Point(5, 26);
      this.labelControl31.Name = "labelControl31";
      this.labelControl31.Size = new System.Drawing.Size(38, 13);
      this.labelControl31.TabIndex = 10;
      this.labelControl31.Text = "API Key";
      // 
      // groupEmail1
      // 
      this.groupEmail1.Controls.Add(this.textSmtpPort);
      this.groupEmail1.Controls.Add(this.labelControl30);
      this.groupEmail1.Controls.Add(this.textSmtpServer);
      this.groupEmail1.Controls.Add(this.labelControl29);
      this.groupEmail1.Controls.Add(this.textEmailPassword);
      this.groupEmail1.Controls.Add(this.labelControl28);
      this.groupEmail1.Controls.Add(this.textEmailUsername);
      this.groupEmail1.Controls.Add(this.labelControl27);
      this.groupEmail1.Controls.Add(this.textEmailAddress);
      this.groupEmail1.Controls.Add(this.labelControl26);
      this.groupEmail1.Location = new System.Drawing.Point(3, 3);
      this.groupEmail1.Name = "groupEmail1";
      this.groupEmail1.Size = new System.Drawing.Size(276, 157);
      this.groupEmail1.TabIndex = 0;
      this.groupEmail1.Text = "Email Account Settings";
      // 
      // textSmtpPort
      // 
      this.textSmtpPort.Location = new System.Drawing.Point(81, 127);
      this.textSmtpPort.Name = "textSmtpPort";
      this.textSmtpPort.Size = new System.Drawing.Size(186, 20);
      this.textSmtpPort.TabIndex = 9;
      // 
      // labelControl30
      // 
      this.labelControl30.Location = new System.Drawing.Point(55, 130);
      this.labelControl30.Name = "labelControl30";
      this.labelControl30.Size = new System.Drawing.Size(20, 13);
      this.labelControl30.TabIndex = 8;
      this.labelControl30.Text = "Port";
      // 
      // textSmtpServer
      // 
      this.textSmtpServer.Location = new System.Drawing.Point(81, 101);
      this.textSmtpServer.Name = "textSmtpServer";
      this.textSmtpServer.Size = new System.Drawing.Size(186, 20);
      this.textSmtpServer.TabIndex = 7;
      // 
      // labelControl29
      // 
      this.labelControl29.Location = new System.Drawing.Point(14, 104);
      this.labelControl29.Name = "labelControl29";
      this.labelControl29.Size = new System.Drawing.Size(61, 13);
      this.labelControl29.TabIndex = 6;
      this.labelControl29.Text = "SMTP Server";
      // 
      // textEmailPassword
      // 
      this.textEmailPassword.Location = new System.Drawing.Point(81, 75);
      this.textEmailPassword.Name = "textEmailPassword";
      this.textEmailPassword.Size = new System.Drawing.Size(186, 20);
      this.textEmailPassword.TabIndex = 5;
      // 
      // labelControl28
      // 
      this.labelControl28.Location = new System.Drawing.Point(29, 78);
      this.labelControl28.Name = "labelControl28";
      this.labelControl28.Size = new System.Drawing.Size(46, 13);
      this.labelControl28.TabIndex = 4;
      this.labelControl28.Text = "Password";
      // 
      // textEmailUsername
      // 
      this.textEmailUsername.Location = new System.Drawing.Point(81, 49);
      this.textEmailUsername.Name = "textEmailUsername";
      this.textEmailUsername.Size = new System.Drawing.Size(186, 20);
      this.textEmailUsername.TabIndex = 3;
      // 
      // labelControl27
      // 
      this.labelControl27.Location = new System.Drawing.Point(27, 52);
      this.labelControl27.Name = "labelControl27";
      this.labelControl27.Size = new System.Drawing.Size(48, 13);
      this.labelControl27.TabIndex = 2;
      this.labelControl27.Text = "Username";
      // 
      // textEmailAddress
      // 
      this.textEmailAddress.Location = new System.Drawing.Point(81, 23);
      this.textEmailAddress.Name = "textEmailAddress";
      this.textEmailAddress.Size = new System.Drawing.Size(186, 20);
      this.textEmailAddress.TabIndex = 1;
      // 
      // labelControl26
      // 
      this.labelControl26.Location = new System.Drawing.Point(9, 26);
      this.labelControl26.Name = "labelControl26";
      this.labelControl26.Size = new System.Drawing.Size(66, 13);
      this.labelControl26.TabIndex = 0;
      this.labelControl26.Text = "Email Address";
      // 
      // tabDebug
      // 
      this.tabDebug.Controls.Add(this.checkDebugTransfer);
      this.tabDebug.Controls.Add(this.checkDebugVerifyDb);
      this.tabDebug.Controls.Add(this.checkDebugSavingDebug);
      this.tabDebug.Controls.Add(this.checkDebugWebOrder);
      this.tabDebug.Controls.Add(this.checkDebugExceptions);
      this.tabDebug.Controls.Add(this.checkDebugInvImport);
      this.tabDebug.Controls.Add(this.checkDebugInvImportFull);
      this.tabDebug.Controls.Add(this.checkDebugPingResult);
      this.tabDebug.Controls.Add(this.checkDebugAsyncQueries);
      this.tabDebug.Controls.Add(this.checkDebugJournal);
      this.tabDebug.Controls.Add(this.checkDebugRecordAsyncQty);
      this.tabDebug.Controls.Add(this.checkAsyncListener);
      this.tabDebug.Controls.Add(this.checkDebugReports);
      this.tabDebug.Controls.Add(this.checkDebugDatabaseVersion);
      this.tabDebug.Controls.Add(this.checkDebugConnection);
      this.tabDebug.Controls.Add(this.labelControl14);
      this.tabDebug.Controls.Add(this.checkDebugGeneral);
      this.tabDebug.Name = "tabDebug";
      this.tabDebug.Size = new System.Drawing.Size(751, 482);
      this.tabDebug.Text = "Debug";
      // 
      // checkDebugTransfer
      // 
      this.checkDebugTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.checkDebugTransfer.Location = new System.Drawing.Point(3, 400);
      this.checkDebugTransfer.Name = "checkDebugTransfer";
      this.checkDebugTransfer.Properties.Caption = "Transfer";
      this.checkDebugTransfer.Size = new System.Drawing.Size(182, 20);
      this.checkDebugTransfer.TabIndex = 52;
      // 
      // checkDebugVerifyDb
      // 
      this.checkDebugVerifyDb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.checkDebugVerifyDb.Location = new System.Drawing.Point(3, 374);
      this.checkDebugVerifyDb.Name = "checkDebugVerifyDb";
      this.checkDebugVerifyDb.Properties.Caption = "VerifyDb";
      this.checkDebugVerifyDb.Size = new System.Drawing.Size(182, 20);
      this.checkDebugVerifyDb.TabIndex = 51;
      // 
      // checkDebugSavingDebug
      // 
      this.checkDebugSavingDebug.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.checkDebugSavingDebug.Location = new System.Drawing.Point(3, 348);
      this.checkDebugSavingDebug.Name = "checkDebugSavingDebug";
      this.checkDebugSavingDebug.Properties.Caption = "SavingDebug";
      this.checkDebugSavingDebug.Size = new System.Drawing.Size(182, 20);
      this.checkDebugSavingDebug.TabIndex = 50;
      // 
      // checkDebugWebOrder
      // 
      this.checkDebugWebOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.checkDebugWebOrder.Location = new System.Drawing.Point(3, 322);
      this.checkDebugWebOrder.Name = "checkDebugWebOrder";
      this.checkDebugWebOrder.Properties.Caption = "Web Order";
      this.checkDebugWebOrder.Size = new System.Drawing.Size(182, 20);
      this.checkDebugWebOrder.TabIndex = 49;
      // 
      // checkDebugExceptions
      // 
      this.checkDebugExceptions.Location = new System.Drawing.Point(3, 297);
      this.checkDebugExceptions.Name = "checkDebugExceptions";
      this.checkDebugExceptions.Properties.Caption = "Exceptions";
      this.checkDebugExceptions.Size = new System.Drawing.Size(182, 20);
      this.checkDebugExceptions.TabIndex = 29;
      // 
      // checkDebugInvImport
      // 
      this.checkDebugInvImport.Location = new System.Drawing.Point(3, 247);
      this.checkDebugInvImport.Name = "checkDebugInvImport";
      this.checkDebugInvImport.Properties.Caption = "InvImport";
      this.checkDebugInvImport.Size = new System.Drawing.Size(182, 20);
      this.checkDebugInvImport.TabIndex = 28;
      // 
      // checkDebugInvImportFull
      // 
      this.checkDebugInvImportFull.Location = new System.Drawing.Point(3, 272);
      this.checkDebugInvImportFull.Name = "checkDebugInvImportFull";
      this.checkDebugInvImportFull.Properties.Caption = "InvImportFull";
      this.checkDebugInvImportFull.Size = new System.Drawing.Size(182, 20);
      this.checkDebugInvImportFull.TabIndex = 27;
      // 
      // checkDebugPingResult
      // 
      this.checkDebugPingResult.Location = new System.Drawing.Point(3, 172);
      this.checkDebugPingResult.Name = "checkDebugPingResult";
      this.checkDebugPingResult.Properties.Caption = "Ping Result";
      this.checkDebugPingResult.Size = new System.Drawing.Size(182, 20);
      this.checkDebugPingResult.TabIndex = 26;
      // 
      // checkDebugAsyncQueries
      // 
      this.checkDebugAsyncQueries.Location = new System.Drawing.Point(3, 72);
      this.checkDebugAsyncQueries.Name = "checkDebugAsyncQueries";
      this.checkDebugAsyncQueries.Properties.Caption = "Async Queries";
      this.checkDebugAsyncQueries.Size = new System.Drawing.Size(182, 20);
      this.checkDebugAsyncQueries.TabIndex = 25;
      // 
      // checkDebugJournal
      // 
      this.checkDebugJournal.Location = new System.Drawing.Point(3, 147);
      this.checkDebugJournal.Name = "checkDebugJournal";
      this.checkDebugJournal.Properties.Caption = "Journal";
      this.checkDebugJournal.Size = new System.Drawing.Size(182, 20);
      this.checkDebugJournal.TabIndex = 24;
      // 
      // checkDebugRecordAsyncQty
      // 
      this.checkDebugRecordAsyncQty.Location = new System.Drawing.Point(3, 197);
      this.checkDebugRecordAsyncQty.Name = "checkDebugRecordAsyncQty";
      this.checkDebugRecordAsyncQty.Properties.Caption = "Record Async Qty";
      this.checkDebugRecordAsyncQty.Size = new System.Drawing.Size(182, 20);
      this.checkDebugRecordAsyncQty.TabIndex = 23;
      // 
      // checkAsyncListener
      // 
      this.checkAsyncListener.Location = new System.Drawing.Point(3, 47);
      this.checkAsyncListener.Name = "checkAsyncListener";
      this.checkAsyncListener.Properties.Caption = "Async Listener";
      this.checkAsyncListener.Size = new System.Drawing.Size(182, 20);
      this.checkAsyncListener.TabIndex = 22;
      // 
      // checkDebugReports
      // 
      this.checkDebugReports.Location = new System.Drawing.Point(3, 222);
      this.checkDebugReports.Name = "checkDebugReports";
      this.checkDebugReports.Properties.Caption = "Reports";
      this.checkDebugReports.Size = new System.Drawing.Size(182, 20);
      this.checkDebugReports.TabIndex = 21;
      // 
      // checkDebugDatabaseVersion
      // 
      this.checkDebugDatabaseVersion.Location = new System.Drawing.Point(3, 122);
      this.checkDebugDatabaseVersion.Name = "checkDebugDatabaseVersion";
      this.checkDebugDatabaseVersion.Properties.Caption = "Database Version";
      this.checkDebugDatabaseVersion.Size = new System.Drawing.Size(182, 20);
      this.checkDebugDatabaseVersion.TabIndex = 20;
      // 
      // checkDebugConnection
      // 
      this.checkDebugConnection.Location = new System.Drawing.Point(3, 97);
      this.checkDebugConnection.Name = "checkDebugConnection";
      this.checkDebugConnection.Properties.Caption = "Connection";
      this.checkDebugConnection.Size = new System.Drawing.Size(182, 20);
      this.checkDebugConnection.TabIndex = 19;
      // 
      // labelControl14
      // 
      this.labelControl14.Location = new System.Drawing.Point(5, 3);
      this.labelControl14.Name = "labelControl14";
      this.labelControl14.Size = new System.Drawing.Size(393, 13);
      this.labelControl14.TabIndex = 18;
      this.labelControl14.Text = "These settings enable/disable log file debugging for the listed modules and action" +
    "s";
      // 
      // checkDebugGeneral
      // 
      this.checkDebugGeneral.Location = new System.Drawing.Point(3, 22);
      this.checkDebugGeneral.Name = "checkDebugGeneral";
      this.checkDebugGeneral.Properties.Caption = "General";
      this.checkDebugGeneral.Size = new System.Drawing.Size(182, 20);
      this.checkDebugGeneral.TabIndex = 0;
      // 
      // tabTestSettings2
      // 
      this.tabTestSettings2.Controls.Add(this.groupControl8);
      this.tabTestSettings2.Controls.Add(this.spinBiPageSize);
      this.tabTestSettings2.Controls.Add(this.labelControl41);
      this.tabTestSettings2.Controls.Add(this.spinInventoryPageSize);
      this.tabTestSettings2.Controls.Add(this.labelControl40);
      this.tabTestSettings2.Controls.Add(this.spinCustomerPageSize);
      this.tabTestSettings2.Controls.Add(this.labelControl39);
      this.tabTestSettings2.Controls.Add(this.textPingIpAddress);
      this.tabTestSettings2.Controls.Add(this.labelControl34);
      this.tabTestSettings2.Controls.Add(this.buttonSelectNone);
      this.tabTestSettings2.Controls.Add(this.buttonSelectAll);
      this.tabTestSettings2.Controls.Add(this.propGridTestSettings);
      this.tabTestSettings2.Name = "tabTestSettings2";
      this.tabTestSettings2.PageVisible = false;
      this.tabTestSettings2.Size = new System.Drawing.Size(751, 482);
      this.tabTestSettings2.Text = "Test Settings";
      // 
      // groupControl8
      // 
      this.groupControl8.Controls.Add(this.spinSqlBatchSize2);
      this.groupControl8.Controls.Add(this.labelControl44);
      this.groupControl8.Controls.Add(this.spinSqlBatchSize1);
      this.groupControl8.Controls.Add(this.labelControl43);
      this.groupControl8.Location = new System.Drawing.Point(554, 261);
      this.groupControl8.Name = "groupControl8";
      this.groupControl8.Size = new System.Drawing.Size(190, 118);
      this.groupControl8.TabIndex = 11;
      this.groupControl8.Text = "SQL Entity Update Queue";
      // 
      // spinSqlBatchSize2
      // 
      this.spinSqlBatchSize2.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinSqlBatchSize2.Location = new System.Drawing.Point(5, 90);
      this.spinSqlBatchSize2.Name = "spinSqlBatchSize2";
      this.spinSqlBatchSize2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinSqlBatchSize2.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.spinSqlBatchSize2.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinSqlBatchSize2.Size = new System.Drawing.Size(100, 20);
      this.spinSqlBatchSize2.TabIndex = 14;
      // 
      // labelControl44
      // 
      this.labelControl44.Location = new System.Drawing.Point(5, 71);
      this.labelControl44.Name = "labelControl44";
      this.labelControl44.Size = new System.Drawing.Size(58, 13);
      this.labelControl44.TabIndex = 13;
      this.labelControl44.Text = "Batch Size 2";
      // 
      // spinSqlBatchSize1
      // 
      this.spinSqlBatchSize1.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinSqlBatchSize1.Location = new System.Drawing.Point(5, 45);
      this.spinSqlBatchSize1.Name = "spinSqlBatchSize1";
      this.spinSqlBatchSize1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinSqlBatchSize1.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.spinSqlBatchSize1.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinSqlBatchSize1.Size = new System.Drawing.Size(100, 20);
      this.spinSqlBatchSize1.TabIndex = 12;
      // 
      // labelControl43
      // 
      this.labelControl43.Location = new System.Drawing.Point(5, 26);
      this.labelControl43.Name = "labelControl43";
      this.labelControl43.Size = new System.Drawing.Size(58, 13);
      this.labelControl43.TabIndex = 11;
      this.labelControl43.Text = "Batch Size 1";
      // 
      // spinBiPageSize
      // 
      this.spinBiPageSize.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinBiPageSize.Location = new System.Drawing.Point(556, 213);
      this.spinBiPageSize.Name = "spinBiPageSize";
      this.spinBiPageSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinBiPageSize.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.spinBiPageSize.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinBiPageSize.Size = new System.Drawing.Size(100, 20);
      this.spinBiPageSize.TabIndex = 10;
      // 
      // labelControl41
      // 
      this.labelControl41.Location = new System.Drawing.Point(556, 194);
      this.labelControl41.Name = "labelControl41";
      this.labelControl41.Size = new System.Drawing.Size(59, 13);
      this.labelControl41.TabIndex = 9;
      this.labelControl41.Text = "BI Page Size";
      // 
      // spinInventoryPageSize
      // 
      this.spinInventoryPageSize.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinInventoryPageSize.Location = new System.Drawing.Point(553, 168);
      this.spinInventoryPageSize.Name = "spinInventoryPageSize";
      this.spinInventoryPageSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinInventoryPageSize.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.spinInventoryPageSize.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinInventoryPageSize.Size = new System.Drawing.Size(100, 20);
      this.spinInventoryPageSize.TabIndex = 8;
      // 
      // labelControl40
      // 
      this.labelControl40.Location = new System.Drawing.Point(553, 149);
      this.labelControl40.Name = "labelControl40";
      this.labelControl40.Size = new System.Drawing.Size(97, 13);
      this.labelControl40.TabIndex = 7;
      this.labelControl40.Text = "Inventory Page Size";
      // 
      // spinCustomerPageSize
      // 
      this.spinCustomerPageSize.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinCustomerPageSize.Location = new System.Drawing.Point(553, 123);
      this.spinCustomerPageSize.Name = "spinCustomerPageSize";
      this.spinCustomerPageSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinCustomerPageSize.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.spinCustomerPageSize.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinCustomerPageSize.Size = new System.Drawing.Size(100, 20);
      this.spinCustomerPageSize.TabIndex = 6;
      // 
      // labelControl39
      // 
      this.labelControl39.Location = new System.Drawing.Point(553, 104);
      this.labelControl39.Name = "labelControl39";
      this.labelControl39.Size = new System.Drawing.Size(114, 13);
      this.labelControl39.TabIndex = 5;
      this.labelControl39.Text = "Customer List Page Size";
      // 
      // textPingIpAddress
      // 
      this.textPingIpAddress.Location = new System.Drawing.Point(553, 57);
      this.textPingIpAddress.Name = "textPingIpAddress";
      this.textPingIpAddress.Size = new System.Drawing.Size(191, 20);
      this.textPingIpAddress.TabIndex = 4;
      // 
      // labelControl34
      // 
      this.labelControl34.Location = new System.Drawing.Point(553, 25);
      this.labelControl34.Name = "labelControl34";
      this.labelControl34.Size = new System.Drawing.Size(175, 26);
      this.labelControl34.TabIndex = 3;
      this.labelControl34.Text = "Ping IP Address (will reset on restart\r\nof program)";
      // 
      // buttonSelectNone
      // 
      this.buttonSelectNone.Location = new System.Drawing.Point(100, 442);
      this.buttonSelectNone.Name = "buttonSelectNone";
      this.buttonSelectNone.Size = new System.Drawing.Size(91, 29);
      this.buttonSelectNone.TabIndex = 2;
      this.buttonSelectNone.Text = "Select None";
      this.buttonSelectNone.Click += new System.EventHandler(this.buttonSelectNone_Click);
      // 
      // buttonSelectAll
      // 
      this.buttonSelectAll.Location = new System.Drawing.Point(3, 442);
      this.buttonSelectAll.Name = "buttonSelectAll";
      this.buttonSelectAll.Size = new System.Drawing.Size(91, 29);
      this.buttonSelectAll.TabIndex = 1;
      this.buttonSelectAll.Text = "Select All";
      this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
      // 
      // propGridTestSettings
      // 
      this.propGridTestSettings.DefaultEditors.AddRange(new DevExpress.XtraVerticalGrid.Rows.DefaultEditor[] {
            new DevExpress.XtraVerticalGrid.Rows.DefaultEditor(typeof(bool), this.repositoryItemCheckEdit1),
            new DevExpress.XtraVerticalGrid.Rows.DefaultEditor(typeof(System.DateTime), null)});
      this.propGridTestSettings.Location = new System.Drawing.Point(-1, 0);
      this.propGridTestSettings.Name = "propGridTestSettings";
      this.propGridTestSettings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
      this.propGridTestSettings.Size = new System.Drawing.Size(548, 439);
      this.propGridTestSettings.TabIndex = 0;
      // 
      // repositoryItemCheckEdit1
      // 
      this.repositoryItemCheckEdit1.AutoHeight = false;
      this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
      // 
      // buttonClose
      // 
      this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonClose.Location = new System.Drawing.Point(771, 41);
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Size = new System.Drawing.Size(75, 23);
      this.buttonClose.TabIndex = 1;
      this.buttonClose.Text = "Close";
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // buttonSave
      // 
      this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonSave.Location = new System.Drawing.Point(771, 12);
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Size = new System.Drawing.Size(75, 23);
      this.buttonSave.TabIndex = 2;
      this.buttonSave.Text = "Save";
      this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scTechnician});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(653, 24);
      this.menuStrip1.TabIndex = 3;
      this.menuStrip1.Text = "menuStrip1";
      this.menuStrip1.Visible = false;
      // 
      // scTechnician
      // 
      this.scTechnician.Name = "scTechnician";
      this.scTechnician.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.T)));
      this.scTechnician.Size = new System.Drawing.Size(76, 20);
      this.scTechnician.Text = "Technician";
      this.scTechnician.Visible = false;
      this.scTechnician.Click += new System.EventHandler(this.scTechnician_Click);
      // 
      // xConfig
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(858, 531);
      this.Controls.Add(this.buttonSave);
      this.Controls.Add(this.buttonClose);
      this.Controls.Add(this.xtraTabControl1);
      this.Controls.Add(this.menuStrip1);
      this.MainMenuStrip = this.menuStrip1;
      this.MinimumSize = new System.Drawing.Size(668, 558);
      this.Name = "xConfig";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "xConfig";
      this.Load += new System.EventHandler(this.xConfig_Load);
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.tabGeneral.ResumeLayout(false);
      this.tabGeneral.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupArFinance)).EndInit();
      this.groupArFinance.ResumeLayout(false);
      this.groupArFinance.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textArFinancePeriod.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinArGracePeriod.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinArFinanceRate.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkUseInventoryImages.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkCreatePoAsPlanned.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkTransferVerifyQtyReceive.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkTransferVerifyQtyShip.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkPreventOverReceive.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkUseLocalDB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDebugMode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkAllowCashReturn.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkAllowCreditReturn.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkAllowStoreCredit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkCustPhoneReq.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkCustEmailReq.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkSaleRequiresCustomer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkReturnRequiresCustomer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinInvPageSize.Properties)).EndInit();
      this.tabFieldLabels.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
      this.xtraTabControl2.ResumeLayout(false);
      this.tabLabelInv.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.textLabelItemLoc6.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelItemLoc5.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelItemLoc4.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelItemLoc3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelItemLoc2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelItemLoc1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelInvUdf5.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelInvUdf4.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelInvUdf3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelInvUdf2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelInvUdf1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelAttr2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelAttr.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelDesc4.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelDesc3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelDesc2.Properties)).EndInit();
      this.tabLabelReceipt.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.textLabelNotesLong.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelNotes4.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelNotes3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelNotes2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textLabelNotes1.Properties)).EndInit();
      this.tabDocPrinting.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupDocTrailers)).EndInit();
      this.groupDocTrailers.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tabsDocTrailers)).EndInit();
      this.tabsDocTrailers.ResumeLayout(false);
      this.tabDocTrailerReceipts.ResumeLayout(false);
      this.tabDocTrailerReceipts.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoReceiptEmailBody.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textReceiptEmailSubject.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboReceiptLayout.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
      this.groupControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.memoMotto.Properties)).EndInit();
      this.tabDocTrailerSalesOrder.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
      this.groupControl3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.memoSalesOrderTrailer.Properties)).EndInit();
      this.tabServiceDisclaimer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
      this.groupControl4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.memoServiceOrderTrailer.Properties)).EndInit();
      this.tabEstimateDisclaimer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
      this.groupControl6.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.memoEstimateDisclaimer.Properties)).EndInit();
      this.tabPoRemark.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
      this.groupControl7.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.memoPoRemark.Properties)).EndInit();
      this.tabArStatement.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
      this.groupControl5.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.memoArStatement.Properties)).EndInit();
      this.xtraPromotionsTab.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gcPromotions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsPromotions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      this.tabEmail.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      this.groupControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textShipStationSecret.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textShipStationKey.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupMailChimp)).EndInit();
      this.groupMailChimp.ResumeLayout(false);
      this.groupMailChimp.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textMailChimpApiKey.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupEmail1)).EndInit();
      this.groupEmail1.ResumeLayout(false);
      this.groupEmail1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textSmtpPort.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textSmtpServer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEmailPassword.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEmailUsername.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEmailAddress.Properties)).EndInit();
      this.tabDebug.ResumeLayout(false);
      this.tabDebug.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugTransfer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugVerifyDb.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugSavingDebug.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugWebOrder.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugExceptions.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugInvImport.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugInvImportFull.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugPingResult.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugAsyncQueries.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugJournal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugRecordAsyncQty.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkAsyncListener.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugReports.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugDatabaseVersion.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugConnection.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkDebugGeneral.Properties)).EndInit();
      this.tabTestSettings2.ResumeLayout(false);
      this.tabTestSettings2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
      this.groupControl8.ResumeLayout(false);
      this.groupControl8.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinSqlBatchSize2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinSqlBatchSize1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinBiPageSize.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinInventoryPageSize.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinCustomerPageSize.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textPingIpAddress.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.propGridTestSettings)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTestSettingsBS)).EndInit();
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mApiCredBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mSiteTypeBS)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
