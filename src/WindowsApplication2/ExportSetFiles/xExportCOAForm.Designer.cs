namespace WindowsApplication2.ExportSetFiles
{
    partial class xExportCOAForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mQBAccListBS = new System.Windows.Forms.BindingSource( this.components );
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mcCOAExportBS = new System.Windows.Forms.BindingSource( this.components );
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOAImportId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCOAImport = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mCOAImportBS = new System.Windows.Forms.BindingSource( this.components );
            this.colExportVendorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoExportVendor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mExportVendorBS = new System.Windows.Forms.BindingSource( this.components );
            this.colCOAImportId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCoaImport2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mCOAExportBS = new System.Windows.Forms.BindingSource( this.components );
            this.mCOAListBS = new System.Windows.Forms.BindingSource( this.components );
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mImportButton = new DevExpress.XtraEditors.SimpleButton();
            this.WaitPanel = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditAccounts = new DevExpress.XtraEditors.SimpleButton();
            this.mcCOAImportBS = new System.Windows.Forms.BindingSource( this.components );
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonGetVendor = new DevExpress.XtraEditors.SimpleButton();
            ( (System.ComponentModel.ISupportInitialize)( this.mQBAccListBS ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridControl1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mcCOAExportBS ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridView1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.repositoryCOAImport ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mCOAImportBS ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.repoExportVendor ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mExportVendorBS ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.repoCoaImport2 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mCOAExportBS ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mCOAListBS ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.WaitPanel ) ).BeginInit();
            this.WaitPanel.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.mcCOAImportBS ) ).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.gridControl1.DataSource = this.mcCOAExportBS;
            this.gridControl1.Location = new System.Drawing.Point( 13, 13 );
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryCOAImport,
            this.repoExportVendor,
            this.repoCoaImport2} );
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size( 536, 450 );
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1} );
            // 
            // mcCOAExportBS
            // 
            this.mcCOAExportBS.DataSource = typeof( cCOAExport );
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccountName,
            this.colCOAImportId,
            this.colExportVendorId,
            this.colCOAImportId1} );
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler( this.gridView1_CellValueChanged );
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler( this.gridView1_CellValueChanging );
            // 
            // colAccountName
            // 
            this.colAccountName.Caption = "AccountName";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.OptionsColumn.AllowEdit = false;
            this.colAccountName.OptionsColumn.ReadOnly = true;
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 0;
            this.colAccountName.Width = 180;
            // 
            // colCOAImportId
            // 
            this.colCOAImportId.Caption = "GL Acc Num";
            this.colCOAImportId.ColumnEdit = this.repositoryCOAImport;
            this.colCOAImportId.FieldName = "COAImportId";
            this.colCOAImportId.Name = "colCOAImportId";
            this.colCOAImportId.Visible = true;
            this.colCOAImportId.VisibleIndex = 1;
            this.colCOAImportId.Width = 100;
            // 
            // repositoryCOAImport
            // 
            this.repositoryCOAImport.AutoHeight = false;
            this.repositoryCOAImport.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.repositoryCOAImport.Columns.AddRange( new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountNumber", "AccountNumber", 82, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountName", "AccountName", 72, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)} );
            this.repositoryCOAImport.DataSource = this.mCOAImportBS;
            this.repositoryCOAImport.DisplayMember = "AccountNumber";
            this.repositoryCOAImport.Name = "repositoryCOAImport";
            this.repositoryCOAImport.NullText = "[no account set]";
            this.repositoryCOAImport.ValueMember = "Id";
            this.repositoryCOAImport.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler( this.repositoryCOAImport_Closed );
            this.repositoryCOAImport.EditValueChanged += new System.EventHandler( this.repositoryCOAImport_EditValueChanged );
            // 
            // mCOAImportBS
            // 
            this.mCOAImportBS.DataSource = typeof( Model.COAImport );
            // 
            // colExportVendorId
            // 
            this.colExportVendorId.Caption = "QB Vendor";
            this.colExportVendorId.ColumnEdit = this.repoExportVendor;
            this.colExportVendorId.FieldName = "ExportVendorId";
            this.colExportVendorId.Name = "colExportVendorId";
            this.colExportVendorId.Visible = true;
            this.colExportVendorId.VisibleIndex = 3;
            this.colExportVendorId.Width = 118;
            // 
            // repoExportVendor
            // 
            this.repoExportVendor.AutoHeight = false;
            this.repoExportVendor.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.repoExportVendor.Columns.AddRange( new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ListId", "ListId")} );
            this.repoExportVendor.DataSource = this.mExportVendorBS;
            this.repoExportVendor.DisplayMember = "Name";
            this.repoExportVendor.Name = "repoExportVendor";
            this.repoExportVendor.NullText = "[No Vendor Set]";
            this.repoExportVendor.ValueMember = "Id";
            // 
            // mExportVendorBS
            // 
            this.mExportVendorBS.DataSource = typeof( Model.ExportVendor );
            // 
            // colCOAImportId1
            // 
            this.colCOAImportId1.Caption = "GL Acc Name";
            this.colCOAImportId1.ColumnEdit = this.repoCoaImport2;
            this.colCOAImportId1.FieldName = "COAImportId";
            this.colCOAImportId1.Name = "colCOAImportId1";
            this.colCOAImportId1.OptionsColumn.AllowEdit = false;
            this.colCOAImportId1.Visible = true;
            this.colCOAImportId1.VisibleIndex = 2;
            this.colCOAImportId1.Width = 120;
            // 
            // repoCoaImport2
            // 
            this.repoCoaImport2.AutoHeight = false;
            this.repoCoaImport2.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.repoCoaImport2.DataSource = this.mCOAImportBS;
            this.repoCoaImport2.DisplayMember = "AccountName";
            this.repoCoaImport2.Name = "repoCoaImport2";
            this.repoCoaImport2.ValueMember = "Id";
            // 
            // mCOAExportBS
            // 
            this.mCOAExportBS.DataSource = typeof( Model.COAExport );
            // 
            // mCOAListBS
            // 
            this.mCOAListBS.DataSource = typeof( Model.ChartOfAccounts );
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.mSaveButton.Location = new System.Drawing.Point( 555, 12 );
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size( 75, 23 );
            this.mSaveButton.TabIndex = 1;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler( this.mSaveButton_Click );
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.mCancelButton.Location = new System.Drawing.Point( 555, 42 );
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size( 75, 23 );
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler( this.mCancelButton_Click );
            // 
            // mImportButton
            // 
            this.mImportButton.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.mImportButton.Appearance.Options.UseTextOptions = true;
            this.mImportButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mImportButton.Location = new System.Drawing.Point( 555, 71 );
            this.mImportButton.Name = "mImportButton";
            this.mImportButton.Size = new System.Drawing.Size( 75, 48 );
            this.mImportButton.TabIndex = 3;
            this.mImportButton.Text = "Import Acc Nums from QB";
            this.mImportButton.Click += new System.EventHandler( this.mImportButton_Click );
            // 
            // WaitPanel
            // 
            this.WaitPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.WaitPanel.Controls.Add( this.labelControl1 );
            this.WaitPanel.Location = new System.Drawing.Point( 183, 146 );
            this.WaitPanel.Name = "WaitPanel";
            this.WaitPanel.Size = new System.Drawing.Size( 283, 100 );
            this.WaitPanel.TabIndex = 4;
            this.WaitPanel.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font( "Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.labelControl1.Location = new System.Drawing.Point( 5, 27 );
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size( 272, 46 );
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Importing from QuickBooks.\r\nPlease Wait....";
            // 
            // buttonEditAccounts
            // 
            this.buttonEditAccounts.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonEditAccounts.Appearance.Options.UseTextOptions = true;
            this.buttonEditAccounts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonEditAccounts.Location = new System.Drawing.Point( 555, 125 );
            this.buttonEditAccounts.Name = "buttonEditAccounts";
            this.buttonEditAccounts.Size = new System.Drawing.Size( 75, 48 );
            this.buttonEditAccounts.TabIndex = 5;
            this.buttonEditAccounts.Text = "Edit GL Accounts";
            this.buttonEditAccounts.Click += new System.EventHandler( this.buttonEditAccounts_Click );
            // 
            // mcCOAImportBS
            // 
            this.mcCOAImportBS.DataSource = typeof( cCOAImport );
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonAdd.Appearance.Options.UseTextOptions = true;
            this.buttonAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonAdd.Location = new System.Drawing.Point( 555, 179 );
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size( 75, 40 );
            this.buttonAdd.TabIndex = 6;
            this.buttonAdd.Text = "Add Custom Tenders";
            this.buttonAdd.Click += new System.EventHandler( this.buttonAdd_Click );
            // 
            // buttonGetVendor
            // 
            this.buttonGetVendor.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonGetVendor.Appearance.Options.UseTextOptions = true;
            this.buttonGetVendor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonGetVendor.Location = new System.Drawing.Point( 555, 225 );
            this.buttonGetVendor.Name = "buttonGetVendor";
            this.buttonGetVendor.Size = new System.Drawing.Size( 75, 39 );
            this.buttonGetVendor.TabIndex = 14;
            this.buttonGetVendor.Text = "Get QB Vendors";
            this.buttonGetVendor.Click += new System.EventHandler( this.buttonGetVendor_Click );
            // 
            // xExportCOAForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 642, 475 );
            this.Controls.Add( this.buttonGetVendor );
            this.Controls.Add( this.buttonAdd );
            this.Controls.Add( this.buttonEditAccounts );
            this.Controls.Add( this.WaitPanel );
            this.Controls.Add( this.mImportButton );
            this.Controls.Add( this.mCancelButton );
            this.Controls.Add( this.mSaveButton );
            this.Controls.Add( this.gridControl1 );
            this.Name = "xExportCOAForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xExportCOAForm";
            this.Load += new System.EventHandler( this.xExportCOAForm_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.mQBAccListBS ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridControl1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mcCOAExportBS ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gridView1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.repositoryCOAImport ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mCOAImportBS ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.repoExportVendor ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mExportVendorBS ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.repoCoaImport2 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mCOAExportBS ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.mCOAListBS ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.WaitPanel ) ).EndInit();
            this.WaitPanel.ResumeLayout( false );
            this.WaitPanel.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.mcCOAImportBS ) ).EndInit();
            this.ResumeLayout( false );

        }

        private System.Windows.Forms.BindingSource mQBAccListBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource mCOAExportBS;
        private System.Windows.Forms.BindingSource mCOAImportBS;
        private System.Windows.Forms.BindingSource mCOAListBS;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colCOAImportId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryCOAImport;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mImportButton;
        private DevExpress.XtraEditors.PanelControl WaitPanel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonEditAccounts;
        private System.Windows.Forms.BindingSource mcCOAExportBS;
        private System.Windows.Forms.BindingSource mcCOAImportBS;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonGetVendor;
        private System.Windows.Forms.BindingSource mExportVendorBS;
        private DevExpress.XtraGrid.Columns.GridColumn colExportVendorId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoExportVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colCOAImportId1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoCoaImport2;
    }
}
