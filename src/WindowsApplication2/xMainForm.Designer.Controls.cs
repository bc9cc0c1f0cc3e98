namespace WindowsApplication2 {
    partial class xMainForm {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xMainForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.mainInventoryButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mainPurchasingButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mainEmployeeButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mainCustomerButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mainDashboardButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mainReportsButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mainBIButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mainSetupButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mainHelpButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mainTimeLabel = new DevExpress.XtraBars.BarStaticItem();
            this.mainLogoutButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mainExitButton = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mainConnected_LED = new DevExpress.XtraBars.BarStaticItem();
            this.mainDisconnected_LED = new DevExpress.XtraBars.BarStaticItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.mRoleBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSecurityRightsBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvReportBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvStoreBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTop10BS = new System.Windows.Forms.BindingSource(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mQueryLabel = new DevExpress.XtraEditors.LabelControl();
            this.mConnectionPanel = new DevExpress.XtraEditors.PanelControl();
            this.mConnectionStatus = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelLoading = new DevExpress.XtraEditors.PanelControl();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.progressLoading = new DevExpress.XtraEditors.ProgressBarControl();
            this.panelExit = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ExitingLabel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabpageBlank = new DevExpress.XtraTab.XtraTabPage();
            this.tabUpdate = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.updateProgress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.updateProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.updateTimer = new System.Windows.Forms.Timer(this.components);
            this.timerLoading = new System.Windows.Forms.Timer(this.components);
            this.timerMemory = new System.Windows.Forms.Timer(this.components);
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSecurityRightsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvReportBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTop10BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConnectionPanel)).BeginInit();
            this.mConnectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLoading)).BeginInit();
            this.panelLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressLoading.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelExit)).BeginInit();
            this.panelExit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updateProgressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mainPurchasingButton,
            this.mainInventoryButton,
            this.mainEmployeeButton,
            this.mainLogoutButton,
            this.mainDashboardButton,
            this.mainSetupButton,
            this.mainReportsButton,
            this.mainHelpButton,
            this.mainExitButton,
            this.mainCustomerButton,
            this.mainTimeLabel,
            this.mainConnected_LED,
            this.mainDisconnected_LED,
            this.mainBIButton});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 174;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // bar2
            // 
            this.bar2.BarAppearance.Normal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar2.BarAppearance.Normal.Options.UseFont = true;
            this.bar2.BarName = "Main menu";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(67, 137);
            this.bar2.FloatSize = new System.Drawing.Size(494, 54);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mainInventoryButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mainPurchasingButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mainEmployeeButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mainCustomerButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mainDashboardButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mainReportsButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mainBIButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mainSetupButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mainHelpButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mainTimeLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.mainLogoutButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mainExitButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mainConnected_LED),
            new DevExpress.XtraBars.LinkPersistInfo(this.mainDisconnected_LED)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // mainInventoryButton
            // 
            this.mainInventoryButton.ActAsDropDown = true;
            this.mainInventoryButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.mainInventoryButton.Caption = "Inventory";
            this.mainInventoryButton.Id = 56;
            this.mainInventoryButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mainInventoryButton.LargeGlyph")));
            this.mainInventoryButton.Name = "mainInventoryButton";
            this.mainInventoryButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InventoryBarButton_ItemClick_2);
            // 
            // mainPurchasingButton
            // 
            this.mainPurchasingButton.ActAsDropDown = true;
            this.mainPurchasingButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.mainPurchasingButton.Caption = "Purchasing";
            this.mainPurchasingButton.Id = 55;
            this.mainPurchasingButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mainPurchasingButton.LargeGlyph")));
            this.mainPurchasingButton.Name = "mainPurchasingButton";
            this.mainPurchasingButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InventoryBarButton_ItemClick_1);
            // 
            // mainEmployeeButton
            // 
            this.mainEmployeeButton.ActAsDropDown = true;
            this.mainEmployeeButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.mainEmployeeButton.Caption = "Employees";
            this.mainEmployeeButton.Id = 57;
            this.mainEmployeeButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mainEmployeeButton.LargeGlyph")));
            this.mainEmployeeButton.Name = "mainEmployeeButton";
            this.mainEmployeeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EmployeeBarButton_ItemClick_1);
            // 
            // mainCustomerButton
            // 
            this.mainCustomerButton.ActAsDropDown = true;
            this.mainCustomerButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.mainCustomerButton.Caption = "Customers";
            this.mainCustomerButton.Id = 66;
            this.mainCustomerButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mainCustomerButton.LargeGlyph")));
            this.mainCustomerButton.Name = "mainCustomerButton";
            this.mainCustomerButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mainCustomerButton_ItemClick);
            // 
            // mainDashboardButton
            // 
            this.mainDashboardButton.Caption = "Dashboard";
            this.mainDashboardButton.Id = 60;
            this.mainDashboardButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mainDashboardButton.LargeGlyph")));
            this.mainDashboardButton.Name = "mainDashboardButton";
            this.mainDashboardButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mainDashboardButton_ItemClick);
            // 
            // mainReportsButton
            // 
            this.mainReportsButton.ActAsDropDown = true;
            this.mainReportsButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.mainReportsButton.Caption = "Reports";
            this.mainReportsButton.Id = 62;
            this.mainReportsButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mainReportsButton.LargeGlyph")));
            this.mainReportsButton.Name = "mainReportsButton";
            this.mainReportsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReports_ItemClick);
            // 
            // mainBIButton
            // 
            this.mainBIButton.Caption = "BI";
            this.mainBIButton.Id = 161;
            this.mainBIButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mainBIButton.LargeGlyph")));
            this.mainBIButton.Name = "mainBIButton";
            this.mainBIButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBetaReports_ItemClick);
            // 
            // mainSetupButton
            // 
            this.mainSetupButton.ActAsDropDown = true;
            this.mainSetupButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.mainSetupButton.Caption = "Setup";
            this.mainSetupButton.Id = 61;
            this.mainSetupButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mainSetupButton.LargeGlyph")));
            this.mainSetupButton.Name = "mainSetupButton";
            this.mainSetupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetupBarButton_ItemClick_1);
            // 
            // mainHelpButton
            // 
            this.mainHelpButton.ActAsDropDown = true;
            this.mainHelpButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.mainHelpButton.Caption = "Help";
            this.mainHelpButton.Id = 63;
            this.mainHelpButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mainHelpButton.LargeGlyph")));
            this.mainHelpButton.Name = "mainHelpButton";
            this.mainHelpButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HelpBarButton_ItemClick_1);
            // 
            // mainTimeLabel
            // 
            this.mainTimeLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mainTimeLabel.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mainTimeLabel.Caption = "mTimeLabel";
            this.mainTimeLabel.Id = 145;
            this.mainTimeLabel.Name = "mainTimeLabel";
            this.mainTimeLabel.TextAlignment = System.Drawing.StringAlignment.Center;
            this.mainTimeLabel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mainLogoutButton
            // 
            this.mainLogoutButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mainLogoutButton.Caption = "Logout";
            this.mainLogoutButton.Id = 58;
            this.mainLogoutButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mainLogoutButton.LargeGlyph")));
            this.mainLogoutButton.Name = "mainLogoutButton";
            this.mainLogoutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mainLogoutButton_ItemClick);
            // 
            // mainExitButton
            // 
            this.mainExitButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mainExitButton.Caption = "Exit";
            this.mainExitButton.Id = 64;
            this.mainExitButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mainExitButton.LargeGlyph")));
            this.mainExitButton.Name = "mainExitButton";
            this.mainExitButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mainExitButton_ItemClick);
            // 
            // mainConnected_LED
            // 
            this.mainConnected_LED.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mainConnected_LED.Caption = "Connected";
            this.mainConnected_LED.Glyph = ((System.Drawing.Image)(resources.GetObject("mainConnected_LED.Glyph")));
            this.mainConnected_LED.Id = 150;
            this.mainConnected_LED.Name = "mainConnected_LED";
            this.mainConnected_LED.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.mainConnected_LED.TextAlignment = System.Drawing.StringAlignment.Near;
            this.mainConnected_LED.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mainDisconnected_LED
            // 
            this.mainDisconnected_LED.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mainDisconnected_LED.Caption = "Disconnected";
            this.mainDisconnected_LED.Glyph = ((System.Drawing.Image)(resources.GetObject("mainDisconnected_LED.Glyph")));
            this.mainDisconnected_LED.Id = 151;
            this.mainDisconnected_LED.Name = "mainDisconnected_LED";
            this.mainDisconnected_LED.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.mainDisconnected_LED.TextAlignment = System.Drawing.StringAlignment.Near;
            this.mainDisconnected_LED.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.LookAndFeel.SkinName = "Money Twins";
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController1.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barAndDockingController1.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 74);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 730);
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 74);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 656);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 74);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 656);
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // mRoleBS
            // 
            this.mRoleBS.DataSource = typeof(Model.Role);
            // 
            // mSecurityRightsBS
            // 
            this.mSecurityRightsBS.DataSource = typeof(Model.SecurityRights);
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // mInvReportBS
            // 
            this.mInvReportBS.DataSource = typeof(Model.Inventory);
            // 
            // mInvStoreBS
            // 
            this.mInvStoreBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // mReceiptHeaderBS
            // 
            this.mReceiptHeaderBS.DataSource = typeof(Model.ReceiptHeader);
            // 
            // mTop10BS
            // 
            this.mTop10BS.DataSource = typeof(Model.ReceiptDetail);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.DataSource = typeof(Model.Employee);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(533, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "labelControl1";
            this.labelControl1.Visible = false;
            // 
            // mQueryLabel
            // 
            this.mQueryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mQueryLabel.Location = new System.Drawing.Point(12, 631);
            this.mQueryLabel.Name = "mQueryLabel";
            this.mQueryLabel.Size = new System.Drawing.Size(63, 13);
            this.mQueryLabel.TabIndex = 8;
            this.mQueryLabel.Text = "labelControl1";
            // 
            // mConnectionPanel
            // 
            this.mConnectionPanel.Appearance.BackColor = System.Drawing.Color.Red;
            this.mConnectionPanel.Appearance.Options.UseBackColor = true;
            this.mConnectionPanel.Controls.Add(this.mConnectionStatus);
            this.mConnectionPanel.Location = new System.Drawing.Point(12, 614);
            this.mConnectionPanel.Name = "mConnectionPanel";
            this.mConnectionPanel.Size = new System.Drawing.Size(96, 37);
            this.mConnectionPanel.TabIndex = 9;
            this.mConnectionPanel.Visible = false;
            // 
            // mConnectionStatus
            // 
            this.mConnectionStatus.Location = new System.Drawing.Point(22, 6);
            this.mConnectionStatus.Name = "mConnectionStatus";
            this.mConnectionStatus.Size = new System.Drawing.Size(52, 13);
            this.mConnectionStatus.TabIndex = 10;
            this.mConnectionStatus.Text = "Connected";
            this.mConnectionStatus.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "***User does not belong to any Security Groups";
            this.label1.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.ContentImage = global::WindowsApplication2.Properties.Resources.ProgramLogo784;
            this.panelControl2.Controls.Add(this.panelLoading);
            this.panelControl2.Controls.Add(this.panelExit);
            this.panelControl2.Controls.Add((System.Windows.Forms.Control)this.label1);
            this.panelControl2.Controls.Add((System.Windows.Forms.Control)this.mConnectionPanel);
            this.panelControl2.Controls.Add((System.Windows.Forms.Control)this.labelControl1);
            this.panelControl2.Controls.Add((System.Windows.Forms.Control)this.xtraTabControl1);
            this.panelControl2.Controls.Add((System.Windows.Forms.Control)this.mQueryLabel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 74);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1008, 656);
            this.panelControl2.TabIndex = 14;
            // 
            // panelLoading
            // 
            this.panelLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelLoading.Controls.Add(this.progressPanel1);
            this.panelLoading.Controls.Add(this.progressLoading);
            this.panelLoading.Location = new System.Drawing.Point(338, 226);
            this.panelLoading.Name = "panelLoading";
            this.panelLoading.Size = new System.Drawing.Size(341, 131);
            this.panelLoading.TabIndex = 16;
            this.panelLoading.Visible = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.Caption = "Please Wait....";
            this.progressPanel1.Description = "Connecting to DATACENTER";
            this.progressPanel1.Location = new System.Drawing.Point(37, 20);
            this.progressPanel1.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.progressPanel1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(284, 66);
            this.progressPanel1.TabIndex = 0;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // progressLoading
            // 
            this.progressLoading.Location = new System.Drawing.Point(5, 92);
            this.progressLoading.MenuManager = this.barManager1;
            this.progressLoading.Name = "progressLoading";
            this.progressLoading.Properties.LookAndFeel.SkinName = "Office 2010 Blue";
            this.progressLoading.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressLoading.Size = new System.Drawing.Size(331, 18);
            this.progressLoading.TabIndex = 14;
            // 
            // panelExit
            // 
            this.panelExit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelExit.Controls.Add(this.labelControl3);
            this.panelExit.Controls.Add(this.ExitingLabel);
            this.panelExit.Location = new System.Drawing.Point(375, 208);
            this.panelExit.Name = "panelExit";
            this.panelExit.Size = new System.Drawing.Size(316, 166);
            this.panelExit.TabIndex = 17;
            this.panelExit.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.labelControl3.Location = new System.Drawing.Point(59, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(237, 92);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Please Wait....\r\nExiting Program\r\nDo not shutdown or turn off \r\nthe computer.";
            // 
            // ExitingLabel
            // 
            this.ExitingLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ExitingLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ExitingLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExitingLabel.Appearance.Options.UseBackColor = true;
            this.ExitingLabel.Appearance.Options.UseFont = true;
            this.ExitingLabel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.ExitingLabel.AppearanceCaption.Options.UseFont = true;
            this.ExitingLabel.AppearanceDescription.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.ExitingLabel.AppearanceDescription.Options.UseFont = true;
            this.ExitingLabel.Caption = "Please Wait....";
            this.ExitingLabel.Description = "Exiting Program";
            this.ExitingLabel.Location = new System.Drawing.Point(22, 53);
            this.ExitingLabel.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ExitingLabel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ExitingLabel.Name = "ExitingLabel";
            this.ExitingLabel.Size = new System.Drawing.Size(180, 66);
            this.ExitingLabel.TabIndex = 0;
            this.ExitingLabel.Text = "progressPanel2";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabpageBlank;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(1004, 652);
            this.xtraTabControl1.TabIndex = 15;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpageBlank,
            this.tabUpdate});
            this.xtraTabControl1.TabStop = false;
            this.xtraTabControl1.Visible = false;
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            this.xtraTabControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xtraTabControl1_KeyPress);
            // 
            // tabpageBlank
            // 
            this.tabpageBlank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabpageBlank.Margin = new System.Windows.Forms.Padding(0);
            this.tabpageBlank.Name = "tabpageBlank";
            this.tabpageBlank.Size = new System.Drawing.Size(998, 646);
            this.tabpageBlank.Text = "xtraTabPage1";
            // 
            // tabUpdate
            // 
            this.tabUpdate.Controls.Add(this.panelControl1);
            this.tabUpdate.Name = "tabUpdate";
            this.tabUpdate.Size = new System.Drawing.Size(998, 646);
            this.tabUpdate.Text = "Update";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl1.Controls.Add(this.updateProgress);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.updateProgressBar);
            this.panelControl1.Location = new System.Drawing.Point(256, 292);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(464, 100);
            this.panelControl1.TabIndex = 0;
            // 
            // updateProgress
            // 
            this.updateProgress.Location = new System.Drawing.Point(6, 57);
            this.updateProgress.Name = "updateProgress";
            this.updateProgress.Size = new System.Drawing.Size(76, 13);
            this.updateProgress.TabIndex = 2;
            this.updateProgress.Text = "updateProgress";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(6, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(415, 38);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Updating Program\r\nThe program will restart once done. Please Wait....";
            // 
            // updateProgressBar
            // 
            this.updateProgressBar.Location = new System.Drawing.Point(6, 77);
            this.updateProgressBar.MenuManager = this.barManager1;
            this.updateProgressBar.Name = "updateProgressBar";
            this.updateProgressBar.Size = new System.Drawing.Size(453, 18);
            this.updateProgressBar.TabIndex = 0;
            // 
            // updateTimer
            // 
            this.updateTimer.Interval = 500;
            this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
            // 
            // timerLoading
            // 
            this.timerLoading.Interval = 500;
            this.timerLoading.Tick += new System.EventHandler(this.timerLoading_Tick);
            // 
            // timerMemory
            // 
            this.timerMemory.Interval = 2000;
            this.timerMemory.Tick += new System.EventHandler(this.timerMemory_Tick);
            // 
            // timerClock
            // 
            this.timerClock.Interval = 500;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // xMainForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add((System.Windows.Forms.Control)this.barDockControlLeft);
            this.Controls.Add((System.Windows.Forms.Control)this.barDockControlRight);
            this.Controls.Add((System.Windows.Forms.Control)this.barDockControlBottom);
            this.Controls.Add((System.Windows.Forms.Control)this.barDockControlTop);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.LookAndFeel.SkinName = "Money Twins";
            this.MinimumSize = new System.Drawing.Size(1016, 757);
            this.Name = "xMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DaldaRix HeadOffice";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xMainForm_FormClosing);
            this.Load += new System.EventHandler(this.xMainForm_Load);
            this.Click += new System.EventHandler(this.xMainForm_Click);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xMainForm_KeyPress);
            this.Resize += new System.EventHandler(this.xMainForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSecurityRightsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvReportBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTop10BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConnectionPanel)).EndInit();
            this.mConnectionPanel.ResumeLayout(false);
            this.mConnectionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLoading)).EndInit();
            this.panelLoading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressLoading.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelExit)).EndInit();
            this.panelExit.ResumeLayout(false);
            this.panelExit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabUpdate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updateProgressBar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
