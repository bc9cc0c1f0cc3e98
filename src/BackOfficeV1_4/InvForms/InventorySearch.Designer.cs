namespace BackOfficeV1_4.InvForms
{
    partial class InventorySearch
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventorySearch));
            this.gcControl = new DevExpress.XtraGrid.GridControl();
            this.bsInventoryList = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoPriceChange = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMSRP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImageUrl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMfgPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsStyleMainItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsARPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFlashItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPackage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsKit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseUnitOfMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNondiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMappings = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.table = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrintLabel = new DevExpress.XtraEditors.SimpleButton();
            this.btnStyleMatrix = new DevExpress.XtraEditors.SimpleButton();
            this.btnManageStyleTemplates = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddBulk = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBarcodeSearch = new DevExpress.XtraEditors.TextEdit();
            this.buttonBarcodeSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditPrices = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPriceChangeWizard = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtLoadedCount = new DevExpress.XtraEditors.TextEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtTotalItemCount = new DevExpress.XtraEditors.TextEdit();
            this.pcSmallLoad = new System.Windows.Forms.PictureBox();
            this.btnCancelQuery = new DevExpress.XtraEditors.SimpleButton();
            this.ckIncludeInactive = new DevExpress.XtraEditors.CheckEdit();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.bgwLoadingInventory = new System.ComponentModel.BackgroundWorker();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTipPanel = new System.Windows.Forms.Panel();
            this._webBrowser = new System.Windows.Forms.WebBrowser();
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.pcSpinner = new System.Windows.Forms.PictureBox();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPriceChange)).BeginInit();
            this.table.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcodeSearch.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadedCount.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalItemCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcSmallLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckIncludeInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.toolTipPanel.SuspendLayout();
            this.pnlLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcControl
            // 
            this.gcControl.DataSource = this.bsInventoryList;
            this.gcControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcControl.Location = new System.Drawing.Point(3, 3);
            this.gcControl.MainView = this.gridView1;
            this.gcControl.Name = "gcControl";
            this.gcControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoPriceChange});
            this.gcControl.ShowOnlyPredefinedDetails = true;
            this.gcControl.Size = new System.Drawing.Size(907, 756);
            this.gcControl.TabIndex = 0;
            this.gcControl.ToolTipController = this.toolTipController1;
            this.gcControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gcControl.Click += new System.EventHandler(this.gcControl_Click);
            this.gcControl.DoubleClick += new System.EventHandler(this.gcControl_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colSize,
            this.colAttribute,
            this.colAttribute2,
            this.colCost,
            this.colPrice,
            this.colMin,
            this.colMax,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colInactive,
            this.VendorItemNum,
            this.colMSRP,
            this.colIsTaxable,
            this.colPriceLevel1,
            this.colPriceLevel2,
            this.colPriceLevel3,
            this.colPriceLevel4,
            this.colPriceLevel5,
            this.colCreateUser,
            this.colVendor,
            this.colCategory,
            this.colDepartment,
            this.colImageUrl,
            this.colMfgPartNum,
            this.colIsStyleMainItem,
            this.colIsARPayment,
            this.colIsFlashItem,
            this.colIsPackage,
            this.colIsKit,
            this.colUseUnitOfMeasure,
            this.colCreateDate,
            this.colNondiscount,
            this.colBrand,
            this.colMappings});
            this.gridView1.GridControl = this.gcControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colSku
            // 
            this.colSku.Caption = "SKU";
            this.colSku.FieldName = "Sku";
            this.colSku.MinWidth = 100;
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 100;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 100;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 100;
            // 
            // colDescription2
            // 
            this.colDescription2.Caption = "Description 2";
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.MinWidth = 100;
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 9;
            this.colDescription2.Width = 100;
            // 
            // colDescription3
            // 
            this.colDescription3.Caption = "Description 3";
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.MinWidth = 100;
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.Visible = true;
            this.colDescription3.VisibleIndex = 10;
            this.colDescription3.Width = 100;
            // 
            // colDescription4
            // 
            this.colDescription4.Caption = "Description 4";
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.MinWidth = 100;
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.Visible = true;
            this.colDescription4.VisibleIndex = 20;
            this.colDescription4.Width = 100;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Size";
            this.colSize.MinWidth = 100;
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            this.colSize.Width = 100;
            // 
            // colAttribute
            // 
            this.colAttribute.Caption = "Attribute";
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.MinWidth = 100;
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 6;
            this.colAttribute.Width = 100;
            // 
            // colAttribute2
            // 
            this.colAttribute2.Caption = "Attribute 2";
            this.colAttribute2.FieldName = "Attribute2";
            this.colAttribute2.MinWidth = 100;
            this.colAttribute2.Name = "colAttribute2";
            this.colAttribute2.OptionsColumn.AllowEdit = false;
            this.colAttribute2.Visible = true;
            this.colAttribute2.VisibleIndex = 5;
            this.colAttribute2.Width = 100;
            // 
            // colCost
            // 
            this.colCost.Caption = "Cost";
            this.colCost.ColumnEdit = this.repoPriceChange;
            this.colCost.FieldName = "CostTemp";
            this.colCost.MinWidth = 100;
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 3;
            this.colCost.Width = 100;
            // 
            // repoPriceChange
            // 
            this.repoPriceChange.AutoHeight = false;
            this.repoPriceChange.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoPriceChange.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repoPriceChange.Name = "repoPriceChange";
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.ColumnEdit = this.repoPriceChange;
            this.colPrice.FieldName = "PriceTemp";
            this.colPrice.MinWidth = 100;
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 4;
            this.colPrice.Width = 100;
            // 
            // colMin
            // 
            this.colMin.Caption = "Min";
            this.colMin.FieldName = "Min";
            this.colMin.MinWidth = 100;
            this.colMin.Name = "colMin";
            this.colMin.OptionsColumn.AllowEdit = false;
            this.colMin.Visible = true;
            this.colMin.VisibleIndex = 16;
            this.colMin.Width = 100;
            // 
            // colMax
            // 
            this.colMax.Caption = "Max";
            this.colMax.FieldName = "Max";
            this.colMax.MinWidth = 100;
            this.colMax.Name = "colMax";
            this.colMax.OptionsColumn.AllowEdit = false;
            this.colMax.Visible = true;
            this.colMax.VisibleIndex = 15;
            this.colMax.Width = 100;
            // 
            // colUDF1
            // 
            this.colUDF1.Caption = "UDF 1";
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.MinWidth = 100;
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.OptionsColumn.AllowEdit = false;
            this.colUDF1.Visible = true;
            this.colUDF1.VisibleIndex = 13;
            this.colUDF1.Width = 100;
            // 
            // colUDF2
            // 
            this.colUDF2.Caption = "UDF 2";
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.MinWidth = 100;
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.OptionsColumn.AllowEdit = false;
            this.colUDF2.Visible = true;
            this.colUDF2.VisibleIndex = 12;
            this.colUDF2.Width = 100;
            // 
            // colUDF3
            // 
            this.colUDF3.Caption = "UDF 3";
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.MinWidth = 100;
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.OptionsColumn.AllowEdit = false;
            this.colUDF3.Visible = true;
            this.colUDF3.VisibleIndex = 11;
            this.colUDF3.Width = 100;
            // 
            // colUDF4
            // 
            this.colUDF4.Caption = "UDF 4";
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.MinWidth = 100;
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.OptionsColumn.AllowEdit = false;
            this.colUDF4.Visible = true;
            this.colUDF4.VisibleIndex = 21;
            this.colUDF4.Width = 100;
            // 
            // colUDF5
            // 
            this.colUDF5.Caption = "UDF 5";
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.MinWidth = 100;
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.OptionsColumn.AllowEdit = false;
            this.colUDF5.Visible = true;
            this.colUDF5.VisibleIndex = 22;
            this.colUDF5.Width = 100;
            // 
            // colInactive
            // 
            this.colInactive.Caption = "Inactive";
            this.colInactive.FieldName = "Inactive";
            this.colInactive.MinWidth = 100;
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 7;
            this.colInactive.Width = 100;
            // 
            // VendorItemNum
            // 
            this.VendorItemNum.Caption = "VendorItemNum";
            this.VendorItemNum.FieldName = "VendorItemNum";
            this.VendorItemNum.MinWidth = 100;
            this.VendorItemNum.Name = "VendorItemNum";
            this.VendorItemNum.OptionsColumn.AllowEdit = false;
            this.VendorItemNum.Visible = true;
            this.VendorItemNum.VisibleIndex = 14;
            this.VendorItemNum.Width = 100;
            // 
            // colMSRP
            // 
            this.colMSRP.Caption = "MSRP";
            this.colMSRP.FieldName = "MSRP";
            this.colMSRP.MinWidth = 100;
            this.colMSRP.Name = "colMSRP";
            this.colMSRP.OptionsColumn.AllowEdit = false;
            this.colMSRP.Visible = true;
            this.colMSRP.VisibleIndex = 23;
            this.colMSRP.Width = 100;
            // 
            // colIsTaxable
            // 
            this.colIsTaxable.Caption = "Is Taxable";
            this.colIsTaxable.FieldName = "IsTaxable";
            this.colIsTaxable.MinWidth = 100;
            this.colIsTaxable.Name = "colIsTaxable";
            this.colIsTaxable.OptionsColumn.AllowEdit = false;
            this.colIsTaxable.Visible = true;
            this.colIsTaxable.VisibleIndex = 24;
            this.colIsTaxable.Width = 100;
            // 
            // colPriceLevel1
            // 
            this.colPriceLevel1.Caption = "Price Level 1";
            this.colPriceLevel1.ColumnEdit = this.repoPriceChange;
            this.colPriceLevel1.FieldName = "PriceLevel1Temp";
            this.colPriceLevel1.MinWidth = 100;
            this.colPriceLevel1.Name = "colPriceLevel1";
            this.colPriceLevel1.OptionsColumn.AllowEdit = false;
            this.colPriceLevel1.Visible = true;
            this.colPriceLevel1.VisibleIndex = 25;
            this.colPriceLevel1.Width = 100;
            // 
            // colPriceLevel2
            // 
            this.colPriceLevel2.Caption = "Price Level 2";
            this.colPriceLevel2.ColumnEdit = this.repoPriceChange;
            this.colPriceLevel2.FieldName = "PriceLevel2Temp";
            this.colPriceLevel2.MinWidth = 100;
            this.colPriceLevel2.Name = "colPriceLevel2";
            this.colPriceLevel2.OptionsColumn.AllowEdit = false;
            this.colPriceLevel2.Visible = true;
            this.colPriceLevel2.VisibleIndex = 26;
            this.colPriceLevel2.Width = 100;
            // 
            // colPriceLevel3
            // 
            this.colPriceLevel3.Caption = "Price Level 3";
            this.colPriceLevel3.ColumnEdit = this.repoPriceChange;
            this.colPriceLevel3.FieldName = "PriceLevel3Temp";
            this.colPriceLevel3.MinWidth = 100;
            this.colPriceLevel3.Name = "colPriceLevel3";
            this.colPriceLevel3.OptionsColumn.AllowEdit = false;
            this.colPriceLevel3.Visible = true;
            this.colPriceLevel3.VisibleIndex = 27;
            this.colPriceLevel3.Width = 100;
            // 
            // colPriceLevel4
            // 
            this.colPriceLevel4.Caption = "Price Level 4";
            this.colPriceLevel4.ColumnEdit = this.repoPriceChange;
            this.colPriceLevel4.FieldName = "PriceLevel4Temp";
            this.colPriceLevel4.MinWidth = 100;
            this.colPriceLevel4.Name = "colPriceLevel4";
            this.colPriceLevel4.OptionsColumn.AllowEdit = false;
            this.colPriceLevel4.Visible = true;
            this.colPriceLevel4.VisibleIndex = 28;
            this.colPriceLevel4.Width = 100;
            // 
            // colPriceLevel5
            // 
            this.colPriceLevel5.Caption = "Price Level 5";
            this.colPriceLevel5.ColumnEdit = this.repoPriceChange;
            this.colPriceLevel5.FieldName = "PriceLevel5Temp";
            this.colPriceLevel5.MinWidth = 100;
            this.colPriceLevel5.Name = "colPriceLevel5";
            this.colPriceLevel5.OptionsColumn.AllowEdit = false;
            this.colPriceLevel5.Visible = true;
            this.colPriceLevel5.VisibleIndex = 29;
            this.colPriceLevel5.Width = 100;
            // 
            // colCreateUser
            // 
            this.colCreateUser.Caption = "Create User";
            this.colCreateUser.FieldName = "CreateUser";
            this.colCreateUser.MinWidth = 100;
            this.colCreateUser.Name = "colCreateUser";
            this.colCreateUser.OptionsColumn.AllowEdit = false;
            this.colCreateUser.Visible = true;
            this.colCreateUser.VisibleIndex = 17;
            this.colCreateUser.Width = 100;
            // 
            // colVendor
            // 
            this.colVendor.Caption = "Vendor";
            this.colVendor.FieldName = "Vendor";
            this.colVendor.MinWidth = 100;
            this.colVendor.Name = "colVendor";
            this.colVendor.OptionsColumn.AllowEdit = false;
            this.colVendor.Visible = true;
            this.colVendor.VisibleIndex = 18;
            this.colVendor.Width = 100;
            // 
            // colCategory
            // 
            this.colCategory.Caption = "Category";
            this.colCategory.FieldName = "Category";
            this.colCategory.MinWidth = 100;
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 19;
            this.colCategory.Width = 100;
            // 
            // colDepartment
            // 
            this.colDepartment.Caption = "Department";
            this.colDepartment.FieldName = "Department";
            this.colDepartment.MinWidth = 100;
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 8;
            this.colDepartment.Width = 100;
            // 
            // colImageUrl
            // 
            this.colImageUrl.Caption = "Image Url";
            this.colImageUrl.FieldName = "ImageUrl";
            this.colImageUrl.MinWidth = 100;
            this.colImageUrl.Name = "colImageUrl";
            this.colImageUrl.OptionsColumn.AllowEdit = false;
            this.colImageUrl.Width = 100;
            // 
            // colMfgPartNum
            // 
            this.colMfgPartNum.Caption = "Manufacturer Part #";
            this.colMfgPartNum.FieldName = "MfgPartNum";
            this.colMfgPartNum.MinWidth = 100;
            this.colMfgPartNum.Name = "colMfgPartNum";
            this.colMfgPartNum.OptionsColumn.AllowEdit = false;
            this.colMfgPartNum.Visible = true;
            this.colMfgPartNum.VisibleIndex = 30;
            this.colMfgPartNum.Width = 100;
            // 
            // colIsStyleMainItem
            // 
            this.colIsStyleMainItem.Caption = "isStyleMainItem";
            this.colIsStyleMainItem.FieldName = "isStyleMainItem";
            this.colIsStyleMainItem.MinWidth = 100;
            this.colIsStyleMainItem.Name = "colIsStyleMainItem";
            this.colIsStyleMainItem.OptionsColumn.AllowEdit = false;
            this.colIsStyleMainItem.Visible = true;
            this.colIsStyleMainItem.VisibleIndex = 31;
            this.colIsStyleMainItem.Width = 100;
            // 
            // colIsARPayment
            // 
            this.colIsARPayment.Caption = "Is AR Payment";
            this.colIsARPayment.FieldName = "isARPayment";
            this.colIsARPayment.MinWidth = 100;
            this.colIsARPayment.Name = "colIsARPayment";
            this.colIsARPayment.OptionsColumn.AllowEdit = false;
            this.colIsARPayment.Visible = true;
            this.colIsARPayment.VisibleIndex = 32;
            this.colIsARPayment.Width = 100;
            // 
            // colIsFlashItem
            // 
            this.colIsFlashItem.Caption = "Is Flash Item";
            this.colIsFlashItem.FieldName = "isFlashItem";
            this.colIsFlashItem.MinWidth = 100;
            this.colIsFlashItem.Name = "colIsFlashItem";
            this.colIsFlashItem.OptionsColumn.AllowEdit = false;
            this.colIsFlashItem.Visible = true;
            this.colIsFlashItem.VisibleIndex = 33;
            this.colIsFlashItem.Width = 100;
            // 
            // colIsPackage
            // 
            this.colIsPackage.Caption = "IsPackage";
            this.colIsPackage.FieldName = "IsPackage";
            this.colIsPackage.MinWidth = 100;
            this.colIsPackage.Name = "colIsPackage";
            this.colIsPackage.OptionsColumn.AllowEdit = false;
            this.colIsPackage.Width = 100;
            // 
            // colIsKit
            // 
            this.colIsKit.Caption = "IsKit";
            this.colIsKit.FieldName = "IsKit";
            this.colIsKit.MinWidth = 100;
            this.colIsKit.Name = "colIsKit";
            this.colIsKit.OptionsColumn.AllowEdit = false;
            this.colIsKit.Width = 100;
            // 
            // colUseUnitOfMeasure
            // 
            this.colUseUnitOfMeasure.Caption = "UseUnitOfMeasure";
            this.colUseUnitOfMeasure.FieldName = "UseUnitOfMeasure";
            this.colUseUnitOfMeasure.MinWidth = 100;
            this.colUseUnitOfMeasure.Name = "colUseUnitOfMeasure";
            this.colUseUnitOfMeasure.OptionsColumn.AllowEdit = false;
            this.colUseUnitOfMeasure.Width = 100;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "CreateDate";
            this.colCreateDate.FieldName = "CreateDateSrv";
            this.colCreateDate.MinWidth = 100;
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.Width = 100;
            // 
            // colNondiscount
            // 
            this.colNondiscount.Caption = "Nondiscount";
            this.colNondiscount.FieldName = "Nondiscount";
            this.colNondiscount.MinWidth = 100;
            this.colNondiscount.Name = "colNondiscount";
            this.colNondiscount.OptionsColumn.AllowEdit = false;
            this.colNondiscount.Width = 100;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "Brand";
            this.colBrand.FieldName = "Brand";
            this.colBrand.MinWidth = 100;
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.Width = 100;
            // 
            // colMappings
            // 
            this.colMappings.Caption = "Mappings";
            this.colMappings.FieldName = "Mappings";
            this.colMappings.MinWidth = 100;
            this.colMappings.Name = "colMappings";
            this.colMappings.OptionsColumn.AllowEdit = false;
            this.colMappings.Width = 100;
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // table
            // 
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.table.Controls.Add(this.gcControl, 0, 0);
            this.table.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Location = new System.Drawing.Point(0, 0);
            this.table.Name = "table";
            this.table.RowCount = 1;
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.Size = new System.Drawing.Size(1038, 762);
            this.table.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.buttonAdd);
            this.flowLayoutPanel1.Controls.Add(this.buttonEdit);
            this.flowLayoutPanel1.Controls.Add(this.buttonClose);
            this.flowLayoutPanel1.Controls.Add(this.buttonPrintLabel);
            this.flowLayoutPanel1.Controls.Add(this.btnStyleMatrix);
            this.flowLayoutPanel1.Controls.Add(this.btnManageStyleTemplates);
            this.flowLayoutPanel1.Controls.Add(this.buttonAddBulk);
            this.flowLayoutPanel1.Controls.Add(this.groupBox3);
            this.flowLayoutPanel1.Controls.Add(this.btnEditPrices);
            this.flowLayoutPanel1.Controls.Add(this.buttonPriceChangeWizard);
            this.flowLayoutPanel1.Controls.Add(this.btnExportExcel);
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Controls.Add(this.pcSmallLoad);
            this.flowLayoutPanel1.Controls.Add(this.btnCancelQuery);
            this.flowLayoutPanel1.Controls.Add(this.ckIncludeInactive);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(913, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.MaximumSize = new System.Drawing.Size(125, 1200);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(125, 762);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(3, 3);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Padding = new System.Windows.Forms.Padding(3);
            this.buttonAdd.Size = new System.Drawing.Size(111, 25);
            this.buttonAdd.TabIndex = 28;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Location = new System.Drawing.Point(3, 34);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Padding = new System.Windows.Forms.Padding(3);
            this.buttonEdit.Size = new System.Drawing.Size(111, 25);
            this.buttonEdit.TabIndex = 27;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(3, 65);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Padding = new System.Windows.Forms.Padding(3);
            this.buttonClose.Size = new System.Drawing.Size(111, 25);
            this.buttonClose.TabIndex = 41;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonPrintLabel
            // 
            this.buttonPrintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrintLabel.Location = new System.Drawing.Point(3, 96);
            this.buttonPrintLabel.Name = "buttonPrintLabel";
            this.buttonPrintLabel.Padding = new System.Windows.Forms.Padding(3);
            this.buttonPrintLabel.Size = new System.Drawing.Size(111, 25);
            this.buttonPrintLabel.TabIndex = 29;
            this.buttonPrintLabel.Text = "Print Label";
            this.buttonPrintLabel.Click += new System.EventHandler(this.buttonPrintLabel_Click);
            // 
            // btnStyleMatrix
            // 
            this.btnStyleMatrix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStyleMatrix.Location = new System.Drawing.Point(3, 127);
            this.btnStyleMatrix.Name = "btnStyleMatrix";
            this.btnStyleMatrix.Padding = new System.Windows.Forms.Padding(3);
            this.btnStyleMatrix.Size = new System.Drawing.Size(111, 25);
            this.btnStyleMatrix.TabIndex = 38;
            this.btnStyleMatrix.Text = "Show Style Matrix";
            this.btnStyleMatrix.Click += new System.EventHandler(this.btnStyleMatrix_Click);
            // 
            // btnManageStyleTemplates
            // 
            this.btnManageStyleTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnManageStyleTemplates.Location = new System.Drawing.Point(3, 158);
            this.btnManageStyleTemplates.Name = "btnManageStyleTemplates";
            this.btnManageStyleTemplates.Padding = new System.Windows.Forms.Padding(3);
            this.btnManageStyleTemplates.Size = new System.Drawing.Size(111, 38);
            this.btnManageStyleTemplates.TabIndex = 32;
            this.btnManageStyleTemplates.Text = "Manage\r\nStyle Templates";
            this.btnManageStyleTemplates.Click += new System.EventHandler(this.btnManageStyleTemplates_Click);
            // 
            // buttonAddBulk
            // 
            this.buttonAddBulk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddBulk.Location = new System.Drawing.Point(3, 202);
            this.buttonAddBulk.Name = "buttonAddBulk";
            this.buttonAddBulk.Padding = new System.Windows.Forms.Padding(3);
            this.buttonAddBulk.Size = new System.Drawing.Size(111, 25);
            this.buttonAddBulk.TabIndex = 30;
            this.buttonAddBulk.Text = "Add Bulk";
            this.buttonAddBulk.Click += new System.EventHandler(this.buttonAddBulk_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBarcodeSearch);
            this.groupBox3.Controls.Add(this.buttonBarcodeSearch);
            this.groupBox3.Location = new System.Drawing.Point(3, 233);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(111, 75);
            this.groupBox3.TabIndex = 42;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Barcode Search";
            // 
            // textBarcodeSearch
            // 
            this.textBarcodeSearch.Location = new System.Drawing.Point(5, 18);
            this.textBarcodeSearch.Name = "textBarcodeSearch";
            this.textBarcodeSearch.Size = new System.Drawing.Size(100, 20);
            this.textBarcodeSearch.TabIndex = 35;
            this.textBarcodeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBarcodeSearch_KeyPress);
            // 
            // buttonBarcodeSearch
            // 
            this.buttonBarcodeSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBarcodeSearch.Location = new System.Drawing.Point(5, 44);
            this.buttonBarcodeSearch.Name = "buttonBarcodeSearch";
            this.buttonBarcodeSearch.Padding = new System.Windows.Forms.Padding(3);
            this.buttonBarcodeSearch.Size = new System.Drawing.Size(100, 25);
            this.buttonBarcodeSearch.TabIndex = 34;
            this.buttonBarcodeSearch.Text = "Search";
            this.buttonBarcodeSearch.Click += new System.EventHandler(this.buttonBarcodeSearch_Click);
            // 
            // btnEditPrices
            // 
            this.btnEditPrices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditPrices.Location = new System.Drawing.Point(3, 314);
            this.btnEditPrices.Name = "btnEditPrices";
            this.btnEditPrices.Padding = new System.Windows.Forms.Padding(3);
            this.btnEditPrices.Size = new System.Drawing.Size(111, 25);
            this.btnEditPrices.TabIndex = 33;
            this.btnEditPrices.Text = "Edit Prices";
            this.btnEditPrices.Click += new System.EventHandler(this.btnEditPrices_Click);
            // 
            // buttonPriceChangeWizard
            // 
            this.buttonPriceChangeWizard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPriceChangeWizard.Appearance.Options.UseTextOptions = true;
            this.buttonPriceChangeWizard.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonPriceChangeWizard.Location = new System.Drawing.Point(3, 345);
            this.buttonPriceChangeWizard.Name = "buttonPriceChangeWizard";
            this.buttonPriceChangeWizard.Padding = new System.Windows.Forms.Padding(3);
            this.buttonPriceChangeWizard.Size = new System.Drawing.Size(111, 38);
            this.buttonPriceChangeWizard.TabIndex = 43;
            this.buttonPriceChangeWizard.Text = "Price Change \r\nWizard";
            this.buttonPriceChangeWizard.Click += new System.EventHandler(this.buttonPriceChangeWizard_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcel.Location = new System.Drawing.Point(3, 389);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Padding = new System.Windows.Forms.Padding(3);
            this.btnExportExcel.Size = new System.Drawing.Size(111, 25);
            this.btnExportExcel.TabIndex = 34;
            this.btnExportExcel.Text = "Export To Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtLoadedCount);
            this.groupBox1.Location = new System.Drawing.Point(3, 420);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(111, 35);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Inventory Loaded";
            // 
            // txtLoadedCount
            // 
            this.txtLoadedCount.Location = new System.Drawing.Point(-3, 15);
            this.txtLoadedCount.Name = "txtLoadedCount";
            this.txtLoadedCount.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtLoadedCount.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtLoadedCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtLoadedCount.Properties.ReadOnly = true;
            this.txtLoadedCount.Size = new System.Drawing.Size(125, 18);
            this.txtLoadedCount.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtTotalItemCount);
            this.groupBox2.Location = new System.Drawing.Point(3, 461);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(101, 44);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Total Inventory";
            // 
            // txtTotalItemCount
            // 
            this.txtTotalItemCount.Location = new System.Drawing.Point(-3, 14);
            this.txtTotalItemCount.Name = "txtTotalItemCount";
            this.txtTotalItemCount.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtTotalItemCount.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTotalItemCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtTotalItemCount.Properties.ReadOnly = true;
            this.txtTotalItemCount.Size = new System.Drawing.Size(125, 18);
            this.txtTotalItemCount.TabIndex = 4;
            // 
            // pcSmallLoad
            // 
            this.pcSmallLoad.Image = ((System.Drawing.Image)(resources.GetObject("pcSmallLoad.Image")));
            this.pcSmallLoad.Location = new System.Drawing.Point(3, 511);
            this.pcSmallLoad.Name = "pcSmallLoad";
            this.pcSmallLoad.Size = new System.Drawing.Size(110, 93);
            this.pcSmallLoad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcSmallLoad.TabIndex = 3;
            this.pcSmallLoad.TabStop = false;
            this.pcSmallLoad.Visible = false;
            // 
            // btnCancelQuery
            // 
            this.btnCancelQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelQuery.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelQuery.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnCancelQuery.Appearance.Options.UseFont = true;
            this.btnCancelQuery.Appearance.Options.UseForeColor = true;
            this.btnCancelQuery.Appearance.Options.UseTextOptions = true;
            this.btnCancelQuery.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnCancelQuery.AutoSize = true;
            this.btnCancelQuery.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCancelQuery.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelQuery.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnCancelQuery.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelQuery.ImageOptions.Image")));
            this.btnCancelQuery.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCancelQuery.ImageOptions.ImageToTextIndent = 0;
            this.btnCancelQuery.ImageOptions.ImageUri.Uri = "Backward;Office2013";
            this.btnCancelQuery.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancelQuery.Location = new System.Drawing.Point(3, 610);
            this.btnCancelQuery.Name = "btnCancelQuery";
            this.btnCancelQuery.Padding = new System.Windows.Forms.Padding(3);
            this.btnCancelQuery.Size = new System.Drawing.Size(112, 42);
            this.btnCancelQuery.TabIndex = 40;
            this.btnCancelQuery.Text = "Cancel Query";
            this.btnCancelQuery.Click += new System.EventHandler(this.btnCancelQuery_Click);
            // 
            // ckIncludeInactive
            // 
            this.ckIncludeInactive.Location = new System.Drawing.Point(3, 658);
            this.ckIncludeInactive.Name = "ckIncludeInactive";
            this.ckIncludeInactive.Properties.Caption = "Include Inactive";
            this.ckIncludeInactive.Size = new System.Drawing.Size(122, 19);
            this.ckIncludeInactive.TabIndex = 39;
            this.ckIncludeInactive.CheckedChanged += new System.EventHandler(this.ckIncludeInactive_CheckedChanged);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.gcControl;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // bgwLoadingInventory
            // 
            this.bgwLoadingInventory.WorkerSupportsCancellation = true;
            this.bgwLoadingInventory.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadingInventory_DoWork);
            this.bgwLoadingInventory.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadingInventory_RunWorkerCompleted);
            // 
            // toolTipPanel
            // 
            this.toolTipPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.toolTipPanel.Controls.Add(this._webBrowser);
            this.toolTipPanel.Location = new System.Drawing.Point(357, 209);
            this.toolTipPanel.MaximumSize = new System.Drawing.Size(225, 323);
            this.toolTipPanel.MinimumSize = new System.Drawing.Size(225, 323);
            this.toolTipPanel.Name = "toolTipPanel";
            this.toolTipPanel.Size = new System.Drawing.Size(225, 323);
            this.toolTipPanel.TabIndex = 27;
            this.toolTipPanel.Visible = false;
            // 
            // _webBrowser
            // 
            this._webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._webBrowser.IsWebBrowserContextMenuEnabled = false;
            this._webBrowser.Location = new System.Drawing.Point(0, 0);
            this._webBrowser.MinimumSize = new System.Drawing.Size(20, 22);
            this._webBrowser.Name = "_webBrowser";
            this._webBrowser.ScriptErrorsSuppressed = true;
            this._webBrowser.ScrollBarsEnabled = false;
            this._webBrowser.Size = new System.Drawing.Size(225, 323);
            this._webBrowser.TabIndex = 0;
            this._webBrowser.WebBrowserShortcutsEnabled = false;
            // 
            // pnlLoading
            // 
            this.pnlLoading.Controls.Add(this.pcSpinner);
            this.pnlLoading.Controls.Add(this.lblStatus);
            this.pnlLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoading.Location = new System.Drawing.Point(0, 0);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(1038, 762);
            this.pnlLoading.TabIndex = 35;
            this.pnlLoading.Visible = false;
            // 
            // pcSpinner
            // 
            this.pcSpinner.Image = ((System.Drawing.Image)(resources.GetObject("pcSpinner.Image")));
            this.pcSpinner.Location = new System.Drawing.Point(470, 265);
            this.pcSpinner.Name = "pcSpinner";
            this.pcSpinner.Size = new System.Drawing.Size(112, 116);
            this.pcSpinner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcSpinner.TabIndex = 2;
            this.pcSpinner.TabStop = false;
            this.pcSpinner.Click += new System.EventHandler(this.pcSpinner_Click_1);
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(375, 388);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(294, 19);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "Please wait, your data is being loaded..";
            // 
            // InventorySearch
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1038, 762);
            this.Controls.Add(this.toolTipPanel);
            this.Controls.Add(this.table);
            this.Controls.Add(this.pnlLoading);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("InventorySearch.IconOptions.Icon")));
            this.Name = "InventorySearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inventory Search";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InventorySearch_FormClosing);
            this.Load += new System.EventHandler(this.InventorySearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPriceChange)).EndInit();
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBarcodeSearch.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadedCount.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalItemCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcSmallLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckIncludeInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.toolTipPanel.ResumeLayout(false);
            this.pnlLoading.ResumeLayout(false);
            this.pnlLoading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel table;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bsInventoryList;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnEditPrices;
        private DevExpress.XtraEditors.SimpleButton btnManageStyleTemplates;
        private DevExpress.XtraEditors.SimpleButton buttonAddBulk;
        private DevExpress.XtraEditors.SimpleButton buttonPrintLabel;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private System.ComponentModel.BackgroundWorker bgwLoadingInventory;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraGrid.GridControl gcControl;
        private System.Windows.Forms.Panel toolTipPanel;
        private System.Windows.Forms.WebBrowser _webBrowser;
        private DevExpress.XtraGrid.Columns.GridColumn colImageUrl;
        private System.Windows.Forms.Panel pnlLoading;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private System.Windows.Forms.PictureBox pcSpinner;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pcSmallLoad;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton btnStyleMatrix;
        private DevExpress.XtraEditors.TextEdit txtLoadedCount;
        private DevExpress.XtraEditors.TextEdit txtTotalItemCount;
        private DevExpress.XtraEditors.CheckEdit ckIncludeInactive;
        private DevExpress.XtraEditors.SimpleButton btnCancelQuery;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute2;
        private DevExpress.XtraGrid.Columns.GridColumn colMin;
        private DevExpress.XtraGrid.Columns.GridColumn colMax;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn VendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colMSRP;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaxable;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel1;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel2;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel3;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel4;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel5;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum;
        private DevExpress.XtraGrid.Columns.GridColumn colIsStyleMainItem;
        private DevExpress.XtraGrid.Columns.GridColumn colIsARPayment;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFlashItem;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.TextEdit textBarcodeSearch;
        private DevExpress.XtraEditors.SimpleButton buttonBarcodeSearch;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.SimpleButton buttonPriceChangeWizard;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoPriceChange;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPackage;
        private DevExpress.XtraGrid.Columns.GridColumn colIsKit;
        private DevExpress.XtraGrid.Columns.GridColumn colUseUnitOfMeasure;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNondiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colMappings;
    }
}
