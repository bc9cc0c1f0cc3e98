namespace WindowsApplication2.ApiClasses
{
    partial class xWebApiSetup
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabDisabled = new DevExpress.XtraTab.XtraTabPage();
            this.tabMagento = new DevExpress.XtraTab.XtraTabPage();
            this.labelMagentoStockUpdateRunning = new DevExpress.XtraEditors.LabelControl();
            this.labelMagentoUpdateListCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinMagentoBatchSize = new DevExpress.XtraEditors.SpinEdit();
            this.buttonMagentoGetOrders = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMagentoTest = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.buttonMagentoQtyPush = new DevExpress.XtraEditors.SimpleButton();
            this.textMagentoUrl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateMagentoStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textMagentoApiKey = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textMagentoUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tabPrestashop = new DevExpress.XtraTab.XtraTabPage();
            this.buttonPrestashopGetOrders = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.buttonPrestashopPushQty = new DevExpress.XtraEditors.SimpleButton();
            this.textPrestashopUrl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.datePrestashopStartdate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textPrestashopApikey = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textPrestashopUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.comboProviders = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.checkGetNewOrders = new DevExpress.XtraEditors.CheckEdit();
            this.checkSendStockUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.checkAutoAssign = new DevExpress.XtraEditors.CheckEdit();
            this.spinNewOrderTimer = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.buttonTest = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabMagento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMagentoBatchSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMagentoUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMagentoStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMagentoStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMagentoApiKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMagentoUsername.Properties)).BeginInit();
            this.tabPrestashop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPrestashopUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePrestashopStartdate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePrestashopStartdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPrestashopApikey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPrestashopUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboProviders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGetNewOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSendStockUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoAssign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNewOrderTimer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(11, 38);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabDisabled;
            this.xtraTabControl1.Size = new System.Drawing.Size(489, 174);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDisabled,
            this.tabMagento,
            this.tabPrestashop});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabDisabled
            // 
            this.tabDisabled.Name = "tabDisabled";
            this.tabDisabled.Size = new System.Drawing.Size(483, 146);
            this.tabDisabled.Text = "Disabled";
            // 
            // tabMagento
            // 
            this.tabMagento.Controls.Add(this.labelMagentoStockUpdateRunning);
            this.tabMagento.Controls.Add(this.labelMagentoUpdateListCount);
            this.tabMagento.Controls.Add(this.labelControl8);
            this.tabMagento.Controls.Add(this.spinMagentoBatchSize);
            this.tabMagento.Controls.Add(this.buttonMagentoGetOrders);
            this.tabMagento.Controls.Add(this.buttonMagentoTest);
            this.tabMagento.Controls.Add(this.labelControl4);
            this.tabMagento.Controls.Add(this.buttonMagentoQtyPush);
            this.tabMagento.Controls.Add(this.textMagentoUrl);
            this.tabMagento.Controls.Add(this.labelControl6);
            this.tabMagento.Controls.Add(this.dateMagentoStartDate);
            this.tabMagento.Controls.Add(this.labelControl5);
            this.tabMagento.Controls.Add(this.textMagentoApiKey);
            this.tabMagento.Controls.Add(this.labelControl2);
            this.tabMagento.Controls.Add(this.textMagentoUsername);
            this.tabMagento.Controls.Add(this.labelControl3);
            this.tabMagento.Name = "tabMagento";
            this.tabMagento.Size = new System.Drawing.Size(483, 146);
            this.tabMagento.Text = "Magento";
            // 
            // labelMagentoStockUpdateRunning
            // 
            this.labelMagentoStockUpdateRunning.Location = new System.Drawing.Point(294, 110);
            this.labelMagentoStockUpdateRunning.Name = "labelMagentoStockUpdateRunning";
            this.labelMagentoStockUpdateRunning.Size = new System.Drawing.Size(49, 13);
            this.labelMagentoStockUpdateRunning.TabIndex = 31;
            this.labelMagentoStockUpdateRunning.Text = "Batch Size";
            // 
            // labelMagentoUpdateListCount
            // 
            this.labelMagentoUpdateListCount.Location = new System.Drawing.Point(294, 91);
            this.labelMagentoUpdateListCount.Name = "labelMagentoUpdateListCount";
            this.labelMagentoUpdateListCount.Size = new System.Drawing.Size(49, 13);
            this.labelMagentoUpdateListCount.TabIndex = 30;
            this.labelMagentoUpdateListCount.Text = "Batch Size";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(294, 49);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(49, 13);
            this.labelControl8.TabIndex = 29;
            this.labelControl8.Text = "Batch Size";
            // 
            // spinMagentoBatchSize
            // 
            this.spinMagentoBatchSize.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinMagentoBatchSize.Location = new System.Drawing.Point(294, 65);
            this.spinMagentoBatchSize.Name = "spinMagentoBatchSize";
            this.spinMagentoBatchSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMagentoBatchSize.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinMagentoBatchSize.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinMagentoBatchSize.Size = new System.Drawing.Size(100, 20);
            this.spinMagentoBatchSize.TabIndex = 28;
            // 
            // buttonMagentoGetOrders
            // 
            this.buttonMagentoGetOrders.Location = new System.Drawing.Point(184, 102);
            this.buttonMagentoGetOrders.Name = "buttonMagentoGetOrders";
            this.buttonMagentoGetOrders.Size = new System.Drawing.Size(75, 23);
            this.buttonMagentoGetOrders.TabIndex = 27;
            this.buttonMagentoGetOrders.Text = "Get Orders";
            this.buttonMagentoGetOrders.Click += new System.EventHandler(this.buttonMagentoGetOrders_Click);
            // 
            // buttonMagentoTest
            // 
            this.buttonMagentoTest.Location = new System.Drawing.Point(184, 44);
            this.buttonMagentoTest.Name = "buttonMagentoTest";
            this.buttonMagentoTest.Size = new System.Drawing.Size(75, 23);
            this.buttonMagentoTest.TabIndex = 26;
            this.buttonMagentoTest.Text = "Test";
            this.buttonMagentoTest.Click += new System.EventHandler(this.buttonMagentoTest_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(78, 25);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(335, 13);
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "example: http://www.yourdomain.com/index.php/api/v2_soap/index/";
            // 
            // buttonMagentoQtyPush
            // 
            this.buttonMagentoQtyPush.Location = new System.Drawing.Point(184, 73);
            this.buttonMagentoQtyPush.Name = "buttonMagentoQtyPush";
            this.buttonMagentoQtyPush.Size = new System.Drawing.Size(75, 23);
            this.buttonMagentoQtyPush.TabIndex = 24;
            this.buttonMagentoQtyPush.Text = "Push All Qtys";
            this.buttonMagentoQtyPush.Click += new System.EventHandler(this.buttonMagentoQtyPush_Click);
            // 
            // textMagentoUrl
            // 
            this.textMagentoUrl.Location = new System.Drawing.Point(78, 3);
            this.textMagentoUrl.Name = "textMagentoUrl";
            this.textMagentoUrl.Size = new System.Drawing.Size(398, 20);
            this.textMagentoUrl.TabIndex = 23;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(9, 6);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(19, 13);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = "URL";
            // 
            // dateMagentoStartDate
            // 
            this.dateMagentoStartDate.EditValue = null;
            this.dateMagentoStartDate.Location = new System.Drawing.Point(78, 96);
            this.dateMagentoStartDate.Name = "dateMagentoStartDate";
            this.dateMagentoStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateMagentoStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateMagentoStartDate.Size = new System.Drawing.Size(100, 20);
            this.dateMagentoStartDate.TabIndex = 21;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 99);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(50, 13);
            this.labelControl5.TabIndex = 20;
            this.labelControl5.Text = "Start Date";
            // 
            // textMagentoApiKey
            // 
            this.textMagentoApiKey.Location = new System.Drawing.Point(78, 70);
            this.textMagentoApiKey.Name = "textMagentoApiKey";
            this.textMagentoApiKey.Size = new System.Drawing.Size(100, 20);
            this.textMagentoApiKey.TabIndex = 19;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 73);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "Api Key";
            // 
            // textMagentoUsername
            // 
            this.textMagentoUsername.Location = new System.Drawing.Point(78, 44);
            this.textMagentoUsername.Name = "textMagentoUsername";
            this.textMagentoUsername.Size = new System.Drawing.Size(100, 20);
            this.textMagentoUsername.TabIndex = 17;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "Username";
            // 
            // tabPrestashop
            // 
            this.tabPrestashop.Controls.Add(this.buttonPrestashopGetOrders);
            this.tabPrestashop.Controls.Add(this.labelControl9);
            this.tabPrestashop.Controls.Add(this.buttonPrestashopPushQty);
            this.tabPrestashop.Controls.Add(this.textPrestashopUrl);
            this.tabPrestashop.Controls.Add(this.labelControl10);
            this.tabPrestashop.Controls.Add(this.datePrestashopStartdate);
            this.tabPrestashop.Controls.Add(this.labelControl11);
            this.tabPrestashop.Controls.Add(this.textPrestashopApikey);
            this.tabPrestashop.Controls.Add(this.labelControl12);
            this.tabPrestashop.Controls.Add(this.textPrestashopUsername);
            this.tabPrestashop.Controls.Add(this.labelControl13);
            this.tabPrestashop.Name = "tabPrestashop";
            this.tabPrestashop.Size = new System.Drawing.Size(483, 146);
            this.tabPrestashop.Text = "PrestaShop";
            // 
            // buttonPrestashopGetOrders
            // 
            this.buttonPrestashopGetOrders.Location = new System.Drawing.Point(184, 102);
            this.buttonPrestashopGetOrders.Name = "buttonPrestashopGetOrders";
            this.buttonPrestashopGetOrders.Size = new System.Drawing.Size(75, 23);
            this.buttonPrestashopGetOrders.TabIndex = 39;
            this.buttonPrestashopGetOrders.Text = "Get Orders";
            this.buttonPrestashopGetOrders.Click += new System.EventHandler(this.buttonPrestashopGetOrders_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(78, 25);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(390, 13);
            this.labelControl9.TabIndex = 37;
            this.labelControl9.Text = "example: http://www.yourdomain.com/modules/prestawebservices/webservices/";
            // 
            // buttonPrestashopPushQty
            // 
            this.buttonPrestashopPushQty.Location = new System.Drawing.Point(184, 73);
            this.buttonPrestashopPushQty.Name = "buttonPrestashopPushQty";
            this.buttonPrestashopPushQty.Size = new System.Drawing.Size(75, 23);
            this.buttonPrestashopPushQty.TabIndex = 36;
            this.buttonPrestashopPushQty.Text = "Push All Qtys";
            this.buttonPrestashopPushQty.Click += new System.EventHandler(this.buttonPrestashopPushQty_Click);
            // 
            // textPrestashopUrl
            // 
            this.textPrestashopUrl.Location = new System.Drawing.Point(78, 3);
            this.textPrestashopUrl.Name = "textPrestashopUrl";
            this.textPrestashopUrl.Size = new System.Drawing.Size(398, 20);
            this.textPrestashopUrl.TabIndex = 35;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(9, 6);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(19, 13);
            this.labelControl10.TabIndex = 34;
            this.labelControl10.Text = "URL";
            // 
            // datePrestashopStartdate
            // 
            this.datePrestashopStartdate.EditValue = null;
            this.datePrestashopStartdate.Location = new System.Drawing.Point(78, 96);
            this.datePrestashopStartdate.Name = "datePrestashopStartdate";
            this.datePrestashopStartdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePrestashopStartdate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePrestashopStartdate.Size = new System.Drawing.Size(100, 20);
            this.datePrestashopStartdate.TabIndex = 33;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(9, 99);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(50, 13);
            this.labelControl11.TabIndex = 32;
            this.labelControl11.Text = "Start Date";
            // 
            // textPrestashopApikey
            // 
            this.textPrestashopApikey.Location = new System.Drawing.Point(78, 70);
            this.textPrestashopApikey.Name = "textPrestashopApikey";
            this.textPrestashopApikey.Size = new System.Drawing.Size(100, 20);
            this.textPrestashopApikey.TabIndex = 31;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(9, 73);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 13);
            this.labelControl12.TabIndex = 30;
            this.labelControl12.Text = "Api Key";
            // 
            // textPrestashopUsername
            // 
            this.textPrestashopUsername.Location = new System.Drawing.Point(78, 44);
            this.textPrestashopUsername.Name = "textPrestashopUsername";
            this.textPrestashopUsername.Size = new System.Drawing.Size(100, 20);
            this.textPrestashopUsername.TabIndex = 29;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(9, 47);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 13);
            this.labelControl13.TabIndex = 28;
            this.labelControl13.Text = "Username";
            // 
            // comboProviders
            // 
            this.comboProviders.Location = new System.Drawing.Point(60, 12);
            this.comboProviders.Name = "comboProviders";
            this.comboProviders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboProviders.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboProviders.Size = new System.Drawing.Size(220, 20);
            this.comboProviders.TabIndex = 1;
            this.comboProviders.SelectedIndexChanged += new System.EventHandler(this.comboProviders_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Provider";
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(344, 5);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(425, 5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // checkGetNewOrders
            // 
            this.checkGetNewOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkGetNewOrders.Location = new System.Drawing.Point(10, 218);
            this.checkGetNewOrders.Name = "checkGetNewOrders";
            this.checkGetNewOrders.Properties.Caption = "Get New Shipped Orders Every";
            this.checkGetNewOrders.Size = new System.Drawing.Size(172, 19);
            this.checkGetNewOrders.TabIndex = 5;
            // 
            // checkSendStockUpdate
            // 
            this.checkSendStockUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkSendStockUpdate.Location = new System.Drawing.Point(10, 268);
            this.checkSendStockUpdate.Name = "checkSendStockUpdate";
            this.checkSendStockUpdate.Properties.Caption = "Send Stock Updates";
            this.checkSendStockUpdate.Size = new System.Drawing.Size(172, 19);
            this.checkSendStockUpdate.TabIndex = 6;
            // 
            // checkAutoAssign
            // 
            this.checkAutoAssign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkAutoAssign.Location = new System.Drawing.Point(10, 243);
            this.checkAutoAssign.Name = "checkAutoAssign";
            this.checkAutoAssign.Properties.Caption = "Auto Process New Orders";
            this.checkAutoAssign.Size = new System.Drawing.Size(172, 19);
            this.checkAutoAssign.TabIndex = 7;
            // 
            // spinNewOrderTimer
            // 
            this.spinNewOrderTimer.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinNewOrderTimer.Location = new System.Drawing.Point(185, 218);
            this.spinNewOrderTimer.Name = "spinNewOrderTimer";
            this.spinNewOrderTimer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinNewOrderTimer.Properties.IsFloatValue = false;
            this.spinNewOrderTimer.Properties.Mask.EditMask = "N00";
            this.spinNewOrderTimer.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinNewOrderTimer.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinNewOrderTimer.Size = new System.Drawing.Size(56, 20);
            this.spinNewOrderTimer.TabIndex = 8;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(247, 221);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(37, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "Minutes";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // buttonTest
            // 
            this.buttonTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTest.Location = new System.Drawing.Point(425, 262);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(75, 23);
            this.buttonTest.TabIndex = 10;
            this.buttonTest.Text = "Test";
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // xWebApiSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 297);
            this.ControlBox = false;
            this.Controls.Add(this.buttonTest);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.spinNewOrderTimer);
            this.Controls.Add(this.checkAutoAssign);
            this.Controls.Add(this.checkSendStockUpdate);
            this.Controls.Add(this.checkGetNewOrders);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboProviders);
            this.Controls.Add(this.xtraTabControl1);
            this.MinimumSize = new System.Drawing.Size(528, 299);
            this.Name = "xWebApiSetup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xWebApiSetup";
            this.Load += new System.EventHandler(this.xWebApiSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabMagento.ResumeLayout(false);
            this.tabMagento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMagentoBatchSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMagentoUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMagentoStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMagentoStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMagentoApiKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMagentoUsername.Properties)).EndInit();
            this.tabPrestashop.ResumeLayout(false);
            this.tabPrestashop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPrestashopUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePrestashopStartdate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePrestashopStartdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPrestashopApikey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPrestashopUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboProviders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGetNewOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSendStockUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoAssign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNewOrderTimer.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabDisabled;
        private DevExpress.XtraTab.XtraTabPage tabMagento;
        private DevExpress.XtraEditors.ComboBoxEdit comboProviders;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textMagentoUrl;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateMagentoStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textMagentoApiKey;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textMagentoUsername;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonMagentoQtyPush;
        private DevExpress.XtraEditors.CheckEdit checkGetNewOrders;
        private DevExpress.XtraEditors.CheckEdit checkSendStockUpdate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton buttonMagentoTest;
        private DevExpress.XtraEditors.SimpleButton buttonMagentoGetOrders;
        private DevExpress.XtraEditors.CheckEdit checkAutoAssign;
        private DevExpress.XtraEditors.SpinEdit spinNewOrderTimer;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit spinMagentoBatchSize;
        private DevExpress.XtraEditors.LabelControl labelMagentoStockUpdateRunning;
        private DevExpress.XtraEditors.LabelControl labelMagentoUpdateListCount;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.SimpleButton buttonTest;
        private DevExpress.XtraTab.XtraTabPage tabPrestashop;
        private DevExpress.XtraEditors.SimpleButton buttonPrestashopGetOrders;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton buttonPrestashopPushQty;
        private DevExpress.XtraEditors.TextEdit textPrestashopUrl;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit datePrestashopStartdate;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textPrestashopApikey;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textPrestashopUsername;
        private DevExpress.XtraEditors.LabelControl labelControl13;
    }
}
