namespace BackOfficeV1_4
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The main window: the main bar across the top, and under it one tab control whose pages
        /// are switched by code (login, blank, web orders, and the pages the main bar opens).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barInv = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPO = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEmp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCustomer = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDash = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barReport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSet = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSupport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barWebOrder = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnVoucher = new DevExpress.XtraBars.BarButtonItem();
            this.btnConnectivity = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.lblWkstInfo = new DevExpress.XtraBars.BarStaticItem();
            this.barLogout = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabLogin = new DevExpress.XtraTab.XtraTabPage();
            this.panelLogin = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textPassword = new DevExpress.XtraEditors.TextEdit();
            this.buttonLogin = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelConnectionStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelLocalDbNotice = new DevExpress.XtraEditors.LabelControl();
            this.labelOnlineStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelOnlineStatusStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelLocalDatabaseEnabledText = new DevExpress.XtraEditors.LabelControl();
            this.labelLocalDatabaseEnabledStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelLocalDatabaseFillText = new DevExpress.XtraEditors.LabelControl();
            this.labelLocalDatabaseFillStatus = new DevExpress.XtraEditors.LabelControl();
            this.checkEnableLocalDB = new DevExpress.XtraEditors.CheckEdit();
            this.tabBlank = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelUserNotify = new DevExpress.XtraEditors.LabelControl();
            this.labelConnectionStatusBlank = new DevExpress.XtraEditors.LabelControl();
            this.labelLocalDbNoticeBlank = new DevExpress.XtraEditors.LabelControl();
            this.labelEnterCommand = new DevExpress.XtraEditors.LabelControl();
            this.txtEnterCommand = new System.Windows.Forms.TextBox();
            this.btnEnterCommand = new DevExpress.XtraEditors.SimpleButton();
            this.tabPageWebOrders = new DevExpress.XtraTab.XtraTabPage();
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.timerAutoAction = new System.Windows.Forms.Timer(this.components);
            this.layawaySyncInterval = new System.Windows.Forms.Timer(this.components);
            this.bgWebApiProcess = new System.ComponentModel.BackgroundWorker();
            this.bgwVoucherStartupCleanup = new System.ComponentModel.BackgroundWorker();
            this.bgwLayawaySyncService = new System.ComponentModel.BackgroundWorker();
            this.timerTransferSyncInterval = new System.Windows.Forms.Timer(this.components);
            this.bgwTransfersSync = new System.ComponentModel.BackgroundWorker();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLogin)).BeginInit();
            this.panelLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableLocalDB.Properties)).BeginInit();
            this.tabBlank.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barInv,
            this.barPO,
            this.barEmp,
            this.barCustomer,
            this.barDash,
            this.barReport,
            this.barBI,
            this.barSet,
            this.barSupport,
            this.barWebOrder,
            this.barBtnVoucher,
            this.btnConnectivity,
            this.barButtonItem1,
            this.lblWkstInfo,
            this.barLogout,
            this.barExit});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 16;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPO),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEmp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDash),
            new DevExpress.XtraBars.LinkPersistInfo(this.barReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBI),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWebOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnVoucher),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSupport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConnectivity),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblWkstInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLogout),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExit)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barInv
            // 
            this.barInv.Caption = "Inventory";
            this.barInv.Id = 0;
            this.barInv.Name = "barInv";
            this.barInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barInv_ItemClick);
            // 
            // barPO
            // 
            this.barPO.Caption = "Purchasing";
            this.barPO.Id = 1;
            this.barPO.Name = "barPO";
            this.barPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPO_ItemClick);
            // 
            // barEmp
            // 
            this.barEmp.Caption = "Employees";
            this.barEmp.Id = 2;
            this.barEmp.Name = "barEmp";
            this.barEmp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEmp_ItemClick);
            // 
            // barCustomer
            // 
            this.barCustomer.Caption = "Customers";
            this.barCustomer.Id = 3;
            this.barCustomer.Name = "barCustomer";
            this.barCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCustomer_ItemClick);
            // 
            // barDash
            // 
            this.barDash.Caption = "Dashboard";
            this.barDash.Id = 4;
            this.barDash.Name = "barDash";
            this.barDash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDash_ItemClick);
            // 
            // barReport
            // 
            this.barReport.Caption = "Reports";
            this.barReport.Id = 5;
            this.barReport.Name = "barReport";
            this.barReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReport_ItemClick);
            // 
            // barBI
            // 
            this.barBI.Caption = "BI";
            this.barBI.Id = 6;
            this.barBI.Name = "barBI";
            this.barBI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBI_ItemClick);
            // 
            // barSet
            // 
            this.barSet.Caption = "Setup";
            this.barSet.Id = 7;
            this.barSet.Name = "barSet";
            this.barSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSet_ItemClick);
            // 
            // barSupport
            // 
            this.barSupport.Caption = "Help";
            this.barSupport.Id = 8;
            this.barSupport.Name = "barSupport";
            this.barSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSupport_ItemClick);
            // 
            // barWebOrder
            // 
            this.barWebOrder.Caption = "Web Orders";
            this.barWebOrder.Id = 9;
            this.barWebOrder.Name = "barWebOrder";
            this.barWebOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barWebOrder_ItemClick);
            // 
            // barBtnVoucher
            // 
            this.barBtnVoucher.Caption = "Vouchers";
            this.barBtnVoucher.Id = 10;
            this.barBtnVoucher.Name = "barBtnVoucher";
            this.barBtnVoucher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnVoucher_ItemClick);
            // 
            // btnConnectivity
            // 
            this.btnConnectivity.Caption = "Offline";
            this.btnConnectivity.Id = 11;
            this.btnConnectivity.Name = "btnConnectivity";
            this.btnConnectivity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConnectivity_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 12;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // lblWkstInfo
            // 
            this.lblWkstInfo.Caption = "";
            this.lblWkstInfo.Id = 13;
            this.lblWkstInfo.Name = "lblWkstInfo";
            // 
            // barLogout
            // 
            this.barLogout.Caption = "Log Out";
            this.barLogout.Id = 14;
            this.barLogout.Name = "barLogout";
            this.barLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLogout_ItemClick);
            // 
            // barExit
            // 
            this.barExit.Caption = "Exit";
            this.barExit.Id = 15;
            this.barExit.Name = "barExit";
            this.barExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 60);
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
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 60);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 670);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 60);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 670);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 60);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabLogin;
            this.xtraTabControl1.Size = new System.Drawing.Size(1008, 670);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabLogin,
            this.tabBlank,
            this.tabPageWebOrders});
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
            // 
            // tabLogin
            // 
            this.tabLogin.Controls.Add(this.panelLogin);
            this.tabLogin.Name = "tabLogin";
            this.tabLogin.Size = new System.Drawing.Size(1002, 642);
            this.tabLogin.Text = "Login";
            // 
            // panelLogin
            // 
            this.panelLogin.Controls.Add(this.labelControl4);
            this.panelLogin.Controls.Add(this.labelControl2);
            this.panelLogin.Controls.Add(this.textUsername);
            this.panelLogin.Controls.Add(this.labelControl3);
            this.panelLogin.Controls.Add(this.textPassword);
            this.panelLogin.Controls.Add(this.buttonLogin);
            this.panelLogin.Controls.Add(this.buttonCancel);
            this.panelLogin.Controls.Add(this.labelConnectionStatus);
            this.panelLogin.Controls.Add(this.labelLocalDbNotice);
            this.panelLogin.Controls.Add(this.labelOnlineStatusLabel);
            this.panelLogin.Controls.Add(this.labelOnlineStatusStatusLabel);
            this.panelLogin.Controls.Add(this.labelLocalDatabaseEnabledText);
            this.panelLogin.Controls.Add(this.labelLocalDatabaseEnabledStatus);
            this.panelLogin.Controls.Add(this.labelLocalDatabaseFillText);
            this.panelLogin.Controls.Add(this.labelLocalDatabaseFillStatus);
            this.panelLogin.Controls.Add(this.checkEnableLocalDB);
            this.panelLogin.Location = new System.Drawing.Point(300, 120);
            this.panelLogin.Name = "panelLogin";
            this.panelLogin.Size = new System.Drawing.Size(400, 330);
            this.panelLogin.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Location = new System.Drawing.Point(20, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(360, 24);
            this.labelControl4.Text = "Please Log In";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 14);
            this.labelControl2.Text = "Username";
            // 
            // textUsername
            // 
            this.textUsername.Location = new System.Drawing.Point(110, 57);
            this.textUsername.Name = "textUsername";
            this.textUsername.Size = new System.Drawing.Size(260, 20);
            this.textUsername.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 14);
            this.labelControl3.Text = "Password";
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(110, 89);
            this.textPassword.Name = "textPassword";
            this.textPassword.Properties.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(260, 20);
            this.textPassword.TabIndex = 1;
            this.textPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textPassword_KeyDown);
            // 
            // buttonLogin
            // 
            this.buttonLogin.Location = new System.Drawing.Point(110, 125);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(125, 30);
            this.buttonLogin.TabIndex = 2;
            this.buttonLogin.Text = "Log In";
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(245, 125);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(125, 30);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelConnectionStatus
            // 
            this.labelConnectionStatus.Location = new System.Drawing.Point(20, 170);
            this.labelConnectionStatus.Name = "labelConnectionStatus";
            this.labelConnectionStatus.Size = new System.Drawing.Size(360, 14);
            this.labelConnectionStatus.Text = "";
            // 
            // labelLocalDbNotice
            // 
            this.labelLocalDbNotice.Location = new System.Drawing.Point(20, 190);
            this.labelLocalDbNotice.Name = "labelLocalDbNotice";
            this.labelLocalDbNotice.Size = new System.Drawing.Size(360, 14);
            this.labelLocalDbNotice.Text = "The local database is not available.";
            this.labelLocalDbNotice.Visible = false;
            // 
            // labelOnlineStatusLabel
            // 
            this.labelOnlineStatusLabel.Location = new System.Drawing.Point(20, 215);
            this.labelOnlineStatusLabel.Name = "labelOnlineStatusLabel";
            this.labelOnlineStatusLabel.Size = new System.Drawing.Size(150, 14);
            this.labelOnlineStatusLabel.Text = "Online Status:";
            // 
            // labelOnlineStatusStatusLabel
            // 
            this.labelOnlineStatusStatusLabel.Location = new System.Drawing.Point(180, 215);
            this.labelOnlineStatusStatusLabel.Name = "labelOnlineStatusStatusLabel";
            this.labelOnlineStatusStatusLabel.Size = new System.Drawing.Size(190, 14);
            this.labelOnlineStatusStatusLabel.Text = "";
            // 
            // labelLocalDatabaseEnabledText
            // 
            this.labelLocalDatabaseEnabledText.Location = new System.Drawing.Point(20, 237);
            this.labelLocalDatabaseEnabledText.Name = "labelLocalDatabaseEnabledText";
            this.labelLocalDatabaseEnabledText.Size = new System.Drawing.Size(150, 14);
            this.labelLocalDatabaseEnabledText.Text = "Local Database Enabled:";
            // 
            // labelLocalDatabaseEnabledStatus
            // 
            this.labelLocalDatabaseEnabledStatus.Location = new System.Drawing.Point(180, 237);
            this.labelLocalDatabaseEnabledStatus.Name = "labelLocalDatabaseEnabledStatus";
            this.labelLocalDatabaseEnabledStatus.Size = new System.Drawing.Size(190, 14);
            this.labelLocalDatabaseEnabledStatus.Text = "";
            // 
            // labelLocalDatabaseFillText
            // 
            this.labelLocalDatabaseFillText.Location = new System.Drawing.Point(20, 259);
            this.labelLocalDatabaseFillText.Name = "labelLocalDatabaseFillText";
            this.labelLocalDatabaseFillText.Size = new System.Drawing.Size(150, 14);
            this.labelLocalDatabaseFillText.Text = "Local Database Filled:";
            // 
            // labelLocalDatabaseFillStatus
            // 
            this.labelLocalDatabaseFillStatus.Location = new System.Drawing.Point(180, 259);
            this.labelLocalDatabaseFillStatus.Name = "labelLocalDatabaseFillStatus";
            this.labelLocalDatabaseFillStatus.Size = new System.Drawing.Size(190, 14);
            this.labelLocalDatabaseFillStatus.Text = "";
            // 
            // checkEnableLocalDB
            // 
            this.checkEnableLocalDB.Location = new System.Drawing.Point(18, 285);
            this.checkEnableLocalDB.Name = "checkEnableLocalDB";
            this.checkEnableLocalDB.Properties.Caption = "Use the local database";
            this.checkEnableLocalDB.Size = new System.Drawing.Size(250, 19);
            this.checkEnableLocalDB.TabIndex = 4;
            this.checkEnableLocalDB.CheckedChanged += new System.EventHandler(this.checkEnableLocalDB_CheckedChanged);
            // 
            // tabBlank
            // 
            this.tabBlank.Controls.Add(this.panel1);
            this.tabBlank.Name = "tabBlank";
            this.tabBlank.Size = new System.Drawing.Size(1002, 642);
            this.tabBlank.Text = "Home";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelUserNotify);
            this.panel1.Controls.Add(this.labelConnectionStatusBlank);
            this.panel1.Controls.Add(this.labelLocalDbNoticeBlank);
            this.panel1.Controls.Add(this.labelEnterCommand);
            this.panel1.Controls.Add(this.txtEnterCommand);
            this.panel1.Controls.Add(this.btnEnterCommand);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1002, 642);
            this.panel1.TabIndex = 0;
            // 
            // labelUserNotify
            // 
            this.labelUserNotify.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelUserNotify.Location = new System.Drawing.Point(20, 20);
            this.labelUserNotify.Name = "labelUserNotify";
            this.labelUserNotify.Size = new System.Drawing.Size(900, 20);
            this.labelUserNotify.Text = "";
            // 
            // labelConnectionStatusBlank
            // 
            this.labelConnectionStatusBlank.Location = new System.Drawing.Point(20, 50);
            this.labelConnectionStatusBlank.Name = "labelConnectionStatusBlank";
            this.labelConnectionStatusBlank.Size = new System.Drawing.Size(900, 14);
            this.labelConnectionStatusBlank.Text = "";
            // 
            // labelLocalDbNoticeBlank
            // 
            this.labelLocalDbNoticeBlank.Location = new System.Drawing.Point(20, 70);
            this.labelLocalDbNoticeBlank.Name = "labelLocalDbNoticeBlank";
            this.labelLocalDbNoticeBlank.Size = new System.Drawing.Size(900, 14);
            this.labelLocalDbNoticeBlank.Text = "The local database is not available.";
            this.labelLocalDbNoticeBlank.Visible = false;
            // 
            // labelEnterCommand
            // 
            this.labelEnterCommand.Location = new System.Drawing.Point(20, 100);
            this.labelEnterCommand.Name = "labelEnterCommand";
            this.labelEnterCommand.Size = new System.Drawing.Size(120, 14);
            this.labelEnterCommand.Text = "Listener Command";
            this.labelEnterCommand.Visible = false;
            // 
            // txtEnterCommand
            // 
            this.txtEnterCommand.Location = new System.Drawing.Point(150, 97);
            this.txtEnterCommand.Name = "txtEnterCommand";
            this.txtEnterCommand.Size = new System.Drawing.Size(400, 20);
            this.txtEnterCommand.TabIndex = 0;
            this.txtEnterCommand.Visible = false;
            // 
            // btnEnterCommand
            // 
            this.btnEnterCommand.Location = new System.Drawing.Point(560, 95);
            this.btnEnterCommand.Name = "btnEnterCommand";
            this.btnEnterCommand.Size = new System.Drawing.Size(90, 24);
            this.btnEnterCommand.TabIndex = 1;
            this.btnEnterCommand.Text = "Send";
            this.btnEnterCommand.Visible = false;
            this.btnEnterCommand.Click += new System.EventHandler(this.btnEnterCommand_Click);
            // 
            // tabPageWebOrders
            // 
            this.tabPageWebOrders.Name = "tabPageWebOrders";
            this.tabPageWebOrders.Size = new System.Drawing.Size(1002, 642);
            this.tabPageWebOrders.Text = "Web Orders";
            // 
            // timerMain
            // 
            this.timerMain.Interval = 250;
            this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
            // 
            // timerAutoAction
            // 
            this.timerAutoAction.Interval = 60000;
            this.timerAutoAction.Tick += new System.EventHandler(this.timerAutoAction_Tick);
            // 
            // layawaySyncInterval
            // 
            this.layawaySyncInterval.Interval = 300000;
            this.layawaySyncInterval.Tick += new System.EventHandler(this.layawaySyncInterval_Tick);
            // 
            // bgWebApiProcess
            // 
            this.bgWebApiProcess.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWebApiProcess_DoWork);
            this.bgWebApiProcess.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWebApiProcess_RunWorkerCompleted);
            // 
            // bgwVoucherStartupCleanup
            // 
            this.bgwVoucherStartupCleanup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwVoucherStartupCleanup_DoWork);
            this.bgwVoucherStartupCleanup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwVoucherStartupCleanup_RunWorkerCompleted);
            // 
            // bgwLayawaySyncService
            // 
            this.bgwLayawaySyncService.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLayawaySyncService_DoWork);
            this.bgwLayawaySyncService.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLayawaySyncService_RunWorkerCompleted);
            // 
            // timerTransferSyncInterval
            // 
            this.timerTransferSyncInterval.Interval = 300000;
            this.timerTransferSyncInterval.Tick += new System.EventHandler(this.timerTransferSyncInterval_Tick);
            // 
            // bgwTransfersSync
            // 
            this.bgwTransfersSync.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwTransfersSync_DoWork);
            this.bgwTransfersSync.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwTransfersSync_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1016, 757);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Head Office";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableLocalDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLogin)).EndInit();
            this.panelLogin.ResumeLayout(false);
            this.panelLogin.PerformLayout();
            this.tabLogin.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabBlank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timerTransferSyncInterval;
        private System.ComponentModel.BackgroundWorker bgwTransfersSync;
    }
}
