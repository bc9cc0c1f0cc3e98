namespace BackOfficeV1_4.Setup
{
    partial class xInvGroupEdit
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.textAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textCity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textState = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textZip = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textRegion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinMinDepositPerc = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lookupTaxGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.mTaxGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnWkstList = new DevExpress.XtraEditors.SimpleButton();
            this.checkSimpleReturns = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkReceiveDefective = new DevExpress.XtraEditors.CheckEdit();
            this.checkAcceptGiftCards = new DevExpress.XtraEditors.CheckEdit();
            this.checkAcceptChecks = new DevExpress.XtraEditors.CheckEdit();
            this.checkAcceptCreditCards = new DevExpress.XtraEditors.CheckEdit();
            this.checkTaxAfterDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.checkAcceptCash = new DevExpress.XtraEditors.CheckEdit();
            this.checkProcessWebOrders = new DevExpress.XtraEditors.CheckEdit();
            this.checkDisallowCreditReturn = new DevExpress.XtraEditors.CheckEdit();
            this.checkDisallowCashReturn = new DevExpress.XtraEditors.CheckEdit();
            this.checkDisallowStoreCredit = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowMasterItemList = new DevExpress.XtraEditors.CheckEdit();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.lookupSpeedMenu = new DevExpress.XtraEditors.LookUpEdit();
            this.mSpeedMenuBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textStoreName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.checkEnableSsl = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textPort = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textSmtpServer = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinDepositPerc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTaxGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSimpleReturns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkReceiveDefective.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAcceptGiftCards.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAcceptChecks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAcceptCreditCards.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTaxAfterDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAcceptCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkProcessWebOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisallowCreditReturn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisallowCashReturn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisallowStoreCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowMasterItemList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupSpeedMenu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSpeedMenuBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSmtpServer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(94, 17);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Address 1";
            // 
            // textAddress1
            // 
            this.textAddress1.Enabled = false;
            this.textAddress1.Location = new System.Drawing.Point(112, 35);
            this.textAddress1.Name = "textAddress1";
            this.textAddress1.Size = new System.Drawing.Size(193, 20);
            this.textAddress1.TabIndex = 2;
            // 
            // textAddress2
            // 
            this.textAddress2.Enabled = false;
            this.textAddress2.Location = new System.Drawing.Point(112, 61);
            this.textAddress2.Name = "textAddress2";
            this.textAddress2.Size = new System.Drawing.Size(193, 20);
            this.textAddress2.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(12, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(94, 17);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Address 2";
            // 
            // textCity
            // 
            this.textCity.Enabled = false;
            this.textCity.Location = new System.Drawing.Point(112, 87);
            this.textCity.Name = "textCity";
            this.textCity.Size = new System.Drawing.Size(193, 20);
            this.textCity.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(12, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(94, 17);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "City";
            // 
            // textState
            // 
            this.textState.Enabled = false;
            this.textState.Location = new System.Drawing.Point(112, 113);
            this.textState.Name = "textState";
            this.textState.Size = new System.Drawing.Size(193, 20);
            this.textState.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(12, 116);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(94, 17);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "State";
            // 
            // textZip
            // 
            this.textZip.Enabled = false;
            this.textZip.Location = new System.Drawing.Point(112, 139);
            this.textZip.Name = "textZip";
            this.textZip.Size = new System.Drawing.Size(193, 20);
            this.textZip.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(12, 142);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(94, 17);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Zip";
            // 
            // textRegion
            // 
            this.textRegion.Location = new System.Drawing.Point(112, 165);
            this.textRegion.Name = "textRegion";
            this.textRegion.Size = new System.Drawing.Size(193, 20);
            this.textRegion.TabIndex = 12;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(12, 168);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(94, 17);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Region";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(12, 192);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(94, 17);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Min Deposit Perc";
            // 
            // spinMinDepositPerc
            // 
            this.spinMinDepositPerc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMinDepositPerc.Location = new System.Drawing.Point(112, 191);
            this.spinMinDepositPerc.Name = "spinMinDepositPerc";
            this.spinMinDepositPerc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMinDepositPerc.Size = new System.Drawing.Size(100, 20);
            this.spinMinDepositPerc.TabIndex = 14;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(13, 218);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(94, 17);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "Tax Group";
            // 
            // lookupTaxGroup
            // 
            this.lookupTaxGroup.Location = new System.Drawing.Point(112, 217);
            this.lookupTaxGroup.Name = "lookupTaxGroup";
            this.lookupTaxGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupTaxGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TaxGroup", "Name")});
            this.lookupTaxGroup.Properties.DataSource = this.mTaxGroupBS;
            this.lookupTaxGroup.Properties.DisplayMember = "TaxGroup";
            this.lookupTaxGroup.Properties.NullText = "[No Tax]";
            this.lookupTaxGroup.Properties.ValueMember = "TaxGroupId";
            this.lookupTaxGroup.Size = new System.Drawing.Size(193, 20);
            this.lookupTaxGroup.TabIndex = 16;
            // 
            // mTaxGroupBS
            // 
            this.mTaxGroupBS.DataSource = typeof(Model.TaxGroups);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(603, 39);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 17;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // btnWkstList
            // 
            this.btnWkstList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWkstList.Location = new System.Drawing.Point(603, 67);
            this.btnWkstList.Name = "btnWkstList";
            this.btnWkstList.Size = new System.Drawing.Size(75, 40);
            this.btnWkstList.TabIndex = 18;
            this.btnWkstList.Text = "View Wkst\r\nList";
            this.btnWkstList.Click += new System.EventHandler(this.btnWkstList_Click);
            // 
            // checkSimpleReturns
            // 
            this.checkSimpleReturns.Location = new System.Drawing.Point(5, 30);
            this.checkSimpleReturns.Name = "checkSimpleReturns";
            this.checkSimpleReturns.Properties.Caption = "Enable Simple Returns";
            this.checkSimpleReturns.Size = new System.Drawing.Size(180, 19);
            this.checkSimpleReturns.TabIndex = 19;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelControl1.Controls.Add(this.checkReceiveDefective);
            this.panelControl1.Controls.Add(this.checkAcceptGiftCards);
            this.panelControl1.Controls.Add(this.checkAcceptChecks);
            this.panelControl1.Controls.Add(this.checkAcceptCreditCards);
            this.panelControl1.Controls.Add(this.checkTaxAfterDiscount);
            this.panelControl1.Controls.Add(this.checkAcceptCash);
            this.panelControl1.Controls.Add(this.checkProcessWebOrders);
            this.panelControl1.Controls.Add(this.checkDisallowCreditReturn);
            this.panelControl1.Controls.Add(this.checkDisallowCashReturn);
            this.panelControl1.Controls.Add(this.checkDisallowStoreCredit);
            this.panelControl1.Controls.Add(this.chkShowMasterItemList);
            this.panelControl1.Controls.Add(this.checkSimpleReturns);
            this.panelControl1.Location = new System.Drawing.Point(12, 269);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(379, 160);
            this.panelControl1.TabIndex = 20;
            // 
            // checkReceiveDefective
            // 
            this.checkReceiveDefective.Location = new System.Drawing.Point(191, 130);
            this.checkReceiveDefective.Name = "checkReceiveDefective";
            this.checkReceiveDefective.Properties.Caption = "Can Receive Defective Transfers";
            this.checkReceiveDefective.Size = new System.Drawing.Size(180, 19);
            this.checkReceiveDefective.TabIndex = 30;
            // 
            // checkAcceptGiftCards
            // 
            this.checkAcceptGiftCards.Location = new System.Drawing.Point(191, 105);
            this.checkAcceptGiftCards.Name = "checkAcceptGiftCards";
            this.checkAcceptGiftCards.Properties.Caption = "Accept Gift Cards";
            this.checkAcceptGiftCards.Size = new System.Drawing.Size(180, 19);
            this.checkAcceptGiftCards.TabIndex = 29;
            // 
            // checkAcceptChecks
            // 
            this.checkAcceptChecks.Location = new System.Drawing.Point(191, 80);
            this.checkAcceptChecks.Name = "checkAcceptChecks";
            this.checkAcceptChecks.Properties.Caption = "Accept Checks";
            this.checkAcceptChecks.Size = new System.Drawing.Size(180, 19);
            this.checkAcceptChecks.TabIndex = 28;
            // 
            // checkAcceptCreditCards
            // 
            this.checkAcceptCreditCards.Location = new System.Drawing.Point(191, 55);
            this.checkAcceptCreditCards.Name = "checkAcceptCreditCards";
            this.checkAcceptCreditCards.Properties.Caption = "Accept Credit Cards";
            this.checkAcceptCreditCards.Size = new System.Drawing.Size(180, 19);
            this.checkAcceptCreditCards.TabIndex = 27;
            // 
            // checkTaxAfterDiscount
            // 
            this.checkTaxAfterDiscount.Location = new System.Drawing.Point(191, 5);
            this.checkTaxAfterDiscount.Name = "checkTaxAfterDiscount";
            this.checkTaxAfterDiscount.Properties.Caption = "Tax After Discount";
            this.checkTaxAfterDiscount.Size = new System.Drawing.Size(180, 19);
            this.checkTaxAfterDiscount.TabIndex = 26;
            // 
            // checkAcceptCash
            // 
            this.checkAcceptCash.Location = new System.Drawing.Point(191, 30);
            this.checkAcceptCash.Name = "checkAcceptCash";
            this.checkAcceptCash.Properties.Caption = "Accept Cash";
            this.checkAcceptCash.Size = new System.Drawing.Size(180, 19);
            this.checkAcceptCash.TabIndex = 25;
            // 
            // checkProcessWebOrders
            // 
            this.checkProcessWebOrders.Location = new System.Drawing.Point(5, 130);
            this.checkProcessWebOrders.Name = "checkProcessWebOrders";
            this.checkProcessWebOrders.Properties.Caption = "Process Web Orders";
            this.checkProcessWebOrders.Size = new System.Drawing.Size(180, 19);
            this.checkProcessWebOrders.TabIndex = 24;
            // 
            // checkDisallowCreditReturn
            // 
            this.checkDisallowCreditReturn.Location = new System.Drawing.Point(5, 105);
            this.checkDisallowCreditReturn.Name = "checkDisallowCreditReturn";
            this.checkDisallowCreditReturn.Properties.Caption = "Disallow Credit Return";
            this.checkDisallowCreditReturn.Size = new System.Drawing.Size(180, 19);
            this.checkDisallowCreditReturn.TabIndex = 23;
            // 
            // checkDisallowCashReturn
            // 
            this.checkDisallowCashReturn.Location = new System.Drawing.Point(5, 80);
            this.checkDisallowCashReturn.Name = "checkDisallowCashReturn";
            this.checkDisallowCashReturn.Properties.Caption = "Disallow Cash Return";
            this.checkDisallowCashReturn.Size = new System.Drawing.Size(180, 19);
            this.checkDisallowCashReturn.TabIndex = 22;
            // 
            // checkDisallowStoreCredit
            // 
            this.checkDisallowStoreCredit.Location = new System.Drawing.Point(5, 55);
            this.checkDisallowStoreCredit.Name = "checkDisallowStoreCredit";
            this.checkDisallowStoreCredit.Properties.Caption = "Disallow Store Credit";
            this.checkDisallowStoreCredit.Size = new System.Drawing.Size(180, 19);
            this.checkDisallowStoreCredit.TabIndex = 21;
            // 
            // chkShowMasterItemList
            // 
            this.chkShowMasterItemList.Location = new System.Drawing.Point(5, 5);
            this.chkShowMasterItemList.Name = "chkShowMasterItemList";
            this.chkShowMasterItemList.Properties.Caption = "Show Master Item List";
            this.chkShowMasterItemList.Size = new System.Drawing.Size(180, 19);
            this.chkShowMasterItemList.TabIndex = 20;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(603, 10);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 21;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // lookupSpeedMenu
            // 
            this.lookupSpeedMenu.Location = new System.Drawing.Point(112, 243);
            this.lookupSpeedMenu.Name = "lookupSpeedMenu";
            this.lookupSpeedMenu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupSpeedMenu.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name")});
            this.lookupSpeedMenu.Properties.DataSource = this.mSpeedMenuBS;
            this.lookupSpeedMenu.Properties.DisplayMember = "DisplayName";
            this.lookupSpeedMenu.Properties.NullText = "[No Speed Menu Set]";
            this.lookupSpeedMenu.Properties.ValueMember = "SpeedMenuId";
            this.lookupSpeedMenu.Size = new System.Drawing.Size(193, 20);
            this.lookupSpeedMenu.TabIndex = 23;
            // 
            // mSpeedMenuBS
            // 
            this.mSpeedMenuBS.DataSource = typeof(Model.SpeedMenu);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(13, 244);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(94, 17);
            this.labelControl9.TabIndex = 22;
            this.labelControl9.Text = "Speed Menu";
            // 
            // textStoreName
            // 
            this.textStoreName.Enabled = false;
            this.textStoreName.Location = new System.Drawing.Point(112, 9);
            this.textStoreName.Name = "textStoreName";
            this.textStoreName.Size = new System.Drawing.Size(193, 20);
            this.textStoreName.TabIndex = 24;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(12, 10);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(94, 17);
            this.labelControl10.TabIndex = 25;
            this.labelControl10.Text = "Store Name";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton1.Location = new System.Drawing.Point(603, 113);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 54);
            this.simpleButton1.TabIndex = 26;
            this.simpleButton1.Text = "Open Settings Manager";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkEnableSsl);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.textPort);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.textSmtpServer);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.textPassword);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.textUsername);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.textEmailAddress);
            this.groupControl1.Location = new System.Drawing.Point(311, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(282, 184);
            this.groupControl1.TabIndex = 27;
            this.groupControl1.Text = "Email";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(25, 81);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(46, 13);
            this.labelControl11.TabIndex = 11;
            this.labelControl11.Text = "Password";
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(77, 78);
            this.textPassword.Name = "textPassword";
            this.textPassword.Size = new System.Drawing.Size(200, 20);
            this.textPassword.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(23, 55);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 13);
            this.labelControl12.TabIndex = 9;
            this.labelControl12.Text = "Username";
            // 
            // textUsername
            // 
            this.textUsername.Location = new System.Drawing.Point(77, 52);
            this.textUsername.Name = "textUsername";
            this.textUsername.Size = new System.Drawing.Size(200, 20);
            this.textUsername.TabIndex = 8;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(5, 29);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(66, 13);
            this.labelControl13.TabIndex = 7;
            this.labelControl13.Text = "Email Address";
            // 
            // textEmailAddress
            // 
            this.textEmailAddress.Location = new System.Drawing.Point(77, 26);
            this.textEmailAddress.Name = "textEmailAddress";
            this.textEmailAddress.Size = new System.Drawing.Size(200, 20);
            this.textEmailAddress.TabIndex = 6;
            // 
            // checkEnableSsl
            // 
            this.checkEnableSsl.Location = new System.Drawing.Point(75, 156);
            this.checkEnableSsl.Name = "checkEnableSsl";
            this.checkEnableSsl.Properties.Caption = "Enable SSL";
            this.checkEnableSsl.Size = new System.Drawing.Size(75, 19);
            this.checkEnableSsl.TabIndex = 16;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(51, 133);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(20, 13);
            this.labelControl14.TabIndex = 15;
            this.labelControl14.Text = "Port";
            // 
            // textPort
            // 
            this.textPort.Location = new System.Drawing.Point(77, 130);
            this.textPort.Name = "textPort";
            this.textPort.Size = new System.Drawing.Size(200, 20);
            this.textPort.TabIndex = 14;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(10, 107);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(61, 13);
            this.labelControl15.TabIndex = 13;
            this.labelControl15.Text = "SMTP Server";
            // 
            // textSmtpServer
            // 
            this.textSmtpServer.Location = new System.Drawing.Point(77, 104);
            this.textSmtpServer.Name = "textSmtpServer";
            this.textSmtpServer.Size = new System.Drawing.Size(200, 20);
            this.textSmtpServer.TabIndex = 12;
            // 
            // xInvGroupEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 441);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textStoreName);
            this.Controls.Add(this.lookupSpeedMenu);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnWkstList);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.lookupTaxGroup);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.spinMinDepositPerc);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textRegion);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textZip);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textState);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textCity);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textAddress2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textAddress1);
            this.Controls.Add(this.labelControl1);
            this.MinimumSize = new System.Drawing.Size(706, 479);
            this.Name = "xInvGroupEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvGroupEdit";
            this.Load += new System.EventHandler(this.xInvGroupEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinDepositPerc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTaxGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSimpleReturns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkReceiveDefective.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAcceptGiftCards.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAcceptChecks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAcceptCreditCards.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTaxAfterDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAcceptCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkProcessWebOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisallowCreditReturn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisallowCashReturn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisallowStoreCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowMasterItemList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupSpeedMenu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSpeedMenuBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableSsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSmtpServer.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textAddress1;
        private DevExpress.XtraEditors.TextEdit textAddress2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textCity;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textState;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textZip;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textRegion;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spinMinDepositPerc;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit lookupTaxGroup;
        private System.Windows.Forms.BindingSource mTaxGroupBS;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton btnWkstList;
        private DevExpress.XtraEditors.CheckEdit checkSimpleReturns;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private System.Windows.Forms.BindingSource mSpeedMenuBS;
        private DevExpress.XtraEditors.LookUpEdit lookupSpeedMenu;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textStoreName;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit chkShowMasterItemList;
        private DevExpress.XtraEditors.CheckEdit checkProcessWebOrders;
        private DevExpress.XtraEditors.CheckEdit checkDisallowCreditReturn;
        private DevExpress.XtraEditors.CheckEdit checkDisallowCashReturn;
        private DevExpress.XtraEditors.CheckEdit checkDisallowStoreCredit;
        private DevExpress.XtraEditors.CheckEdit checkReceiveDefective;
        private DevExpress.XtraEditors.CheckEdit checkAcceptGiftCards;
        private DevExpress.XtraEditors.CheckEdit checkAcceptChecks;
        private DevExpress.XtraEditors.CheckEdit checkAcceptCreditCards;
        private DevExpress.XtraEditors.CheckEdit checkTaxAfterDiscount;
        private DevExpress.XtraEditors.CheckEdit checkAcceptCash;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEnableSsl;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textPort;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textSmtpServer;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textPassword;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textUsername;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textEmailAddress;
    }
}
