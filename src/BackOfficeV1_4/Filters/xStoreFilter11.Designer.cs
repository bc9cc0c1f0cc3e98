namespace BackOfficeV1_4.Filters
{
    partial class xStoreFilter11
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
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStoreSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStoreSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupGC = new DevExpress.XtraGrid.GridControl();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource();
            this.mInvGroupGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.mInvGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.mGroup_TC = new DevExpress.XtraTab.XtraTabControl();
            this.tabDepartment = new DevExpress.XtraTab.XtraTabPage();
            this.mDeptSelectGC = new DevExpress.XtraGrid.GridControl();
            this.mDeptSelectBS = new System.Windows.Forms.BindingSource();
            this.mDeptSelectGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonDeptSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDeptSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.tabCategory = new DevExpress.XtraTab.XtraTabPage();
            this.buttonCatgSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCatgSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mCatgSelectGC = new DevExpress.XtraGrid.GridControl();
            this.mCatgSelectBS = new System.Windows.Forms.BindingSource();
            this.mCatgSelectGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription_catg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected_catg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabVendor = new DevExpress.XtraTab.XtraTabPage();
            this.buttonVendSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonVendSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mVendSelectGC = new DevExpress.XtraGrid.GridControl();
            this.mVendSelectBS = new System.Windows.Forms.BindingSource();
            this.mVendSelectGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription_vend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected_vend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabStyle = new DevExpress.XtraTab.XtraTabPage();
            this.buttonStyleSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStyleSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mStyleSelectBS = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStyleDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabStatus = new DevExpress.XtraTab.XtraTabPage();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabPOCreateDate = new DevExpress.XtraTab.XtraTabPage();
            this.mDateFilterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.mCreateDateEnd = new DevExpress.XtraEditors.DateEdit();
            this.mCreateDateStart = new DevExpress.XtraEditors.DateEdit();
            this.tabPOCancelDate = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mCancelDateEnd = new DevExpress.XtraEditors.DateEdit();
            this.mCancelDateStart = new DevExpress.XtraEditors.DateEdit();
            this.mGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupAddOnCol1 = new DevExpress.XtraEditors.GroupControl();
            this.mAddOn1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.mAddOn2 = new DevExpress.XtraEditors.ComboBoxEdit();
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
            this.tabStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStyleSelectBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tabStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.tabPOCreateDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCreateDateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCreateDateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCreateDateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCreateDateStart.Properties)).BeginInit();
            this.tabPOCancelDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCancelDateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCancelDateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCancelDateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCancelDateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_CBE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAddOnCol1)).BeginInit();
            this.groupAddOnCol1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mAddOn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mAddOn2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonContinue
            // 
            this.buttonContinue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonContinue.Location = new System.Drawing.Point(323, 502);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 4;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.Location = new System.Drawing.Point(404, 502);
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
            this.groupControl3.Size = new System.Drawing.Size(495, 424);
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
            this.mGroup_TC.Size = new System.Drawing.Size(485, 369);
            this.mGroup_TC.TabIndex = 49;
            this.mGroup_TC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDepartment,
            this.tabCategory,
            this.tabVendor,
            this.tabStyle,
            this.tabStatus,
            this.tabPOCreateDate,
            this.tabPOCancelDate});
            // 
            // tabDepartment
            // 
            this.tabDepartment.Controls.Add(this.mDeptSelectGC);
            this.tabDepartment.Controls.Add(this.buttonDeptSelectNone);
            this.tabDepartment.Controls.Add(this.buttonDeptSelectAll);
            this.tabDepartment.Name = "tabDepartment";
            this.tabDepartment.Size = new System.Drawing.Size(479, 363);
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
            this.mDeptSelectGC.Size = new System.Drawing.Size(473, 328);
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
            this.tabCategory.Size = new System.Drawing.Size(479, 341);
            this.tabCategory.Text = "Category";
            // 
            // buttonCatgSelectNone
            // 
            this.buttonCatgSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCatgSelectNone.Location = new System.Drawing.Point(84, 315);
            this.buttonCatgSelectNone.Name = "buttonCatgSelectNone";
            this.buttonCatgSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonCatgSelectNone.TabIndex = 73;
            this.buttonCatgSelectNone.Text = "Select None";
            this.buttonCatgSelectNone.Click += new System.EventHandler(this.buttonCatgSelectNone_Click);
            // 
            // buttonCatgSelectAll
            // 
            this.buttonCatgSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCatgSelectAll.Location = new System.Drawing.Point(3, 315);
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
            this.mCatgSelectGC.Size = new System.Drawing.Size(473, 306);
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
            this.tabVendor.Size = new System.Drawing.Size(479, 341);
            this.tabVendor.Text = "Default Vendor";
            // 
            // buttonVendSelectNone
            // 
            this.buttonVendSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVendSelectNone.Location = new System.Drawing.Point(84, 315);
            this.buttonVendSelectNone.Name = "buttonVendSelectNone";
            this.buttonVendSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonVendSelectNone.TabIndex = 75;
            this.buttonVendSelectNone.Text = "Select None";
            this.buttonVendSelectNone.Click += new System.EventHandler(this.buttonVendSelectNone_Click);
            // 
            // buttonVendSelectAll
            // 
            this.buttonVendSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVendSelectAll.Location = new System.Drawing.Point(3, 315);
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
            this.mVendSelectGC.Size = new System.Drawing.Size(473, 306);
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
            // tabStyle
            // 
            this.tabStyle.Controls.Add(this.buttonStyleSelectNone);
            this.tabStyle.Controls.Add(this.buttonStyleSelectAll);
            this.tabStyle.Controls.Add(this.gridControl1);
            this.tabStyle.Name = "tabStyle";
            this.tabStyle.Size = new System.Drawing.Size(479, 341);
            this.tabStyle.Text = "Style";
            // 
            // buttonStyleSelectNone
            // 
            this.buttonStyleSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStyleSelectNone.Location = new System.Drawing.Point(84, 315);
            this.buttonStyleSelectNone.Name = "buttonStyleSelectNone";
            this.buttonStyleSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonStyleSelectNone.TabIndex = 77;
            this.buttonStyleSelectNone.Text = "Select None";
            this.buttonStyleSelectNone.Click += new System.EventHandler(this.buttonStyleSelectNone_Click);
            // 
            // buttonStyleSelectAll
            // 
            this.buttonStyleSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStyleSelectAll.Location = new System.Drawing.Point(3, 315);
            this.buttonStyleSelectAll.Name = "buttonStyleSelectAll";
            this.buttonStyleSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonStyleSelectAll.TabIndex = 76;
            this.buttonStyleSelectAll.Text = "Select All";
            this.buttonStyleSelectAll.Click += new System.EventHandler(this.buttonStyleSelectAll_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mStyleSelectBS;
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(473, 306);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStyleDesc,
            this.gridColumn3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colStyleDesc
            // 
            this.colStyleDesc.FieldName = "StyleDescription";
            this.colStyleDesc.Name = "colStyleDesc";
            this.colStyleDesc.OptionsColumn.AllowEdit = false;
            this.colStyleDesc.Visible = true;
            this.colStyleDesc.VisibleIndex = 0;
            this.colStyleDesc.Width = 161;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "isSelected";
            this.gridColumn3.MaxWidth = 70;
            this.gridColumn3.MinWidth = 70;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 70;
            // 
            // tabStatus
            // 
            this.tabStatus.Controls.Add(this.radioGroup1);
            this.tabStatus.Controls.Add(this.labelControl1);
            this.tabStatus.Name = "tabStatus";
            this.tabStatus.Size = new System.Drawing.Size(479, 341);
            this.tabStatus.Text = "Status";
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = "Open";
            this.radioGroup1.Location = new System.Drawing.Point(22, 32);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Open", "Open"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Planned", "Planned"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Both", "Both")});
            this.radioGroup1.Size = new System.Drawing.Size(100, 96);
            this.radioGroup1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(22, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "PO Status:";
            // 
            // tabPOCreateDate
            // 
            this.tabPOCreateDate.Controls.Add(this.mDateFilterLabel2);
            this.tabPOCreateDate.Controls.Add(this.mDateFilterLabel1);
            this.tabPOCreateDate.Controls.Add(this.mCreateDateEnd);
            this.tabPOCreateDate.Controls.Add(this.mCreateDateStart);
            this.tabPOCreateDate.Name = "tabPOCreateDate";
            this.tabPOCreateDate.Size = new System.Drawing.Size(479, 341);
            this.tabPOCreateDate.Text = "PO Create Date";
            // 
            // mDateFilterLabel2
            // 
            this.mDateFilterLabel2.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel2.Appearance.Options.UseFont = true;
            this.mDateFilterLabel2.Location = new System.Drawing.Point(116, 35);
            this.mDateFilterLabel2.Name = "mDateFilterLabel2";
            this.mDateFilterLabel2.Size = new System.Drawing.Size(14, 13);
            this.mDateFilterLabel2.TabIndex = 65;
            this.mDateFilterLabel2.Text = "To";
            // 
            // mDateFilterLabel1
            // 
            this.mDateFilterLabel1.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel1.Appearance.Options.UseFont = true;
            this.mDateFilterLabel1.Location = new System.Drawing.Point(22, 12);
            this.mDateFilterLabel1.Name = "mDateFilterLabel1";
            this.mDateFilterLabel1.Size = new System.Drawing.Size(69, 13);
            this.mDateFilterLabel1.TabIndex = 64;
            this.mDateFilterLabel1.Text = "Date Range:";
            // 
            // mCreateDateEnd
            // 
            this.mCreateDateEnd.EditValue = null;
            this.mCreateDateEnd.Location = new System.Drawing.Point(142, 32);
            this.mCreateDateEnd.Name = "mCreateDateEnd";
            this.mCreateDateEnd.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCreateDateEnd.Properties.Appearance.Options.UseFont = true;
            this.mCreateDateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCreateDateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mCreateDateEnd.Size = new System.Drawing.Size(89, 20);
            this.mCreateDateEnd.TabIndex = 63;
            // 
            // mCreateDateStart
            // 
            this.mCreateDateStart.EditValue = null;
            this.mCreateDateStart.Location = new System.Drawing.Point(21, 32);
            this.mCreateDateStart.Name = "mCreateDateStart";
            this.mCreateDateStart.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCreateDateStart.Properties.Appearance.Options.UseFont = true;
            this.mCreateDateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCreateDateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mCreateDateStart.Size = new System.Drawing.Size(89, 20);
            this.mCreateDateStart.TabIndex = 62;
            // 
            // tabPOCancelDate
            // 
            this.tabPOCancelDate.Controls.Add(this.labelControl3);
            this.tabPOCancelDate.Controls.Add(this.labelControl4);
            this.tabPOCancelDate.Controls.Add(this.mCancelDateEnd);
            this.tabPOCancelDate.Controls.Add(this.mCancelDateStart);
            this.tabPOCancelDate.Name = "tabPOCancelDate";
            this.tabPOCancelDate.Size = new System.Drawing.Size(479, 341);
            this.tabPOCancelDate.Text = "PO Cancel Date";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(106, 37);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(14, 13);
            this.labelControl3.TabIndex = 65;
            this.labelControl3.Text = "To";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(69, 13);
            this.labelControl4.TabIndex = 64;
            this.labelControl4.Text = "Date Range:";
            // 
            // mCancelDateEnd
            // 
            this.mCancelDateEnd.EditValue = null;
            this.mCancelDateEnd.Location = new System.Drawing.Point(132, 34);
            this.mCancelDateEnd.Name = "mCancelDateEnd";
            this.mCancelDateEnd.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCancelDateEnd.Properties.Appearance.Options.UseFont = true;
            this.mCancelDateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCancelDateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mCancelDateEnd.Size = new System.Drawing.Size(89, 20);
            this.mCancelDateEnd.TabIndex = 63;
            // 
            // mCancelDateStart
            // 
            this.mCancelDateStart.EditValue = null;
            this.mCancelDateStart.Location = new System.Drawing.Point(11, 34);
            this.mCancelDateStart.Name = "mCancelDateStart";
            this.mCancelDateStart.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCancelDateStart.Properties.Appearance.Options.UseFont = true;
            this.mCancelDateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCancelDateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mCancelDateStart.Size = new System.Drawing.Size(89, 20);
            this.mCancelDateStart.TabIndex = 62;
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
            "Default Vendor",
            "Style",
            "Status",
            "PO Create Date",
            "PO Cancel Date"});
            this.mGroup_CBE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mGroup_CBE.Size = new System.Drawing.Size(183, 20);
            this.mGroup_CBE.TabIndex = 48;
            this.mGroup_CBE.SelectedIndexChanged += new System.EventHandler(this.mGroup_CBE_SelectedIndexChanged);
            // 
            // groupAddOnCol1
            // 
            this.groupAddOnCol1.Controls.Add(this.mAddOn1);
            this.groupAddOnCol1.Location = new System.Drawing.Point(12, 12);
            this.groupAddOnCol1.Name = "groupAddOnCol1";
            this.groupAddOnCol1.Size = new System.Drawing.Size(133, 54);
            this.groupAddOnCol1.TabIndex = 71;
            this.groupAddOnCol1.Text = "Add-on Column 1";
            // 
            // mAddOn1
            // 
            this.mAddOn1.Location = new System.Drawing.Point(5, 26);
            this.mAddOn1.Name = "mAddOn1";
            this.mAddOn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mAddOn1.Size = new System.Drawing.Size(123, 20);
            this.mAddOn1.TabIndex = 0;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.mAddOn2);
            this.groupControl5.Location = new System.Drawing.Point(151, 12);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(134, 54);
            this.groupControl5.TabIndex = 72;
            this.groupControl5.Text = "Add-on Column 2";
            // 
            // mAddOn2
            // 
            this.mAddOn2.Location = new System.Drawing.Point(5, 26);
            this.mAddOn2.Name = "mAddOn2";
            this.mAddOn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mAddOn2.Size = new System.Drawing.Size(123, 20);
            this.mAddOn2.TabIndex = 0;
            // 
            // xStoreFilter11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 546);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.groupAddOnCol1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonContinue);
            this.MinimumSize = new System.Drawing.Size(687, 572);
            this.Name = "xStoreFilter11";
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
            this.tabStyle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStyleSelectBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tabStatus.ResumeLayout(false);
            this.tabStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.tabPOCreateDate.ResumeLayout(false);
            this.tabPOCreateDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCreateDateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCreateDateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCreateDateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCreateDateStart.Properties)).EndInit();
            this.tabPOCancelDate.ResumeLayout(false);
            this.tabPOCancelDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCancelDateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCancelDateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCancelDateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCancelDateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_CBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAddOnCol1)).EndInit();
            this.groupAddOnCol1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mAddOn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mAddOn2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
        private DevExpress.XtraEditors.GroupControl groupAddOnCol1;
        private DevExpress.XtraEditors.ComboBoxEdit mAddOn1;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.ComboBoxEdit mAddOn2;
        private DevExpress.XtraTab.XtraTabPage tabStyle;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource mStyleSelectBS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colStyleDesc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraTab.XtraTabPage tabStatus;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tabPOCreateDate;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel2;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
        private DevExpress.XtraEditors.DateEdit mCreateDateEnd;
        private DevExpress.XtraEditors.DateEdit mCreateDateStart;
        private DevExpress.XtraTab.XtraTabPage tabPOCancelDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit mCancelDateEnd;
        private DevExpress.XtraEditors.DateEdit mCancelDateStart;
        private DevExpress.XtraEditors.SimpleButton buttonStyleSelectNone;
        private DevExpress.XtraEditors.SimpleButton buttonStyleSelectAll;
    }
}
