namespace WindowsApplication2.User_Controls
{
	partial class xCustomerList_UC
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
			this.mCompanyAddressBS = new System.Windows.Forms.BindingSource(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.viewCustomerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changeFilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setAllVisibleAllowARFinanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
			this.mAddressBS = new System.Windows.Forms.BindingSource(this.components);
			this.mZipCodeBS = new System.Windows.Forms.BindingSource(this.components);
			this.mStatementBatchButton = new DevExpress.XtraEditors.SimpleButton();
			this.mQBImportButton = new DevExpress.XtraEditors.SimpleButton();
			this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
			this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
			this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
			this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCustomer_Id = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colARLimit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colARBalance = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAllowAR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUDF7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUDF8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTaxOverrideReceipt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTaxGroup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStoreCredit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colResellerId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLastSaleDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUsePriceLevel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceLevel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUseCategoryDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.buttonExportExcel = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCustHistory = new DevExpress.XtraEditors.SimpleButton();
			this.buttonBatchPdf = new DevExpress.XtraEditors.SimpleButton();
			this.checkShowInactive = new DevExpress.XtraEditors.CheckEdit();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.colGlobalDiscountPerc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUseGlobalDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressBS)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mZipCodeBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkShowInactive.Properties)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mCompanyAddressBS
			// 
			this.mCompanyAddressBS.DataSource = typeof(Model.CompanyLocation);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewCustomerToolStripMenuItem,
            this.changeFilterToolStripMenuItem,
            this.setAllVisibleAllowARFinanceToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(240, 70);
			// 
			// viewCustomerToolStripMenuItem
			// 
			this.viewCustomerToolStripMenuItem.Name = "viewCustomerToolStripMenuItem";
			this.viewCustomerToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.viewCustomerToolStripMenuItem.Text = "View Customer";
			this.viewCustomerToolStripMenuItem.Click += new System.EventHandler(this.viewCustomerToolStripMenuItem_Click);
			// 
			// changeFilterToolStripMenuItem
			// 
			this.changeFilterToolStripMenuItem.Name = "changeFilterToolStripMenuItem";
			this.changeFilterToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.changeFilterToolStripMenuItem.Text = "Change Filter";
			this.changeFilterToolStripMenuItem.Click += new System.EventHandler(this.changeFilterToolStripMenuItem_Click);
			// 
			// setAllVisibleAllowARFinanceToolStripMenuItem
			// 
			this.setAllVisibleAllowARFinanceToolStripMenuItem.Name = "setAllVisibleAllowARFinanceToolStripMenuItem";
			this.setAllVisibleAllowARFinanceToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.setAllVisibleAllowARFinanceToolStripMenuItem.Text = "Set All Visible Allow AR Finance";
			this.setAllVisibleAllowARFinanceToolStripMenuItem.Click += new System.EventHandler(this.setAllVisibleAllowARFinanceToolStripMenuItem_Click);
			// 
			// mCustomerBS
			// 
			this.mCustomerBS.DataSource = typeof(Model.UnMappedModels.CustomerLookup);
			// 
			// mAddressBS
			// 
			this.mAddressBS.DataSource = typeof(Model.Addresses);
			// 
			// mZipCodeBS
			// 
			this.mZipCodeBS.DataSource = typeof(Model.TaxGroups);
			// 
			// mStatementBatchButton
			// 
			this.mStatementBatchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mStatementBatchButton.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mStatementBatchButton.Appearance.Options.UseFont = true;
			this.mStatementBatchButton.Appearance.Options.UseTextOptions = true;
			this.mStatementBatchButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.mStatementBatchButton.Location = new System.Drawing.Point(3, 227);
			this.mStatementBatchButton.Name = "mStatementBatchButton";
			this.mStatementBatchButton.Size = new System.Drawing.Size(135, 50);
			this.mStatementBatchButton.TabIndex = 183;
			this.mStatementBatchButton.Text = "Batch Print AR Statements";
			this.mStatementBatchButton.Click += new System.EventHandler(this.mStatementBatchButton_Click);
			// 
			// mQBImportButton
			// 
			this.mQBImportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mQBImportButton.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mQBImportButton.Appearance.Options.UseFont = true;
			this.mQBImportButton.Appearance.Options.UseTextOptions = true;
			this.mQBImportButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.mQBImportButton.Location = new System.Drawing.Point(3, 171);
			this.mQBImportButton.Name = "mQBImportButton";
			this.mQBImportButton.Size = new System.Drawing.Size(135, 50);
			this.mQBImportButton.TabIndex = 181;
			this.mQBImportButton.Text = "Import Acc Nums from QB";
			this.mQBImportButton.Click += new System.EventHandler(this.mQBImportButton_Click);
			// 
			// mCloseButton
			// 
			this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mCloseButton.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mCloseButton.Appearance.Options.UseFont = true;
			this.mCloseButton.Location = new System.Drawing.Point(3, 115);
			this.mCloseButton.Name = "mCloseButton";
			this.mCloseButton.Size = new System.Drawing.Size(135, 50);
			this.mCloseButton.TabIndex = 178;
			this.mCloseButton.Text = "Close";
			this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
			// 
			// mAddButton
			// 
			this.mAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mAddButton.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mAddButton.Appearance.Options.UseFont = true;
			this.mAddButton.Location = new System.Drawing.Point(3, 59);
			this.mAddButton.Name = "mAddButton";
			this.mAddButton.Size = new System.Drawing.Size(135, 50);
			this.mAddButton.TabIndex = 177;
			this.mAddButton.Text = "Add";
			this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
			// 
			// mEditButton
			// 
			this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mEditButton.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mEditButton.Appearance.Options.UseFont = true;
			this.mEditButton.Location = new System.Drawing.Point(3, 3);
			this.mEditButton.Name = "mEditButton";
			this.mEditButton.Size = new System.Drawing.Size(135, 50);
			this.mEditButton.TabIndex = 176;
			this.mEditButton.Text = "View";
			this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
			// 
			// printingSystem1
			// 
			this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
			// 
			// printableComponentLink1
			// 
			this.printableComponentLink1.Component = this.gridControl1;
			this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
			// 
			// gridControl1
			// 
			this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
			this.gridControl1.DataSource = this.mCustomerBS;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(3, 3);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(860, 654);
			this.gridControl1.TabIndex = 188;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomer_Id,
            this.colFirstName,
            this.colLastName,
            this.colAddress1,
            this.colEmail,
            this.colPhone,
            this.colInactive,
            this.colCompany,
            this.colARLimit,
            this.colARBalance,
            this.colAllowAR,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6,
            this.colUDF7,
            this.colUDF8,
            this.colCreateDate,
            this.colTaxOverrideReceipt,
            this.colTaxGroup,
            this.colStoreCredit,
            this.colCity,
            this.colState,
            this.colZip,
            this.colResellerId,
            this.colLastSaleDate,
            this.colUsePriceLevel,
            this.colPriceLevel,
            this.colUseCategoryDiscount,
            this.colGlobalDiscountPerc,
            this.colUseGlobalDiscount});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
			// 
			// colCustomer_Id
			// 
			this.colCustomer_Id.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colCustomer_Id.AppearanceCell.Options.UseFont = true;
			this.colCustomer_Id.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colCustomer_Id.AppearanceHeader.Options.UseFont = true;
			this.colCustomer_Id.FieldName = "Customer_Id";
			this.colCustomer_Id.Name = "colCustomer_Id";
			this.colCustomer_Id.OptionsColumn.AllowEdit = false;
			this.colCustomer_Id.OptionsColumn.ReadOnly = true;
			this.colCustomer_Id.Visible = true;
			this.colCustomer_Id.VisibleIndex = 0;
			this.colCustomer_Id.Width = 84;
			// 
			// colFirstName
			// 
			this.colFirstName.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colFirstName.AppearanceCell.Options.UseFont = true;
			this.colFirstName.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colFirstName.AppearanceHeader.Options.UseFont = true;
			this.colFirstName.FieldName = "FirstName";
			this.colFirstName.MinWidth = 80;
			this.colFirstName.Name = "colFirstName";
			this.colFirstName.OptionsColumn.AllowEdit = false;
			this.colFirstName.OptionsColumn.ReadOnly = true;
			this.colFirstName.Visible = true;
			this.colFirstName.VisibleIndex = 1;
			this.colFirstName.Width = 80;
			// 
			// colLastName
			// 
			this.colLastName.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colLastName.AppearanceCell.Options.UseFont = true;
			this.colLastName.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colLastName.AppearanceHeader.Options.UseFont = true;
			this.colLastName.FieldName = "LastName";
			this.colLastName.MinWidth = 80;
			this.colLastName.Name = "colLastName";
			this.colLastName.OptionsColumn.AllowEdit = false;
			this.colLastName.OptionsColumn.ReadOnly = true;
			this.colLastName.Visible = true;
			this.colLastName.VisibleIndex = 2;
			this.colLastName.Width = 80;
			// 
			// colAddress1
			// 
			this.colAddress1.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colAddress1.AppearanceCell.Options.UseFont = true;
			this.colAddress1.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colAddress1.AppearanceHeader.Options.UseFont = true;
			this.colAddress1.FieldName = "Address1";
			this.colAddress1.MinWidth = 80;
			this.colAddress1.Name = "colAddress1";
			this.colAddress1.OptionsColumn.AllowEdit = false;
			this.colAddress1.OptionsColumn.ReadOnly = true;
			this.colAddress1.Visible = true;
			this.colAddress1.VisibleIndex = 3;
			this.colAddress1.Width = 80;
			// 
			// colEmail
			// 
			this.colEmail.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colEmail.AppearanceCell.Options.UseFont = true;
			this.colEmail.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colEmail.AppearanceHeader.Options.UseFont = true;
			this.colEmail.FieldName = "Email";
			this.colEmail.MinWidth = 80;
			this.colEmail.Name = "colEmail";
			this.colEmail.OptionsColumn.AllowEdit = false;
			this.colEmail.OptionsColumn.ReadOnly = true;
			this.colEmail.Visible = true;
			this.colEmail.VisibleIndex = 4;
			this.colEmail.Width = 80;
			// 
			// colPhone
			// 
			this.colPhone.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colPhone.AppearanceCell.Options.UseFont = true;
			this.colPhone.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colPhone.AppearanceHeader.Options.UseFont = true;
			this.colPhone.FieldName = "Phone";
			this.colPhone.MinWidth = 80;
			this.colPhone.Name = "colPhone";
			this.colPhone.OptionsColumn.AllowEdit = false;
			this.colPhone.OptionsColumn.ReadOnly = true;
			this.colPhone.Visible = true;
			this.colPhone.VisibleIndex = 5;
			this.colPhone.Width = 80;
			// 
			// colInactive
			// 
			this.colInactive.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colInactive.AppearanceCell.Options.UseFont = true;
			this.colInactive.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colInactive.AppearanceHeader.Options.UseFont = true;
			this.colInactive.FieldName = "Inactive";
			this.colInactive.Name = "colInactive";
			this.colInactive.OptionsColumn.AllowEdit = false;
			this.colInactive.OptionsColumn.ReadOnly = true;
			this.colInactive.Visible = true;
			this.colInactive.VisibleIndex = 6;
			this.colInactive.Width = 80;
			// 
			// colCompany
			// 
			this.colCompany.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colCompany.AppearanceCell.Options.UseFont = true;
			this.colCompany.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colCompany.AppearanceHeader.Options.UseFont = true;
			this.colCompany.FieldName = "Company";
			this.colCompany.Name = "colCompany";
			this.colCompany.OptionsColumn.AllowEdit = false;
			this.colCompany.OptionsColumn.ReadOnly = true;
			this.colCompany.Visible = true;
			this.colCompany.VisibleIndex = 7;
			this.colCompany.Width = 80;
			// 
			// colARLimit
			// 
			this.colARLimit.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colARLimit.AppearanceCell.Options.UseFont = true;
			this.colARLimit.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colARLimit.AppearanceHeader.Options.UseFont = true;
			this.colARLimit.FieldName = "ARLimit";
			this.colARLimit.Name = "colARLimit";
			this.colARLimit.OptionsColumn.AllowEdit = false;
			this.colARLimit.OptionsColumn.ReadOnly = true;
			this.colARLimit.Visible = true;
			this.colARLimit.VisibleIndex = 8;
			this.colARLimit.Width = 80;
			// 
			// colARBalance
			// 
			this.colARBalance.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colARBalance.AppearanceCell.Options.UseFont = true;
			this.colARBalance.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colARBalance.AppearanceHeader.Options.UseFont = true;
			this.colARBalance.FieldName = "ARBalance";
			this.colARBalance.Name = "colARBalance";
			this.colARBalance.OptionsColumn.AllowEdit = false;
			this.colARBalance.OptionsColumn.ReadOnly = true;
			this.colARBalance.Visible = true;
			this.colARBalance.VisibleIndex = 9;
			this.colARBalance.Width = 80;
			// 
			// colAllowAR
			// 
			this.colAllowAR.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colAllowAR.AppearanceCell.Options.UseFont = true;
			this.colAllowAR.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colAllowAR.AppearanceHeader.Options.UseFont = true;
			this.colAllowAR.FieldName = "AllowAR";
			this.colAllowAR.Name = "colAllowAR";
			this.colAllowAR.OptionsColumn.AllowEdit = false;
			this.colAllowAR.OptionsColumn.ReadOnly = true;
			this.colAllowAR.Visible = true;
			this.colAllowAR.VisibleIndex = 10;
			this.colAllowAR.Width = 80;
			// 
			// colUDF1
			// 
			this.colUDF1.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF1.AppearanceCell.Options.UseFont = true;
			this.colUDF1.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF1.AppearanceHeader.Options.UseFont = true;
			this.colUDF1.FieldName = "UDF1";
			this.colUDF1.Name = "colUDF1";
			this.colUDF1.OptionsColumn.AllowEdit = false;
			this.colUDF1.OptionsColumn.ReadOnly = true;
			this.colUDF1.Visible = true;
			this.colUDF1.VisibleIndex = 11;
			this.colUDF1.Width = 80;
			// 
			// colUDF2
			// 
			this.colUDF2.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF2.AppearanceCell.Options.UseFont = true;
			this.colUDF2.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF2.AppearanceHeader.Options.UseFont = true;
			this.colUDF2.FieldName = "UDF2";
			this.colUDF2.Name = "colUDF2";
			this.colUDF2.OptionsColumn.AllowEdit = false;
			this.colUDF2.OptionsColumn.ReadOnly = true;
			this.colUDF2.Visible = true;
			this.colUDF2.VisibleIndex = 12;
			this.colUDF2.Width = 80;
			// 
			// colUDF3
			// 
			this.colUDF3.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF3.AppearanceCell.Options.UseFont = true;
			this.colUDF3.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF3.AppearanceHeader.Options.UseFont = true;
			this.colUDF3.FieldName = "UDF3";
			this.colUDF3.Name = "colUDF3";
			this.colUDF3.OptionsColumn.AllowEdit = false;
			this.colUDF3.OptionsColumn.ReadOnly = true;
			this.colUDF3.Visible = true;
			this.colUDF3.VisibleIndex = 13;
			this.colUDF3.Width = 80;
			// 
			// colUDF4
			// 
			this.colUDF4.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF4.AppearanceCell.Options.UseFont = true;
			this.colUDF4.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF4.AppearanceHeader.Options.UseFont = true;
			this.colUDF4.FieldName = "UDF4";
			this.colUDF4.Name = "colUDF4";
			this.colUDF4.OptionsColumn.AllowEdit = false;
			this.colUDF4.OptionsColumn.ReadOnly = true;
			this.colUDF4.Visible = true;
			this.colUDF4.VisibleIndex = 14;
			this.colUDF4.Width = 80;
			// 
			// colUDF5
			// 
			this.colUDF5.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF5.AppearanceCell.Options.UseFont = true;
			this.colUDF5.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF5.AppearanceHeader.Options.UseFont = true;
			this.colUDF5.FieldName = "UDF5";
			this.colUDF5.Name = "colUDF5";
			this.colUDF5.OptionsColumn.AllowEdit = false;
			this.colUDF5.OptionsColumn.ReadOnly = true;
			this.colUDF5.Visible = true;
			this.colUDF5.VisibleIndex = 15;
			this.colUDF5.Width = 80;
			// 
			// colUDF6
			// 
			this.colUDF6.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF6.AppearanceCell.Options.UseFont = true;
			this.colUDF6.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF6.AppearanceHeader.Options.UseFont = true;
			this.colUDF6.FieldName = "UDF6";
			this.colUDF6.Name = "colUDF6";
			this.colUDF6.OptionsColumn.AllowEdit = false;
			this.colUDF6.OptionsColumn.ReadOnly = true;
			this.colUDF6.Visible = true;
			this.colUDF6.VisibleIndex = 16;
			this.colUDF6.Width = 80;
			// 
			// colUDF7
			// 
			this.colUDF7.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF7.AppearanceCell.Options.UseFont = true;
			this.colUDF7.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF7.AppearanceHeader.Options.UseFont = true;
			this.colUDF7.FieldName = "UDF7";
			this.colUDF7.Name = "colUDF7";
			this.colUDF7.OptionsColumn.AllowEdit = false;
			this.colUDF7.OptionsColumn.ReadOnly = true;
			this.colUDF7.Visible = true;
			this.colUDF7.VisibleIndex = 17;
			this.colUDF7.Width = 80;
			// 
			// colUDF8
			// 
			this.colUDF8.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF8.AppearanceCell.Options.UseFont = true;
			this.colUDF8.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colUDF8.AppearanceHeader.Options.UseFont = true;
			this.colUDF8.FieldName = "UDF8";
			this.colUDF8.Name = "colUDF8";
			this.colUDF8.OptionsColumn.AllowEdit = false;
			this.colUDF8.OptionsColumn.ReadOnly = true;
			this.colUDF8.Visible = true;
			this.colUDF8.VisibleIndex = 18;
			this.colUDF8.Width = 80;
			// 
			// colCreateDate
			// 
			this.colCreateDate.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colCreateDate.AppearanceCell.Options.UseFont = true;
			this.colCreateDate.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colCreateDate.AppearanceHeader.Options.UseFont = true;
			this.colCreateDate.FieldName = "CreateDate";
			this.colCreateDate.Name = "colCreateDate";
			this.colCreateDate.OptionsColumn.AllowEdit = false;
			this.colCreateDate.OptionsColumn.ReadOnly = true;
			this.colCreateDate.Visible = true;
			this.colCreateDate.VisibleIndex = 19;
			this.colCreateDate.Width = 80;
			// 
			// colTaxOverrideReceipt
			// 
			this.colTaxOverrideReceipt.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colTaxOverrideReceipt.AppearanceCell.Options.UseFont = true;
			this.colTaxOverrideReceipt.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colTaxOverrideReceipt.AppearanceHeader.Options.UseFont = true;
			this.colTaxOverrideReceipt.FieldName = "TaxOverrideReceipt";
			this.colTaxOverrideReceipt.Name = "colTaxOverrideReceipt";
			this.colTaxOverrideReceipt.OptionsColumn.AllowEdit = false;
			this.colTaxOverrideReceipt.OptionsColumn.ReadOnly = true;
			this.colTaxOverrideReceipt.Visible = true;
			this.colTaxOverrideReceipt.VisibleIndex = 20;
			this.colTaxOverrideReceipt.Width = 80;
			// 
			// colTaxGroup
			// 
			this.colTaxGroup.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colTaxGroup.AppearanceCell.Options.UseFont = true;
			this.colTaxGroup.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colTaxGroup.AppearanceHeader.Options.UseFont = true;
			this.colTaxGroup.FieldName = "TaxGroup";
			this.colTaxGroup.Name = "colTaxGroup";
			this.colTaxGroup.OptionsColumn.AllowEdit = false;
			this.colTaxGroup.OptionsColumn.ReadOnly = true;
			this.colTaxGroup.Visible = true;
			this.colTaxGroup.VisibleIndex = 21;
			this.colTaxGroup.Width = 80;
			// 
			// colStoreCredit
			// 
			this.colStoreCredit.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colStoreCredit.AppearanceCell.Options.UseFont = true;
			this.colStoreCredit.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colStoreCredit.AppearanceHeader.Options.UseFont = true;
			this.colStoreCredit.FieldName = "StoreCredit";
			this.colStoreCredit.Name = "colStoreCredit";
			this.colStoreCredit.OptionsColumn.AllowEdit = false;
			this.colStoreCredit.OptionsColumn.ReadOnly = true;
			this.colStoreCredit.Visible = true;
			this.colStoreCredit.VisibleIndex = 22;
			// 
			// colCity
			// 
			this.colCity.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colCity.AppearanceCell.Options.UseFont = true;
			this.colCity.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colCity.AppearanceHeader.Options.UseFont = true;
			this.colCity.FieldName = "City";
			this.colCity.Name = "colCity";
			this.colCity.OptionsColumn.AllowEdit = false;
			this.colCity.OptionsColumn.ReadOnly = true;
			this.colCity.Visible = true;
			this.colCity.VisibleIndex = 23;
			// 
			// colState
			// 
			this.colState.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colState.AppearanceCell.Options.UseFont = true;
			this.colState.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colState.AppearanceHeader.Options.UseFont = true;
			this.colState.FieldName = "State";
			this.colState.Name = "colState";
			this.colState.OptionsColumn.AllowEdit = false;
			this.colState.OptionsColumn.ReadOnly = true;
			this.colState.Visible = true;
			this.colState.VisibleIndex = 24;
			// 
			// colZip
			// 
			this.colZip.AppearanceCell.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colZip.AppearanceCell.Options.UseFont = true;
			this.colZip.AppearanceHeader.Font = new System.Drawing.Font("Arial", 9.75F);
			this.colZip.AppearanceHeader.Options.UseFont = true;
			this.colZip.FieldName = "Zip";
			this.colZip.Name = "colZip";
			this.colZip.OptionsColumn.AllowEdit = false;
			this.colZip.OptionsColumn.ReadOnly = true;
			this.colZip.Visible = true;
			this.colZip.VisibleIndex = 25;
			// 
			// colResellerId
			// 
			this.colResellerId.FieldName = "ResellerId";
			this.colResellerId.Name = "colResellerId";
			this.colResellerId.OptionsColumn.AllowEdit = false;
			this.colResellerId.OptionsColumn.ReadOnly = true;
			// 
			// colLastSaleDate
			// 
			this.colLastSaleDate.FieldName = "LastSaleDate";
			this.colLastSaleDate.Name = "colLastSaleDate";
			this.colLastSaleDate.OptionsColumn.AllowEdit = false;
			this.colLastSaleDate.OptionsColumn.ReadOnly = true;
			// 
			// colUsePriceLevel
			// 
			this.colUsePriceLevel.FieldName = "UsePriceLevel";
			this.colUsePriceLevel.Name = "colUsePriceLevel";
			this.colUsePriceLevel.OptionsColumn.AllowEdit = false;
			// 
			// colPriceLevel
			// 
			this.colPriceLevel.Caption = "Price Level";
			this.colPriceLevel.FieldName = "PriceLevelName";
			this.colPriceLevel.Name = "colPriceLevel";
			this.colPriceLevel.OptionsColumn.AllowEdit = false;
			// 
			// colUseCategoryDiscount
			// 
			this.colUseCategoryDiscount.FieldName = "UseCategoryDiscount";
			this.colUseCategoryDiscount.Name = "colUseCategoryDiscount";
			this.colUseCategoryDiscount.OptionsColumn.AllowEdit = false;
			// 
			// buttonExportExcel
			// 
			this.buttonExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonExportExcel.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonExportExcel.Appearance.Options.UseFont = true;
			this.buttonExportExcel.Appearance.Options.UseTextOptions = true;
			this.buttonExportExcel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.buttonExportExcel.Location = new System.Drawing.Point(3, 283);
			this.buttonExportExcel.Name = "buttonExportExcel";
			this.buttonExportExcel.Size = new System.Drawing.Size(135, 50);
			this.buttonExportExcel.TabIndex = 184;
			this.buttonExportExcel.Text = "Export";
			this.buttonExportExcel.Click += new System.EventHandler(this.buttonExportExcel_Click);
			// 
			// buttonCustHistory
			// 
			this.buttonCustHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCustHistory.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonCustHistory.Appearance.Options.UseFont = true;
			this.buttonCustHistory.Appearance.Options.UseTextOptions = true;
			this.buttonCustHistory.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.buttonCustHistory.Location = new System.Drawing.Point(3, 339);
			this.buttonCustHistory.Name = "buttonCustHistory";
			this.buttonCustHistory.Size = new System.Drawing.Size(135, 50);
			this.buttonCustHistory.TabIndex = 185;
			this.buttonCustHistory.Text = "Customer History (visible only)";
			this.buttonCustHistory.Click += new System.EventHandler(this.buttonCustHistory_Click);
			// 
			// buttonBatchPdf
			// 
			this.buttonBatchPdf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBatchPdf.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonBatchPdf.Appearance.Options.UseFont = true;
			this.buttonBatchPdf.Appearance.Options.UseTextOptions = true;
			this.buttonBatchPdf.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.buttonBatchPdf.Location = new System.Drawing.Point(3, 395);
			this.buttonBatchPdf.Name = "buttonBatchPdf";
			this.buttonBatchPdf.Size = new System.Drawing.Size(135, 50);
			this.buttonBatchPdf.TabIndex = 186;
			this.buttonBatchPdf.Text = "Batch AR Statements to PDF";
			this.buttonBatchPdf.Click += new System.EventHandler(this.buttonBatchPdf_Click);
			// 
			// checkShowInactive
			// 
			this.checkShowInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkShowInactive.Location = new System.Drawing.Point(3, 451);
			this.checkShowInactive.Name = "checkShowInactive";
			this.checkShowInactive.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkShowInactive.Properties.Appearance.Options.UseFont = true;
			this.checkShowInactive.Properties.Appearance.Options.UseTextOptions = true;
			this.checkShowInactive.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.checkShowInactive.Properties.Caption = "Show Inactive";
			this.checkShowInactive.Size = new System.Drawing.Size(135, 20);
			this.checkShowInactive.TabIndex = 187;
			this.checkShowInactive.CheckedChanged += new System.EventHandler(this.checkShowInactive_CheckedChanged);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.gridControl1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1013, 660);
			this.tableLayoutPanel1.TabIndex = 189;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.Controls.Add(this.mEditButton);
			this.flowLayoutPanel1.Controls.Add(this.mAddButton);
			this.flowLayoutPanel1.Controls.Add(this.mCloseButton);
			this.flowLayoutPanel1.Controls.Add(this.mQBImportButton);
			this.flowLayoutPanel1.Controls.Add(this.mStatementBatchButton);
			this.flowLayoutPanel1.Controls.Add(this.buttonExportExcel);
			this.flowLayoutPanel1.Controls.Add(this.buttonCustHistory);
			this.flowLayoutPanel1.Controls.Add(this.buttonBatchPdf);
			this.flowLayoutPanel1.Controls.Add(this.checkShowInactive);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(869, 3);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(141, 654);
			this.flowLayoutPanel1.TabIndex = 189;
			// 
			// colGlobalDiscountPerc
			// 
			this.colGlobalDiscountPerc.FieldName = "GlobalDiscountPerc";
			this.colGlobalDiscountPerc.Name = "colGlobalDiscountPerc";
			this.colGlobalDiscountPerc.OptionsColumn.AllowEdit = false;
			// 
			// colUseGlobalDiscount
			// 
			this.colUseGlobalDiscount.FieldName = "UseGlobalDiscount";
			this.colUseGlobalDiscount.Name = "colUseGlobalDiscount";
			this.colUseGlobalDiscount.OptionsColumn.AllowEdit = false;
			// 
			// xCustomerList_UC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "xCustomerList_UC";
			this.Size = new System.Drawing.Size(1013, 660);
			((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressBS)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAddressBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mZipCodeBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkShowInactive.Properties)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.BindingSource mAddressBS;
		private System.Windows.Forms.BindingSource mCompanyAddressBS;
		private System.Windows.Forms.BindingSource mCustomerBS;
		private System.Windows.Forms.BindingSource mZipCodeBS;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem viewCustomerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem changeFilterToolStripMenuItem;
		private DevExpress.XtraEditors.SimpleButton mStatementBatchButton;
		private DevExpress.XtraEditors.SimpleButton mQBImportButton;
		private DevExpress.XtraEditors.SimpleButton mCloseButton;
		private DevExpress.XtraEditors.SimpleButton mAddButton;
		private DevExpress.XtraEditors.SimpleButton mEditButton;
		private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
		private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
		private DevExpress.XtraEditors.SimpleButton buttonExportExcel;
		private DevExpress.XtraEditors.SimpleButton buttonCustHistory;
		private DevExpress.XtraEditors.SimpleButton buttonBatchPdf;
		private DevExpress.XtraEditors.CheckEdit checkShowInactive;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomer_Id;
		private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
		private DevExpress.XtraGrid.Columns.GridColumn colLastName;
		private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
		private DevExpress.XtraGrid.Columns.GridColumn colEmail;
		private DevExpress.XtraGrid.Columns.GridColumn colPhone;
		private DevExpress.XtraGrid.Columns.GridColumn colInactive;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private DevExpress.XtraGrid.Columns.GridColumn colCompany;
		private DevExpress.XtraGrid.Columns.GridColumn colARLimit;
		private DevExpress.XtraGrid.Columns.GridColumn colARBalance;
		private DevExpress.XtraGrid.Columns.GridColumn colAllowAR;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF7;
		private DevExpress.XtraGrid.Columns.GridColumn colUDF8;
		private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
		private DevExpress.XtraGrid.Columns.GridColumn colTaxOverrideReceipt;
		private DevExpress.XtraGrid.Columns.GridColumn colTaxGroup;
		private DevExpress.XtraGrid.Columns.GridColumn colStoreCredit;
		private DevExpress.XtraGrid.Columns.GridColumn colCity;
		private DevExpress.XtraGrid.Columns.GridColumn colState;
		private DevExpress.XtraGrid.Columns.GridColumn colZip;
		private System.Windows.Forms.ToolStripMenuItem setAllVisibleAllowARFinanceToolStripMenuItem;
		private DevExpress.XtraGrid.Columns.GridColumn colResellerId;
		private DevExpress.XtraGrid.Columns.GridColumn colLastSaleDate;
		private DevExpress.XtraGrid.Columns.GridColumn colUsePriceLevel;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel;
		private DevExpress.XtraGrid.Columns.GridColumn colUseCategoryDiscount;
		private DevExpress.XtraGrid.Columns.GridColumn colGlobalDiscountPerc;
		private DevExpress.XtraGrid.Columns.GridColumn colUseGlobalDiscount;
	}
}
