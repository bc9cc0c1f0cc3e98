namespace BackOfficeV1_4.UserControls {
    partial class xReportPivot_UC {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            this.components = new System.ComponentModel.Container();
            this.lblRecordCount = new DevExpress.XtraEditors.LabelControl();
            this.dteEnd = new DevExpress.XtraEditors.DateEdit();
            this.dteStart = new DevExpress.XtraEditors.DateEdit();
            this.btnClearFilterFields = new DevExpress.XtraEditors.SimpleButton();
            this.btnFilterEditor = new DevExpress.XtraEditors.SimpleButton();
            this.btnFieldList = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearLayout = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestoreLayout = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveLayout = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefreshData = new DevExpress.XtraEditors.SimpleButton();
            this.tabctrlBITab = new DevExpress.XtraTab.XtraTabControl();
            this.tabMain = new DevExpress.XtraTab.XtraTabPage();
            this.tileBar1 = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup2 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileSales = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileInventory = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileEmployee = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tilePurchasing = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileReceiving = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileTransfer = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileInvScorecard = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileCustMarketing = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileWebOrder = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.mToggleRowTotalLocation_Button = new DevExpress.XtraEditors.SimpleButton();
            this.mChartData_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrintPreviewButton = new DevExpress.XtraEditors.SimpleButton();
            this.mExportButton = new DevExpress.XtraEditors.DropDownButton();
            this.popExportOptions = new DevExpress.XtraBars.PopupMenu();
            this.barExportCsv = new DevExpress.XtraBars.BarButtonItem();
            this.barExportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barExportPdf = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.prgLoadingData = new DevExpress.XtraEditors.ProgressBarControl();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileBarGroup1 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBarItem11 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem10 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem9 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem8 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem7 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.timerProcessing = new System.Windows.Forms.Timer(this.components);
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem2 = new DevExpress.XtraEditors.TileItem();
            this.tileItem3 = new DevExpress.XtraEditors.TileItem();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBITab)).BeginInit();
            this.tabctrlBITab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mChartData_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popExportOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgLoadingData.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRecordCount
            // 
            this.lblRecordCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecordCount.AutoEllipsis = true;
            this.lblRecordCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRecordCount.Location = new System.Drawing.Point(873, 6);
            this.lblRecordCount.Name = "lblRecordCount";
            this.lblRecordCount.Size = new System.Drawing.Size(108, 19);
            this.lblRecordCount.TabIndex = 43;
            this.lblRecordCount.Text = "Loading Data";
            this.lblRecordCount.Visible = false;
            // 
            // dteEnd
            // 
            this.dteEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dteEnd.EditValue = null;
            this.dteEnd.Location = new System.Drawing.Point(1057, 29);
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEnd.Size = new System.Drawing.Size(106, 20);
            this.dteEnd.TabIndex = 41;
            // 
            // dteStart
            // 
            this.dteStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dteStart.EditValue = null;
            this.dteStart.Location = new System.Drawing.Point(1057, 3);
            this.dteStart.Name = "dteStart";
            this.dteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteStart.Size = new System.Drawing.Size(106, 20);
            this.dteStart.TabIndex = 40;
            // 
            // btnClearFilterFields
            // 
            this.btnClearFilterFields.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearFilterFields.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnClearFilterFields.Appearance.BorderColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnClearFilterFields.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClearFilterFields.Appearance.Options.UseBackColor = true;
            this.btnClearFilterFields.Appearance.Options.UseBorderColor = true;
            this.btnClearFilterFields.Appearance.Options.UseForeColor = true;
            this.btnClearFilterFields.AppearanceDisabled.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnClearFilterFields.AppearanceDisabled.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnClearFilterFields.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.btnClearFilterFields.AppearanceDisabled.Options.UseBackColor = true;
            this.btnClearFilterFields.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnClearFilterFields.AppearanceDisabled.Options.UseForeColor = true;
            this.btnClearFilterFields.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearFilterFields.Enabled = false;
            this.btnClearFilterFields.Location = new System.Drawing.Point(1088, 380);
            this.btnClearFilterFields.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnClearFilterFields.Name = "btnClearFilterFields";
            this.btnClearFilterFields.Size = new System.Drawing.Size(75, 45);
            this.btnClearFilterFields.TabIndex = 50;
            this.btnClearFilterFields.Text = "Clear Filter\r\nFields";
            this.btnClearFilterFields.Click += new System.EventHandler(this.btnClearFilterFields_Click);
            // 
            // btnFilterEditor
            // 
            this.btnFilterEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilterEditor.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnFilterEditor.Appearance.BorderColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnFilterEditor.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFilterEditor.Appearance.Options.UseBackColor = true;
            this.btnFilterEditor.Appearance.Options.UseBorderColor = true;
            this.btnFilterEditor.Appearance.Options.UseForeColor = true;
            this.btnFilterEditor.AppearanceDisabled.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnFilterEditor.AppearanceDisabled.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnFilterEditor.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.btnFilterEditor.AppearanceDisabled.Options.UseBackColor = true;
            this.btnFilterEditor.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnFilterEditor.AppearanceDisabled.Options.UseForeColor = true;
            this.btnFilterEditor.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFilterEditor.Enabled = false;
            this.btnFilterEditor.Location = new System.Drawing.Point(1088, 329);
            this.btnFilterEditor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnFilterEditor.Name = "btnFilterEditor";
            this.btnFilterEditor.Size = new System.Drawing.Size(75, 45);
            this.btnFilterEditor.TabIndex = 49;
            this.btnFilterEditor.Text = "Filter Editor";
            this.btnFilterEditor.Click += new System.EventHandler(this.btnFilterEditor_Click);
            // 
            // btnFieldList
            // 
            this.btnFieldList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFieldList.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnFieldList.Appearance.BorderColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnFieldList.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFieldList.Appearance.Options.UseBackColor = true;
            this.btnFieldList.Appearance.Options.UseBorderColor = true;
            this.btnFieldList.Appearance.Options.UseForeColor = true;
            this.btnFieldList.AppearanceDisabled.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnFieldList.AppearanceDisabled.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnFieldList.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.btnFieldList.AppearanceDisabled.Options.UseBackColor = true;
            this.btnFieldList.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnFieldList.AppearanceDisabled.Options.UseForeColor = true;
            this.btnFieldList.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFieldList.Enabled = false;
            this.btnFieldList.Location = new System.Drawing.Point(1088, 278);
            this.btnFieldList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnFieldList.Name = "btnFieldList";
            this.btnFieldList.Size = new System.Drawing.Size(75, 45);
            this.btnFieldList.TabIndex = 48;
            this.btnFieldList.Text = "Field List\r\n";
            this.btnFieldList.Click += new System.EventHandler(this.btnFieldList_Click);
            // 
            // btnClearLayout
            // 
            this.btnClearLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearLayout.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnClearLayout.Appearance.BorderColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnClearLayout.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClearLayout.Appearance.Options.UseBackColor = true;
            this.btnClearLayout.Appearance.Options.UseBorderColor = true;
            this.btnClearLayout.Appearance.Options.UseForeColor = true;
            this.btnClearLayout.AppearanceDisabled.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnClearLayout.AppearanceDisabled.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnClearLayout.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.btnClearLayout.AppearanceDisabled.Options.UseBackColor = true;
            this.btnClearLayout.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnClearLayout.AppearanceDisabled.Options.UseForeColor = true;
            this.btnClearLayout.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearLayout.Enabled = false;
            this.btnClearLayout.Location = new System.Drawing.Point(1088, 227);
            this.btnClearLayout.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnClearLayout.Name = "btnClearLayout";
            this.btnClearLayout.Size = new System.Drawing.Size(75, 45);
            this.btnClearLayout.TabIndex = 47;
            this.btnClearLayout.Text = "Clear Layout\r\n";
            this.btnClearLayout.Click += new System.EventHandler(this.btnClearLayout_Click);
            // 
            // btnRestoreLayout
            // 
            this.btnRestoreLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRestoreLayout.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnRestoreLayout.Appearance.BorderColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnRestoreLayout.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRestoreLayout.Appearance.Options.UseBackColor = true;
            this.btnRestoreLayout.Appearance.Options.UseBorderColor = true;
            this.btnRestoreLayout.Appearance.Options.UseForeColor = true;
            this.btnRestoreLayout.AppearanceDisabled.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnRestoreLayout.AppearanceDisabled.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnRestoreLayout.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.btnRestoreLayout.AppearanceDisabled.Options.UseBackColor = true;
            this.btnRestoreLayout.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnRestoreLayout.AppearanceDisabled.Options.UseForeColor = true;
            this.btnRestoreLayout.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRestoreLayout.Enabled = false;
            this.btnRestoreLayout.Location = new System.Drawing.Point(1088, 176);
            this.btnRestoreLayout.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnRestoreLayout.Name = "btnRestoreLayout";
            this.btnRestoreLayout.Size = new System.Drawing.Size(75, 45);
            this.btnRestoreLayout.TabIndex = 46;
            this.btnRestoreLayout.Text = "Restore\r\nLayout";
            this.btnRestoreLayout.Click += new System.EventHandler(this.btnRestoreLayout_Click);
            // 
            // btnSaveLayout
            // 
            this.btnSaveLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveLayout.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnSaveLayout.Appearance.BorderColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnSaveLayout.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSaveLayout.Appearance.Options.UseBackColor = true;
            this.btnSaveLayout.Appearance.Options.UseBorderColor = true;
            this.btnSaveLayout.Appearance.Options.UseForeColor = true;
            this.btnSaveLayout.AppearanceDisabled.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnSaveLayout.AppearanceDisabled.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSaveLayout.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.btnSaveLayout.AppearanceDisabled.Options.UseBackColor = true;
            this.btnSaveLayout.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnSaveLayout.AppearanceDisabled.Options.UseForeColor = true;
            this.btnSaveLayout.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSaveLayout.Enabled = false;
            this.btnSaveLayout.Location = new System.Drawing.Point(1088, 125);
            this.btnSaveLayout.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSaveLayout.Name = "btnSaveLayout";
            this.btnSaveLayout.Size = new System.Drawing.Size(75, 45);
            this.btnSaveLayout.TabIndex = 45;
            this.btnSaveLayout.Text = "Save Layout\r\n";
            this.btnSaveLayout.Click += new System.EventHandler(this.btnSaveLayout_Click);
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshData.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnRefreshData.Appearance.BorderColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btnRefreshData.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRefreshData.Appearance.Options.UseBackColor = true;
            this.btnRefreshData.Appearance.Options.UseBorderColor = true;
            this.btnRefreshData.Appearance.Options.UseForeColor = true;
            this.btnRefreshData.AppearanceDisabled.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnRefreshData.AppearanceDisabled.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnRefreshData.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.btnRefreshData.AppearanceDisabled.Options.UseBackColor = true;
            this.btnRefreshData.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnRefreshData.AppearanceDisabled.Options.UseForeColor = true;
            this.btnRefreshData.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRefreshData.Enabled = false;
            this.btnRefreshData.Location = new System.Drawing.Point(1088, 74);
            this.btnRefreshData.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(75, 45);
            this.btnRefreshData.TabIndex = 44;
            this.btnRefreshData.Text = "Refresh Data\r\n";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // tabctrlBITab
            // 
            this.tabctrlBITab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabctrlBITab.Location = new System.Drawing.Point(3, 75);
            this.tabctrlBITab.Name = "tabctrlBITab";
            this.tabctrlBITab.SelectedTabPage = this.tabMain;
            this.tabctrlBITab.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabctrlBITab.Size = new System.Drawing.Size(1079, 651);
            this.tabctrlBITab.TabIndex = 51;
            this.tabctrlBITab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMain});
            // 
            // tabMain
            // 
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(1073, 645);
            this.tabMain.Text = "MainTab";
            // 
            // tileBar1
            // 
            this.tileBar1.AllowDrag = false;
            this.tileBar1.AppearanceItem.Hovered.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileBar1.AppearanceItem.Hovered.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.tileBar1.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.Black;
            this.tileBar1.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileBar1.AppearanceItem.Hovered.Options.UseBorderColor = true;
            this.tileBar1.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileBar1.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileBar1.AppearanceItem.Normal.BorderColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileBar1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileBar1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileBar1.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileBar1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileBar1.BackColor = System.Drawing.Color.Transparent;
            this.tileBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileBar1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar1.Groups.Add(this.tileBarGroup2);
            this.tileBar1.IndentBetweenGroups = 0;
            this.tileBar1.IndentBetweenItems = 5;
            this.tileBar1.ItemSize = 46;
            this.tileBar1.Location = new System.Drawing.Point(3, 0);
            this.tileBar1.Margin = new System.Windows.Forms.Padding(0);
            this.tileBar1.MaxId = 9;
            this.tileBar1.Name = "tileBar1";
            this.tileBar1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tileBar1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBar1.SelectionColor = System.Drawing.Color.Transparent;
            this.tileBar1.Size = new System.Drawing.Size(867, 72);
            this.tileBar1.TabIndex = 73;
            this.tileBar1.Text = "tileBar1";
            this.tileBar1.WideTileWidth = 100;
            // 
            // tileBarGroup2
            // 
            this.tileBarGroup2.Items.Add(this.tileSales);
            this.tileBarGroup2.Items.Add(this.tileInventory);
            this.tileBarGroup2.Items.Add(this.tileEmployee);
            this.tileBarGroup2.Items.Add(this.tilePurchasing);
            this.tileBarGroup2.Items.Add(this.tileReceiving);
            this.tileBarGroup2.Items.Add(this.tileTransfer);
            this.tileBarGroup2.Items.Add(this.tileInvScorecard);
            this.tileBarGroup2.Items.Add(this.tileCustMarketing);
            this.tileBarGroup2.Items.Add(this.tileWebOrder);
            this.tileBarGroup2.Name = "tileBarGroup2";
            // 
            // tileSales
            // 
            this.tileSales.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "Product Sales";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileSales.Elements.Add(tileItemElement1);
            this.tileSales.Id = 0;
            this.tileSales.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileSales.Name = "tileSales";
            this.tileSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSales_ItemClick);
            // 
            // tileInventory
            // 
            this.tileInventory.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "Inventory";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileInventory.Elements.Add(tileItemElement2);
            this.tileInventory.Id = 1;
            this.tileInventory.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileInventory.Name = "tileInventory";
            this.tileInventory.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInventory_ItemClick);
            // 
            // tileEmployee
            // 
            this.tileEmployee.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "Employee";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileEmployee.Elements.Add(tileItemElement3);
            this.tileEmployee.Id = 2;
            this.tileEmployee.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileEmployee.Name = "tileEmployee";
            this.tileEmployee.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEmployee_ItemClick);
            // 
            // tilePurchasing
            // 
            this.tilePurchasing.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "Purchasing";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tilePurchasing.Elements.Add(tileItemElement4);
            this.tilePurchasing.Id = 3;
            this.tilePurchasing.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tilePurchasing.Name = "tilePurchasing";
            this.tilePurchasing.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePurchasing_ItemClick);
            // 
            // tileReceiving
            // 
            this.tileReceiving.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "Receiving";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileReceiving.Elements.Add(tileItemElement5);
            this.tileReceiving.Id = 4;
            this.tileReceiving.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileReceiving.Name = "tileReceiving";
            this.tileReceiving.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceiving_ItemClick);
            // 
            // tileTransfer
            // 
            this.tileTransfer.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "Transfer";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileTransfer.Elements.Add(tileItemElement6);
            this.tileTransfer.Id = 5;
            this.tileTransfer.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileTransfer.Name = "tileTransfer";
            this.tileTransfer.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTransfer_ItemClick);
            // 
            // tileInvScorecard
            // 
            this.tileInvScorecard.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement7.Text = "Inventory Scorecard";
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileInvScorecard.Elements.Add(tileItemElement7);
            this.tileInvScorecard.Id = 6;
            this.tileInvScorecard.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileInvScorecard.Name = "tileInvScorecard";
            this.tileInvScorecard.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInvScorecard_ItemClick);
            // 
            // tileCustMarketing
            // 
            this.tileCustMarketing.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement8.Text = "Customer Marketing";
            tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileCustMarketing.Elements.Add(tileItemElement8);
            this.tileCustMarketing.Id = 7;
            this.tileCustMarketing.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileCustMarketing.Name = "tileCustMarketing";
            this.tileCustMarketing.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustMarketing_ItemClick);
            // 
            // tileWebOrder
            // 
            this.tileWebOrder.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement9.Text = "Web Order";
            tileItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileWebOrder.Elements.Add(tileItemElement9);
            this.tileWebOrder.Id = 8;
            this.tileWebOrder.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileWebOrder.Name = "tileWebOrder";
            this.tileWebOrder.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileWebOrder_ItemClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(997, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 52;
            this.labelControl1.Text = "Start Date:";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(1003, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 53;
            this.labelControl2.Text = "End Date:";
            // 
            // timerRefresh
            // 
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // mToggleRowTotalLocation_Button
            // 
            this.mToggleRowTotalLocation_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mToggleRowTotalLocation_Button.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.mToggleRowTotalLocation_Button.Appearance.BorderColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.mToggleRowTotalLocation_Button.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mToggleRowTotalLocation_Button.Appearance.Options.UseBackColor = true;
            this.mToggleRowTotalLocation_Button.Appearance.Options.UseBorderColor = true;
            this.mToggleRowTotalLocation_Button.Appearance.Options.UseForeColor = true;
            this.mToggleRowTotalLocation_Button.Appearance.Options.UseTextOptions = true;
            this.mToggleRowTotalLocation_Button.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mToggleRowTotalLocation_Button.AppearanceDisabled.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.mToggleRowTotalLocation_Button.AppearanceDisabled.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.mToggleRowTotalLocation_Button.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mToggleRowTotalLocation_Button.AppearanceDisabled.Options.UseBackColor = true;
            this.mToggleRowTotalLocation_Button.AppearanceDisabled.Options.UseBorderColor = true;
            this.mToggleRowTotalLocation_Button.AppearanceDisabled.Options.UseForeColor = true;
            this.mToggleRowTotalLocation_Button.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.mToggleRowTotalLocation_Button.Location = new System.Drawing.Point(1088, 583);
            this.mToggleRowTotalLocation_Button.LookAndFeel.UseDefaultLookAndFeel = false;
            this.mToggleRowTotalLocation_Button.Name = "mToggleRowTotalLocation_Button";
            this.mToggleRowTotalLocation_Button.Size = new System.Drawing.Size(75, 44);
            this.mToggleRowTotalLocation_Button.TabIndex = 57;
            this.mToggleRowTotalLocation_Button.Text = "Toggle Row Grouping";
            this.mToggleRowTotalLocation_Button.Click += new System.EventHandler(this.mToggleRowTotalLocation_Button_Click);
            // 
            // mChartData_CE
            // 
            this.mChartData_CE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mChartData_CE.EditValue = true;
            this.mChartData_CE.Location = new System.Drawing.Point(1088, 645);
            this.mChartData_CE.Name = "mChartData_CE";
            this.mChartData_CE.Properties.Caption = "Chart Data";
            this.mChartData_CE.Size = new System.Drawing.Size(75, 19);
            this.mChartData_CE.TabIndex = 58;
            this.mChartData_CE.Visible = false;
            // 
            // mPrintButton
            // 
            this.mPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPrintButton.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.mPrintButton.Appearance.BorderColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.mPrintButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mPrintButton.Appearance.Options.UseBackColor = true;
            this.mPrintButton.Appearance.Options.UseBorderColor = true;
            this.mPrintButton.Appearance.Options.UseForeColor = true;
            this.mPrintButton.AppearanceDisabled.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.mPrintButton.AppearanceDisabled.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.mPrintButton.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mPrintButton.AppearanceDisabled.Options.UseBackColor = true;
            this.mPrintButton.AppearanceDisabled.Options.UseBorderColor = true;
            this.mPrintButton.AppearanceDisabled.Options.UseForeColor = true;
            this.mPrintButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.mPrintButton.Enabled = false;
            this.mPrintButton.Location = new System.Drawing.Point(1088, 533);
            this.mPrintButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Size = new System.Drawing.Size(75, 44);
            this.mPrintButton.TabIndex = 56;
            this.mPrintButton.Text = "Print";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // mPrintPreviewButton
            // 
            this.mPrintPreviewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPrintPreviewButton.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.mPrintPreviewButton.Appearance.BorderColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.mPrintPreviewButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mPrintPreviewButton.Appearance.Options.UseBackColor = true;
            this.mPrintPreviewButton.Appearance.Options.UseBorderColor = true;
            this.mPrintPreviewButton.Appearance.Options.UseForeColor = true;
            this.mPrintPreviewButton.AppearanceDisabled.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.mPrintPreviewButton.AppearanceDisabled.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.mPrintPreviewButton.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mPrintPreviewButton.AppearanceDisabled.Options.UseBackColor = true;
            this.mPrintPreviewButton.AppearanceDisabled.Options.UseBorderColor = true;
            this.mPrintPreviewButton.AppearanceDisabled.Options.UseForeColor = true;
            this.mPrintPreviewButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.mPrintPreviewButton.Enabled = false;
            this.mPrintPreviewButton.Location = new System.Drawing.Point(1088, 482);
            this.mPrintPreviewButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.mPrintPreviewButton.Name = "mPrintPreviewButton";
            this.mPrintPreviewButton.Size = new System.Drawing.Size(75, 45);
            this.mPrintPreviewButton.TabIndex = 55;
            this.mPrintPreviewButton.Text = "Print Preview";
            this.mPrintPreviewButton.Click += new System.EventHandler(this.mPrintPreviewButton_Click);
            // 
            // mExportButton
            // 
            this.mExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mExportButton.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.mExportButton.Appearance.BorderColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.mExportButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mExportButton.Appearance.Options.UseBackColor = true;
            this.mExportButton.Appearance.Options.UseBorderColor = true;
            this.mExportButton.Appearance.Options.UseForeColor = true;
            this.mExportButton.AppearanceDisabled.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.mExportButton.AppearanceDisabled.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.mExportButton.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mExportButton.AppearanceDisabled.Options.UseBackColor = true;
            this.mExportButton.AppearanceDisabled.Options.UseBorderColor = true;
            this.mExportButton.AppearanceDisabled.Options.UseForeColor = true;
            this.mExportButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.mExportButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.mExportButton.Enabled = false;
            this.mExportButton.Location = new System.Drawing.Point(1088, 431);
            this.mExportButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.mExportButton.Name = "mExportButton";
            this.mExportButton.Size = new System.Drawing.Size(75, 45);
            this.mExportButton.TabIndex = 54;
            this.mExportButton.Text = "Export To:";
            this.mExportButton.Click += new System.EventHandler(this.mExportButton_Click);
            // 
            // popExportOptions
            // 
            this.popExportOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barExportCsv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExportExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExportPdf)});
            this.popExportOptions.Manager = this.barManager1;
            this.popExportOptions.Name = "popExportOptions";
            // 
            // barExportCsv
            // 
            this.barExportCsv.Caption = "Export to CSV";
            this.barExportCsv.Id = 2;
            this.barExportCsv.Name = "barExportCsv";
            // 
            // barExportExcel
            // 
            this.barExportExcel.Caption = "Export to Excel";
            this.barExportExcel.Id = 0;
            this.barExportExcel.Name = "barExportExcel";
            // 
            // barExportPdf
            // 
            this.barExportPdf.Caption = "Export to PDF";
            this.barExportPdf.Id = 1;
            this.barExportPdf.Name = "barExportPdf";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barExportExcel,
            this.barExportPdf,
            this.barExportCsv});
            this.barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1166, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 725);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1166, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 725);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1166, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 725);
            // 
            // prgLoadingData
            // 
            this.prgLoadingData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.prgLoadingData.Location = new System.Drawing.Point(873, 32);
            this.prgLoadingData.MenuManager = this.barManager1;
            this.prgLoadingData.Name = "prgLoadingData";
            this.prgLoadingData.Size = new System.Drawing.Size(124, 18);
            this.prgLoadingData.TabIndex = 63;
            // 
            // tileControl1
            // 
            this.tileControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Size = new System.Drawing.Size(240, 150);
            this.tileControl1.TabIndex = 0;
            // 
            // tileBarGroup1
            // 
            this.tileBarGroup1.Name = "tileBarGroup1";
            // 
            // tileBarItem11
            // 
            this.tileBarItem11.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement10.Text = "tileBarItem11";
            this.tileBarItem11.Elements.Add(tileItemElement10);
            this.tileBarItem11.Id = 18;
            this.tileBarItem11.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItem11.Name = "tileBarItem11";
            // 
            // tileBarItem10
            // 
            this.tileBarItem10.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement11.Text = "tileBarItem10";
            this.tileBarItem10.Elements.Add(tileItemElement11);
            this.tileBarItem10.Id = 17;
            this.tileBarItem10.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItem10.Name = "tileBarItem10";
            // 
            // tileBarItem9
            // 
            this.tileBarItem9.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement12.Text = "tileBarItem9";
            this.tileBarItem9.Elements.Add(tileItemElement12);
            this.tileBarItem9.Id = 16;
            this.tileBarItem9.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItem9.Name = "tileBarItem9";
            // 
            // tileBarItem8
            // 
            this.tileBarItem8.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement13.Text = "tileBarItem8";
            this.tileBarItem8.Elements.Add(tileItemElement13);
            this.tileBarItem8.Id = 15;
            this.tileBarItem8.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItem8.Name = "tileBarItem8";
            // 
            // tileBarItem7
            // 
            this.tileBarItem7.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement14.Text = "tileBarItem7";
            this.tileBarItem7.Elements.Add(tileItemElement14);
            this.tileBarItem7.Id = 14;
            this.tileBarItem7.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItem7.Name = "tileBarItem7";
            // 
            // timerProcessing
            // 
            this.timerProcessing.Tick += new System.EventHandler(this.timerProcessing_Tick);
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItem2);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileItem2
            // 
            tileItemElement15.Text = "tileItem1";
            this.tileItem2.Elements.Add(tileItemElement15);
            this.tileItem2.Id = 30;
            this.tileItem2.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem2.Name = "tileItem2";
            // 
            // tileItem3
            // 
            tileItemElement16.Text = "tileItem1";
            this.tileItem3.Elements.Add(tileItemElement16);
            this.tileItem3.Id = 30;
            this.tileItem3.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem3.Name = "tileItem3";
            // 
            // xReportPivot_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileBar1);
            this.Controls.Add(this.prgLoadingData);
            this.Controls.Add(this.mToggleRowTotalLocation_Button);
            this.Controls.Add(this.mChartData_CE);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.mPrintPreviewButton);
            this.Controls.Add(this.mExportButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.tabctrlBITab);
            this.Controls.Add(this.btnClearFilterFields);
            this.Controls.Add(this.btnFilterEditor);
            this.Controls.Add(this.btnFieldList);
            this.Controls.Add(this.btnClearLayout);
            this.Controls.Add(this.btnRestoreLayout);
            this.Controls.Add(this.btnSaveLayout);
            this.Controls.Add(this.btnRefreshData);
            this.Controls.Add(this.lblRecordCount);
            this.Controls.Add(this.dteEnd);
            this.Controls.Add(this.dteStart);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "xReportPivot_UC";
            this.Size = new System.Drawing.Size(1166, 725);
            this.Load += new System.EventHandler(this.xReportPivot_UC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBITab)).EndInit();
            this.tabctrlBITab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mChartData_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popExportOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgLoadingData.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblRecordCount;
        private DevExpress.XtraEditors.DateEdit dteEnd;
        private DevExpress.XtraEditors.DateEdit dteStart;
        private DevExpress.XtraEditors.SimpleButton btnClearFilterFields;
        private DevExpress.XtraEditors.SimpleButton btnFilterEditor;
        private DevExpress.XtraEditors.SimpleButton btnFieldList;
        private DevExpress.XtraEditors.SimpleButton btnClearLayout;
        private DevExpress.XtraEditors.SimpleButton btnRestoreLayout;
        private DevExpress.XtraEditors.SimpleButton btnSaveLayout;
        private DevExpress.XtraEditors.SimpleButton btnRefreshData;
        private DevExpress.XtraTab.XtraTabControl tabctrlBITab;
        private DevExpress.XtraTab.XtraTabPage tabMain;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Timer timerRefresh;
        private DevExpress.XtraEditors.SimpleButton mToggleRowTotalLocation_Button;
        private DevExpress.XtraEditors.CheckEdit mChartData_CE;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraEditors.SimpleButton mPrintPreviewButton;
        private DevExpress.XtraEditors.DropDownButton mExportButton;
        private DevExpress.XtraBars.PopupMenu popExportOptions;
        private DevExpress.XtraBars.BarButtonItem barExportCsv;
        private DevExpress.XtraBars.BarButtonItem barExportExcel;
        private DevExpress.XtraBars.BarButtonItem barExportPdf;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.ProgressBarControl prgLoadingData;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraBars.Navigation.TileBar tileBar1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileSales;
        private DevExpress.XtraBars.Navigation.TileBarItem tileInventory;
        private DevExpress.XtraBars.Navigation.TileBarItem tileEmployee;
        private DevExpress.XtraBars.Navigation.TileBarItem tilePurchasing;
        private DevExpress.XtraBars.Navigation.TileBarItem tileReceiving;
        private DevExpress.XtraBars.Navigation.TileBarItem tileTransfer;
        private DevExpress.XtraBars.Navigation.TileBarItem tileInvScorecard;
        private DevExpress.XtraBars.Navigation.TileBarItem tileCustMarketing;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup1;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem11;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem10;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem9;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem8;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem7;
        private System.Windows.Forms.Timer timerProcessing;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItem2;
        private DevExpress.XtraEditors.TileItem tileItem3;
        private DevExpress.XtraBars.Navigation.TileBarItem tileWebOrder;
    }
}
