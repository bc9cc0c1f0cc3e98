namespace BackOfficeV1_4.InvForms
{
    partial class xInvChangeWizard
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
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.pageWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.pageFilter = new DevExpress.XtraWizard.WizardPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mInventoryGC = new DevExpress.XtraGrid.GridControl();
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInventoryGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDept = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCategories = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCatg = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoVend = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colIsUOMSubItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseUnitOfMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsrp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnforceSN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpSpiffAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInitialPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInitialPriceLocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFlashItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsKit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPackage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsStyleMainItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWebItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkupCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMfgPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNonReturnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNondiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUdf5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDep_Cat_Sub = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStyleDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuDescSizeAttr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMappingString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMappings = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtendedSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.buttonFilterApply = new DevExpress.XtraEditors.SimpleButton();
            this.buttonChangeFilter = new DevExpress.XtraEditors.SimpleButton();
            this.pageComplete = new DevExpress.XtraWizard.CompletionWizardPage();
            this.pageOptions = new DevExpress.XtraWizard.WizardPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mChangeOptionsBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoChangeFields = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colSetOption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoBoolean = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repoDeptOption = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mDepartmentBS = new System.Windows.Forms.BindingSource(this.components);
            this.repoBoolType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mBoolTypeBS = new System.Windows.Forms.BindingSource(this.components);
            this.repoCatgOption = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mCategoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.repoSubCatgOption = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mSubCategoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.repoVendOption = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.repoMinMax = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repoReturnType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.pageFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCatg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoVend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.pageOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChangeOptionsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoChangeFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoBoolean)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDeptOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoBoolType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBoolTypeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCatgOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSubCatgOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubCategoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoVendOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoMinMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoReturnType)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.pageWelcome);
            this.wizardControl1.Controls.Add(this.pageFilter);
            this.wizardControl1.Controls.Add(this.pageComplete);
            this.wizardControl1.Controls.Add(this.pageOptions);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.pageWelcome,
            this.pageFilter,
            this.pageOptions,
            this.pageComplete});
            this.wizardControl1.Size = new System.Drawing.Size(880, 544);
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            // 
            // pageWelcome
            // 
            this.pageWelcome.IntroductionText = "This wizard allows you to quickly change fieldson a large group of items is the s" +
    "ystem.";
            this.pageWelcome.Name = "pageWelcome";
            this.pageWelcome.Size = new System.Drawing.Size(663, 411);
            this.pageWelcome.Text = "Welcome to the Change Item Wizard";
            // 
            // pageFilter
            // 
            this.pageFilter.Controls.Add(this.labelControl1);
            this.pageFilter.Controls.Add(this.mInventoryGC);
            this.pageFilter.Controls.Add(this.groupControl2);
            this.pageFilter.DescriptionText = "Use the filter row below to narrow down the items that will be changed";
            this.pageFilter.Name = "pageFilter";
            this.pageFilter.Size = new System.Drawing.Size(848, 399);
            this.pageFilter.Text = "Select Items";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Page: 1";
            // 
            // mInventoryGC
            // 
            this.mInventoryGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInventoryGC.DataSource = this.mInventoryBS;
            this.mInventoryGC.Location = new System.Drawing.Point(3, 22);
            this.mInventoryGC.MainView = this.mInventoryGV;
            this.mInventoryGC.Name = "mInventoryGC";
            this.mInventoryGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoDept,
            this.repoCatg,
            this.repoVend});
            this.mInventoryGC.ShowOnlyPredefinedDetails = true;
            this.mInventoryGC.Size = new System.Drawing.Size(723, 374);
            this.mInventoryGC.TabIndex = 4;
            this.mInventoryGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInventoryGV});
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // mInventoryGV
            // 
            this.mInventoryGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colSize,
            this.colAttribute,
            this.colDepartments,
            this.colCategories,
            this.colVendor,
            this.colIsUOMSubItem,
            this.colUseUnitOfMeasure,
            this.colPrice,
            this.colPriceLevel1,
            this.colPriceLevel2,
            this.colPriceLevel3,
            this.colPriceLevel4,
            this.colPriceLevel5,
            this.colCost,
            this.colMsrp,
            this.colEnforceSN,
            this.colCompanyQty,
            this.colBrand,
            this.colAvgCost,
            this.colCreateDate,
            this.colCreatedBy,
            this.colEmpSpiffAmt,
            this.colInitialPrice,
            this.colInitialPriceLocked,
            this.colIsFlashItem,
            this.colIsKit,
            this.colIsPackage,
            this.colIsStyleMainItem,
            this.colIsTaxable,
            this.colIsWebItem,
            this.colMargin,
            this.colMarkupCost,
            this.colMfgPartNum,
            this.colModifyDate,
            this.colNonReturnable,
            this.colNondiscount,
            this.colUdf1,
            this.colUdf2,
            this.colUdf3,
            this.colUdf4,
            this.colUdf5,
            this.colVendorAbvName,
            this.colVendorItemNum,
            this.colDep_Cat_Sub,
            this.colStyleDescription,
            this.colInactive,
            this.colSkuDescSizeAttr,
            this.colMappingString,
            this.colMappings,
            this.colAttribute2,
            this.colExtendedSku,
            this.colStatus});
            this.mInventoryGV.GridControl = this.mInventoryGC;
            this.mInventoryGV.Name = "mInventoryGV";
            this.mInventoryGV.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.mInventoryGV.OptionsDetail.AllowZoomDetail = false;
            this.mInventoryGV.OptionsDetail.EnableMasterViewMode = false;
            this.mInventoryGV.OptionsDetail.ShowDetailTabs = false;
            this.mInventoryGV.OptionsDetail.SmartDetailExpand = false;
            this.mInventoryGV.OptionsLayout.StoreDataSettings = false;
            this.mInventoryGV.OptionsView.ShowAutoFilterRow = true;
            this.mInventoryGV.OptionsView.ShowDetailButtons = false;
            this.mInventoryGV.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.mInventoryGV.OptionsView.ShowGroupPanel = false;
            this.mInventoryGV.ColumnFilterChanged += new System.EventHandler(this.mInventoryGV_ColumnFilterChanged);
            this.mInventoryGV.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.mInventoryGV_CustomRowFilter);
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 2;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colDescription3.Visible = true;
            this.colDescription3.VisibleIndex = 3;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colDescription4.Visible = true;
            this.colDescription4.VisibleIndex = 4;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 5;
            // 
            // colAttribute
            // 
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 6;
            // 
            // colDepartments
            // 
            this.colDepartments.Caption = "Department";
            this.colDepartments.ColumnEdit = this.repoDept;
            this.colDepartments.FieldName = "Departments.Description";
            this.colDepartments.Name = "colDepartments";
            this.colDepartments.OptionsColumn.AllowEdit = false;
            this.colDepartments.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colDepartments.Visible = true;
            this.colDepartments.VisibleIndex = 7;
            // 
            // repoDept
            // 
            this.repoDept.AutoHeight = false;
            this.repoDept.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDept.Name = "repoDept";
            this.repoDept.NullText = "";
            // 
            // colCategories
            // 
            this.colCategories.Caption = "Category";
            this.colCategories.ColumnEdit = this.repoCatg;
            this.colCategories.FieldName = "Categories.Description";
            this.colCategories.Name = "colCategories";
            this.colCategories.OptionsColumn.AllowEdit = false;
            this.colCategories.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colCategories.Visible = true;
            this.colCategories.VisibleIndex = 8;
            // 
            // repoCatg
            // 
            this.repoCatg.AutoHeight = false;
            this.repoCatg.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoCatg.Name = "repoCatg";
            this.repoCatg.NullText = "";
            // 
            // colVendor
            // 
            this.colVendor.Caption = "Vendor";
            this.colVendor.ColumnEdit = this.repoVend;
            this.colVendor.FieldName = "Vendor.Company";
            this.colVendor.Name = "colVendor";
            this.colVendor.OptionsColumn.AllowEdit = false;
            this.colVendor.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colVendor.Visible = true;
            this.colVendor.VisibleIndex = 9;
            // 
            // repoVend
            // 
            this.repoVend.AutoHeight = false;
            this.repoVend.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoVend.Name = "repoVend";
            this.repoVend.NullText = "";
            // 
            // colIsUOMSubItem
            // 
            this.colIsUOMSubItem.FieldName = "IsUOMSubItem";
            this.colIsUOMSubItem.Name = "colIsUOMSubItem";
            this.colIsUOMSubItem.OptionsColumn.AllowEdit = false;
            this.colIsUOMSubItem.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // colUseUnitOfMeasure
            // 
            this.colUseUnitOfMeasure.Caption = "Use UOM";
            this.colUseUnitOfMeasure.FieldName = "UseUnitOfMeasure";
            this.colUseUnitOfMeasure.Name = "colUseUnitOfMeasure";
            this.colUseUnitOfMeasure.OptionsColumn.AllowEdit = false;
            this.colUseUnitOfMeasure.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 10;
            // 
            // colPriceLevel1
            // 
            this.colPriceLevel1.Caption = "Price Level 1";
            this.colPriceLevel1.FieldName = "PriceLevel1";
            this.colPriceLevel1.Name = "colPriceLevel1";
            this.colPriceLevel1.OptionsColumn.AllowEdit = false;
            this.colPriceLevel1.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // colPriceLevel2
            // 
            this.colPriceLevel2.Caption = "Price Level 2";
            this.colPriceLevel2.FieldName = "PriceLevel2";
            this.colPriceLevel2.Name = "colPriceLevel2";
            this.colPriceLevel2.OptionsColumn.AllowEdit = false;
            this.colPriceLevel2.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // colPriceLevel3
            // 
            this.colPriceLevel3.Caption = "Price Level 3";
            this.colPriceLevel3.FieldName = "PriceLevel3";
            this.colPriceLevel3.Name = "colPriceLevel3";
            this.colPriceLevel3.OptionsColumn.AllowEdit = false;
            this.colPriceLevel3.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // colPriceLevel4
            // 
            this.colPriceLevel4.Caption = "Price Level 4";
            this.colPriceLevel4.FieldName = "PriceLevel4";
            this.colPriceLevel4.Name = "colPriceLevel4";
            this.colPriceLevel4.OptionsColumn.AllowEdit = false;
            this.colPriceLevel4.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // colPriceLevel5
            // 
            this.colPriceLevel5.Caption = "Price Level 5";
            this.colPriceLevel5.FieldName = "PriceLevel5";
            this.colPriceLevel5.Name = "colPriceLevel5";
            this.colPriceLevel5.OptionsColumn.AllowEdit = false;
            this.colPriceLevel5.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // colCost
            // 
            this.colCost.Caption = "Cost";
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // colMsrp
            // 
            this.colMsrp.Caption = "MSRP";
            this.colMsrp.FieldName = "Msrp";
            this.colMsrp.Name = "colMsrp";
            this.colMsrp.OptionsColumn.AllowEdit = false;
            this.colMsrp.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // colEnforceSN
            // 
            this.colEnforceSN.FieldName = "EnforceSN";
            this.colEnforceSN.Name = "colEnforceSN";
            this.colEnforceSN.OptionsColumn.AllowEdit = false;
            // 
            // colCompanyQty
            // 
            this.colCompanyQty.FieldName = "CompanyQty";
            this.colCompanyQty.Name = "colCompanyQty";
            this.colCompanyQty.OptionsColumn.AllowEdit = false;
            // 
            // colBrand
            // 
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            // 
            // colAvgCost
            // 
            this.colAvgCost.FieldName = "AvgCost";
            this.colAvgCost.Name = "colAvgCost";
            this.colAvgCost.OptionsColumn.AllowEdit = false;
            // 
            // colCreateDate
            // 
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.AllowEdit = false;
            // 
            // colEmpSpiffAmt
            // 
            this.colEmpSpiffAmt.FieldName = "EmpSpiffAmt";
            this.colEmpSpiffAmt.Name = "colEmpSpiffAmt";
            this.colEmpSpiffAmt.OptionsColumn.AllowEdit = false;
            // 
            // colInitialPrice
            // 
            this.colInitialPrice.FieldName = "InitialPrice";
            this.colInitialPrice.Name = "colInitialPrice";
            this.colInitialPrice.OptionsColumn.AllowEdit = false;
            // 
            // colInitialPriceLocked
            // 
            this.colInitialPriceLocked.FieldName = "InitialPriceLocked";
            this.colInitialPriceLocked.Name = "colInitialPriceLocked";
            this.colInitialPriceLocked.OptionsColumn.AllowEdit = false;
            // 
            // colIsFlashItem
            // 
            this.colIsFlashItem.FieldName = "IsFlashItem";
            this.colIsFlashItem.Name = "colIsFlashItem";
            this.colIsFlashItem.OptionsColumn.AllowEdit = false;
            // 
            // colIsKit
            // 
            this.colIsKit.FieldName = "IsKit";
            this.colIsKit.Name = "colIsKit";
            this.colIsKit.OptionsColumn.AllowEdit = false;
            // 
            // colIsPackage
            // 
            this.colIsPackage.FieldName = "IsPackage";
            this.colIsPackage.Name = "colIsPackage";
            this.colIsPackage.OptionsColumn.AllowEdit = false;
            // 
            // colIsStyleMainItem
            // 
            this.colIsStyleMainItem.FieldName = "IsStyleMainItem";
            this.colIsStyleMainItem.Name = "colIsStyleMainItem";
            this.colIsStyleMainItem.OptionsColumn.AllowEdit = false;
            // 
            // colIsTaxable
            // 
            this.colIsTaxable.FieldName = "IsTaxable";
            this.colIsTaxable.Name = "colIsTaxable";
            this.colIsTaxable.OptionsColumn.AllowEdit = false;
            // 
            // colIsWebItem
            // 
            this.colIsWebItem.FieldName = "IsWebItem";
            this.colIsWebItem.Name = "colIsWebItem";
            this.colIsWebItem.OptionsColumn.AllowEdit = false;
            // 
            // colMargin
            // 
            this.colMargin.FieldName = "Margin";
            this.colMargin.Name = "colMargin";
            this.colMargin.OptionsColumn.AllowEdit = false;
            // 
            // colMarkupCost
            // 
            this.colMarkupCost.FieldName = "MarkupCost";
            this.colMarkupCost.Name = "colMarkupCost";
            this.colMarkupCost.OptionsColumn.AllowEdit = false;
            // 
            // colMfgPartNum
            // 
            this.colMfgPartNum.FieldName = "MfgPartNum";
            this.colMfgPartNum.Name = "colMfgPartNum";
            this.colMfgPartNum.OptionsColumn.AllowEdit = false;
            // 
            // colModifyDate
            // 
            this.colModifyDate.FieldName = "ModifyDate";
            this.colModifyDate.Name = "colModifyDate";
            this.colModifyDate.OptionsColumn.AllowEdit = false;
            // 
            // colNonReturnable
            // 
            this.colNonReturnable.FieldName = "NonReturnable";
            this.colNonReturnable.Name = "colNonReturnable";
            this.colNonReturnable.OptionsColumn.AllowEdit = false;
            // 
            // colNondiscount
            // 
            this.colNondiscount.FieldName = "Nondiscount";
            this.colNondiscount.Name = "colNondiscount";
            this.colNondiscount.OptionsColumn.AllowEdit = false;
            // 
            // colUdf1
            // 
            this.colUdf1.FieldName = "Udf1";
            this.colUdf1.Name = "colUdf1";
            this.colUdf1.OptionsColumn.AllowEdit = false;
            // 
            // colUdf2
            // 
            this.colUdf2.FieldName = "Udf2";
            this.colUdf2.Name = "colUdf2";
            this.colUdf2.OptionsColumn.AllowEdit = false;
            // 
            // colUdf3
            // 
            this.colUdf3.FieldName = "Udf3";
            this.colUdf3.Name = "colUdf3";
            this.colUdf3.OptionsColumn.AllowEdit = false;
            // 
            // colUdf4
            // 
            this.colUdf4.FieldName = "Udf4";
            this.colUdf4.Name = "colUdf4";
            this.colUdf4.OptionsColumn.AllowEdit = false;
            // 
            // colUdf5
            // 
            this.colUdf5.FieldName = "Udf5";
            this.colUdf5.Name = "colUdf5";
            this.colUdf5.OptionsColumn.AllowEdit = false;
            // 
            // colVendorAbvName
            // 
            this.colVendorAbvName.FieldName = "VendorAbvName";
            this.colVendorAbvName.Name = "colVendorAbvName";
            this.colVendorAbvName.OptionsColumn.AllowEdit = false;
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            // 
            // colDep_Cat_Sub
            // 
            this.colDep_Cat_Sub.FieldName = "Dep_Cat_Sub";
            this.colDep_Cat_Sub.Name = "colDep_Cat_Sub";
            this.colDep_Cat_Sub.OptionsColumn.AllowEdit = false;
            // 
            // colStyleDescription
            // 
            this.colStyleDescription.FieldName = "StyleDescription";
            this.colStyleDescription.Name = "colStyleDescription";
            this.colStyleDescription.OptionsColumn.AllowEdit = false;
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            // 
            // colSkuDescSizeAttr
            // 
            this.colSkuDescSizeAttr.FieldName = "SkuDescSizeAttr";
            this.colSkuDescSizeAttr.Name = "colSkuDescSizeAttr";
            this.colSkuDescSizeAttr.OptionsColumn.AllowEdit = false;
            // 
            // colMappingString
            // 
            this.colMappingString.Caption = "Mappings";
            this.colMappingString.FieldName = "MappingString";
            this.colMappingString.Name = "colMappingString";
            this.colMappingString.OptionsColumn.AllowEdit = false;
            // 
            // colMappings
            // 
            this.colMappings.FieldName = "Mappings";
            this.colMappings.Name = "colMappings";
            this.colMappings.OptionsColumn.AllowEdit = false;
            // 
            // colAttribute2
            // 
            this.colAttribute2.FieldName = "Attribute2";
            this.colAttribute2.Name = "colAttribute2";
            this.colAttribute2.OptionsColumn.AllowEdit = false;
            // 
            // colExtendedSku
            // 
            this.colExtendedSku.FieldName = "ExtendedSku";
            this.colExtendedSku.Name = "colExtendedSku";
            this.colExtendedSku.OptionsColumn.AllowEdit = false;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.buttonFilterApply);
            this.groupControl2.Controls.Add(this.buttonChangeFilter);
            this.groupControl2.Location = new System.Drawing.Point(723, 22);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(110, 78);
            this.groupControl2.TabIndex = 17;
            this.groupControl2.Text = "Filter";
            // 
            // buttonFilterApply
            // 
            this.buttonFilterApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFilterApply.Location = new System.Drawing.Point(5, 21);
            this.buttonFilterApply.Name = "buttonFilterApply";
            this.buttonFilterApply.Size = new System.Drawing.Size(98, 23);
            this.buttonFilterApply.TabIndex = 5;
            this.buttonFilterApply.Text = "Apply";
            this.buttonFilterApply.Click += new System.EventHandler(this.buttonFilterApply_Click);
            // 
            // buttonChangeFilter
            // 
            this.buttonChangeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChangeFilter.Location = new System.Drawing.Point(5, 50);
            this.buttonChangeFilter.Name = "buttonChangeFilter";
            this.buttonChangeFilter.Size = new System.Drawing.Size(98, 23);
            this.buttonChangeFilter.TabIndex = 8;
            this.buttonChangeFilter.Text = "Change";
            this.buttonChangeFilter.Click += new System.EventHandler(this.buttonChangeFilter_Click);
            // 
            // pageComplete
            // 
            this.pageComplete.Name = "pageComplete";
            this.pageComplete.Size = new System.Drawing.Size(663, 411);
            // 
            // pageOptions
            // 
            this.pageOptions.Controls.Add(this.gridControl1);
            this.pageOptions.DescriptionText = "Choose which fields to changeand how to change those fields";
            this.pageOptions.Name = "pageOptions";
            this.pageOptions.Size = new System.Drawing.Size(848, 399);
            this.pageOptions.Text = "Set Field(s) to change";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.mChangeOptionsBS;
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoChangeFields,
            this.repoBoolean,
            this.repoDeptOption,
            this.repoBoolType,
            this.repoCatgOption,
            this.repoSubCatgOption,
            this.repoVendOption,
            this.repoMinMax,
            this.repoReturnType});
            this.gridControl1.Size = new System.Drawing.Size(400, 393);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFieldName,
            this.colSetOption,
            this.colModifier});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            // 
            // colFieldName
            // 
            this.colFieldName.Caption = "Field Name";
            this.colFieldName.ColumnEdit = this.repoChangeFields;
            this.colFieldName.FieldName = "FieldName";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 0;
            // 
            // repoChangeFields
            // 
            this.repoChangeFields.AutoHeight = false;
            this.repoChangeFields.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoChangeFields.Name = "repoChangeFields";
            this.repoChangeFields.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colSetOption
            // 
            this.colSetOption.Caption = "Set Option";
            this.colSetOption.FieldName = "SetOption";
            this.colSetOption.Name = "colSetOption";
            this.colSetOption.Visible = true;
            this.colSetOption.VisibleIndex = 1;
            // 
            // colModifier
            // 
            this.colModifier.Caption = "Modifier";
            this.colModifier.FieldName = "Modifier";
            this.colModifier.Name = "colModifier";
            this.colModifier.Visible = true;
            this.colModifier.VisibleIndex = 2;
            // 
            // repoBoolean
            // 
            this.repoBoolean.AutoHeight = false;
            this.repoBoolean.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoBoolean.Items.AddRange(new object[] {
            "True",
            "False"});
            this.repoBoolean.Name = "repoBoolean";
            // 
            // repoDeptOption
            // 
            this.repoDeptOption.AutoHeight = false;
            this.repoDeptOption.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDeptOption.DataSource = this.mDepartmentBS;
            this.repoDeptOption.DisplayMember = "Description";
            this.repoDeptOption.Name = "repoDeptOption";
            this.repoDeptOption.ValueMember = "Description";
            // 
            // mDepartmentBS
            // 
            this.mDepartmentBS.DataSource = typeof(Model.Departments);
            // 
            // repoBoolType
            // 
            this.repoBoolType.AutoHeight = false;
            this.repoBoolType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoBoolType.DataSource = this.mBoolTypeBS;
            this.repoBoolType.DisplayMember = "ValueString";
            this.repoBoolType.Name = "repoBoolType";
            this.repoBoolType.ValueMember = "ValueString";
            // 
            // repoCatgOption
            // 
            this.repoCatgOption.AutoHeight = false;
            this.repoCatgOption.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoCatgOption.DataSource = this.mCategoryBS;
            this.repoCatgOption.DisplayMember = "Description";
            this.repoCatgOption.Name = "repoCatgOption";
            this.repoCatgOption.ValueMember = "Description";
            // 
            // mCategoryBS
            // 
            this.mCategoryBS.DataSource = typeof(Model.Categories);
            // 
            // repoSubCatgOption
            // 
            this.repoSubCatgOption.AutoHeight = false;
            this.repoSubCatgOption.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoSubCatgOption.DataSource = this.mSubCategoryBS;
            this.repoSubCatgOption.DisplayMember = "Description";
            this.repoSubCatgOption.Name = "repoSubCatgOption";
            this.repoSubCatgOption.ValueMember = "Description";
            // 
            // mSubCategoryBS
            // 
            this.mSubCategoryBS.DataSource = typeof(Model.SubCategory);
            // 
            // repoVendOption
            // 
            this.repoVendOption.AutoHeight = false;
            this.repoVendOption.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoVendOption.DataSource = this.mVendorBS;
            this.repoVendOption.DisplayMember = "Company";
            this.repoVendOption.Name = "repoVendOption";
            this.repoVendOption.ValueMember = "Company";
            // 
            // mVendorBS
            // 
            this.mVendorBS.DataSource = typeof(Model.Vendor);
            // 
            // repoMinMax
            // 
            this.repoMinMax.AutoHeight = false;
            this.repoMinMax.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoMinMax.Name = "repoMinMax";
            // 
            // repoReturnType
            // 
            this.repoReturnType.AutoHeight = false;
            this.repoReturnType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoReturnType.Items.AddRange(new object[] {
            "Resellable",
            "Defective",
            "Demo"});
            this.repoReturnType.Name = "repoReturnType";
            // 
            // xInvChangeWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 544);
            this.Controls.Add(this.wizardControl1);
            this.Name = "xInvChangeWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chagne Item Wizard **BETA**";
            this.Load += new System.EventHandler(this.xIncChangeWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.pageFilter.ResumeLayout(false);
            this.pageFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCatg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoVend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.pageOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChangeOptionsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoChangeFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoBoolean)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDeptOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoBoolType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBoolTypeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCatgOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSubCatgOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubCategoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoVendOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoMinMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoReturnType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage pageWelcome;
        private DevExpress.XtraWizard.WizardPage pageFilter;
        private DevExpress.XtraWizard.CompletionWizardPage pageComplete;
        private System.Windows.Forms.BindingSource mInventoryBS;
        private DevExpress.XtraGrid.GridControl mInventoryGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInventoryGV;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartments;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoDept;
        private DevExpress.XtraGrid.Columns.GridColumn colCategories;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoCatg;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoVend;
        private DevExpress.XtraGrid.Columns.GridColumn colIsUOMSubItem;
        private DevExpress.XtraGrid.Columns.GridColumn colUseUnitOfMeasure;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel1;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel2;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel3;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel4;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel5;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colMsrp;
        private DevExpress.XtraGrid.Columns.GridColumn colEnforceSN;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyQty;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgCost;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpSpiffAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colInitialPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colInitialPriceLocked;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFlashItem;
        private DevExpress.XtraGrid.Columns.GridColumn colIsKit;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPackage;
        private DevExpress.XtraGrid.Columns.GridColumn colIsStyleMainItem;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaxable;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWebItem;
        private DevExpress.XtraGrid.Columns.GridColumn colMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkupCost;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNonReturnable;
        private DevExpress.XtraGrid.Columns.GridColumn colNondiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf1;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf2;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf3;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf4;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf5;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDep_Cat_Sub;
        private DevExpress.XtraGrid.Columns.GridColumn colStyleDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuDescSizeAttr;
        private DevExpress.XtraGrid.Columns.GridColumn colMappingString;
        private DevExpress.XtraGrid.Columns.GridColumn colMappings;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute2;
        private DevExpress.XtraGrid.Columns.GridColumn colExtendedSku;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton buttonFilterApply;
        private DevExpress.XtraEditors.SimpleButton buttonChangeFilter;
        private DevExpress.XtraWizard.WizardPage pageOptions;
        private System.Windows.Forms.BindingSource mChangeOptionsBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colSetOption;
        private DevExpress.XtraGrid.Columns.GridColumn colModifier;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoChangeFields;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoBoolean;
        private System.Windows.Forms.BindingSource mDepartmentBS;
        private System.Windows.Forms.BindingSource mBoolTypeBS;
        private System.Windows.Forms.BindingSource mCategoryBS;
        private System.Windows.Forms.BindingSource mVendorBS;
        private System.Windows.Forms.BindingSource mSubCategoryBS;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoDeptOption;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoBoolType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoCatgOption;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoSubCatgOption;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoVendOption;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoMinMax;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoReturnType;
    }
}
