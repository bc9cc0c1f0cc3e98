namespace BackOfficeV1_4.CustForms
{
    partial class xCustListUC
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonPageJump = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPageNext = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonChangeFilter = new DevExpress.XtraEditors.SimpleButton();
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCustomerGC = new DevExpress.XtraGrid.GridControl();
            this.mCustomerGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackDate5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreNameCreate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoStoreName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.storeNameListBS = new System.Windows.Forms.BindingSource(this.components);
            this.colStoreNameLast = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastSaleDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnAccountBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnAccountLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoPhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.buttonFilterApply = new DevExpress.XtraEditors.SimpleButton();
            this.buttonBatchPrintAR = new DevExpress.XtraEditors.SimpleButton();
            this.buttonExportToExcel = new DevExpress.XtraEditors.SimpleButton();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.buttonCustomerHistory = new DevExpress.XtraEditors.SimpleButton();
            this.buttonBatchPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportQB = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoStoreName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeNameListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "labelControl1";
            // 
            // buttonPageJump
            // 
            this.buttonPageJump.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPageJump.Location = new System.Drawing.Point(710, 222);
            this.buttonPageJump.Name = "buttonPageJump";
            this.buttonPageJump.Size = new System.Drawing.Size(75, 23);
            this.buttonPageJump.TabIndex = 10;
            this.buttonPageJump.Text = "Jump to Page";
            this.buttonPageJump.Click += new System.EventHandler(this.buttonPageJump_Click);
            // 
            // buttonPageNext
            // 
            this.buttonPageNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPageNext.Location = new System.Drawing.Point(710, 193);
            this.buttonPageNext.Name = "buttonPageNext";
            this.buttonPageNext.Size = new System.Drawing.Size(75, 23);
            this.buttonPageNext.TabIndex = 9;
            this.buttonPageNext.Text = "Next Page ->";
            this.buttonPageNext.Click += new System.EventHandler(this.buttonPageNext_Click);
            // 
            // buttonPagePrev
            // 
            this.buttonPagePrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPagePrev.Location = new System.Drawing.Point(710, 164);
            this.buttonPagePrev.Name = "buttonPagePrev";
            this.buttonPagePrev.Size = new System.Drawing.Size(75, 23);
            this.buttonPagePrev.TabIndex = 8;
            this.buttonPagePrev.Text = "<- Prev Page";
            this.buttonPagePrev.Click += new System.EventHandler(this.buttonPagePrev_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(710, 135);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 14;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Location = new System.Drawing.Point(710, 106);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 13;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonChangeFilter
            // 
            this.buttonChangeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChangeFilter.Location = new System.Drawing.Point(8, 50);
            this.buttonChangeFilter.Name = "buttonChangeFilter";
            this.buttonChangeFilter.Size = new System.Drawing.Size(75, 23);
            this.buttonChangeFilter.TabIndex = 15;
            this.buttonChangeFilter.Text = "Change";
            this.buttonChangeFilter.Click += new System.EventHandler(this.buttonChangeFilter_Click);
            // 
            // mCustomerBS
            // 
            this.mCustomerBS.DataSource = typeof(Model.Customer);
            // 
            // mCustomerGC
            // 
            this.mCustomerGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCustomerGC.DataSource = this.mCustomerBS;
            this.mCustomerGC.Location = new System.Drawing.Point(3, 22);
            this.mCustomerGC.MainView = this.mCustomerGV;
            this.mCustomerGC.Name = "mCustomerGC";
            this.mCustomerGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoStoreName,
            this.repoPhone});
            this.mCustomerGC.ShowOnlyPredefinedDetails = true;
            this.mCustomerGC.Size = new System.Drawing.Size(701, 567);
            this.mCustomerGC.TabIndex = 16;
            this.mCustomerGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCustomerGV});
            // 
            // mCustomerGV
            // 
            this.mCustomerGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerId,
            this.colFirstName,
            this.colLastName,
            this.colPhone,
            this.colEmail,
            this.colAddress1,
            this.colAddress2,
            this.colCity,
            this.colState,
            this.colZip,
            this.colCountry,
            this.colTrackDate1,
            this.colTrackDate2,
            this.colTrackDate3,
            this.colTrackDate4,
            this.colTrackDate5,
            this.colInactive,
            this.colStoreNameCreate,
            this.colStoreNameLast,
            this.colLastSaleDate,
            this.colOnAccountBalance,
            this.colOnAccountLimit,
            this.colStoreCredit,
            this.colCompany});
            this.mCustomerGV.GridControl = this.mCustomerGC;
            this.mCustomerGV.Name = "mCustomerGV";
            this.mCustomerGV.OptionsView.ShowAutoFilterRow = true;
            this.mCustomerGV.OptionsView.ShowDetailButtons = false;
            this.mCustomerGV.OptionsView.ShowGroupPanel = false;
            this.mCustomerGV.ColumnFilterChanged += new System.EventHandler(this.mCustomerGV_ColumnFilterChanged);
            this.mCustomerGV.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.mCustomerGV_CustomRowFilter);
            // 
            // colCustomerId
            // 
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            this.colCustomerId.Visible = true;
            this.colCustomerId.VisibleIndex = 0;
            // 
            // colFirstName
            // 
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.OptionsColumn.AllowEdit = false;
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 1;
            // 
            // colLastName
            // 
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.OptionsColumn.AllowEdit = false;
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 2;
            // 
            // colPhone
            // 
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 3;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 4;
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.OptionsColumn.AllowEdit = false;
            this.colAddress1.Visible = true;
            this.colAddress1.VisibleIndex = 5;
            // 
            // colAddress2
            // 
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.OptionsColumn.AllowEdit = false;
            this.colAddress2.Visible = true;
            this.colAddress2.VisibleIndex = 6;
            // 
            // colCity
            // 
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.OptionsColumn.AllowEdit = false;
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 7;
            // 
            // colState
            // 
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.OptionsColumn.AllowEdit = false;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 8;
            // 
            // colZip
            // 
            this.colZip.FieldName = "Zip";
            this.colZip.Name = "colZip";
            this.colZip.OptionsColumn.AllowEdit = false;
            this.colZip.Visible = true;
            this.colZip.VisibleIndex = 9;
            // 
            // colCountry
            // 
            this.colCountry.FieldName = "Country";
            this.colCountry.Name = "colCountry";
            this.colCountry.OptionsColumn.AllowEdit = false;
            // 
            // colTrackDate1
            // 
            this.colTrackDate1.FieldName = "TrackDate1";
            this.colTrackDate1.Name = "colTrackDate1";
            this.colTrackDate1.OptionsColumn.AllowEdit = false;
            // 
            // colTrackDate2
            // 
            this.colTrackDate2.FieldName = "TrackDate2";
            this.colTrackDate2.Name = "colTrackDate2";
            this.colTrackDate2.OptionsColumn.AllowEdit = false;
            // 
            // colTrackDate3
            // 
            this.colTrackDate3.FieldName = "TrackDate3";
            this.colTrackDate3.Name = "colTrackDate3";
            this.colTrackDate3.OptionsColumn.AllowEdit = false;
            // 
            // colTrackDate4
            // 
            this.colTrackDate4.FieldName = "TrackDate4";
            this.colTrackDate4.Name = "colTrackDate4";
            this.colTrackDate4.OptionsColumn.AllowEdit = false;
            // 
            // colTrackDate5
            // 
            this.colTrackDate5.FieldName = "TrackDate5";
            this.colTrackDate5.Name = "colTrackDate5";
            this.colTrackDate5.OptionsColumn.AllowEdit = false;
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            // 
            // colStoreNameCreate
            // 
            this.colStoreNameCreate.ColumnEdit = this.repoStoreName;
            this.colStoreNameCreate.FieldName = "StoreNameCreate";
            this.colStoreNameCreate.Name = "colStoreNameCreate";
            this.colStoreNameCreate.OptionsColumn.AllowEdit = false;
            // 
            // repoStoreName
            // 
            this.repoStoreName.AutoHeight = false;
            this.repoStoreName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoStoreName.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreName", "Store Name")});
            this.repoStoreName.DataSource = this.storeNameListBS;
            this.repoStoreName.DisplayMember = "StoreName";
            this.repoStoreName.Name = "repoStoreName";
            this.repoStoreName.ValueMember = "StoreName";
            // 
            // colStoreNameLast
            // 
            this.colStoreNameLast.ColumnEdit = this.repoStoreName;
            this.colStoreNameLast.FieldName = "StoreNameLast";
            this.colStoreNameLast.Name = "colStoreNameLast";
            this.colStoreNameLast.OptionsColumn.AllowEdit = false;
            // 
            // colLastSaleDate
            // 
            this.colLastSaleDate.DisplayFormat.FormatString = "d";
            this.colLastSaleDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastSaleDate.FieldName = "LastSaleDate";
            this.colLastSaleDate.GroupFormat.FormatString = "d";
            this.colLastSaleDate.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastSaleDate.Name = "colLastSaleDate";
            this.colLastSaleDate.OptionsColumn.AllowEdit = false;
            // 
            // colOnAccountBalance
            // 
            this.colOnAccountBalance.FieldName = "OnAccountBalance";
            this.colOnAccountBalance.Name = "colOnAccountBalance";
            this.colOnAccountBalance.OptionsColumn.AllowEdit = false;
            // 
            // colOnAccountLimit
            // 
            this.colOnAccountLimit.FieldName = "OnAccountLimit";
            this.colOnAccountLimit.Name = "colOnAccountLimit";
            this.colOnAccountLimit.OptionsColumn.AllowEdit = false;
            // 
            // colStoreCredit
            // 
            this.colStoreCredit.FieldName = "StoreCredit";
            this.colStoreCredit.Name = "colStoreCredit";
            this.colStoreCredit.OptionsColumn.AllowEdit = false;
            // 
            // colCompany
            // 
            this.colCompany.FieldName = "Company";
            this.colCompany.Name = "colCompany";
            this.colCompany.OptionsColumn.AllowEdit = false;
            // 
            // repoPhone
            // 
            this.repoPhone.AutoHeight = false;
            this.repoPhone.Mask.EditMask = "(999) 000-0000";
            this.repoPhone.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.repoPhone.Mask.UseMaskAsDisplayFormat = true;
            this.repoPhone.Name = "repoPhone";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.buttonFilterApply);
            this.groupControl2.Controls.Add(this.buttonChangeFilter);
            this.groupControl2.Location = new System.Drawing.Point(695, 22);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(90, 78);
            this.groupControl2.TabIndex = 17;
            this.groupControl2.Text = "Filter";
            // 
            // buttonFilterApply
            // 
            this.buttonFilterApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFilterApply.Location = new System.Drawing.Point(8, 21);
            this.buttonFilterApply.Name = "buttonFilterApply";
            this.buttonFilterApply.Size = new System.Drawing.Size(75, 23);
            this.buttonFilterApply.TabIndex = 5;
            this.buttonFilterApply.Text = "Apply";
            this.buttonFilterApply.Click += new System.EventHandler(this.buttonFilterApply_Click);
            // 
            // buttonBatchPrintAR
            // 
            this.buttonBatchPrintAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBatchPrintAR.Location = new System.Drawing.Point(710, 251);
            this.buttonBatchPrintAR.Name = "buttonBatchPrintAR";
            this.buttonBatchPrintAR.Size = new System.Drawing.Size(75, 50);
            this.buttonBatchPrintAR.TabIndex = 18;
            this.buttonBatchPrintAR.Text = "Batch Print\r\nAR\r\nStatements";
            this.buttonBatchPrintAR.Click += new System.EventHandler(this.buttonBatchPrintAR_Click);
            // 
            // buttonExportToExcel
            // 
            this.buttonExportToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportToExcel.Location = new System.Drawing.Point(710, 307);
            this.buttonExportToExcel.Name = "buttonExportToExcel";
            this.buttonExportToExcel.Size = new System.Drawing.Size(75, 50);
            this.buttonExportToExcel.TabIndex = 19;
            this.buttonExportToExcel.Text = "Export To\r\nExcel";
            this.buttonExportToExcel.Click += new System.EventHandler(this.buttonExportToExcel_Click);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.mCustomerGC;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // buttonCustomerHistory
            // 
            this.buttonCustomerHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCustomerHistory.Location = new System.Drawing.Point(710, 363);
            this.buttonCustomerHistory.Name = "buttonCustomerHistory";
            this.buttonCustomerHistory.Size = new System.Drawing.Size(75, 50);
            this.buttonCustomerHistory.TabIndex = 20;
            this.buttonCustomerHistory.Text = "Customer\r\nHistory\r\n(visible only)";
            this.buttonCustomerHistory.Click += new System.EventHandler(this.buttonCustomerHistory_Click);
            // 
            // buttonBatchPDF
            // 
            this.buttonBatchPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBatchPDF.Location = new System.Drawing.Point(710, 419);
            this.buttonBatchPDF.Name = "buttonBatchPDF";
            this.buttonBatchPDF.Size = new System.Drawing.Size(75, 50);
            this.buttonBatchPDF.TabIndex = 21;
            this.buttonBatchPDF.Text = "Batch AR\r\nStatements\r\nto PDF";
            this.buttonBatchPDF.Click += new System.EventHandler(this.buttonBatchPDF_Click);
            // 
            // btnImportQB
            // 
            this.btnImportQB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportQB.Location = new System.Drawing.Point(710, 475);
            this.btnImportQB.Name = "btnImportQB";
            this.btnImportQB.Size = new System.Drawing.Size(75, 50);
            this.btnImportQB.TabIndex = 22;
            this.btnImportQB.Text = "Import QB\r\nAccount\r\nNumbers";
            this.btnImportQB.Click += new System.EventHandler(this.btnImportQB_Click);
            // 
            // xCustListUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnImportQB);
            this.Controls.Add(this.buttonBatchPDF);
            this.Controls.Add(this.buttonCustomerHistory);
            this.Controls.Add(this.buttonExportToExcel);
            this.Controls.Add(this.buttonBatchPrintAR);
            this.Controls.Add(this.mCustomerGC);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonPageJump);
            this.Controls.Add(this.buttonPageNext);
            this.Controls.Add(this.buttonPagePrev);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupControl2);
            this.MinimumSize = new System.Drawing.Size(788, 575);
            this.Name = "xCustListUC";
            this.Size = new System.Drawing.Size(788, 598);
            this.Load += new System.EventHandler(this.xCustListUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoStoreName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeNameListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonPageJump;
        private DevExpress.XtraEditors.SimpleButton buttonPageNext;
        private DevExpress.XtraEditors.SimpleButton buttonPagePrev;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraEditors.SimpleButton buttonChangeFilter;
        private System.Windows.Forms.BindingSource mCustomerBS;
        private DevExpress.XtraGrid.GridControl mCustomerGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCustomerGV;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton buttonFilterApply;
        private DevExpress.XtraEditors.SimpleButton buttonBatchPrintAR;
        private DevExpress.XtraEditors.SimpleButton buttonExportToExcel;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraEditors.SimpleButton buttonCustomerHistory;
        private DevExpress.XtraEditors.SimpleButton buttonBatchPDF;
        private DevExpress.XtraEditors.SimpleButton btnImportQB;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate3;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate4;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackDate5;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreNameCreate;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreNameLast;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoStoreName;
        private System.Windows.Forms.BindingSource storeNameListBS;
        private DevExpress.XtraGrid.Columns.GridColumn colLastSaleDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOnAccountBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colOnAccountLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoPhone;
    }
}
