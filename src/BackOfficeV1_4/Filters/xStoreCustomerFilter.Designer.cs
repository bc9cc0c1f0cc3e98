namespace BackOfficeV1_4.Filters
{
    partial class xStoreCustomerFilter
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
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.mDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mSummaryOnlyChk = new DevExpress.XtraEditors.CheckEdit();
            this.buttonStoreSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStoreSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.panelStore = new DevExpress.XtraEditors.PanelControl();
            this.groupTC = new DevExpress.XtraTab.XtraTabControl();
            this.tabStore = new DevExpress.XtraTab.XtraTabPage();
            this.mInvGroupGC = new DevExpress.XtraGrid.GridControl();
            this.mInvGroupGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabCustomer = new DevExpress.XtraTab.XtraTabPage();
            this.mCustSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.mCustSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mCustomerGC = new DevExpress.XtraGrid.GridControl();
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSummaryOnlyChk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStore)).BeginInit();
            this.panelStore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTC)).BeginInit();
            this.groupTC.SuspendLayout();
            this.tabStore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).BeginInit();
            this.tabCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonContinue
            // 
            this.buttonContinue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonContinue.Location = new System.Drawing.Point(228, 449);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 4;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.Location = new System.Drawing.Point(309, 449);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.radioGroup1);
            this.groupControl1.Location = new System.Drawing.Point(12, 17);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(106, 100);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Group By";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(5, 23);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Store", "Store"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Customer", "Customer")});
            this.radioGroup1.Size = new System.Drawing.Size(96, 71);
            this.radioGroup1.TabIndex = 0;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // mDateEdit
            // 
            this.mDateEdit.EditValue = null;
            this.mDateEdit.Location = new System.Drawing.Point(12, 123);
            this.mDateEdit.Name = "mDateEdit";
            this.mDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateEdit.Size = new System.Drawing.Size(106, 20);
            this.mDateEdit.TabIndex = 8;
            // 
            // mSummaryOnlyChk
            // 
            this.mSummaryOnlyChk.Location = new System.Drawing.Point(12, 187);
            this.mSummaryOnlyChk.Name = "mSummaryOnlyChk";
            this.mSummaryOnlyChk.Properties.Caption = "Summary Only";
            this.mSummaryOnlyChk.Size = new System.Drawing.Size(106, 19);
            this.mSummaryOnlyChk.TabIndex = 9;
            // 
            // buttonStoreSelectAll
            // 
            this.buttonStoreSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStoreSelectAll.Location = new System.Drawing.Point(3, 360);
            this.buttonStoreSelectAll.Name = "buttonStoreSelectAll";
            this.buttonStoreSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonStoreSelectAll.TabIndex = 6;
            this.buttonStoreSelectAll.Text = "Select All";
            this.buttonStoreSelectAll.Click += new System.EventHandler(this.buttonStoreSelectAll_Click);
            // 
            // buttonStoreSelectNone
            // 
            this.buttonStoreSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStoreSelectNone.Location = new System.Drawing.Point(84, 360);
            this.buttonStoreSelectNone.Name = "buttonStoreSelectNone";
            this.buttonStoreSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonStoreSelectNone.TabIndex = 7;
            this.buttonStoreSelectNone.Text = "Select None";
            this.buttonStoreSelectNone.Click += new System.EventHandler(this.buttonStoreSelectNone_Click);
            // 
            // panelStore
            // 
            this.panelStore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelStore.Controls.Add(this.groupTC);
            this.panelStore.Location = new System.Drawing.Point(124, 17);
            this.panelStore.Name = "panelStore";
            this.panelStore.Size = new System.Drawing.Size(476, 426);
            this.panelStore.TabIndex = 6;
            // 
            // groupTC
            // 
            this.groupTC.Location = new System.Drawing.Point(5, 5);
            this.groupTC.Name = "groupTC";
            this.groupTC.SelectedTabPage = this.tabStore;
            this.groupTC.Size = new System.Drawing.Size(466, 416);
            this.groupTC.TabIndex = 8;
            this.groupTC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabStore,
            this.tabCustomer});
            // 
            // tabStore
            // 
            this.tabStore.Controls.Add(this.mInvGroupGC);
            this.tabStore.Controls.Add(this.buttonStoreSelectNone);
            this.tabStore.Controls.Add(this.buttonStoreSelectAll);
            this.tabStore.Name = "tabStore";
            this.tabStore.Size = new System.Drawing.Size(460, 388);
            this.tabStore.Text = "Store";
            // 
            // mInvGroupGC
            // 
            this.mInvGroupGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInvGroupGC.DataSource = this.mInvGroupBS;
            this.mInvGroupGC.Location = new System.Drawing.Point(3, 3);
            this.mInvGroupGC.MainView = this.mInvGroupGV;
            this.mInvGroupGC.Name = "mInvGroupGC";
            this.mInvGroupGC.ShowOnlyPredefinedDetails = true;
            this.mInvGroupGC.Size = new System.Drawing.Size(454, 351);
            this.mInvGroupGC.TabIndex = 1;
            this.mInvGroupGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvGroupGV});
            this.mInvGroupGC.Click += new System.EventHandler(this.mInvGroupGC_Click);
            // 
            // mInvGroupGV
            // 
            this.mInvGroupGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName,
            this.colIsSelected});
            this.mInvGroupGV.GridControl = this.mInvGroupGC;
            this.mInvGroupGV.Name = "mInvGroupGV";
            this.mInvGroupGV.OptionsView.ShowDetailButtons = false;
            this.mInvGroupGV.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Store";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            // 
            // colIsSelected
            // 
            this.colIsSelected.Caption = "Is Selected";
            this.colIsSelected.MaxWidth = 80;
            this.colIsSelected.MinWidth = 80;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 1;
            this.colIsSelected.Width = 80;
            // 
            // tabCustomer
            // 
            this.tabCustomer.Controls.Add(this.mCustSelectNone);
            this.tabCustomer.Controls.Add(this.mCustSelectAll);
            this.tabCustomer.Controls.Add(this.mCustomerGC);
            this.tabCustomer.Name = "tabCustomer";
            this.tabCustomer.Size = new System.Drawing.Size(460, 388);
            this.tabCustomer.Text = "Customer";
            // 
            // mCustSelectNone
            // 
            this.mCustSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mCustSelectNone.Location = new System.Drawing.Point(87, 360);
            this.mCustSelectNone.Name = "mCustSelectNone";
            this.mCustSelectNone.Size = new System.Drawing.Size(75, 23);
            this.mCustSelectNone.TabIndex = 9;
            this.mCustSelectNone.Text = "Select None";
            this.mCustSelectNone.Click += new System.EventHandler(this.mCustSelectNone_Click);
            // 
            // mCustSelectAll
            // 
            this.mCustSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mCustSelectAll.Location = new System.Drawing.Point(6, 360);
            this.mCustSelectAll.Name = "mCustSelectAll";
            this.mCustSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mCustSelectAll.TabIndex = 8;
            this.mCustSelectAll.Text = "Select All";
            this.mCustSelectAll.Click += new System.EventHandler(this.mCustSelectAll_Click);
            // 
            // mCustomerGC
            // 
            this.mCustomerGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCustomerGC.DataSource = this.mCustomerBS;
            this.mCustomerGC.Location = new System.Drawing.Point(6, 3);
            this.mCustomerGC.MainView = this.gridView1;
            this.mCustomerGC.Name = "mCustomerGC";
            this.mCustomerGC.ShowOnlyPredefinedDetails = true;
            this.mCustomerGC.Size = new System.Drawing.Size(451, 351);
            this.mCustomerGC.TabIndex = 2;
            this.mCustomerGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // mCustomerBS
            // 
            this.mCustomerBS.DataSource = typeof(Model.Customer);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustId,
            this.colFirstName,
            this.colCustName,
            this.colSelected});
            this.gridView1.GridControl = this.mCustomerGC;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCustId
            // 
            this.colCustId.Caption = "Customer Id";
            this.colCustId.FieldName = "CustomerId";
            this.colCustId.Name = "colCustId";
            this.colCustId.OptionsColumn.AllowEdit = false;
            this.colCustId.Visible = true;
            this.colCustId.VisibleIndex = 0;
            // 
            // colCustName
            // 
            this.colCustName.Caption = "Last Name";
            this.colCustName.FieldName = "LastName";
            this.colCustName.Name = "colCustName";
            this.colCustName.OptionsColumn.AllowEdit = false;
            this.colCustName.Visible = true;
            this.colCustName.VisibleIndex = 2;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "Is Selected";
            this.colSelected.MaxWidth = 80;
            this.colSelected.MinWidth = 80;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 3;
            this.colSelected.Width = 80;
            // 
            // colFirstName
            // 
            this.colFirstName.Caption = "First Name";
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 1;
            // 
            // xStoreCustomerFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 481);
            this.ControlBox = false;
            this.Controls.Add(this.mSummaryOnlyChk);
            this.Controls.Add(this.mDateEdit);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelStore);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonContinue);
            this.Name = "xStoreCustomerFilter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDateStartEnd";
            this.Load += new System.EventHandler(this.xDateStoreFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSummaryOnlyChk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStore)).EndInit();
            this.panelStore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupTC)).EndInit();
            this.groupTC.ResumeLayout(false);
            this.tabStore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).EndInit();
            this.tabCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonContinue;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.DateEdit mDateEdit;
        private DevExpress.XtraEditors.CheckEdit mSummaryOnlyChk;
        private DevExpress.XtraEditors.SimpleButton buttonStoreSelectAll;
        private DevExpress.XtraEditors.SimpleButton buttonStoreSelectNone;
        private DevExpress.XtraEditors.PanelControl panelStore;
        private DevExpress.XtraTab.XtraTabControl groupTC;
        private DevExpress.XtraTab.XtraTabPage tabStore;
        private DevExpress.XtraGrid.GridControl mInvGroupGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroupGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraTab.XtraTabPage tabCustomer;
        private DevExpress.XtraEditors.SimpleButton mCustSelectNone;
        private DevExpress.XtraEditors.SimpleButton mCustSelectAll;
        private DevExpress.XtraGrid.GridControl mCustomerGC;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustId;
        private DevExpress.XtraGrid.Columns.GridColumn colCustName;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private System.Windows.Forms.BindingSource mCustomerBS;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
    }
}
