using Model;
namespace WindowsApplication2 {
    partial class xPurchaseOrderEditForm {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mInventoryListBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPOHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCompanyAddressStoreNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mPONumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mInactiveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mIsLockedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mItemCostTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCancelDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mOrderDateTimeDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.mFreightTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mTotalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textTerms = new DevExpress.XtraEditors.TextEdit();
            this.textSoNum = new DevExpress.XtraEditors.TextEdit();
            this.memoPoMessage = new DevExpress.XtraEditors.MemoEdit();
            this.textFOB = new DevExpress.XtraEditors.TextEdit();
            this.textConfirmNum = new DevExpress.XtraEditors.TextEdit();
            this.mVendorLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.mPODetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mShipAddress = new DevExpress.XtraEditors.GroupControl();
            this.xZipTB = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesAddress1LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.xStateTB = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesAddress2LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAddressesZipCodesZipLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.xCityTB = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesZipCodesCityLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.xAddress2TB = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesZipCodesStateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.xAddress1TB = new DevExpress.XtraEditors.TextEdit();
            this.mCompanyAddressStoreNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mPONumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mVendorLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPODetailGC = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuValidateQtyDue = new System.Windows.Forms.ToolStripMenuItem();
            this.mPODetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyFullfiled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyReceiveTemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryNotesME = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colVendorItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotesInternal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryNotesInternal = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mAddSkuTB = new DevExpress.XtraEditors.TextEdit();
            this.mAddItemButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRemoveItemButton = new DevExpress.XtraEditors.SimpleButton();
            this.mIsLockedLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mGrandTotalTB = new DevExpress.XtraEditors.TextEdit();
            this.labelTotalCost = new DevExpress.XtraEditors.LabelControl();
            this.SavePaidButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mOrderDateTimeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCommentLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mBackOrderButton = new DevExpress.XtraEditors.SimpleButton();
            this.mItemListButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAddressesBS = new System.Windows.Forms.BindingSource(this.components);
            this.mZipCodesBS = new System.Windows.Forms.BindingSource(this.components);
            this.SaveAndPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPlannedCB = new DevExpress.XtraEditors.CheckEdit();
            this.mInvStoreQtyBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelFreight = new DevExpress.XtraEditors.LabelControl();
            this.labelSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.mTermsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSONumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mVoidButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mImportCountsButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkShowRetailOnPo = new DevExpress.XtraEditors.CheckEdit();
            this.comboPriceOnPo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.buttonConsolidatedTransfers = new DevExpress.XtraEditors.SimpleButton();
            this.textTotalItemCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalLineItems = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCreateNewItem = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSaveEmail = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.buttonCountsExport = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.scTechnician = new DevExpress.XtraBars.BarButtonItem();
            this.buttonMarkShipped = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressStoreNumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPONumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInactiveCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsLockedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemCostTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCancelDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCancelDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateTimeDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateTimeDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFreightTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSoNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoPoMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFOB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textConfirmNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipAddress)).BeginInit();
            this.mShipAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xZipTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xStateTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xCityTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xAddress2TB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xAddress1TB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailGC)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotesME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotesInternal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddSkuTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrandTotalTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZipCodesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPlannedCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowRetailOnPo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceOnPo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalLineItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sku", "Sku", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.mInventoryListBS;
            this.repositoryItemLookUpEdit1.DisplayMember = "Sku";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "ItemNum";
            // 
            // mInventoryListBS
            // 
            this.mInventoryListBS.DataSource = typeof(Model.Inventory);
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // mPOHeaderBS
            // 
            this.mPOHeaderBS.DataSource = typeof(Model.POHeader);
            // 
            // mCompanyAddressStoreNumTextEdit
            // 
            this.mCompanyAddressStoreNumTextEdit.Location = new System.Drawing.Point(112, 8);
            this.mCompanyAddressStoreNumTextEdit.Name = "mCompanyAddressStoreNumTextEdit";
            this.mCompanyAddressStoreNumTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCompanyAddressStoreNumTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mCompanyAddressStoreNumTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mCompanyAddressStoreNumTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mCompanyAddressStoreNumTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mCompanyAddressStoreNumTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mCompanyAddressStoreNumTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mCompanyAddressStoreNumTextEdit.TabIndex = 1;
            // 
            // mPONumTextEdit
            // 
            this.mPONumTextEdit.Location = new System.Drawing.Point(112, 32);
            this.mPONumTextEdit.Name = "mPONumTextEdit";
            this.mPONumTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mPONumTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mPONumTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mPONumTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mPONumTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mPONumTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mPONumTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mPONumTextEdit.TabIndex = 3;
            // 
            // mInactiveCheckEdit
            // 
            this.mInactiveCheckEdit.EditValue = null;
            this.mInactiveCheckEdit.Location = new System.Drawing.Point(160, 433);
            this.mInactiveCheckEdit.Name = "mInactiveCheckEdit";
            this.mInactiveCheckEdit.Properties.Caption = "";
            this.mInactiveCheckEdit.Size = new System.Drawing.Size(29, 19);
            this.mInactiveCheckEdit.TabIndex = 25;
            // 
            // mIsLockedCheckEdit
            // 
            this.mIsLockedCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mIsLockedCheckEdit.EditValue = null;
            this.mIsLockedCheckEdit.Location = new System.Drawing.Point(67, 602);
            this.mIsLockedCheckEdit.Name = "mIsLockedCheckEdit";
            this.mIsLockedCheckEdit.Properties.Caption = "";
            this.mIsLockedCheckEdit.Size = new System.Drawing.Size(29, 19);
            this.mIsLockedCheckEdit.TabIndex = 44;
            this.mIsLockedCheckEdit.Visible = false;
            // 
            // mItemCostTextEdit
            // 
            this.mItemCostTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mItemCostTextEdit.Location = new System.Drawing.Point(725, 575);
            this.mItemCostTextEdit.Name = "mItemCostTextEdit";
            this.mItemCostTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mItemCostTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.mItemCostTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mItemCostTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mItemCostTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mItemCostTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mItemCostTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mItemCostTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mItemCostTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mItemCostTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mItemCostTextEdit.Properties.ReadOnly = true;
            this.mItemCostTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mItemCostTextEdit.TabIndex = 52;
            // 
            // mCancelDateDateEdit
            // 
            this.mCancelDateDateEdit.EditValue = null;
            this.mCancelDateDateEdit.Location = new System.Drawing.Point(381, 34);
            this.mCancelDateDateEdit.Name = "mCancelDateDateEdit";
            this.mCancelDateDateEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCancelDateDateEdit.Properties.Appearance.Options.UseFont = true;
            this.mCancelDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCancelDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mCancelDateDateEdit.Size = new System.Drawing.Size(109, 20);
            this.mCancelDateDateEdit.TabIndex = 11;
            // 
            // mOrderDateTimeDateEdit
            // 
            this.mOrderDateTimeDateEdit.EditValue = null;
            this.mOrderDateTimeDateEdit.Location = new System.Drawing.Point(381, 8);
            this.mOrderDateTimeDateEdit.Name = "mOrderDateTimeDateEdit";
            this.mOrderDateTimeDateEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mOrderDateTimeDateEdit.Properties.Appearance.Options.UseFont = true;
            this.mOrderDateTimeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mOrderDateTimeDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mOrderDateTimeDateEdit.Size = new System.Drawing.Size(109, 20);
            this.mOrderDateTimeDateEdit.TabIndex = 9;
            // 
            // memoComment
            // 
            this.memoComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoComment.Location = new System.Drawing.Point(575, 158);
            this.memoComment.Name = "memoComment";
            this.memoComment.Size = new System.Drawing.Size(296, 94);
            this.memoComment.TabIndex = 23;
            this.memoComment.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.mCommentMemoEdit_EditValueChanging);
            // 
            // mFreightTextEdit
            // 
            this.mFreightTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mFreightTextEdit.Location = new System.Drawing.Point(725, 601);
            this.mFreightTextEdit.Name = "mFreightTextEdit";
            this.mFreightTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mFreightTextEdit.TabIndex = 54;
            this.mFreightTextEdit.EditValueChanged += new System.EventHandler(this.mFreightTextEdit_EditValueChanged);
            this.mFreightTextEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mFreightTextEdit_KeyPress);
            this.mFreightTextEdit.Leave += new System.EventHandler(this.mFreightTextEdit_Leave);
            // 
            // mTotalTextEdit
            // 
            this.mTotalTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalTextEdit.Location = new System.Drawing.Point(725, 627);
            this.mTotalTextEdit.Name = "mTotalTextEdit";
            this.mTotalTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.mTotalTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.mTotalTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mTotalTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.mTotalTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTotalTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Red;
            this.mTotalTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTotalTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTotalTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mTotalTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mTotalTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mTotalTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mTotalTextEdit.Size = new System.Drawing.Size(150, 26);
            this.mTotalTextEdit.TabIndex = 56;
            // 
            // textTerms
            // 
            this.textTerms.Location = new System.Drawing.Point(112, 80);
            this.textTerms.Name = "textTerms";
            this.textTerms.Size = new System.Drawing.Size(150, 20);
            this.textTerms.TabIndex = 7;
            // 
            // textSoNum
            // 
            this.textSoNum.Location = new System.Drawing.Point(381, 58);
            this.textSoNum.Name = "textSoNum";
            this.textSoNum.Size = new System.Drawing.Size(109, 20);
            this.textSoNum.TabIndex = 13;
            // 
            // memoPoMessage
            // 
            this.memoPoMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoPoMessage.Location = new System.Drawing.Point(575, 35);
            this.memoPoMessage.Name = "memoPoMessage";
            this.memoPoMessage.Size = new System.Drawing.Size(296, 94);
            this.memoPoMessage.TabIndex = 21;
            // 
            // textFOB
            // 
            this.textFOB.Location = new System.Drawing.Point(440, 155);
            this.textFOB.Name = "textFOB";
            this.textFOB.Size = new System.Drawing.Size(100, 20);
            this.textFOB.TabIndex = 17;
            // 
            // textConfirmNum
            // 
            this.textConfirmNum.Location = new System.Drawing.Point(440, 206);
            this.textConfirmNum.Name = "textConfirmNum";
            this.textConfirmNum.Size = new System.Drawing.Size(100, 20);
            this.textConfirmNum.TabIndex = 19;
            // 
            // mVendorLookUpEdit
            // 
            this.mVendorLookUpEdit.Location = new System.Drawing.Point(112, 56);
            this.mVendorLookUpEdit.Name = "mVendorLookUpEdit";
            this.mVendorLookUpEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mVendorLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mVendorLookUpEdit.Properties.Appearance.Options.UseBackColor = true;
            this.mVendorLookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.mVendorLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mVendorLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VendorAbvName", "Vendor Code", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company", "Vendor Name", 59, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.mVendorLookUpEdit.Properties.DataSource = this.mVendorBS;
            this.mVendorLookUpEdit.Properties.DisplayMember = "Company";
            this.mVendorLookUpEdit.Properties.NullText = "";
            this.mVendorLookUpEdit.Properties.ValueMember = "VendorCode";
            this.mVendorLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.mVendorLookUpEdit.TabIndex = 5;
            this.mVendorLookUpEdit.EditValueChanged += new System.EventHandler(this.mVendorLookUpEdit_EditValueChanged);
            // 
            // mPODetailBS
            // 
            this.mPODetailBS.DataMember = "PODetails";
            this.mPODetailBS.DataSource = this.mPOHeaderBS;
            // 
            // mShipAddress
            // 
            this.mShipAddress.Controls.Add(this.xZipTB);
            this.mShipAddress.Controls.Add(this.mAddressesAddress1LabelControl);
            this.mShipAddress.Controls.Add(this.xStateTB);
            this.mShipAddress.Controls.Add(this.mAddressesAddress2LabelControl);
            this.mShipAddress.Controls.Add(this.mAddressesZipCodesZipLabelControl);
            this.mShipAddress.Controls.Add(this.xCityTB);
            this.mShipAddress.Controls.Add(this.mAddressesZipCodesCityLabelControl);
            this.mShipAddress.Controls.Add(this.xAddress2TB);
            this.mShipAddress.Controls.Add(this.mAddressesZipCodesStateLabelControl);
            this.mShipAddress.Controls.Add(this.xAddress1TB);
            this.mShipAddress.Location = new System.Drawing.Point(8, 108);
            this.mShipAddress.Name = "mShipAddress";
            this.mShipAddress.Size = new System.Drawing.Size(405, 151);
            this.mShipAddress.TabIndex = 15;
            this.mShipAddress.Text = "Ship Address";
            // 
            // xZipTB
            // 
            this.xZipTB.Location = new System.Drawing.Point(111, 119);
            this.xZipTB.Name = "xZipTB";
            this.xZipTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xZipTB.Properties.Appearance.Options.UseFont = true;
            this.xZipTB.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.xZipTB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xZipTB.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.xZipTB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xZipTB.Size = new System.Drawing.Size(167, 20);
            this.xZipTB.TabIndex = 9;
            // 
            // mAddressesAddress1LabelControl
            // 
            this.mAddressesAddress1LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddressesAddress1LabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mAddressesAddress1LabelControl.Location = new System.Drawing.Point(5, 23);
            this.mAddressesAddress1LabelControl.Name = "mAddressesAddress1LabelControl";
            this.mAddressesAddress1LabelControl.Size = new System.Drawing.Size(100, 20);
            this.mAddressesAddress1LabelControl.TabIndex = 0;
            this.mAddressesAddress1LabelControl.Text = "Address 1";
            // 
            // xStateTB
            // 
            this.xStateTB.Location = new System.Drawing.Point(111, 95);
            this.xStateTB.Name = "xStateTB";
            this.xStateTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xStateTB.Properties.Appearance.Options.UseFont = true;
            this.xStateTB.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.xStateTB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xStateTB.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.xStateTB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xStateTB.Size = new System.Drawing.Size(167, 20);
            this.xStateTB.TabIndex = 7;
            // 
            // mAddressesAddress2LabelControl
            // 
            this.mAddressesAddress2LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddressesAddress2LabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mAddressesAddress2LabelControl.Location = new System.Drawing.Point(5, 47);
            this.mAddressesAddress2LabelControl.Name = "mAddressesAddress2LabelControl";
            this.mAddressesAddress2LabelControl.Size = new System.Drawing.Size(100, 20);
            this.mAddressesAddress2LabelControl.TabIndex = 2;
            this.mAddressesAddress2LabelControl.Text = "Address 2";
            // 
            // mAddressesZipCodesZipLabelControl
            // 
            this.mAddressesZipCodesZipLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddressesZipCodesZipLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mAddressesZipCodesZipLabelControl.Location = new System.Drawing.Point(5, 119);
            this.mAddressesZipCodesZipLabelControl.Name = "mAddressesZipCodesZipLabelControl";
            this.mAddressesZipCodesZipLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mAddressesZipCodesZipLabelControl.TabIndex = 8;
            this.mAddressesZipCodesZipLabelControl.Text = "Zip Code";
            // 
            // xCityTB
            // 
            this.xCityTB.Location = new System.Drawing.Point(111, 71);
            this.xCityTB.Name = "xCityTB";
            this.xCityTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xCityTB.Properties.Appearance.Options.UseFont = true;
            this.xCityTB.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.xCityTB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xCityTB.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.xCityTB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xCityTB.Size = new System.Drawing.Size(167, 20);
            this.xCityTB.TabIndex = 5;
            // 
            // mAddressesZipCodesCityLabelControl
            // 
            this.mAddressesZipCodesCityLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddressesZipCodesCityLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mAddressesZipCodesCityLabelControl.Location = new System.Drawing.Point(5, 71);
            this.mAddressesZipCodesCityLabelControl.Name = "mAddressesZipCodesCityLabelControl";
            this.mAddressesZipCodesCityLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mAddressesZipCodesCityLabelControl.TabIndex = 4;
            this.mAddressesZipCodesCityLabelControl.Text = "City";
            // 
            // xAddress2TB
            // 
            this.xAddress2TB.Location = new System.Drawing.Point(111, 47);
            this.xAddress2TB.Name = "xAddress2TB";
            this.xAddress2TB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xAddress2TB.Properties.Appearance.Options.UseFont = true;
            this.xAddress2TB.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.xAddress2TB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xAddress2TB.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.xAddress2TB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xAddress2TB.Size = new System.Drawing.Size(289, 20);
            this.xAddress2TB.TabIndex = 3;
            // 
            // mAddressesZipCodesStateLabelControl
            // 
            this.mAddressesZipCodesStateLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddressesZipCodesStateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mAddressesZipCodesStateLabelControl.Location = new System.Drawing.Point(5, 95);
            this.mAddressesZipCodesStateLabelControl.Name = "mAddressesZipCodesStateLabelControl";
            this.mAddressesZipCodesStateLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mAddressesZipCodesStateLabelControl.TabIndex = 6;
            this.mAddressesZipCodesStateLabelControl.Text = "State";
            // 
            // xAddress1TB
            // 
            this.xAddress1TB.Location = new System.Drawing.Point(111, 23);
            this.xAddress1TB.Name = "xAddress1TB";
            this.xAddress1TB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xAddress1TB.Properties.Appearance.Options.UseFont = true;
            this.xAddress1TB.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.xAddress1TB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xAddress1TB.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.xAddress1TB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xAddress1TB.Size = new System.Drawing.Size(289, 20);
            this.xAddress1TB.TabIndex = 1;
            // 
            // mCompanyAddressStoreNumLabelControl
            // 
            this.mCompanyAddressStoreNumLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCompanyAddressStoreNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCompanyAddressStoreNumLabelControl.Location = new System.Drawing.Point(8, 8);
            this.mCompanyAddressStoreNumLabelControl.Name = "mCompanyAddressStoreNumLabelControl";
            this.mCompanyAddressStoreNumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mCompanyAddressStoreNumLabelControl.TabIndex = 0;
            this.mCompanyAddressStoreNumLabelControl.Text = "Temporary";
            // 
            // mPONumLabelControl
            // 
            this.mPONumLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mPONumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mPONumLabelControl.Location = new System.Drawing.Point(8, 32);
            this.mPONumLabelControl.Name = "mPONumLabelControl";
            this.mPONumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mPONumLabelControl.TabIndex = 2;
            this.mPONumLabelControl.Text = "PONum";
            // 
            // mVendorLabelControl
            // 
            this.mVendorLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mVendorLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mVendorLabelControl.Location = new System.Drawing.Point(8, 56);
            this.mVendorLabelControl.Name = "mVendorLabelControl";
            this.mVendorLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mVendorLabelControl.TabIndex = 4;
            this.mVendorLabelControl.Text = "Vendor";
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(877, 12);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(111, 23);
            this.mSaveButton.TabIndex = 27;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(877, 128);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(111, 23);
            this.mCancelButton.TabIndex = 30;
            this.mCancelButton.Text = "Close";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mPODetailGC
            // 
            this.mPODetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mPODetailGC.ContextMenuStrip = this.contextMenuStrip1;
            this.mPODetailGC.DataSource = this.mPODetailBS;
            this.mPODetailGC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mPODetailGC.Location = new System.Drawing.Point(7, 258);
            this.mPODetailGC.MainView = this.mPODetailGV;
            this.mPODetailGC.Name = "mPODetailGC";
            this.mPODetailGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit2,
            this.repositoryNotesME,
            this.repositoryNotesInternal});
            this.mPODetailGC.Size = new System.Drawing.Size(868, 311);
            this.mPODetailGC.TabIndex = 24;
            this.mPODetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mPODetailGV,
            this.gridView2});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuValidateQtyDue});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(159, 26);
            // 
            // menuValidateQtyDue
            // 
            this.menuValidateQtyDue.Name = "menuValidateQtyDue";
            this.menuValidateQtyDue.Size = new System.Drawing.Size(158, 22);
            this.menuValidateQtyDue.Text = "Validate QtyDue";
            this.menuValidateQtyDue.Click += new System.EventHandler(this.menuValidateQtyDue_Click);
            // 
            // mPODetailGV
            // 
            this.mPODetailGV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mPODetailGV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mPODetailGV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mPODetailGV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mPODetailGV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mPODetailGV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mPODetailGV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mPODetailGV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mPODetailGV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mPODetailGV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mPODetailGV.Appearance.Empty.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mPODetailGV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mPODetailGV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mPODetailGV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mPODetailGV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mPODetailGV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mPODetailGV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mPODetailGV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mPODetailGV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mPODetailGV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mPODetailGV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mPODetailGV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
            this.mPODetailGV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mPODetailGV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mPODetailGV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
            this.mPODetailGV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
            this.mPODetailGV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mPODetailGV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mPODetailGV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mPODetailGV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mPODetailGV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mPODetailGV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mPODetailGV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mPODetailGV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mPODetailGV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mPODetailGV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mPODetailGV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mPODetailGV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mPODetailGV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mPODetailGV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mPODetailGV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mPODetailGV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mPODetailGV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mPODetailGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mPODetailGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mPODetailGV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mPODetailGV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mPODetailGV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mPODetailGV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mPODetailGV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mPODetailGV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.mPODetailGV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mPODetailGV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mPODetailGV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mPODetailGV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mPODetailGV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mPODetailGV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mPODetailGV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mPODetailGV.Appearance.OddRow.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mPODetailGV.Appearance.OddRow.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mPODetailGV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mPODetailGV.Appearance.Preview.Options.UseFont = true;
            this.mPODetailGV.Appearance.Preview.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mPODetailGV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mPODetailGV.Appearance.Row.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.Row.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mPODetailGV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mPODetailGV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mPODetailGV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mPODetailGV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mPODetailGV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mPODetailGV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mPODetailGV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mPODetailGV.Appearance.VertLine.Options.UseBackColor = true;
            this.mPODetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNum,
            this.colDescription,
            this.colCost,
            this.colQuantity,
            this.colExtCost,
            this.colLastCost,
            this.colQtyDue,
            this.colQtyFullfiled,
            this.colQtyReceiveTemp,
            this.colNotes,
            this.colVendorItemNumber,
            this.colItemSize,
            this.colItemAttribute,
            this.colDescription2,
            this.colCategory,
            this.colDepartment,
            this.colAttr2,
            this.colNotesInternal,
            this.colDescription3,
            this.colDescription4,
            this.colVendorItemNumber1,
            this.colUdf1,
            this.colUdf2,
            this.colUdf3,
            this.colUdf4,
            this.colUdf5});
            this.mPODetailGV.GridControl = this.mPODetailGC;
            this.mPODetailGV.Name = "mPODetailGV";
            this.mPODetailGV.NewItemRowText = "Enter Item Number";
            this.mPODetailGV.OptionsView.EnableAppearanceEvenRow = true;
            this.mPODetailGV.OptionsView.EnableAppearanceOddRow = true;
            this.mPODetailGV.OptionsView.ShowDetailButtons = false;
            this.mPODetailGV.OptionsView.ShowGroupPanel = false;
            this.mPODetailGV.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.mPODetailGV.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.mPODetailGV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.mPODetailGV.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            // 
            // colItemNum
            // 
            this.colItemNum.Caption = "Item Number";
            this.colItemNum.FieldName = "ItemNumber";
            this.colItemNum.MinWidth = 100;
            this.colItemNum.Name = "colItemNum";
            this.colItemNum.OptionsColumn.AllowEdit = false;
            this.colItemNum.Visible = true;
            this.colItemNum.VisibleIndex = 0;
            this.colItemNum.Width = 102;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 100;
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 100;
            // 
            // colCost
            // 
            this.colCost.Caption = "Cost";
            this.colCost.FieldName = "Cost";
            this.colCost.MinWidth = 50;
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 2;
            this.colCost.Width = 50;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "PO Qty";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 50;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            this.colQuantity.Width = 66;
            // 
            // colExtCost
            // 
            this.colExtCost.Caption = "ExtCost";
            this.colExtCost.FieldName = "ExtCost";
            this.colExtCost.MinWidth = 50;
            this.colExtCost.Name = "colExtCost";
            this.colExtCost.Visible = true;
            this.colExtCost.VisibleIndex = 5;
            this.colExtCost.Width = 63;
            // 
            // colLastCost
            // 
            this.colLastCost.Caption = "LastCost";
            this.colLastCost.FieldName = "LastCost";
            this.colLastCost.MinWidth = 50;
            this.colLastCost.Name = "colLastCost";
            this.colLastCost.OptionsColumn.AllowEdit = false;
            this.colLastCost.Visible = true;
            this.colLastCost.VisibleIndex = 6;
            this.colLastCost.Width = 69;
            // 
            // colQtyDue
            // 
            this.colQtyDue.Caption = "Qty Due";
            this.colQtyDue.FieldName = "QtyDue";
            this.colQtyDue.MinWidth = 50;
            this.colQtyDue.Name = "colQtyDue";
            this.colQtyDue.OptionsColumn.AllowEdit = false;
            this.colQtyDue.OptionsColumn.AllowShowHide = false;
            this.colQtyDue.Visible = true;
            this.colQtyDue.VisibleIndex = 7;
            this.colQtyDue.Width = 71;
            // 
            // colQtyFullfiled
            // 
            this.colQtyFullfiled.Caption = "Qty Fulfilled";
            this.colQtyFullfiled.FieldName = "QtyFullfiled";
            this.colQtyFullfiled.MinWidth = 50;
            this.colQtyFullfiled.Name = "colQtyFullfiled";
            this.colQtyFullfiled.OptionsColumn.AllowEdit = false;
            this.colQtyFullfiled.Visible = true;
            this.colQtyFullfiled.VisibleIndex = 8;
            this.colQtyFullfiled.Width = 78;
            // 
            // colQtyReceiveTemp
            // 
            this.colQtyReceiveTemp.Caption = "OH Qty";
            this.colQtyReceiveTemp.FieldName = "QtyReceiveTemp";
            this.colQtyReceiveTemp.MinWidth = 50;
            this.colQtyReceiveTemp.Name = "colQtyReceiveTemp";
            this.colQtyReceiveTemp.OptionsColumn.AllowShowHide = false;
            this.colQtyReceiveTemp.Visible = true;
            this.colQtyReceiveTemp.VisibleIndex = 3;
            this.colQtyReceiveTemp.Width = 61;
            // 
            // colNotes
            // 
            this.colNotes.Caption = "Notes";
            this.colNotes.ColumnEdit = this.repositoryNotesME;
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 100;
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 9;
            this.colNotes.Width = 147;
            // 
            // repositoryNotesME
            // 
            this.repositoryNotesME.AutoHeight = false;
            this.repositoryNotesME.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryNotesME.MaxLength = 100;
            this.repositoryNotesME.Name = "repositoryNotesME";
            this.repositoryNotesME.ShowIcon = false;
            // 
            // colVendorItemNumber
            // 
            this.colVendorItemNumber.Caption = "Vendor Item Num";
            this.colVendorItemNumber.FieldName = "VendorItemNumber2";
            this.colVendorItemNumber.MinWidth = 100;
            this.colVendorItemNumber.Name = "colVendorItemNumber";
            this.colVendorItemNumber.OptionsColumn.AllowEdit = false;
            // 
            // colItemSize
            // 
            this.colItemSize.Caption = "Size";
            this.colItemSize.FieldName = "ItemSize";
            this.colItemSize.MinWidth = 100;
            this.colItemSize.Name = "colItemSize";
            this.colItemSize.OptionsColumn.AllowEdit = false;
            // 
            // colItemAttribute
            // 
            this.colItemAttribute.Caption = "Attribute";
            this.colItemAttribute.FieldName = "ItemAttribute";
            this.colItemAttribute.MinWidth = 100;
            this.colItemAttribute.Name = "colItemAttribute";
            this.colItemAttribute.OptionsColumn.AllowEdit = false;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Inventory.Description2";
            this.colDescription2.MinWidth = 100;
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            // 
            // colCategory
            // 
            this.colCategory.Caption = "Category";
            this.colCategory.FieldName = "Inventory.CategoryName";
            this.colCategory.MinWidth = 100;
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            // 
            // colDepartment
            // 
            this.colDepartment.Caption = "Department";
            this.colDepartment.FieldName = "Inventory.DeptName";
            this.colDepartment.MinWidth = 100;
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            // 
            // colAttr2
            // 
            this.colAttr2.FieldName = "Inventory.Attribute2";
            this.colAttr2.MinWidth = 100;
            this.colAttr2.Name = "colAttr2";
            this.colAttr2.OptionsColumn.AllowEdit = false;
            // 
            // colNotesInternal
            // 
            this.colNotesInternal.ColumnEdit = this.repositoryNotesInternal;
            this.colNotesInternal.FieldName = "Inventory.NotesInternal";
            this.colNotesInternal.MinWidth = 100;
            this.colNotesInternal.Name = "colNotesInternal";
            // 
            // repositoryNotesInternal
            // 
            this.repositoryNotesInternal.AutoHeight = false;
            this.repositoryNotesInternal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryNotesInternal.Name = "repositoryNotesInternal";
            this.repositoryNotesInternal.ReadOnly = true;
            this.repositoryNotesInternal.ShowIcon = false;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Inventory.Description3";
            this.colDescription3.MinWidth = 100;
            this.colDescription3.Name = "colDescription3";
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Inventory.Description4";
            this.colDescription4.MinWidth = 100;
            this.colDescription4.Name = "colDescription4";
            // 
            // colVendorItemNumber1
            // 
            this.colVendorItemNumber1.Caption = "Mfg Item Num";
            this.colVendorItemNumber1.FieldName = "VendorItemNumber";
            this.colVendorItemNumber1.MinWidth = 100;
            this.colVendorItemNumber1.Name = "colVendorItemNumber1";
            this.colVendorItemNumber1.OptionsColumn.AllowEdit = false;
            this.colVendorItemNumber1.Visible = true;
            this.colVendorItemNumber1.VisibleIndex = 10;
            this.colVendorItemNumber1.Width = 100;
            // 
            // colUdf1
            // 
            this.colUdf1.Caption = "Udf1";
            this.colUdf1.FieldName = "Inventory.Udf1";
            this.colUdf1.MinWidth = 100;
            this.colUdf1.Name = "colUdf1";
            this.colUdf1.OptionsColumn.AllowEdit = false;
            // 
            // colUdf2
            // 
            this.colUdf2.Caption = "Udf2";
            this.colUdf2.FieldName = "Inventory.Udf2";
            this.colUdf2.MinWidth = 100;
            this.colUdf2.Name = "colUdf2";
            this.colUdf2.OptionsColumn.AllowEdit = false;
            // 
            // colUdf3
            // 
            this.colUdf3.Caption = "Udf3";
            this.colUdf3.FieldName = "Inventory.Udf3";
            this.colUdf3.MinWidth = 100;
            this.colUdf3.Name = "colUdf3";
            this.colUdf3.OptionsColumn.AllowEdit = false;
            // 
            // colUdf4
            // 
            this.colUdf4.Caption = "Udf4";
            this.colUdf4.FieldName = "Inventory.Udf4";
            this.colUdf4.MinWidth = 100;
            this.colUdf4.Name = "colUdf4";
            this.colUdf4.OptionsColumn.AllowEdit = false;
            // 
            // colUdf5
            // 
            this.colUdf5.Caption = "Udf5";
            this.colUdf5.FieldName = "Inventory.Udf5";
            this.colUdf5.MinWidth = 100;
            this.colUdf5.Name = "colUdf5";
            this.colUdf5.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.DataSource = this.mInventoryListBS;
            this.repositoryItemLookUpEdit2.DisplayMember = "Sku";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ValueMember = "ItemNum";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.mPODetailGC;
            this.gridView2.Name = "gridView2";
            // 
            // mAddSkuTB
            // 
            this.mAddSkuTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAddSkuTB.Location = new System.Drawing.Point(881, 274);
            this.mAddSkuTB.Name = "mAddSkuTB";
            this.mAddSkuTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddSkuTB.Properties.Appearance.Options.UseFont = true;
            this.mAddSkuTB.Size = new System.Drawing.Size(100, 20);
            this.mAddSkuTB.TabIndex = 35;
            this.mAddSkuTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mAddSkuTB_KeyPress);
            // 
            // mAddItemButton
            // 
            this.mAddItemButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAddItemButton.Location = new System.Drawing.Point(882, 301);
            this.mAddItemButton.Name = "mAddItemButton";
            this.mAddItemButton.Size = new System.Drawing.Size(86, 23);
            this.mAddItemButton.TabIndex = 36;
            this.mAddItemButton.Text = "Add Item";
            this.mAddItemButton.Click += new System.EventHandler(this.mAddItemButton_Click);
            // 
            // mRemoveItemButton
            // 
            this.mRemoveItemButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRemoveItemButton.Location = new System.Drawing.Point(881, 331);
            this.mRemoveItemButton.Name = "mRemoveItemButton";
            this.mRemoveItemButton.Size = new System.Drawing.Size(87, 23);
            this.mRemoveItemButton.TabIndex = 37;
            this.mRemoveItemButton.Text = "Remove Item";
            this.mRemoveItemButton.Click += new System.EventHandler(this.mRemoveItemButton_Click);
            // 
            // mIsLockedLabelControl
            // 
            this.mIsLockedLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mIsLockedLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mIsLockedLabelControl.Location = new System.Drawing.Point(8, 602);
            this.mIsLockedLabelControl.Name = "mIsLockedLabelControl";
            this.mIsLockedLabelControl.Size = new System.Drawing.Size(53, 19);
            this.mIsLockedLabelControl.TabIndex = 43;
            this.mIsLockedLabelControl.Text = "Is Locked";
            this.mIsLockedLabelControl.Visible = false;
            // 
            // mGrandTotalTB
            // 
            this.mGrandTotalTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mGrandTotalTB.Location = new System.Drawing.Point(7, 627);
            this.mGrandTotalTB.Name = "mGrandTotalTB";
            this.mGrandTotalTB.Size = new System.Drawing.Size(100, 20);
            this.mGrandTotalTB.TabIndex = 45;
            this.mGrandTotalTB.Visible = false;
            // 
            // labelTotalCost
            // 
            this.labelTotalCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalCost.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalCost.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTotalCost.Location = new System.Drawing.Point(601, 630);
            this.labelTotalCost.Name = "labelTotalCost";
            this.labelTotalCost.Size = new System.Drawing.Size(118, 20);
            this.labelTotalCost.TabIndex = 55;
            this.labelTotalCost.Text = "Total PO Cost";
            // 
            // SavePaidButton
            // 
            this.SavePaidButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SavePaidButton.Location = new System.Drawing.Point(877, 41);
            this.SavePaidButton.Name = "SavePaidButton";
            this.SavePaidButton.Size = new System.Drawing.Size(111, 23);
            this.SavePaidButton.TabIndex = 28;
            this.SavePaidButton.Text = "Save and Finalize PO";
            this.SavePaidButton.Visible = false;
            this.SavePaidButton.Click += new System.EventHandler(this.SavePaidButton_Click);
            // 
            // mCancelDateLabelControl
            // 
            this.mCancelDateLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCancelDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCancelDateLabelControl.Location = new System.Drawing.Point(277, 34);
            this.mCancelDateLabelControl.Name = "mCancelDateLabelControl";
            this.mCancelDateLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mCancelDateLabelControl.TabIndex = 10;
            this.mCancelDateLabelControl.Text = "Cancel Date";
            // 
            // mOrderDateTimeLabelControl
            // 
            this.mOrderDateTimeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mOrderDateTimeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mOrderDateTimeLabelControl.Location = new System.Drawing.Point(277, 8);
            this.mOrderDateTimeLabelControl.Name = "mOrderDateTimeLabelControl";
            this.mOrderDateTimeLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mOrderDateTimeLabelControl.TabIndex = 8;
            this.mOrderDateTimeLabelControl.Text = "Order Date";
            // 
            // mCommentLabelControl
            // 
            this.mCommentLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCommentLabelControl.Location = new System.Drawing.Point(575, 134);
            this.mCommentLabelControl.Name = "mCommentLabelControl";
            this.mCommentLabelControl.Size = new System.Drawing.Size(100, 21);
            this.mCommentLabelControl.TabIndex = 22;
            this.mCommentLabelControl.Text = "Internal Comment";
            // 
            // mBackOrderButton
            // 
            this.mBackOrderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mBackOrderButton.Location = new System.Drawing.Point(877, 215);
            this.mBackOrderButton.Name = "mBackOrderButton";
            this.mBackOrderButton.Size = new System.Drawing.Size(111, 23);
            this.mBackOrderButton.TabIndex = 33;
            this.mBackOrderButton.Text = "Show Back Orders";
            this.mBackOrderButton.Click += new System.EventHandler(this.mBackOrderButton_Click);
            // 
            // mItemListButton
            // 
            this.mItemListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mItemListButton.Location = new System.Drawing.Point(881, 360);
            this.mItemListButton.Name = "mItemListButton";
            this.mItemListButton.Size = new System.Drawing.Size(87, 23);
            this.mItemListButton.TabIndex = 38;
            this.mItemListButton.Text = "Item List";
            this.mItemListButton.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mAddressesBS
            // 
            this.mAddressesBS.DataSource = typeof(Model.Addresses);
            // 
            // mZipCodesBS
            // 
            this.mZipCodesBS.DataSource = typeof(Model.ZipCodes);
            // 
            // SaveAndPrintButton
            // 
            this.SaveAndPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveAndPrintButton.Location = new System.Drawing.Point(881, 572);
            this.SaveAndPrintButton.Name = "SaveAndPrintButton";
            this.SaveAndPrintButton.Size = new System.Drawing.Size(50, 23);
            this.SaveAndPrintButton.TabIndex = 26;
            this.SaveAndPrintButton.Text = "Save and Print";
            this.SaveAndPrintButton.Visible = false;
            this.SaveAndPrintButton.Click += new System.EventHandler(this.SaveAndPrintButton_Click);
            // 
            // mPlannedCB
            // 
            this.mPlannedCB.Location = new System.Drawing.Point(325, 84);
            this.mPlannedCB.Name = "mPlannedCB";
            this.mPlannedCB.Properties.Caption = "Planned PO";
            this.mPlannedCB.Size = new System.Drawing.Size(83, 19);
            this.mPlannedCB.TabIndex = 14;
            this.mPlannedCB.CheckedChanged += new System.EventHandler(this.mPlannedCB_CheckedChanged);
            // 
            // mInvStoreQtyBS
            // 
            this.mInvStoreQtyBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // labelFreight
            // 
            this.labelFreight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFreight.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelFreight.Location = new System.Drawing.Point(621, 601);
            this.labelFreight.Name = "labelFreight";
            this.labelFreight.Size = new System.Drawing.Size(100, 20);
            this.labelFreight.TabIndex = 53;
            this.labelFreight.Text = "Freight";
            // 
            // labelSubTotal
            // 
            this.labelSubTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSubTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelSubTotal.Location = new System.Drawing.Point(619, 575);
            this.labelSubTotal.Name = "labelSubTotal";
            this.labelSubTotal.Size = new System.Drawing.Size(100, 20);
            this.labelSubTotal.TabIndex = 51;
            this.labelSubTotal.Text = "Sub Total";
            // 
            // mTermsLabelControl
            // 
            this.mTermsLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mTermsLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTermsLabelControl.Location = new System.Drawing.Point(8, 80);
            this.mTermsLabelControl.Name = "mTermsLabelControl";
            this.mTermsLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mTermsLabelControl.TabIndex = 6;
            this.mTermsLabelControl.Text = "Terms";
            // 
            // mSONumLabelControl
            // 
            this.mSONumLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mSONumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mSONumLabelControl.Location = new System.Drawing.Point(277, 58);
            this.mSONumLabelControl.Name = "mSONumLabelControl";
            this.mSONumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mSONumLabelControl.TabIndex = 12;
            this.mSONumLabelControl.Text = "SONum";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Location = new System.Drawing.Point(877, 157);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(111, 23);
            this.simpleButton2.TabIndex = 31;
            this.simpleButton2.Text = "Print Labels All";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(877, 186);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(111, 23);
            this.simpleButton1.TabIndex = 32;
            this.simpleButton1.Text = "Print Labels Single";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // mVoidButton
            // 
            this.mVoidButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mVoidButton.Location = new System.Drawing.Point(877, 99);
            this.mVoidButton.Name = "mVoidButton";
            this.mVoidButton.Size = new System.Drawing.Size(111, 23);
            this.mVoidButton.TabIndex = 29;
            this.mVoidButton.Text = "Cancel PO";
            this.mVoidButton.Click += new System.EventHandler(this.mVoidButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(575, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 20);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "PO Message";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(440, 137);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(20, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "FOB";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(440, 187);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 13);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "Confirmation #";
            // 
            // mImportCountsButton
            // 
            this.mImportCountsButton.Location = new System.Drawing.Point(0, 20);
            this.mImportCountsButton.Name = "mImportCountsButton";
            this.mImportCountsButton.Size = new System.Drawing.Size(45, 23);
            this.mImportCountsButton.TabIndex = 39;
            this.mImportCountsButton.Text = "Import";
            this.mImportCountsButton.Click += new System.EventHandler(this.mImportCountsButton_Click);
            // 
            // checkShowRetailOnPo
            // 
            this.checkShowRetailOnPo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkShowRetailOnPo.Location = new System.Drawing.Point(881, 438);
            this.checkShowRetailOnPo.Name = "checkShowRetailOnPo";
            this.checkShowRetailOnPo.Properties.Appearance.Options.UseTextOptions = true;
            this.checkShowRetailOnPo.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.checkShowRetailOnPo.Properties.Caption = "Show Retail Price on PO";
            this.checkShowRetailOnPo.Size = new System.Drawing.Size(84, 30);
            this.checkShowRetailOnPo.TabIndex = 40;
            this.checkShowRetailOnPo.Visible = false;
            // 
            // comboPriceOnPo
            // 
            this.comboPriceOnPo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboPriceOnPo.Location = new System.Drawing.Point(881, 493);
            this.comboPriceOnPo.Name = "comboPriceOnPo";
            this.comboPriceOnPo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPriceOnPo.Properties.Items.AddRange(new object[] {
            "Don\'t Show",
            "Retail Price",
            "Store Price"});
            this.comboPriceOnPo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPriceOnPo.Size = new System.Drawing.Size(106, 20);
            this.comboPriceOnPo.TabIndex = 42;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Location = new System.Drawing.Point(881, 474);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 13);
            this.labelControl4.TabIndex = 41;
            this.labelControl4.Text = "Price on PO";
            // 
            // buttonConsolidatedTransfers
            // 
            this.buttonConsolidatedTransfers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonConsolidatedTransfers.Location = new System.Drawing.Point(362, 627);
            this.buttonConsolidatedTransfers.Name = "buttonConsolidatedTransfers";
            this.buttonConsolidatedTransfers.Size = new System.Drawing.Size(111, 23);
            this.buttonConsolidatedTransfers.TabIndex = 50;
            this.buttonConsolidatedTransfers.Text = "Create Transfers";
            this.buttonConsolidatedTransfers.Visible = false;
            this.buttonConsolidatedTransfers.Click += new System.EventHandler(this.buttonConsolidatedTransfers_Click);
            // 
            // textTotalItemCount
            // 
            this.textTotalItemCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalItemCount.Enabled = false;
            this.textTotalItemCount.Location = new System.Drawing.Point(458, 575);
            this.textTotalItemCount.Name = "textTotalItemCount";
            this.textTotalItemCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotalItemCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotalItemCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotalItemCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotalItemCount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textTotalItemCount.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textTotalItemCount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textTotalItemCount.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textTotalItemCount.Properties.ReadOnly = true;
            this.textTotalItemCount.Size = new System.Drawing.Size(132, 20);
            this.textTotalItemCount.TabIndex = 47;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Location = new System.Drawing.Point(360, 578);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(81, 13);
            this.labelControl5.TabIndex = 46;
            this.labelControl5.Text = "Total Item Count";
            // 
            // textTotalLineItems
            // 
            this.textTotalLineItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalLineItems.Enabled = false;
            this.textTotalLineItems.Location = new System.Drawing.Point(458, 601);
            this.textTotalLineItems.Name = "textTotalLineItems";
            this.textTotalLineItems.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotalLineItems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotalLineItems.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotalLineItems.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotalLineItems.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textTotalLineItems.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textTotalLineItems.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textTotalLineItems.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textTotalLineItems.Properties.ReadOnly = true;
            this.textTotalLineItems.Size = new System.Drawing.Size(132, 20);
            this.textTotalLineItems.TabIndex = 49;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Location = new System.Drawing.Point(360, 604);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 13);
            this.labelControl6.TabIndex = 48;
            this.labelControl6.Text = "Total Line Items";
            // 
            // buttonCreateNewItem
            // 
            this.buttonCreateNewItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCreateNewItem.Location = new System.Drawing.Point(877, 244);
            this.buttonCreateNewItem.Name = "buttonCreateNewItem";
            this.buttonCreateNewItem.Size = new System.Drawing.Size(111, 23);
            this.buttonCreateNewItem.TabIndex = 34;
            this.buttonCreateNewItem.Text = "Create New Item";
            this.buttonCreateNewItem.Click += new System.EventHandler(this.buttonCreateNewItem_Click);
            // 
            // buttonSaveEmail
            // 
            this.buttonSaveEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveEmail.Location = new System.Drawing.Point(881, 601);
            this.buttonSaveEmail.Name = "buttonSaveEmail";
            this.buttonSaveEmail.Size = new System.Drawing.Size(50, 23);
            this.buttonSaveEmail.TabIndex = 57;
            this.buttonSaveEmail.Text = "Save and Email";
            this.buttonSaveEmail.Visible = false;
            this.buttonSaveEmail.Click += new System.EventHandler(this.buttonSaveEmail_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.buttonCountsExport);
            this.groupControl1.Controls.Add(this.mImportCountsButton);
            this.groupControl1.Location = new System.Drawing.Point(881, 389);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(89, 43);
            this.groupControl1.TabIndex = 58;
            this.groupControl1.Text = "Counts";
            // 
            // buttonCountsExport
            // 
            this.buttonCountsExport.Location = new System.Drawing.Point(44, 20);
            this.buttonCountsExport.Name = "buttonCountsExport";
            this.buttonCountsExport.Size = new System.Drawing.Size(45, 23);
            this.buttonCountsExport.TabIndex = 40;
            this.buttonCountsExport.Text = "Export";
            this.buttonCountsExport.Click += new System.EventHandler(this.buttonCountsExport_Click);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.scTechnician});
            this.barManager1.MaxItemId = 20;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 667);
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 667);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 667);
            // 
            // scTechnician
            // 
            this.scTechnician.Caption = "scTechnician";
            this.scTechnician.Id = 0;
            this.scTechnician.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.scTechnician.Name = "scTechnician";
            this.scTechnician.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scTechnician_ItemClick);
            // 
            // buttonMarkShipped
            // 
            this.buttonMarkShipped.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMarkShipped.Enabled = false;
            this.buttonMarkShipped.Location = new System.Drawing.Point(877, 70);
            this.buttonMarkShipped.Name = "buttonMarkShipped";
            this.buttonMarkShipped.Size = new System.Drawing.Size(111, 23);
            this.buttonMarkShipped.TabIndex = 59;
            this.buttonMarkShipped.Text = "Mark As Shipped";
            this.buttonMarkShipped.Click += new System.EventHandler(this.buttonMarkShipped_Click);
            // 
            // xPurchaseOrderEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 667);
            this.ControlBox = false;
            this.Controls.Add(this.buttonMarkShipped);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.buttonSaveEmail);
            this.Controls.Add(this.buttonCreateNewItem);
            this.Controls.Add(this.textTotalLineItems);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textTotalItemCount);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.buttonConsolidatedTransfers);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboPriceOnPo);
            this.Controls.Add(this.checkShowRetailOnPo);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textConfirmNum);
            this.Controls.Add(this.textFOB);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.memoPoMessage);
            this.Controls.Add(this.mVoidButton);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.textSoNum);
            this.Controls.Add(this.mSONumLabelControl);
            this.Controls.Add(this.textTerms);
            this.Controls.Add(this.mTermsLabelControl);
            this.Controls.Add(this.mTotalTextEdit);
            this.Controls.Add(this.labelSubTotal);
            this.Controls.Add(this.mFreightTextEdit);
            this.Controls.Add(this.labelFreight);
            this.Controls.Add(this.mPlannedCB);
            this.Controls.Add(this.SaveAndPrintButton);
            this.Controls.Add(this.mItemListButton);
            this.Controls.Add(this.mBackOrderButton);
            this.Controls.Add(this.memoComment);
            this.Controls.Add(this.mCommentLabelControl);
            this.Controls.Add(this.mOrderDateTimeDateEdit);
            this.Controls.Add(this.mOrderDateTimeLabelControl);
            this.Controls.Add(this.mCancelDateDateEdit);
            this.Controls.Add(this.mCancelDateLabelControl);
            this.Controls.Add(this.SavePaidButton);
            this.Controls.Add(this.mItemCostTextEdit);
            this.Controls.Add(this.labelTotalCost);
            this.Controls.Add(this.mGrandTotalTB);
            this.Controls.Add(this.mIsLockedCheckEdit);
            this.Controls.Add(this.mIsLockedLabelControl);
            this.Controls.Add(this.mRemoveItemButton);
            this.Controls.Add(this.mAddItemButton);
            this.Controls.Add(this.mAddSkuTB);
            this.Controls.Add(this.mPODetailGC);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mVendorLookUpEdit);
            this.Controls.Add(this.mVendorLabelControl);
            this.Controls.Add(this.mPONumTextEdit);
            this.Controls.Add(this.mPONumLabelControl);
            this.Controls.Add(this.mCompanyAddressStoreNumTextEdit);
            this.Controls.Add(this.mCompanyAddressStoreNumLabelControl);
            this.Controls.Add(this.mShipAddress);
            this.Controls.Add(this.mInactiveCheckEdit);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Location = new System.Drawing.Point(0, 95);
            this.MinimumSize = new System.Drawing.Size(966, 705);
            this.Name = "xPurchaseOrderEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xPurchaseOrderEditForm";
            this.Load += new System.EventHandler(this.xPurchaseOrderEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressStoreNumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPONumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInactiveCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsLockedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemCostTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCancelDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCancelDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateTimeDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateTimeDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFreightTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSoNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoPoMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFOB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textConfirmNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipAddress)).EndInit();
            this.mShipAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xZipTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xStateTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xCityTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xAddress2TB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xAddress1TB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailGC)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotesME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotesInternal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddSkuTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrandTotalTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZipCodesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPlannedCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowRetailOnPo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceOnPo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalLineItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
