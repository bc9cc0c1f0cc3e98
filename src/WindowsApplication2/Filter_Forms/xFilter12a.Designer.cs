using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Filter_Forms
{
    partial class xFilter12a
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
            this.groupDateRange = new DevExpress.XtraEditors.GroupControl();
            this.mDateFilterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
            this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.mInvGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mInvUnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupGC = new DevExpress.XtraGrid.GridControl();
            this.mStoreSelectBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvGroupGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.textBrand = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.mGroup_TC = new DevExpress.XtraTab.XtraTabControl();
            this.tabDepartment = new DevExpress.XtraTab.XtraTabPage();
            this.checkDeptShowInactive = new DevExpress.XtraEditors.CheckEdit();
            this.mDeptSelectGC = new DevExpress.XtraGrid.GridControl();
            this.mDeptSelectBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDeptSelectGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mDeptSelectNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeptSelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.tabCategory = new DevExpress.XtraTab.XtraTabPage();
            this.buttonCatgSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCatgSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mCatgSelectGC = new DevExpress.XtraGrid.GridControl();
            this.mCatgSelectBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCatgSelectGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription_catg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected_catg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabVendor = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.mVendSelectGC = new DevExpress.XtraGrid.GridControl();
            this.mVendSelectBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendSelectGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription_vend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected_vend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabBrand = new DevExpress.XtraTab.XtraTabPage();
            this.mGroup_CBE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.groupNumToDisplay = new DevExpress.XtraEditors.GroupControl();
            this.mTopCountSE = new DevExpress.XtraEditors.SpinEdit();
            this.groupShowItems = new DevExpress.XtraEditors.GroupControl();
            this.comboShowItems = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDateRange)).BeginInit();
            this.groupDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_CBE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSelectBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).BeginInit();
            this.mGroup_TC.SuspendLayout();
            this.tabDepartment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeptShowInactive.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupNumToDisplay)).BeginInit();
            this.groupNumToDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTopCountSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupShowItems)).BeginInit();
            this.groupShowItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboShowItems.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupDateRange
            // 
            this.groupDateRange.Controls.Add(this.mDateFilterLabel2);
            this.groupDateRange.Controls.Add(this.mDateFilter1end);
            this.groupDateRange.Controls.Add(this.mDateFilter1start);
            this.groupDateRange.Location = new System.Drawing.Point(12, 12);
            this.groupDateRange.Name = "groupDateRange";
            this.groupDateRange.Size = new System.Drawing.Size(224, 54);
            this.groupDateRange.TabIndex = 63;
            this.groupDateRange.Text = "Date Range";
            // 
            // mDateFilterLabel2
            // 
            this.mDateFilterLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel2.Location = new System.Drawing.Point(100, 27);
            this.mDateFilterLabel2.Name = "mDateFilterLabel2";
            this.mDateFilterLabel2.Size = new System.Drawing.Size(14, 13);
            this.mDateFilterLabel2.TabIndex = 60;
            this.mDateFilterLabel2.Text = "To";
            // 
            // mDateFilter1end
            // 
            this.mDateFilter1end.EditValue = null;
            this.mDateFilter1end.Location = new System.Drawing.Point(126, 24);
            this.mDateFilter1end.Name = "mDateFilter1end";
            this.mDateFilter1end.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1end.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1end.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1end.TabIndex = 59;
            // 
            // mDateFilter1start
            // 
            this.mDateFilter1start.EditValue = null;
            this.mDateFilter1start.Location = new System.Drawing.Point(5, 24);
            this.mDateFilter1start.Name = "mDateFilter1start";
            this.mDateFilter1start.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1start.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1start.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1start.TabIndex = 58;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl2.Controls.Add(this.mInvGroup_CBE);
            this.groupControl2.Controls.Add(this.mInvUnSelectAll);
            this.groupControl2.Controls.Add(this.mInvSelectAll);
            this.groupControl2.Controls.Add(this.mInvGroupGC);
            this.groupControl2.Location = new System.Drawing.Point(12, 72);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(289, 481);
            this.groupControl2.TabIndex = 64;
            this.groupControl2.Text = "Group By Store";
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
            this.mInvGroup_CBE.TabIndex = 65;
            // 
            // mInvUnSelectAll
            // 
            this.mInvUnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mInvUnSelectAll.Location = new System.Drawing.Point(86, 453);
            this.mInvUnSelectAll.Name = "mInvUnSelectAll";
            this.mInvUnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvUnSelectAll.TabIndex = 64;
            this.mInvUnSelectAll.Text = "Select None";
            this.mInvUnSelectAll.Click += new System.EventHandler(this.mInvUnSelectAll_Click);
            // 
            // mInvSelectAll
            // 
            this.mInvSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mInvSelectAll.Location = new System.Drawing.Point(5, 453);
            this.mInvSelectAll.Name = "mInvSelectAll";
            this.mInvSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvSelectAll.TabIndex = 63;
            this.mInvSelectAll.Text = "Select All";
            this.mInvSelectAll.Click += new System.EventHandler(this.mInvSelectAll_Click);
            // 
            // mInvGroupGC
            // 
            this.mInvGroupGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInvGroupGC.DataSource = this.mStoreSelectBS;
            this.mInvGroupGC.Location = new System.Drawing.Point(5, 50);
            this.mInvGroupGC.MainView = this.mInvGroupGV;
            this.mInvGroupGC.Name = "mInvGroupGC";
            this.mInvGroupGC.ShowOnlyPredefinedDetails = true;
            this.mInvGroupGC.Size = new System.Drawing.Size(279, 397);
            this.mInvGroupGC.TabIndex = 0;
            this.mInvGroupGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInvGroupGV});
            // 
            // mStoreSelectBS
            // 
            this.mStoreSelectBS.DataSource = typeof(cStoreSelect);
            // 
            // mInvGroupGV
            // 
            this.mInvGroupGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colisSelected});
            this.mInvGroupGV.GridControl = this.mInvGroupGC;
            this.mInvGroupGV.Name = "mInvGroupGV";
            this.mInvGroupGV.OptionsView.ShowDetailButtons = false;
            this.mInvGroupGV.OptionsView.ShowGroupPanel = false;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            this.colStoreName.Width = 130;
            // 
            // colisSelected
            // 
            this.colisSelected.FieldName = "isSelected";
            this.colisSelected.MaxWidth = 70;
            this.colisSelected.MinWidth = 70;
            this.colisSelected.Name = "colisSelected";
            this.colisSelected.Visible = true;
            this.colisSelected.VisibleIndex = 1;
            this.colisSelected.Width = 70;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.textBrand);
            this.groupControl4.Location = new System.Drawing.Point(242, 12);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(253, 54);
            this.groupControl4.TabIndex = 66;
            this.groupControl4.Text = "Brand Filter";
            // 
            // textBrand
            // 
            this.textBrand.Location = new System.Drawing.Point(5, 26);
            this.textBrand.Name = "textBrand";
            this.textBrand.Size = new System.Drawing.Size(243, 20);
            this.textBrand.TabIndex = 0;
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.mGroup_TC);
            this.groupControl3.Controls.Add(this.mGroup_CBE);
            this.groupControl3.Location = new System.Drawing.Point(308, 73);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(523, 480);
            this.groupControl3.TabIndex = 67;
            this.groupControl3.Text = "Group/Filter By";
            // 
            // mGroup_TC
            // 
            this.mGroup_TC.Location = new System.Drawing.Point(5, 50);
            this.mGroup_TC.Name = "mGroup_TC";
            this.mGroup_TC.SelectedTabPage = this.tabDepartment;
            this.mGroup_TC.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.mGroup_TC.Size = new System.Drawing.Size(513, 425);
            this.mGroup_TC.TabIndex = 49;
            this.mGroup_TC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDepartment,
            this.tabCategory,
            this.tabVendor,
            this.tabBrand});
            // 
            // tabDepartment
            // 
            this.tabDepartment.Controls.Add(this.checkDeptShowInactive);
            this.tabDepartment.Controls.Add(this.mDeptSelectGC);
            this.tabDepartment.Controls.Add(this.mDeptSelectNoneButton);
            this.tabDepartment.Controls.Add(this.mDeptSelectAllButton);
            this.tabDepartment.Name = "tabDepartment";
            this.tabDepartment.Size = new System.Drawing.Size(507, 419);
            this.tabDepartment.Text = "Department";
            // 
            // checkDeptShowInactive
            // 
            this.checkDeptShowInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkDeptShowInactive.Location = new System.Drawing.Point(166, 393);
            this.checkDeptShowInactive.Name = "checkDeptShowInactive";
            this.checkDeptShowInactive.Properties.Caption = "Show Inactive";
            this.checkDeptShowInactive.Size = new System.Drawing.Size(93, 19);
            this.checkDeptShowInactive.TabIndex = 73;
            this.checkDeptShowInactive.CheckedChanged += new System.EventHandler(this.checkDeptShowInactive_CheckedChanged);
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
            this.mDeptSelectGC.Size = new System.Drawing.Size(501, 384);
            this.mDeptSelectGC.TabIndex = 72;
            this.mDeptSelectGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDeptSelectGV});
            // 
            // mDeptSelectBS
            // 
            this.mDeptSelectBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cDepartmentSelector);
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
            this.mDeptSelectGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDescription, DevExpress.Data.ColumnSortOrder.Ascending)});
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
            // mDeptSelectNoneButton
            // 
            this.mDeptSelectNoneButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mDeptSelectNoneButton.Location = new System.Drawing.Point(84, 393);
            this.mDeptSelectNoneButton.Name = "mDeptSelectNoneButton";
            this.mDeptSelectNoneButton.Size = new System.Drawing.Size(75, 23);
            this.mDeptSelectNoneButton.TabIndex = 71;
            this.mDeptSelectNoneButton.Text = "Select None";
            this.mDeptSelectNoneButton.Click += new System.EventHandler(this.mDeptSelectNoneButton_Click);
            // 
            // mDeptSelectAllButton
            // 
            this.mDeptSelectAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mDeptSelectAllButton.Location = new System.Drawing.Point(3, 393);
            this.mDeptSelectAllButton.Name = "mDeptSelectAllButton";
            this.mDeptSelectAllButton.Size = new System.Drawing.Size(75, 23);
            this.mDeptSelectAllButton.TabIndex = 70;
            this.mDeptSelectAllButton.Text = "Select All";
            this.mDeptSelectAllButton.Click += new System.EventHandler(this.mDeptSelectAllButton_Click);
            // 
            // tabCategory
            // 
            this.tabCategory.Controls.Add(this.buttonCatgSelectNone);
            this.tabCategory.Controls.Add(this.buttonCatgSelectAll);
            this.tabCategory.Controls.Add(this.mCatgSelectGC);
            this.tabCategory.Name = "tabCategory";
            this.tabCategory.Size = new System.Drawing.Size(507, 419);
            this.tabCategory.Text = "Category";
            // 
            // buttonCatgSelectNone
            // 
            this.buttonCatgSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCatgSelectNone.Location = new System.Drawing.Point(84, 371);
            this.buttonCatgSelectNone.Name = "buttonCatgSelectNone";
            this.buttonCatgSelectNone.Size = new System.Drawing.Size(75, 23);
            this.buttonCatgSelectNone.TabIndex = 73;
            this.buttonCatgSelectNone.Text = "Select None";
            this.buttonCatgSelectNone.Click += new System.EventHandler(this.buttonCatgSelectNone_Click);
            // 
            // buttonCatgSelectAll
            // 
            this.buttonCatgSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCatgSelectAll.Location = new System.Drawing.Point(3, 371);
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
            this.mCatgSelectGC.Size = new System.Drawing.Size(501, 362);
            this.mCatgSelectGC.TabIndex = 0;
            this.mCatgSelectGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCatgSelectGV});
            // 
            // mCatgSelectBS
            // 
            this.mCatgSelectBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cCategorySelector);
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
            this.mCatgSelectGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mCatgSelectGV_MouseDown);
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
            this.tabVendor.Controls.Add(this.simpleButton1);
            this.tabVendor.Controls.Add(this.simpleButton2);
            this.tabVendor.Controls.Add(this.mVendSelectGC);
            this.tabVendor.Name = "tabVendor";
            this.tabVendor.Size = new System.Drawing.Size(507, 419);
            this.tabVendor.Text = "Default Vendor";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton1.Location = new System.Drawing.Point(84, 371);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 75;
            this.simpleButton1.Text = "Select None";
            this.simpleButton1.Click += new System.EventHandler(this.buttonVendSelectNone_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton2.Location = new System.Drawing.Point(3, 371);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 74;
            this.simpleButton2.Text = "Select All";
            this.simpleButton2.Click += new System.EventHandler(this.buttonVendSelectAll_Click);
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
            this.mVendSelectGC.Size = new System.Drawing.Size(501, 362);
            this.mVendSelectGC.TabIndex = 0;
            this.mVendSelectGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mVendSelectGV});
            // 
            // mVendSelectBS
            // 
            this.mVendSelectBS.DataSource = typeof(WindowsApplication2.Helper_Classes.cVendorSelector);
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
            this.mVendSelectGV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mVendSelectGV_MouseDown);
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
            // tabBrand
            // 
            this.tabBrand.Name = "tabBrand";
            this.tabBrand.Size = new System.Drawing.Size(507, 419);
            this.tabBrand.Text = "Brand";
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
            "Brand"});
            this.mGroup_CBE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mGroup_CBE.Size = new System.Drawing.Size(183, 20);
            this.mGroup_CBE.TabIndex = 48;
            this.mGroup_CBE.SelectedIndexChanged += new System.EventHandler(this.mGroup_CBE_SelectedIndexChanged);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(756, 41);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 69;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mUseFiltersButton.Location = new System.Drawing.Point(756, 12);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 68;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // groupNumToDisplay
            // 
            this.groupNumToDisplay.Controls.Add(this.mTopCountSE);
            this.groupNumToDisplay.Location = new System.Drawing.Point(501, 12);
            this.groupNumToDisplay.Name = "groupNumToDisplay";
            this.groupNumToDisplay.Size = new System.Drawing.Size(115, 55);
            this.groupNumToDisplay.TabIndex = 70;
            this.groupNumToDisplay.Text = "Number to Display";
            this.groupNumToDisplay.Visible = false;
            // 
            // mTopCountSE
            // 
            this.mTopCountSE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mTopCountSE.Location = new System.Drawing.Point(5, 26);
            this.mTopCountSE.Name = "mTopCountSE";
            this.mTopCountSE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mTopCountSE.Properties.Appearance.Options.UseFont = true;
            this.mTopCountSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mTopCountSE.Size = new System.Drawing.Size(100, 20);
            this.mTopCountSE.TabIndex = 70;
            // 
            // groupShowItems
            // 
            this.groupShowItems.Controls.Add(this.comboShowItems);
            this.groupShowItems.Location = new System.Drawing.Point(623, 12);
            this.groupShowItems.Name = "groupShowItems";
            this.groupShowItems.Size = new System.Drawing.Size(127, 55);
            this.groupShowItems.TabIndex = 71;
            this.groupShowItems.Text = "Show Items";
            this.groupShowItems.Visible = false;
            // 
            // comboShowItems
            // 
            this.comboShowItems.EditValue = "Active Only";
            this.comboShowItems.Location = new System.Drawing.Point(5, 26);
            this.comboShowItems.Name = "comboShowItems";
            this.comboShowItems.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboShowItems.Properties.Items.AddRange(new object[] {
            "Active Only",
            "Inactive Only",
            "Active And Inactive"});
            this.comboShowItems.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboShowItems.Size = new System.Drawing.Size(117, 20);
            this.comboShowItems.TabIndex = 0;
            // 
            // xFilter12a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(843, 565);
            this.Controls.Add(this.groupShowItems);
            this.Controls.Add(this.groupNumToDisplay);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupDateRange);
            this.Name = "xFilter12a";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set Filters";
            this.Load += new System.EventHandler(this.xFilter12a_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupDateRange)).EndInit();
            this.groupDateRange.ResumeLayout(false);
            this.groupDateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_CBE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreSelectBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroup_TC)).EndInit();
            this.mGroup_TC.ResumeLayout(false);
            this.tabDepartment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkDeptShowInactive.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupNumToDisplay)).EndInit();
            this.groupNumToDisplay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mTopCountSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupShowItems)).EndInit();
            this.groupShowItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboShowItems.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupDateRange;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel2;
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton mInvUnSelectAll;
        private DevExpress.XtraEditors.SimpleButton mInvSelectAll;
        private DevExpress.XtraGrid.GridControl mInvGroupGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInvGroupGV;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colisSelected;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.TextEdit textBrand;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraTab.XtraTabControl mGroup_TC;
        private DevExpress.XtraTab.XtraTabPage tabDepartment;
        private DevExpress.XtraTab.XtraTabPage tabCategory;
        private DevExpress.XtraEditors.ComboBoxEdit mGroup_CBE;
        private DevExpress.XtraGrid.GridControl mDeptSelectGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDeptSelectGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.SimpleButton mDeptSelectNoneButton;
        private DevExpress.XtraEditors.SimpleButton mDeptSelectAllButton;
        private DevExpress.XtraTab.XtraTabPage tabVendor;
        private System.Windows.Forms.BindingSource mStoreSelectBS;
        private System.Windows.Forms.BindingSource mDeptSelectBS;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private System.Windows.Forms.BindingSource mCatgSelectBS;
        private System.Windows.Forms.BindingSource mVendSelectBS;
        private DevExpress.XtraEditors.SimpleButton buttonCatgSelectNone;
        private DevExpress.XtraEditors.SimpleButton buttonCatgSelectAll;
        private DevExpress.XtraGrid.GridControl mCatgSelectGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCatgSelectGV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription_catg;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected_catg;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.GridControl mVendSelectGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mVendSelectGV;
        private DevExpress.XtraGrid.Columns.GridColumn colAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription_vend;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected_vend;
        private DevExpress.XtraEditors.ComboBoxEdit mInvGroup_CBE;
        private DevExpress.XtraEditors.GroupControl groupNumToDisplay;
        private DevExpress.XtraEditors.SpinEdit mTopCountSE;
        private DevExpress.XtraTab.XtraTabPage tabBrand;
        private DevExpress.XtraEditors.GroupControl groupShowItems;
        private DevExpress.XtraEditors.ComboBoxEdit comboShowItems;
        private DevExpress.XtraEditors.CheckEdit checkDeptShowInactive;
    }
}
