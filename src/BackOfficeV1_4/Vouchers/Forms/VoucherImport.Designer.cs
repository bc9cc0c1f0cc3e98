namespace BackOfficeV1_4.Vouchers.Forms
{
    partial class VoucherImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoucherImport));
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.bsiRecordsCount = new DevExpress.XtraBars.BarStaticItem();
            this.bbiNew = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEdit = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnImportVoucherTypes = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnImportVoucherDocs = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateDoc = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddVoucherProvider = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateVoucherType = new DevExpress.XtraBars.BarButtonItem();
            this.voucherProviders = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.voucherTypes = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.voucherDocs = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.pageImports = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelUserControl = new DevExpress.XtraEditors.PanelControl();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.bgwVoucherSync = new System.ComponentModel.BackgroundWorker();
            this.SyncIntervalTimer = new System.Windows.Forms.Timer(this.components);
            this.splashScreenManager2 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(VoucherWaitForm), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelUserControl)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.bbiPrintPreview,
            this.bsiRecordsCount,
            this.bbiNew,
            this.bbiEdit,
            this.bbiDelete,
            this.bbiRefresh,
            this.barButtonItem1,
            this.barBtnImportVoucherTypes,
            this.barBtnImportVoucherDocs,
            this.btnCreateDoc,
            this.btnAddVoucherProvider,
            this.btnCreateVoucherType});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 26;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.voucherProviders,
            this.voucherTypes,
            this.voucherDocs});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.Size = new System.Drawing.Size(692, 144);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl.SelectedPageChanged += new System.EventHandler(this.ribbonControl_SelectedPageChanged);
            this.ribbonControl.Click += new System.EventHandler(this.ribbonControl_Click);
            // 
            // bbiPrintPreview
            // 
            this.bbiPrintPreview.Caption = "Print Preview";
            this.bbiPrintPreview.Id = 14;
            this.bbiPrintPreview.ImageOptions.ImageUri.Uri = "Preview";
            this.bbiPrintPreview.Name = "bbiPrintPreview";
            // 
            // bsiRecordsCount
            // 
            this.bsiRecordsCount.Caption = "RECORDS : 0";
            this.bsiRecordsCount.Id = 15;
            this.bsiRecordsCount.Name = "bsiRecordsCount";
            // 
            // bbiNew
            // 
            this.bbiNew.Caption = "New";
            this.bbiNew.Id = 16;
            this.bbiNew.ImageOptions.ImageUri.Uri = "New";
            this.bbiNew.Name = "bbiNew";
            // 
            // bbiEdit
            // 
            this.bbiEdit.Caption = "Edit";
            this.bbiEdit.Id = 17;
            this.bbiEdit.ImageOptions.ImageUri.Uri = "Edit";
            this.bbiEdit.Name = "bbiEdit";
            // 
            // bbiDelete
            // 
            this.bbiDelete.Caption = "Delete";
            this.bbiDelete.Id = 18;
            this.bbiDelete.ImageOptions.ImageUri.Uri = "Delete";
            this.bbiDelete.Name = "bbiDelete";
            // 
            // bbiRefresh
            // 
            this.bbiRefresh.Caption = "Refresh";
            this.bbiRefresh.Id = 19;
            this.bbiRefresh.ImageOptions.ImageUri.Uri = "Refresh";
            this.bbiRefresh.Name = "bbiRefresh";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Import Vouchers";
            this.barButtonItem1.Id = 20;
            this.barButtonItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barBtnImportVoucherTypes
            // 
            this.barBtnImportVoucherTypes.Caption = "Import Voucher Types";
            this.barBtnImportVoucherTypes.Id = 21;
            this.barBtnImportVoucherTypes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barBtnImportVoucherTypes.ImageOptions.SvgImage")));
            this.barBtnImportVoucherTypes.Name = "barBtnImportVoucherTypes";
            this.barBtnImportVoucherTypes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnImportVoucherTypes_ItemClick);
            // 
            // barBtnImportVoucherDocs
            // 
            this.barBtnImportVoucherDocs.Caption = "Import Voucher Documents";
            this.barBtnImportVoucherDocs.Id = 22;
            this.barBtnImportVoucherDocs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barBtnImportVoucherDocs.ImageOptions.SvgImage")));
            this.barBtnImportVoucherDocs.Name = "barBtnImportVoucherDocs";
            this.barBtnImportVoucherDocs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnImportVoucherDocs_ItemClick);
            // 
            // btnCreateDoc
            // 
            this.btnCreateDoc.Caption = "Create New Voucher Document";
            this.btnCreateDoc.Id = 23;
            this.btnCreateDoc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateDoc.ImageOptions.Image")));
            this.btnCreateDoc.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCreateDoc.ImageOptions.LargeImage")));
            this.btnCreateDoc.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCreateDoc.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCreateDoc.Name = "btnCreateDoc";
            this.btnCreateDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateDoc_ItemClick);
            // 
            // btnAddVoucherProvider
            // 
            this.btnAddVoucherProvider.Caption = "Add New Provider";
            this.btnAddVoucherProvider.Id = 24;
            this.btnAddVoucherProvider.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddVoucherProvider.ImageOptions.Image")));
            this.btnAddVoucherProvider.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddVoucherProvider.ImageOptions.LargeImage")));
            this.btnAddVoucherProvider.Name = "btnAddVoucherProvider";
            this.btnAddVoucherProvider.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddVoucherProvider_ItemClick);
            // 
            // btnCreateVoucherType
            // 
            this.btnCreateVoucherType.Caption = "Create Voucher Type";
            this.btnCreateVoucherType.Id = 25;
            this.btnCreateVoucherType.Name = "btnCreateVoucherType";
            this.btnCreateVoucherType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateVoucherType_ItemClick);
            // 
            // voucherProviders
            // 
            this.voucherProviders.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.voucherProviders.Name = "voucherProviders";
            this.voucherProviders.Text = "Voucher Providers";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnAddVoucherProvider);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // voucherTypes
            // 
            this.voucherTypes.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.voucherTypes.Name = "voucherTypes";
            this.voucherTypes.Text = "Voucher Types";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnImportVoucherTypes);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCreateVoucherType);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // voucherDocs
            // 
            this.voucherDocs.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.voucherDocs.Name = "voucherDocs";
            this.voucherDocs.Text = "Vouchers";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barBtnImportVoucherDocs);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnCreateDoc);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.bsiRecordsCount);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 565);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(692, 34);
            // 
            // pageImports
            // 
            this.pageImports.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.pageImports.Name = "pageImports";
            this.pageImports.Text = "Vouchers";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // panelUserControl
            // 
            this.panelUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUserControl.Location = new System.Drawing.Point(0, 144);
            this.panelUserControl.Name = "panelUserControl";
            this.panelUserControl.Size = new System.Drawing.Size(692, 421);
            this.panelUserControl.TabIndex = 4;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // bgwVoucherSync
            // 
            this.bgwVoucherSync.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwVoucherSync_DoWork);
            this.bgwVoucherSync.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwVoucherSync_RunWorkerCompleted);
            // 
            // SyncIntervalTimer
            // 
            this.SyncIntervalTimer.Enabled = true;
            this.SyncIntervalTimer.Interval = 60000;
            this.SyncIntervalTimer.Tick += new System.EventHandler(this.SyncIntervalTimer_Tick);
            // 
            // splashScreenManager2
            // 
            this.splashScreenManager2.ClosingDelay = 500;
            // 
            // VoucherImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 599);
            this.Controls.Add(this.panelUserControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("VoucherImport.IconOptions.Icon")));
            this.Name = "VoucherImport";
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VoucherImport_FormClosing);
            this.Load += new System.EventHandler(this.VoucherImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelUserControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem bbiPrintPreview;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem bsiRecordsCount;
        private DevExpress.XtraBars.BarButtonItem bbiNew;
        private DevExpress.XtraBars.BarButtonItem bbiEdit;
        private DevExpress.XtraBars.BarButtonItem bbiDelete;
        private DevExpress.XtraBars.BarButtonItem bbiRefresh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageImports;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem barBtnImportVoucherTypes;
        private DevExpress.XtraBars.Ribbon.RibbonPage voucherTypes;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barBtnImportVoucherDocs;
        private DevExpress.XtraBars.Ribbon.RibbonPage voucherDocs;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.PanelControl panelUserControl;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraBars.BarButtonItem btnCreateDoc;
        private System.ComponentModel.BackgroundWorker bgwVoucherSync;
        private System.Windows.Forms.Timer SyncIntervalTimer;
        private DevExpress.XtraBars.BarButtonItem btnAddVoucherProvider;
        private DevExpress.XtraBars.Ribbon.RibbonPage voucherProviders;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraBars.BarButtonItem btnCreateVoucherType;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager2;
    }
}
