namespace WindowsApplication2.Filter_Forms
{
    partial class xSoDepositFilter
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkGroupCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.checkGroupStore = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabStore = new DevExpress.XtraTab.XtraTabPage();
            this.storeSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.storeSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mStoreGC = new DevExpress.XtraGrid.GridControl();
            this.mStoreBS = new System.Windows.Forms.BindingSource(this.components);
            this.mStoreGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCityStateZip1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabCustomer = new DevExpress.XtraTab.XtraTabPage();
            this.custSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.custSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mCustomerGC = new DevExpress.XtraGrid.GridControl();
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCustomerGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCityStateZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.checkSummaryOnly = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabStore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreGV)).BeginInit();
            this.tabCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSummaryOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkGroupCustomer);
            this.groupControl1.Controls.Add(this.checkGroupStore);
            this.groupControl1.Location = new System.Drawing.Point(13, 13);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(101, 80);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Group By";
            // 
            // checkGroupCustomer
            // 
            this.checkGroupCustomer.Location = new System.Drawing.Point(6, 50);
            this.checkGroupCustomer.Name = "checkGroupCustomer";
            this.checkGroupCustomer.Properties.Caption = "Customer";
            this.checkGroupCustomer.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkGroupCustomer.Properties.RadioGroupIndex = 1;
            this.checkGroupCustomer.Size = new System.Drawing.Size(87, 19);
            this.checkGroupCustomer.TabIndex = 1;
            this.checkGroupCustomer.TabStop = false;
            this.checkGroupCustomer.CheckedChanged += new System.EventHandler(this.checkGroupCustomer_CheckedChanged);
            // 
            // checkGroupStore
            // 
            this.checkGroupStore.EditValue = true;
            this.checkGroupStore.Location = new System.Drawing.Point(6, 25);
            this.checkGroupStore.Name = "checkGroupStore";
            this.checkGroupStore.Properties.Caption = "Store";
            this.checkGroupStore.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkGroupStore.Properties.RadioGroupIndex = 1;
            this.checkGroupStore.Size = new System.Drawing.Size(87, 19);
            this.checkGroupStore.TabIndex = 0;
            this.checkGroupStore.CheckedChanged += new System.EventHandler(this.checkGroupStore_CheckedChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(121, 13);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabStore;
            this.xtraTabControl1.Size = new System.Drawing.Size(379, 412);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabStore,
            this.tabCustomer});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabStore
            // 
            this.tabStore.Controls.Add(this.storeSelectNone);
            this.tabStore.Controls.Add(this.storeSelectAll);
            this.tabStore.Controls.Add(this.mStoreGC);
            this.tabStore.Name = "tabStore";
            this.tabStore.Size = new System.Drawing.Size(373, 384);
            this.tabStore.Text = "Stores";
            // 
            // storeSelectNone
            // 
            this.storeSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.storeSelectNone.Location = new System.Drawing.Point(295, 34);
            this.storeSelectNone.Name = "storeSelectNone";
            this.storeSelectNone.Size = new System.Drawing.Size(75, 23);
            this.storeSelectNone.TabIndex = 2;
            this.storeSelectNone.Text = "Select None";
            this.storeSelectNone.Click += new System.EventHandler(this.storeSelectNone_Click);
            // 
            // storeSelectAll
            // 
            this.storeSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.storeSelectAll.Location = new System.Drawing.Point(295, 5);
            this.storeSelectAll.Name = "storeSelectAll";
            this.storeSelectAll.Size = new System.Drawing.Size(75, 23);
            this.storeSelectAll.TabIndex = 1;
            this.storeSelectAll.Text = "Select All";
            this.storeSelectAll.Click += new System.EventHandler(this.storeSelectAll_Click);
            // 
            // mStoreGC
            // 
            this.mStoreGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mStoreGC.DataSource = this.mStoreBS;
            this.mStoreGC.Location = new System.Drawing.Point(3, 3);
            this.mStoreGC.MainView = this.mStoreGV;
            this.mStoreGC.Name = "mStoreGC";
            this.mStoreGC.ShowOnlyPredefinedDetails = true;
            this.mStoreGC.Size = new System.Drawing.Size(286, 378);
            this.mStoreGC.TabIndex = 0;
            this.mStoreGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mStoreGV});
            // 
            // mStoreBS
            // 
            this.mStoreBS.DataSource = typeof(Model.InvGroup);
            // 
            // mStoreGV
            // 
            this.mStoreGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName,
            this.colAddress11,
            this.colAddress21,
            this.colCityStateZip1});
            this.mStoreGV.GridControl = this.mStoreGC;
            this.mStoreGV.Name = "mStoreGV";
            this.mStoreGV.OptionsSelection.MultiSelect = true;
            this.mStoreGV.OptionsView.ShowDetailButtons = false;
            this.mStoreGV.OptionsView.ShowGroupPanel = false;
            this.mStoreGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mStoreGV_MouseDown);
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Store Name";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            // 
            // colAddress11
            // 
            this.colAddress11.FieldName = "Address1";
            this.colAddress11.Name = "colAddress11";
            this.colAddress11.OptionsColumn.AllowEdit = false;
            // 
            // colAddress21
            // 
            this.colAddress21.FieldName = "Address2";
            this.colAddress21.Name = "colAddress21";
            this.colAddress21.OptionsColumn.AllowEdit = false;
            // 
            // colCityStateZip1
            // 
            this.colCityStateZip1.FieldName = "CityStateZip";
            this.colCityStateZip1.Name = "colCityStateZip1";
            this.colCityStateZip1.OptionsColumn.AllowEdit = false;
            // 
            // tabCustomer
            // 
            this.tabCustomer.Controls.Add(this.custSelectNone);
            this.tabCustomer.Controls.Add(this.custSelectAll);
            this.tabCustomer.Controls.Add(this.mCustomerGC);
            this.tabCustomer.Name = "tabCustomer";
            this.tabCustomer.Size = new System.Drawing.Size(373, 384);
            this.tabCustomer.Text = "Customers";
            // 
            // custSelectNone
            // 
            this.custSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.custSelectNone.Location = new System.Drawing.Point(295, 34);
            this.custSelectNone.Name = "custSelectNone";
            this.custSelectNone.Size = new System.Drawing.Size(75, 23);
            this.custSelectNone.TabIndex = 4;
            this.custSelectNone.Text = "Select None";
            this.custSelectNone.Click += new System.EventHandler(this.custSelectNone_Click);
            // 
            // custSelectAll
            // 
            this.custSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.custSelectAll.Location = new System.Drawing.Point(295, 5);
            this.custSelectAll.Name = "custSelectAll";
            this.custSelectAll.Size = new System.Drawing.Size(75, 23);
            this.custSelectAll.TabIndex = 3;
            this.custSelectAll.Text = "Select All";
            this.custSelectAll.Click += new System.EventHandler(this.custSelectAll_Click);
            // 
            // mCustomerGC
            // 
            this.mCustomerGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCustomerGC.DataSource = this.mCustomerBS;
            this.mCustomerGC.Location = new System.Drawing.Point(3, 3);
            this.mCustomerGC.MainView = this.mCustomerGV;
            this.mCustomerGC.Name = "mCustomerGC";
            this.mCustomerGC.ShowOnlyPredefinedDetails = true;
            this.mCustomerGC.Size = new System.Drawing.Size(286, 378);
            this.mCustomerGC.TabIndex = 1;
            this.mCustomerGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCustomerGV});
            // 
            // mCustomerBS
            // 
            this.mCustomerBS.DataSource = typeof(Model.Customer);
            // 
            // mCustomerGV
            // 
            this.mCustomerGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerId,
            this.colFullName,
            this.colPhone,
            this.colEmail,
            this.colAddress1,
            this.colAddress2,
            this.colCityStateZip});
            this.mCustomerGV.GridControl = this.mCustomerGC;
            this.mCustomerGV.Name = "mCustomerGV";
            this.mCustomerGV.OptionsSelection.MultiSelect = true;
            this.mCustomerGV.OptionsView.ShowDetailButtons = false;
            this.mCustomerGV.OptionsView.ShowGroupPanel = false;
            this.mCustomerGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mCustomerGV_MouseDown);
            // 
            // colCustomerId
            // 
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            this.colCustomerId.Visible = true;
            this.colCustomerId.VisibleIndex = 0;
            // 
            // colFullName
            // 
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            this.colFullName.OptionsColumn.AllowEdit = false;
            this.colFullName.Visible = true;
            this.colFullName.VisibleIndex = 1;
            // 
            // colPhone
            // 
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.OptionsColumn.AllowEdit = false;
            // 
            // colAddress2
            // 
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.OptionsColumn.AllowEdit = false;
            // 
            // colCityStateZip
            // 
            this.colCityStateZip.FieldName = "CityStateZip";
            this.colCityStateZip.Name = "colCityStateZip";
            this.colCityStateZip.OptionsColumn.AllowEdit = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(506, 41);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonContinue
            // 
            this.buttonContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonContinue.Location = new System.Drawing.Point(506, 12);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 5;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // checkSummaryOnly
            // 
            this.checkSummaryOnly.Location = new System.Drawing.Point(13, 170);
            this.checkSummaryOnly.Name = "checkSummaryOnly";
            this.checkSummaryOnly.Properties.Caption = "Summary Only";
            this.checkSummaryOnly.Size = new System.Drawing.Size(93, 19);
            this.checkSummaryOnly.TabIndex = 7;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(13, 128);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Size = new System.Drawing.Size(100, 20);
            this.dateEdit1.TabIndex = 8;
            // 
            // xSoDepositFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 430);
            this.ControlBox = false;
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.checkSummaryOnly);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.groupControl1);
            this.Name = "xSoDepositFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSoDepositFilter";
            this.Load += new System.EventHandler(this.xSoDepositFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabStore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mStoreGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreGV)).EndInit();
            this.tabCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSummaryOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkGroupCustomer;
        private DevExpress.XtraEditors.CheckEdit checkGroupStore;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabStore;
        private DevExpress.XtraEditors.SimpleButton storeSelectNone;
        private DevExpress.XtraEditors.SimpleButton storeSelectAll;
        private DevExpress.XtraGrid.GridControl mStoreGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mStoreGV;
        private DevExpress.XtraTab.XtraTabPage tabCustomer;
        private DevExpress.XtraEditors.SimpleButton custSelectNone;
        private DevExpress.XtraEditors.SimpleButton custSelectAll;
        private DevExpress.XtraGrid.GridControl mCustomerGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCustomerGV;
        private System.Windows.Forms.BindingSource mStoreBS;
        private System.Windows.Forms.BindingSource mCustomerBS;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress11;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress21;
        private DevExpress.XtraGrid.Columns.GridColumn colCityStateZip1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCityStateZip;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonContinue;
        private DevExpress.XtraEditors.CheckEdit checkSummaryOnly;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
    }
}
