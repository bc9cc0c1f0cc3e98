namespace BackOfficeV1_4.Filters
{
    partial class xStoreFilter14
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
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStoreSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStoreSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupGC = new DevExpress.XtraGrid.GridControl();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.mInvGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.mGroup_TC = new DevExpress.XtraTab.XtraTabControl();
            this.tabDepartment = new DevExpress.XtraTab.XtraTabPage();
            this.mDeptSelectGC = new DevExpress.XtraGrid.GridControl();
            this.mDeptSelectBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDeptSelectGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonDeptSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDeptSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.tabCategory = new DevExpress.XtraTab.XtraTabPage();
            this.buttonCatgSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCatgSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mCatgSelectGC = new DevExpress.XtraGrid.GridControl();
            this.mCatgSelectBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCatgSelectGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription_catg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected_catg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabVendor = new DevExpress.XtraTab.XtraTabPage();
            this.buttonVendSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonVendSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mVendSelectGC = new DevExpress.XtraGrid.GridControl();
            this.mVendSelectBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendSelectGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription_vend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected_vend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.mDateFilterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_CBE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).BeginInit();
            this.mGroup_TC.SuspendLayout();
            this.tabDepartment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptSelectGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptSelectBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptSelectGV)).BeginInit();
            this.tabCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgSelectGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgSelectBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgSelectGV)).BeginInit();
            this.tabVendor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mVendSelectGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendSelectBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendSelectGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_CBE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonContinue
            // 
            this.buttonContinue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonContinue.Location = new System.Drawing.Point(257, 502);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 4;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.Location = new System.Drawing.Point(338, 502);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonStoreSelectNone
            // 
            this.buttonStoreSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStoreSelectNone.Location = new System.Drawing.Point(86, 396);
            this.buttonStoreSelectNone.Name = "buttonStoreSelectNone";
            this.buttonStoreSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonStoreSelectNone.TabIndex = 7;
            this.buttonStoreSelectNone.Text = "Select None";
            this.buttonStoreSelectNone.Click += new System.EventHandler(this.buttonStoreSelectNone_Click);
            // 
            // buttonStoreSelectAll
            // 
            this.buttonStoreSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStoreSelectAll.Location = new System.Drawing.Point(5, 396);
            this.buttonStoreSelectAll.Name = "buttonStoreSelectAll";
            this.buttonStoreSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonStoreSelectAll.TabIndex = 6;
            this.buttonStoreSelectAll.Text = "Select All";
            this.buttonStoreSelectAll.Click += new System.EventHandler(this.buttonStoreSelectAll_Click);
            // 
            // mInvGroupGC
            // 
            this.mInvGroupGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInvGroupGC.DataSource = this.mInvGroupBS;
            this.mInvGroupGC.Location = new System.Drawing.Point(5, 50);
            this.mInvGroupGC.MainView = this.mInvGroupGV;
            this.mInvGroupGC.Name = "mInvGroupGC";
            this.mInvGroupGC.ShowOnlyPredefinedDetails = true;
            this.mInvGroupGC.Size = new System.Drawing.Size(267, 340);
            this.mInvGroupGC.TabIndex = 0;
            this.mInvGroupGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvGroupGV});
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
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
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.mInvGroup_CBE);
            this.groupControl1.Controls.Add(this.buttonStoreSelectNone);
            this.groupControl1.Controls.Add(this.buttonStoreSelectAll);
            this.groupControl1.Controls.Add(this.mInvGroupGC);
            this.groupControl1.Location = new System.Drawing.Point(12, 72);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(277, 424);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Group By Store";
            // 
            // mInvGroup_CBE
            // 
            this.mInvGroup_CBE.EditValue = "First";
            this.mInvGroup_CBE.Location = new System.Drawing.Point(5, 24);
            this.mInvGroup_CBE.Name = "mInvGroup_CBE";
            this.mInvGroup_CBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mInvGroup_CBE.Properties.Items.AddRange(new object[] {
            "First",
            "Second"});
            this.mInvGroup_CBE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mInvGroup_CBE.Size = new System.Drawing.Size(183, 20);
            this.mInvGroup_CBE.TabIndex = 66;
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.mGroup_TC);
            this.groupControl3.Controls.Add(this.mGroup_CBE);
            this.groupControl3.Location = new System.Drawing.Point(295, 72);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(364, 424);
            this.groupControl3.TabIndex = 68;
            this.groupControl3.Text = "Group/Filter By";
            // 
            // mGroup_TC
            // 
            this.mGroup_TC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGroup_TC.Location = new System.Drawing.Point(5, 50);
            this.mGroup_TC.Name = "mGroup_TC";
            this.mGroup_TC.SelectedTabPage = this.tabDepartment;
            this.mGroup_TC.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.mGroup_TC.Size = new System.Drawing.Size(354, 369);
            this.mGroup_TC.TabIndex = 49;
            this.mGroup_TC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDepartment,
            this.tabCategory,
            this.tabVendor});
            // 
            // tabDepartment
            // 
            this.tabDepartment.Controls.Add(this.mDeptSelectGC);
            this.tabDepartment.Controls.Add(this.buttonDeptSelectNone);
            this.tabDepartment.Controls.Add(this.buttonDeptSelectAll);
            this.tabDepartment.Name = "tabDepartment";
            this.tabDepartment.Size = new System.Drawing.Size(348, 363);
            this.tabDepartment.Text = "Department";
            // 
            // mDeptSelectGC
            // 
            this.mDeptSelectGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDeptSelectGC.DataSource = this.mDeptSelectBS;
            this.mDeptSelectGC.Location = new System.Drawing.Point(3, 3);
            this.mDeptSelectGC.MainView = this.mDeptSelectGV;
            this.mDeptSelectGC.Name = "mDeptSelectGC";
            this.mDeptSelectGC.ShowOnlyPredefinedDetails = true;
            this.mDeptSelectGC.Size = new System.Drawing.Size(342, 328);
            this.mDeptSelectGC.TabIndex = 72;
            this.mDeptSelectGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDeptSelectGV});
            // 
            // mDeptSelectGV
            // 
            this.mDeptSelectGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colSelected});
            this.mDeptSelectGV.GridControl = this.mDeptSelectGC;
            this.mDeptSelectGV.Name = "mDeptSelectGV";
            this.mDeptSelectGV.OptionsView.ShowDetailButtons = false;
            this.mDeptSelectGV.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            this.colDescription.Width = 120;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "is Selected";
            this.colSelected.FieldName = "Selected";
            this.colSelected.MaxWidth = 70;
            this.colSelected.MinWidth = 70;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 1;
            this.colSelected.Width = 70;
            // 
            // buttonDeptSelectNone
            // 
            this.buttonDeptSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDeptSelectNone.Location = new System.Drawing.Point(84, 337);
            this.buttonDeptSelectNone.Name = "buttonDeptSelectNone";
            this.buttonDeptSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonDeptSelectNone.TabIndex = 71;
            this.buttonDeptSelectNone.Text = "Select None";
            this.buttonDeptSelectNone.Click += new System.EventHandler(this.buttonDeptSelectNone_Click);
            // 
            // buttonDeptSelectAll
            // 
            this.buttonDeptSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDeptSelectAll.Location = new System.Drawing.Point(3, 337);
            this.buttonDeptSelectAll.Name = "buttonDeptSelectAll";
            this.buttonDeptSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonDeptSelectAll.TabIndex = 70;
            this.buttonDeptSelectAll.Text = "Select All";
            this.buttonDeptSelectAll.Click += new System.EventHandler(this.buttonDeptSelectAll_Click);
            // 
            // tabCategory
            // 
            this.tabCategory.Controls.Add(this.buttonCatgSelectNone);
            this.tabCategory.Controls.Add(this.buttonCatgSelectAll);
            this.tabCategory.Controls.Add(this.mCatgSelectGC);
            this.tabCategory.Name = "tabCategory";
            this.tabCategory.Size = new System.Drawing.Size(348, 363);
            this.tabCategory.Text = "Category";
            // 
            // buttonCatgSelectNone
            // 
            this.buttonCatgSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCatgSelectNone.Location = new System.Drawing.Point(84, 337);
            this.buttonCatgSelectNone.Name = "buttonCatgSelectNone";
            this.buttonCatgSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonCatgSelectNone.TabIndex = 73;
            this.buttonCatgSelectNone.Text = "Select None";
            this.buttonCatgSelectNone.Click += new System.EventHandler(this.buttonCatgSelectNone_Click);
            // 
            // buttonCatgSelectAll
            // 
            this.buttonCatgSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCatgSelectAll.Location = new System.Drawing.Point(3, 337);
            this.buttonCatgSelectAll.Name = "buttonCatgSelectAll";
            this.buttonCatgSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonCatgSelectAll.TabIndex = 72;
            this.buttonCatgSelectAll.Text = "Select All";
            this.buttonCatgSelectAll.Click += new System.EventHandler(this.buttonCatgSelectAll_Click);
            // 
            // mCatgSelectGC
            // 
            this.mCatgSelectGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCatgSelectGC.DataSource = this.mCatgSelectBS;
            this.mCatgSelectGC.Location = new System.Drawing.Point(3, 3);
            this.mCatgSelectGC.MainView = this.mCatgSelectGV;
            this.mCatgSelectGC.Name = "mCatgSelectGC";
            this.mCatgSelectGC.ShowOnlyPredefinedDetails = true;
            this.mCatgSelectGC.Size = new System.Drawing.Size(342, 328);
            this.mCatgSelectGC.TabIndex = 0;
            this.mCatgSelectGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCatgSelectGV});
            // 
            // mCatgSelectGV
            // 
            this.mCatgSelectGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription_catg,
            this.colSelected_catg});
            this.mCatgSelectGV.GridControl = this.mCatgSelectGC;
            this.mCatgSelectGV.Name = "mCatgSelectGV";
            this.mCatgSelectGV.OptionsView.ShowDetailButtons = false;
            this.mCatgSelectGV.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription_catg
            // 
            this.colDescription_catg.FieldName = "Description";
            this.colDescription_catg.Name = "colDescription_catg";
            this.colDescription_catg.OptionsColumn.AllowEdit = false;
            this.colDescription_catg.Visible = true;
            this.colDescription_catg.VisibleIndex = 0;
            this.colDescription_catg.Width = 241;
            // 
            // colSelected_catg
            // 
            this.colSelected_catg.FieldName = "Selected";
            this.colSelected_catg.MaxWidth = 70;
            this.colSelected_catg.MinWidth = 70;
            this.colSelected_catg.Name = "colSelected_catg";
            this.colSelected_catg.Visible = true;
            this.colSelected_catg.VisibleIndex = 1;
            this.colSelected_catg.Width = 70;
            // 
            // tabVendor
            // 
            this.tabVendor.Controls.Add(this.buttonVendSelectNone);
            this.tabVendor.Controls.Add(this.buttonVendSelectAll);
            this.tabVendor.Controls.Add(this.mVendSelectGC);
            this.tabVendor.Name = "tabVendor";
            this.tabVendor.Size = new System.Drawing.Size(348, 363);
            this.tabVendor.Text = "Default Vendor";
            // 
            // buttonVendSelectNone
            // 
            this.buttonVendSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVendSelectNone.Location = new System.Drawing.Point(84, 337);
            this.buttonVendSelectNone.Name = "buttonVendSelectNone";
            this.buttonVendSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonVendSelectNone.TabIndex = 75;
            this.buttonVendSelectNone.Text = "Select None";
            this.buttonVendSelectNone.Click += new System.EventHandler(this.buttonVendSelectNone_Click);
            // 
            // buttonVendSelectAll
            // 
            this.buttonVendSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVendSelectAll.Location = new System.Drawing.Point(3, 337);
            this.buttonVendSelectAll.Name = "buttonVendSelectAll";
            this.buttonVendSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonVendSelectAll.TabIndex = 74;
            this.buttonVendSelectAll.Text = "Select All";
            this.buttonVendSelectAll.Click += new System.EventHandler(this.buttonVendSelectAll_Click);
            // 
            // mVendSelectGC
            // 
            this.mVendSelectGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mVendSelectGC.DataSource = this.mVendSelectBS;
            this.mVendSelectGC.Location = new System.Drawing.Point(3, 3);
            this.mVendSelectGC.MainView = this.mVendSelectGV;
            this.mVendSelectGC.Name = "mVendSelectGC";
            this.mVendSelectGC.ShowOnlyPredefinedDetails = true;
            this.mVendSelectGC.Size = new System.Drawing.Size(342, 328);
            this.mVendSelectGC.TabIndex = 0;
            this.mVendSelectGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mVendSelectGV});
            // 
            // mVendSelectGV
            // 
            this.mVendSelectGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAbvName,
            this.colDescription_vend,
            this.colSelected_vend});
            this.mVendSelectGV.GridControl = this.mVendSelectGC;
            this.mVendSelectGV.Name = "mVendSelectGV";
            this.mVendSelectGV.OptionsView.ShowGroupPanel = false;
            // 
            // colAbvName
            // 
            this.colAbvName.FieldName = "AbvName";
            this.colAbvName.Name = "colAbvName";
            this.colAbvName.OptionsColumn.AllowEdit = false;
            this.colAbvName.Visible = true;
            this.colAbvName.VisibleIndex = 0;
            this.colAbvName.Width = 161;
            // 
            // colDescription_vend
            // 
            this.colDescription_vend.FieldName = "Description";
            this.colDescription_vend.Name = "colDescription_vend";
            this.colDescription_vend.OptionsColumn.AllowEdit = false;
            this.colDescription_vend.Visible = true;
            this.colDescription_vend.VisibleIndex = 1;
            this.colDescription_vend.Width = 161;
            // 
            // colSelected_vend
            // 
            this.colSelected_vend.FieldName = "Selected";
            this.colSelected_vend.MaxWidth = 70;
            this.colSelected_vend.MinWidth = 70;
            this.colSelected_vend.Name = "colSelected_vend";
            this.colSelected_vend.Visible = true;
            this.colSelected_vend.VisibleIndex = 2;
            this.colSelected_vend.Width = 70;
            // 
            // mGroup_CBE
            // 
            this.mGroup_CBE.EditValue = "Department";
            this.mGroup_CBE.Location = new System.Drawing.Point(5, 24);
            this.mGroup_CBE.Name = "mGroup_CBE";
            this.mGroup_CBE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mGroup_CBE.Properties.Items.AddRange(new object[] {
            "Department",
            "Category",
            "Default Vendor"});
            this.mGroup_CBE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mGroup_CBE.Size = new System.Drawing.Size(183, 20);
            this.mGroup_CBE.TabIndex = 48;
            this.mGroup_CBE.SelectedIndexChanged += new System.EventHandler(this.mGroup_CBE_SelectedIndexChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.mDateFilterLabel2);
            this.groupControl2.Controls.Add(this.dateEnd);
            this.groupControl2.Controls.Add(this.dateStart);
            this.groupControl2.Location = new System.Drawing.Point(12, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(239, 54);
            this.groupControl2.TabIndex = 70;
            this.groupControl2.Text = "Date Range";
            // 
            // mDateFilterLabel2
            // 
            this.mDateFilterLabel2.Location = new System.Drawing.Point(111, 27);
            this.mDateFilterLabel2.Name = "mDateFilterLabel2";
            this.mDateFilterLabel2.Size = new System.Drawing.Size(12, 13);
            this.mDateFilterLabel2.TabIndex = 61;
            this.mDateFilterLabel2.Text = "To";
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(129, 24);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Size = new System.Drawing.Size(100, 20);
            this.dateEnd.TabIndex = 5;
            // 
            // dateStart
            // 
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(5, 24);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Size = new System.Drawing.Size(100, 20);
            this.dateStart.TabIndex = 4;
            // 
            // xStoreFilter14
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 534);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonContinue);
            this.MinimumSize = new System.Drawing.Size(687, 572);
            this.Name = "xStoreFilter14";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDateStartEnd";
            this.Load += new System.EventHandler(this.xDateStoreFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_CBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).EndInit();
            this.mGroup_TC.ResumeLayout(false);
            this.tabDepartment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mDeptSelectGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptSelectBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDeptSelectGV)).EndInit();
            this.tabCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mCatgSelectGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgSelectBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCatgSelectGV)).EndInit();
            this.tabVendor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mVendSelectGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendSelectBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendSelectGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_CBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton buttonContinue;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.SimpleButton buttonStoreSelectNone;
        private DevExpress.XtraEditors.SimpleButton buttonStoreSelectAll;
        private DevExpress.XtraGrid.GridControl mInvGroupGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroupGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit mInvGroup_CBE;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraTab.XtraTabControl mGroup_TC;
        private DevExpress.XtraTab.XtraTabPage tabDepartment;
        private DevExpress.XtraGrid.GridControl mDeptSelectGC;
        private System.Windows.Forms.BindingSource mDeptSelectBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mDeptSelectGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.SimpleButton buttonDeptSelectNone;
        private DevExpress.XtraEditors.SimpleButton buttonDeptSelectAll;
        private DevExpress.XtraTab.XtraTabPage tabCategory;
        private DevExpress.XtraEditors.SimpleButton buttonCatgSelectNone;
        private DevExpress.XtraEditors.SimpleButton buttonCatgSelectAll;
        private DevExpress.XtraGrid.GridControl mCatgSelectGC;
        private System.Windows.Forms.BindingSource mCatgSelectBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mCatgSelectGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription_catg;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected_catg;
        private DevExpress.XtraTab.XtraTabPage tabVendor;
        private DevExpress.XtraEditors.SimpleButton buttonVendSelectNone;
        private DevExpress.XtraEditors.SimpleButton buttonVendSelectAll;
        private DevExpress.XtraGrid.GridControl mVendSelectGC;
        private System.Windows.Forms.BindingSource mVendSelectBS;
        private DevExpress.XtraGrid.Views.Grid.GridView mVendSelectGV;
        private DevExpress.XtraGrid.Columns.GridColumn colAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription_vend;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected_vend;
        private DevExpress.XtraEditors.ComboBoxEdit mGroup_CBE;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel2;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
    }
}
