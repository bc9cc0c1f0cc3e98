namespace BackOfficeV1_4.Web_Order.Web_Order_Setup
{
    partial class xWebApiSetup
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.comboWebService = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabNone = new DevExpress.XtraTab.XtraTabPage();
            this.tabApi2Cart = new DevExpress.XtraTab.XtraTabPage();
            this.checkA2CUpdateQty = new DevExpress.XtraEditors.CheckEdit();
            this.buttonApi2CartErrorList = new DevExpress.XtraEditors.SimpleButton();
            this.checkEnableNewOrderQuery2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mAsyncTimer_SE2 = new DevExpress.XtraEditors.SpinEdit();
            this.checkA2CShippedOnly = new DevExpress.XtraEditors.CheckEdit();
            this.checkA2CAutoProcess = new DevExpress.XtraEditors.CheckEdit();
            this.checkA2CAutoAssign = new DevExpress.XtraEditors.CheckEdit();
            this.checkA2CUpdateOrder = new DevExpress.XtraEditors.CheckEdit();
            this.buttonA2cGetShippingMethods = new DevExpress.XtraEditors.SimpleButton();
            this.buttonApi2CartTest = new DevExpress.XtraEditors.SimpleButton();
            this.buttonApi2CartAdd = new DevExpress.XtraEditors.SimpleButton();
            this.mApiCredGC = new DevExpress.XtraGrid.GridControl();
            this.mApiCredBS = new System.Windows.Forms.BindingSource(this.components);
            this.mApiCredGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApiKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCartType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mSiteTypeBS = new System.Windows.Forms.BindingSource(this.components);
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabAspDotNetStorefront = new DevExpress.XtraTab.XtraTabPage();
            this.checkWsiAutoAssign = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboSecurityProtocol = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkQuantityUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.checkProductUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.checkEnableOrderUpdateQuery = new DevExpress.XtraEditors.CheckEdit();
            this.checkEnableNewOrderQuery = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mAsyncTimer_SE = new DevExpress.XtraEditors.SpinEdit();
            this.labelHashedPassword = new DevExpress.XtraEditors.LabelControl();
            this.labelUsername = new DevExpress.XtraEditors.LabelControl();
            this.labelWebAddress = new DevExpress.XtraEditors.LabelControl();
            this.mHashedPassword_TE = new DevExpress.XtraEditors.TextEdit();
            this.mUsername_TE = new DevExpress.XtraEditors.TextEdit();
            this.mWsiAddress_TE = new DevExpress.XtraEditors.TextEdit();
            this.tabNOP_Commerce = new DevExpress.XtraTab.XtraTabPage();
            this.checkRefreshProducts = new DevExpress.XtraEditors.CheckEdit();
            this.nopPushProduct = new DevExpress.XtraEditors.CheckEdit();
            this.nopPushOrders = new DevExpress.XtraEditors.CheckEdit();
            this.nopCheckForOrders = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.fieldMinutes = new DevExpress.XtraEditors.SpinEdit();
            this.txtToken = new System.Windows.Forms.TextBox();
            this.lblToken = new System.Windows.Forms.Label();
            this.txtBaseUrl = new System.Windows.Forms.TextBox();
            this.lblIP = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.comboWebService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabApi2Cart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkA2CUpdateQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableNewOrderQuery2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAsyncTimer_SE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkA2CShippedOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkA2CAutoProcess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkA2CAutoAssign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkA2CUpdateOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mApiCredGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mApiCredBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mApiCredGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSiteTypeBS)).BeginInit();
            this.tabAspDotNetStorefront.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkWsiAutoAssign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSecurityProtocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkQuantityUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkProductUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableOrderUpdateQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableNewOrderQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAsyncTimer_SE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mHashedPassword_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUsername_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWsiAddress_TE.Properties)).BeginInit();
            this.tabNOP_Commerce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkRefreshProducts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nopPushProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nopPushOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nopCheckForOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldMinutes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(684, 42);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 6;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(684, 12);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 5;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // comboWebService
            // 
            this.comboWebService.Location = new System.Drawing.Point(76, 15);
            this.comboWebService.Name = "comboWebService";
            this.comboWebService.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboWebService.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboWebService.Size = new System.Drawing.Size(214, 20);
            this.comboWebService.TabIndex = 7;
            this.comboWebService.TextChanged += new System.EventHandler(this.comboWebService_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Web Service";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Location = new System.Drawing.Point(12, 41);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabNone;
            this.tabControl.Size = new System.Drawing.Size(666, 395);
            this.tabControl.TabIndex = 9;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabNone,
            this.tabApi2Cart,
            this.tabAspDotNetStorefront,
            this.tabNOP_Commerce});
            // 
            // tabNone
            // 
            this.tabNone.Name = "tabNone";
            this.tabNone.Size = new System.Drawing.Size(660, 367);
            this.tabNone.Text = "None";
            // 
            // tabApi2Cart
            // 
            this.tabApi2Cart.Controls.Add(this.checkA2CUpdateQty);
            this.tabApi2Cart.Controls.Add(this.buttonApi2CartErrorList);
            this.tabApi2Cart.Controls.Add(this.checkEnableNewOrderQuery2);
            this.tabApi2Cart.Controls.Add(this.labelControl3);
            this.tabApi2Cart.Controls.Add(this.mAsyncTimer_SE2);
            this.tabApi2Cart.Controls.Add(this.checkA2CShippedOnly);
            this.tabApi2Cart.Controls.Add(this.checkA2CAutoProcess);
            this.tabApi2Cart.Controls.Add(this.checkA2CAutoAssign);
            this.tabApi2Cart.Controls.Add(this.checkA2CUpdateOrder);
            this.tabApi2Cart.Controls.Add(this.buttonA2cGetShippingMethods);
            this.tabApi2Cart.Controls.Add(this.buttonApi2CartTest);
            this.tabApi2Cart.Controls.Add(this.buttonApi2CartAdd);
            this.tabApi2Cart.Controls.Add(this.mApiCredGC);
            this.tabApi2Cart.Name = "tabApi2Cart";
            this.tabApi2Cart.Size = new System.Drawing.Size(660, 367);
            this.tabApi2Cart.Text = "Api2Cart";
            // 
            // checkA2CUpdateQty
            // 
            this.checkA2CUpdateQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkA2CUpdateQty.Location = new System.Drawing.Point(313, 265);
            this.checkA2CUpdateQty.Name = "checkA2CUpdateQty";
            this.checkA2CUpdateQty.Properties.Caption = "Push Quantity Updates to Site";
            this.checkA2CUpdateQty.Size = new System.Drawing.Size(171, 19);
            this.checkA2CUpdateQty.TabIndex = 33;
            // 
            // buttonApi2CartErrorList
            // 
            this.buttonApi2CartErrorList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApi2CartErrorList.Location = new System.Drawing.Point(315, 3);
            this.buttonApi2CartErrorList.Name = "buttonApi2CartErrorList";
            this.buttonApi2CartErrorList.Size = new System.Drawing.Size(75, 23);
            this.buttonApi2CartErrorList.TabIndex = 32;
            this.buttonApi2CartErrorList.Text = "Error List";
            this.buttonApi2CartErrorList.Click += new System.EventHandler(this.buttonApi2CartErrorList_Click);
            // 
            // checkEnableNewOrderQuery2
            // 
            this.checkEnableNewOrderQuery2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEnableNewOrderQuery2.Location = new System.Drawing.Point(1, 265);
            this.checkEnableNewOrderQuery2.Name = "checkEnableNewOrderQuery2";
            this.checkEnableNewOrderQuery2.Properties.Caption = "Check for new orders every";
            this.checkEnableNewOrderQuery2.Size = new System.Drawing.Size(156, 19);
            this.checkEnableNewOrderQuery2.TabIndex = 31;
            this.checkEnableNewOrderQuery2.EditValueChanged += new System.EventHandler(this.checkEnableNewOrderQuery2_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Location = new System.Drawing.Point(269, 268);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(25, 13);
            this.labelControl3.TabIndex = 30;
            this.labelControl3.Text = "mins.";
            // 
            // mAsyncTimer_SE2
            // 
            this.mAsyncTimer_SE2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mAsyncTimer_SE2.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mAsyncTimer_SE2.Location = new System.Drawing.Point(163, 265);
            this.mAsyncTimer_SE2.Name = "mAsyncTimer_SE2";
            this.mAsyncTimer_SE2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mAsyncTimer_SE2.Properties.Mask.EditMask = "f";
            this.mAsyncTimer_SE2.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.mAsyncTimer_SE2.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mAsyncTimer_SE2.Size = new System.Drawing.Size(100, 20);
            this.mAsyncTimer_SE2.TabIndex = 29;
            this.mAsyncTimer_SE2.EditValueChanged += new System.EventHandler(this.mAsyncTimer_SE2_EditValueChanged);
            // 
            // checkA2CShippedOnly
            // 
            this.checkA2CShippedOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkA2CShippedOnly.Location = new System.Drawing.Point(1, 366);
            this.checkA2CShippedOnly.Name = "checkA2CShippedOnly";
            this.checkA2CShippedOnly.Properties.Caption = "Retrieve Shipped Orders Only";
            this.checkA2CShippedOnly.Size = new System.Drawing.Size(234, 19);
            this.checkA2CShippedOnly.TabIndex = 28;
            // 
            // checkA2CAutoProcess
            // 
            this.checkA2CAutoProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkA2CAutoProcess.Location = new System.Drawing.Point(1, 341);
            this.checkA2CAutoProcess.Name = "checkA2CAutoProcess";
            this.checkA2CAutoProcess.Properties.Caption = "Auto Process Qtys Once Assigned To Store";
            this.checkA2CAutoProcess.Size = new System.Drawing.Size(234, 19);
            this.checkA2CAutoProcess.TabIndex = 27;
            // 
            // checkA2CAutoAssign
            // 
            this.checkA2CAutoAssign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkA2CAutoAssign.Location = new System.Drawing.Point(1, 316);
            this.checkA2CAutoAssign.Name = "checkA2CAutoAssign";
            this.checkA2CAutoAssign.Properties.Caption = "Auto Assign Orders To Store";
            this.checkA2CAutoAssign.Size = new System.Drawing.Size(234, 19);
            this.checkA2CAutoAssign.TabIndex = 26;
            // 
            // checkA2CUpdateOrder
            // 
            this.checkA2CUpdateOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkA2CUpdateOrder.Location = new System.Drawing.Point(1, 291);
            this.checkA2CUpdateOrder.Name = "checkA2CUpdateOrder";
            this.checkA2CUpdateOrder.Properties.Caption = "Push Order Updates to Site";
            this.checkA2CUpdateOrder.Size = new System.Drawing.Size(234, 19);
            this.checkA2CUpdateOrder.TabIndex = 25;
            // 
            // buttonA2cGetShippingMethods
            // 
            this.buttonA2cGetShippingMethods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonA2cGetShippingMethods.Location = new System.Drawing.Point(165, 3);
            this.buttonA2cGetShippingMethods.Name = "buttonA2cGetShippingMethods";
            this.buttonA2cGetShippingMethods.Size = new System.Drawing.Size(144, 23);
            this.buttonA2cGetShippingMethods.TabIndex = 5;
            this.buttonA2cGetShippingMethods.Text = "Retrieve Shipping Methods";
            this.buttonA2cGetShippingMethods.Click += new System.EventHandler(this.buttonA2cGetShippingMethods_Click);
            // 
            // buttonApi2CartTest
            // 
            this.buttonApi2CartTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApi2CartTest.Location = new System.Drawing.Point(84, 3);
            this.buttonApi2CartTest.Name = "buttonApi2CartTest";
            this.buttonApi2CartTest.Size = new System.Drawing.Size(75, 23);
            this.buttonApi2CartTest.TabIndex = 4;
            this.buttonApi2CartTest.Text = "Test";
            this.buttonApi2CartTest.Click += new System.EventHandler(this.buttonApi2CartTest_Click);
            // 
            // buttonApi2CartAdd
            // 
            this.buttonApi2CartAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApi2CartAdd.Location = new System.Drawing.Point(3, 3);
            this.buttonApi2CartAdd.Name = "buttonApi2CartAdd";
            this.buttonApi2CartAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonApi2CartAdd.TabIndex = 3;
            this.buttonApi2CartAdd.Text = "Add";
            this.buttonApi2CartAdd.Click += new System.EventHandler(this.buttonApi2CartAdd_Click);
            // 
            // mApiCredGC
            // 
            this.mApiCredGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mApiCredGC.DataSource = this.mApiCredBS;
            this.mApiCredGC.Location = new System.Drawing.Point(3, 32);
            this.mApiCredGC.MainView = this.mApiCredGV;
            this.mApiCredGC.Name = "mApiCredGC";
            this.mApiCredGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.mApiCredGC.ShowOnlyPredefinedDetails = true;
            this.mApiCredGC.Size = new System.Drawing.Size(682, 227);
            this.mApiCredGC.TabIndex = 2;
            this.mApiCredGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mApiCredGV});
            // 
            // mApiCredBS
            // 
            this.mApiCredBS.DataSource = typeof(Model.Api2CartCred);
            // 
            // mApiCredGV
            // 
            this.mApiCredGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colApiKey,
            this.colStoreKey,
            this.colCartType,
            this.colInactive,
            this.colLastTimeStamp});
            this.mApiCredGV.GridControl = this.mApiCredGC;
            this.mApiCredGV.Name = "mApiCredGV";
            this.mApiCredGV.OptionsView.ShowDetailButtons = false;
            this.mApiCredGV.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 110;
            // 
            // colApiKey
            // 
            this.colApiKey.FieldName = "ApiKey";
            this.colApiKey.Name = "colApiKey";
            this.colApiKey.Visible = true;
            this.colApiKey.VisibleIndex = 2;
            this.colApiKey.Width = 163;
            // 
            // colStoreKey
            // 
            this.colStoreKey.FieldName = "StoreKey";
            this.colStoreKey.Name = "colStoreKey";
            this.colStoreKey.Visible = true;
            this.colStoreKey.VisibleIndex = 3;
            this.colStoreKey.Width = 147;
            // 
            // colCartType
            // 
            this.colCartType.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colCartType.FieldName = "CartType";
            this.colCartType.Name = "colCartType";
            this.colCartType.Visible = true;
            this.colCartType.VisibleIndex = 1;
            this.colCartType.Width = 96;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SiteType", "Cart Type")});
            this.repositoryItemLookUpEdit1.DataSource = this.mSiteTypeBS;
            this.repositoryItemLookUpEdit1.DisplayMember = "SiteType";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "[No Cart Selected]";
            this.repositoryItemLookUpEdit1.ValueMember = "CartId";
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 5;
            this.colInactive.Width = 68;
            // 
            // colLastTimeStamp
            // 
            this.colLastTimeStamp.FieldName = "LastTimeStamp";
            this.colLastTimeStamp.Name = "colLastTimeStamp";
            this.colLastTimeStamp.Visible = true;
            this.colLastTimeStamp.VisibleIndex = 4;
            this.colLastTimeStamp.Width = 80;
            // 
            // tabAspDotNetStorefront
            // 
            this.tabAspDotNetStorefront.Controls.Add(this.checkWsiAutoAssign);
            this.tabAspDotNetStorefront.Controls.Add(this.labelControl4);
            this.tabAspDotNetStorefront.Controls.Add(this.comboSecurityProtocol);
            this.tabAspDotNetStorefront.Controls.Add(this.checkQuantityUpdate);
            this.tabAspDotNetStorefront.Controls.Add(this.checkProductUpdate);
            this.tabAspDotNetStorefront.Controls.Add(this.checkEnableOrderUpdateQuery);
            this.tabAspDotNetStorefront.Controls.Add(this.checkEnableNewOrderQuery);
            this.tabAspDotNetStorefront.Controls.Add(this.labelControl2);
            this.tabAspDotNetStorefront.Controls.Add(this.mAsyncTimer_SE);
            this.tabAspDotNetStorefront.Controls.Add(this.labelHashedPassword);
            this.tabAspDotNetStorefront.Controls.Add(this.labelUsername);
            this.tabAspDotNetStorefront.Controls.Add(this.labelWebAddress);
            this.tabAspDotNetStorefront.Controls.Add(this.mHashedPassword_TE);
            this.tabAspDotNetStorefront.Controls.Add(this.mUsername_TE);
            this.tabAspDotNetStorefront.Controls.Add(this.mWsiAddress_TE);
            this.tabAspDotNetStorefront.Name = "tabAspDotNetStorefront";
            this.tabAspDotNetStorefront.Size = new System.Drawing.Size(660, 367);
            this.tabAspDotNetStorefront.Text = "AspDotNetStorefront";
            // 
            // checkWsiAutoAssign
            // 
            this.checkWsiAutoAssign.Location = new System.Drawing.Point(24, 183);
            this.checkWsiAutoAssign.Name = "checkWsiAutoAssign";
            this.checkWsiAutoAssign.Properties.Caption = "Auto Assign Orders to Store with All Items";
            this.checkWsiAutoAssign.Size = new System.Drawing.Size(239, 19);
            this.checkWsiAutoAssign.TabIndex = 29;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(334, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(85, 13);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "Security Protocol:";
            // 
            // comboSecurityProtocol
            // 
            this.comboSecurityProtocol.Location = new System.Drawing.Point(425, 3);
            this.comboSecurityProtocol.Name = "comboSecurityProtocol";
            this.comboSecurityProtocol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSecurityProtocol.Size = new System.Drawing.Size(100, 20);
            this.comboSecurityProtocol.TabIndex = 27;
            // 
            // checkQuantityUpdate
            // 
            this.checkQuantityUpdate.Location = new System.Drawing.Point(24, 157);
            this.checkQuantityUpdate.Name = "checkQuantityUpdate";
            this.checkQuantityUpdate.Properties.Caption = "Push Quantity Updates to Site";
            this.checkQuantityUpdate.Size = new System.Drawing.Size(239, 19);
            this.checkQuantityUpdate.TabIndex = 26;
            // 
            // checkProductUpdate
            // 
            this.checkProductUpdate.Location = new System.Drawing.Point(24, 132);
            this.checkProductUpdate.Name = "checkProductUpdate";
            this.checkProductUpdate.Properties.Caption = "Push Product Updates to Site";
            this.checkProductUpdate.Size = new System.Drawing.Size(239, 19);
            this.checkProductUpdate.TabIndex = 25;
            // 
            // checkEnableOrderUpdateQuery
            // 
            this.checkEnableOrderUpdateQuery.Location = new System.Drawing.Point(24, 107);
            this.checkEnableOrderUpdateQuery.Name = "checkEnableOrderUpdateQuery";
            this.checkEnableOrderUpdateQuery.Properties.Caption = "Push Order Updates to Site";
            this.checkEnableOrderUpdateQuery.Size = new System.Drawing.Size(239, 19);
            this.checkEnableOrderUpdateQuery.TabIndex = 24;
            // 
            // checkEnableNewOrderQuery
            // 
            this.checkEnableNewOrderQuery.Location = new System.Drawing.Point(24, 81);
            this.checkEnableNewOrderQuery.Name = "checkEnableNewOrderQuery";
            this.checkEnableNewOrderQuery.Properties.Caption = "Check for new orders every";
            this.checkEnableNewOrderQuery.Size = new System.Drawing.Size(156, 19);
            this.checkEnableNewOrderQuery.TabIndex = 23;
            this.checkEnableNewOrderQuery.EditValueChanged += new System.EventHandler(this.checkEnableNewOrderQuery_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(292, 84);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(25, 13);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "mins.";
            // 
            // mAsyncTimer_SE
            // 
            this.mAsyncTimer_SE.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mAsyncTimer_SE.Location = new System.Drawing.Point(186, 81);
            this.mAsyncTimer_SE.Name = "mAsyncTimer_SE";
            this.mAsyncTimer_SE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mAsyncTimer_SE.Properties.Mask.EditMask = "f";
            this.mAsyncTimer_SE.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.mAsyncTimer_SE.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mAsyncTimer_SE.Size = new System.Drawing.Size(100, 20);
            this.mAsyncTimer_SE.TabIndex = 21;
            this.mAsyncTimer_SE.EditValueChanged += new System.EventHandler(this.mAsyncTimer_SE_EditValueChanged);
            // 
            // labelHashedPassword
            // 
            this.labelHashedPassword.Location = new System.Drawing.Point(22, 59);
            this.labelHashedPassword.Name = "labelHashedPassword";
            this.labelHashedPassword.Size = new System.Drawing.Size(50, 13);
            this.labelHashedPassword.TabIndex = 20;
            this.labelHashedPassword.Text = "Password:";
            // 
            // labelUsername
            // 
            this.labelUsername.Location = new System.Drawing.Point(20, 32);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(52, 13);
            this.labelUsername.TabIndex = 19;
            this.labelUsername.Text = "Username:";
            // 
            // labelWebAddress
            // 
            this.labelWebAddress.Location = new System.Drawing.Point(4, 6);
            this.labelWebAddress.Name = "labelWebAddress";
            this.labelWebAddress.Size = new System.Drawing.Size(68, 13);
            this.labelWebAddress.TabIndex = 18;
            this.labelWebAddress.Text = "Web Address:";
            // 
            // mHashedPassword_TE
            // 
            this.mHashedPassword_TE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mHashedPassword_TE.Location = new System.Drawing.Point(78, 56);
            this.mHashedPassword_TE.Name = "mHashedPassword_TE";
            this.mHashedPassword_TE.Properties.PasswordChar = '*';
            this.mHashedPassword_TE.Size = new System.Drawing.Size(246, 20);
            this.mHashedPassword_TE.TabIndex = 17;
            // 
            // mUsername_TE
            // 
            this.mUsername_TE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mUsername_TE.Location = new System.Drawing.Point(78, 29);
            this.mUsername_TE.Name = "mUsername_TE";
            this.mUsername_TE.Size = new System.Drawing.Size(246, 20);
            this.mUsername_TE.TabIndex = 16;
            // 
            // mWsiAddress_TE
            // 
            this.mWsiAddress_TE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mWsiAddress_TE.Location = new System.Drawing.Point(78, 3);
            this.mWsiAddress_TE.Name = "mWsiAddress_TE";
            this.mWsiAddress_TE.Size = new System.Drawing.Size(246, 20);
            this.mWsiAddress_TE.TabIndex = 15;
            // 
            // tabNOP_Commerce
            // 
            this.tabNOP_Commerce.Controls.Add(this.checkRefreshProducts);
            this.tabNOP_Commerce.Controls.Add(this.nopPushProduct);
            this.tabNOP_Commerce.Controls.Add(this.nopPushOrders);
            this.tabNOP_Commerce.Controls.Add(this.nopCheckForOrders);
            this.tabNOP_Commerce.Controls.Add(this.labelControl5);
            this.tabNOP_Commerce.Controls.Add(this.fieldMinutes);
            this.tabNOP_Commerce.Controls.Add(this.txtToken);
            this.tabNOP_Commerce.Controls.Add(this.lblToken);
            this.tabNOP_Commerce.Controls.Add(this.txtBaseUrl);
            this.tabNOP_Commerce.Controls.Add(this.lblIP);
            this.tabNOP_Commerce.Name = "tabNOP_Commerce";
            this.tabNOP_Commerce.Size = new System.Drawing.Size(660, 367);
            this.tabNOP_Commerce.Text = "NOP Commerce";
            // 
            // checkRefreshProducts
            // 
            this.checkRefreshProducts.Location = new System.Drawing.Point(30, 146);
            this.checkRefreshProducts.Name = "checkRefreshProducts";
            this.checkRefreshProducts.Properties.Caption = "Get Product List from Site";
            this.checkRefreshProducts.Size = new System.Drawing.Size(171, 19);
            this.checkRefreshProducts.TabIndex = 34;
            // 
            // nopPushProduct
            // 
            this.nopPushProduct.Location = new System.Drawing.Point(30, 194);
            this.nopPushProduct.Name = "nopPushProduct";
            this.nopPushProduct.Properties.Caption = "Push Product Updates to Site";
            this.nopPushProduct.Size = new System.Drawing.Size(171, 19);
            this.nopPushProduct.TabIndex = 31;
            // 
            // nopPushOrders
            // 
            this.nopPushOrders.Location = new System.Drawing.Point(30, 169);
            this.nopPushOrders.Name = "nopPushOrders";
            this.nopPushOrders.Properties.Caption = "Push Order Updates to Site";
            this.nopPushOrders.Size = new System.Drawing.Size(171, 19);
            this.nopPushOrders.TabIndex = 30;
            // 
            // nopCheckForOrders
            // 
            this.nopCheckForOrders.Location = new System.Drawing.Point(30, 120);
            this.nopCheckForOrders.Name = "nopCheckForOrders";
            this.nopCheckForOrders.Properties.Caption = "Check for new orders every";
            this.nopCheckForOrders.Size = new System.Drawing.Size(156, 19);
            this.nopCheckForOrders.TabIndex = 29;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(298, 123);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(25, 13);
            this.labelControl5.TabIndex = 28;
            this.labelControl5.Text = "mins.";
            // 
            // fieldMinutes
            // 
            this.fieldMinutes.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.fieldMinutes.Location = new System.Drawing.Point(192, 120);
            this.fieldMinutes.Name = "fieldMinutes";
            this.fieldMinutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fieldMinutes.Properties.Mask.EditMask = "f";
            this.fieldMinutes.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.fieldMinutes.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.fieldMinutes.Size = new System.Drawing.Size(100, 20);
            this.fieldMinutes.TabIndex = 27;
            // 
            // txtToken
            // 
            this.txtToken.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToken.Location = new System.Drawing.Point(30, 94);
            this.txtToken.MaximumSize = new System.Drawing.Size(300, 20);
            this.txtToken.MinimumSize = new System.Drawing.Size(300, 20);
            this.txtToken.Name = "txtToken";
            this.txtToken.Size = new System.Drawing.Size(300, 21);
            this.txtToken.TabIndex = 20;
            // 
            // lblToken
            // 
            this.lblToken.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToken.AutoSize = true;
            this.lblToken.Location = new System.Drawing.Point(27, 79);
            this.lblToken.Name = "lblToken";
            this.lblToken.Size = new System.Drawing.Size(36, 13);
            this.lblToken.TabIndex = 19;
            this.lblToken.Text = "Token";
            // 
            // txtBaseUrl
            // 
            this.txtBaseUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBaseUrl.Location = new System.Drawing.Point(30, 47);
            this.txtBaseUrl.MaximumSize = new System.Drawing.Size(300, 20);
            this.txtBaseUrl.MinimumSize = new System.Drawing.Size(300, 20);
            this.txtBaseUrl.Name = "txtBaseUrl";
            this.txtBaseUrl.Size = new System.Drawing.Size(300, 21);
            this.txtBaseUrl.TabIndex = 16;
            // 
            // lblIP
            // 
            this.lblIP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(27, 32);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(46, 13);
            this.lblIP.TabIndex = 15;
            this.lblIP.Text = "Base Url";
            // 
            // xWebApiSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 448);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboWebService);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSaveButton);
            this.Name = "xWebApiSetup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xWebApiSetup";
            this.Load += new System.EventHandler(this.xWebApiSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboWebService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabApi2Cart.ResumeLayout(false);
            this.tabApi2Cart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkA2CUpdateQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableNewOrderQuery2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAsyncTimer_SE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkA2CShippedOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkA2CAutoProcess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkA2CAutoAssign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkA2CUpdateOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mApiCredGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mApiCredBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mApiCredGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSiteTypeBS)).EndInit();
            this.tabAspDotNetStorefront.ResumeLayout(false);
            this.tabAspDotNetStorefront.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkWsiAutoAssign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSecurityProtocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkQuantityUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkProductUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableOrderUpdateQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableNewOrderQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAsyncTimer_SE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mHashedPassword_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUsername_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWsiAddress_TE.Properties)).EndInit();
            this.tabNOP_Commerce.ResumeLayout(false);
            this.tabNOP_Commerce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkRefreshProducts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nopPushProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nopPushOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nopCheckForOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldMinutes.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.ComboBoxEdit comboWebService;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabNone;
        private DevExpress.XtraTab.XtraTabPage tabApi2Cart;
        private DevExpress.XtraTab.XtraTabPage tabAspDotNetStorefront;
        private DevExpress.XtraEditors.CheckEdit checkQuantityUpdate;
        private DevExpress.XtraEditors.CheckEdit checkProductUpdate;
        private DevExpress.XtraEditors.CheckEdit checkEnableOrderUpdateQuery;
        private DevExpress.XtraEditors.CheckEdit checkEnableNewOrderQuery;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit mAsyncTimer_SE;
        private DevExpress.XtraEditors.LabelControl labelHashedPassword;
        private DevExpress.XtraEditors.LabelControl labelUsername;
        private DevExpress.XtraEditors.LabelControl labelWebAddress;
        private DevExpress.XtraEditors.TextEdit mHashedPassword_TE;
        private DevExpress.XtraEditors.TextEdit mUsername_TE;
        private DevExpress.XtraEditors.TextEdit mWsiAddress_TE;
        private DevExpress.XtraEditors.SimpleButton buttonApi2CartAdd;
        private DevExpress.XtraGrid.GridControl mApiCredGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mApiCredGV;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colApiKey;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreKey;
        private DevExpress.XtraGrid.Columns.GridColumn colCartType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private System.Windows.Forms.BindingSource mApiCredBS;
        private System.Windows.Forms.BindingSource mSiteTypeBS;
        private DevExpress.XtraGrid.Columns.GridColumn colLastTimeStamp;
        private DevExpress.XtraEditors.SimpleButton buttonApi2CartTest;
        private DevExpress.XtraEditors.SimpleButton buttonA2cGetShippingMethods;
        private DevExpress.XtraEditors.CheckEdit checkA2CUpdateOrder;
        private DevExpress.XtraEditors.CheckEdit checkA2CShippedOnly;
        private DevExpress.XtraEditors.CheckEdit checkA2CAutoProcess;
        private DevExpress.XtraEditors.CheckEdit checkA2CAutoAssign;
        private DevExpress.XtraEditors.CheckEdit checkEnableNewOrderQuery2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit mAsyncTimer_SE2;
        private DevExpress.XtraEditors.SimpleButton buttonApi2CartErrorList;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboSecurityProtocol;
        private DevExpress.XtraEditors.CheckEdit checkA2CUpdateQty;
        private DevExpress.XtraTab.XtraTabPage tabNOP_Commerce;
        private DevExpress.XtraEditors.CheckEdit nopPushProduct;
        private DevExpress.XtraEditors.CheckEdit nopPushOrders;
        private DevExpress.XtraEditors.CheckEdit nopCheckForOrders;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit fieldMinutes;
        private System.Windows.Forms.TextBox txtToken;
        private System.Windows.Forms.Label lblToken;
        private System.Windows.Forms.TextBox txtBaseUrl;
        private System.Windows.Forms.Label lblIP;
        private DevExpress.XtraEditors.CheckEdit checkRefreshProducts;
        private DevExpress.XtraEditors.CheckEdit checkWsiAutoAssign;
    }
}
