namespace WindowsApplication2
{
    partial class xTimeClockEditForm
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mRemoveEntryButton;
        private DevExpress.XtraEditors.SimpleButton mEditEntryButton;
        private DevExpress.XtraEditors.SimpleButton mAddEntryButton;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView mTimeClockDGV;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckIn;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckOut;
        private DevExpress.XtraGrid.Columns.GridColumn colPayRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource mCompanyAddressBS;
        private System.Windows.Forms.BindingSource mTimeClockBS;
        private System.Windows.Forms.BindingSource mEmployeeBS;
        private System.Windows.Forms.BindingSource companyAddressBindingSource;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalHours;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalTime;
        private DevExpress.XtraEditors.PanelControl panelWait;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonDateRange;
        private DevExpress.XtraEditors.LabelControl labelCurrentDateRange;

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
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mRemoveEntryButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditEntryButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAddEntryButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mTimeClockBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTimeClockDGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheckIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mCompanyAddressBS = new System.Windows.Forms.BindingSource(this.components);
            this.companyAddressBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelWait = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonDateRange = new DevExpress.XtraEditors.SimpleButton();
            this.labelCurrentDateRange = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyAddressBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWait)).BeginInit();
            this.panelWait.SuspendLayout();
            this.SuspendLayout();
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mCloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCloseButton.Location = new System.Drawing.Point(12, 451);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 11;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.DataSource = typeof(Model.Employee);
            this.mEmployeeBS.PositionChanged += new System.EventHandler(this.mEmployeeBS_PositionChanged);
            // 
            // mRemoveEntryButton
            // 
            this.mRemoveEntryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mRemoveEntryButton.Location = new System.Drawing.Point(415, 451);
            this.mRemoveEntryButton.Name = "mRemoveEntryButton";
            this.mRemoveEntryButton.Size = new System.Drawing.Size(90, 23);
            this.mRemoveEntryButton.TabIndex = 9;
            this.mRemoveEntryButton.Text = "Remove Entry";
            this.mRemoveEntryButton.Click += new System.EventHandler(this.mRemoveEntryButton_Click);
            // 
            // mEditEntryButton
            // 
            this.mEditEntryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mEditEntryButton.Location = new System.Drawing.Point(319, 451);
            this.mEditEntryButton.Name = "mEditEntryButton";
            this.mEditEntryButton.Size = new System.Drawing.Size(90, 23);
            this.mEditEntryButton.TabIndex = 8;
            this.mEditEntryButton.Text = "Edit Entry";
            this.mEditEntryButton.Click += new System.EventHandler(this.mEditEntryButton_Click);
            // 
            // mAddEntryButton
            // 
            this.mAddEntryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mAddEntryButton.Location = new System.Drawing.Point(223, 451);
            this.mAddEntryButton.Name = "mAddEntryButton";
            this.mAddEntryButton.Size = new System.Drawing.Size(90, 23);
            this.mAddEntryButton.TabIndex = 7;
            this.mAddEntryButton.Text = "Add Entry";
            this.mAddEntryButton.Click += new System.EventHandler(this.mAddEntryButton_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mTimeClockBS;
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridControl1.Location = new System.Drawing.Point(223, 31);
            this.gridControl1.MainView = this.mTimeClockDGV;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(757, 414);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mTimeClockDGV});
            this.gridControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.gridControl1_Paint);
            // 
            // mTimeClockBS
            // 
            this.mTimeClockBS.DataSource = typeof(Model.TimeClock);
            // 
            // mTimeClockDGV
            // 
            this.mTimeClockDGV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTimeClockDGV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTimeClockDGV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mTimeClockDGV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mTimeClockDGV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mTimeClockDGV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mTimeClockDGV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mTimeClockDGV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mTimeClockDGV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mTimeClockDGV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mTimeClockDGV.Appearance.Empty.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mTimeClockDGV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mTimeClockDGV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mTimeClockDGV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mTimeClockDGV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTimeClockDGV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTimeClockDGV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mTimeClockDGV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mTimeClockDGV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mTimeClockDGV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mTimeClockDGV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mTimeClockDGV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.mTimeClockDGV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mTimeClockDGV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mTimeClockDGV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.mTimeClockDGV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.mTimeClockDGV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mTimeClockDGV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mTimeClockDGV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTimeClockDGV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTimeClockDGV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mTimeClockDGV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mTimeClockDGV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTimeClockDGV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTimeClockDGV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mTimeClockDGV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mTimeClockDGV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mTimeClockDGV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mTimeClockDGV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mTimeClockDGV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mTimeClockDGV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mTimeClockDGV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mTimeClockDGV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mTimeClockDGV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.mTimeClockDGV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mTimeClockDGV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mTimeClockDGV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mTimeClockDGV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.mTimeClockDGV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mTimeClockDGV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mTimeClockDGV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.mTimeClockDGV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mTimeClockDGV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mTimeClockDGV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mTimeClockDGV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTimeClockDGV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mTimeClockDGV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mTimeClockDGV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mTimeClockDGV.Appearance.OddRow.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mTimeClockDGV.Appearance.OddRow.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mTimeClockDGV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mTimeClockDGV.Appearance.Preview.Options.UseFont = true;
            this.mTimeClockDGV.Appearance.Preview.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.mTimeClockDGV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mTimeClockDGV.Appearance.Row.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.Row.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.mTimeClockDGV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mTimeClockDGV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.mTimeClockDGV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mTimeClockDGV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mTimeClockDGV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mTimeClockDGV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mTimeClockDGV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.mTimeClockDGV.Appearance.VertLine.Options.UseBackColor = true;
            this.mTimeClockDGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheckIn,
            this.colCheckOut,
            this.colPayRate,
            this.colStoreName,
            this.colTotalHours,
            this.colTotalTime});
            this.mTimeClockDGV.GridControl = this.gridControl1;
            this.mTimeClockDGV.Name = "mTimeClockDGV";
            this.mTimeClockDGV.OptionsView.EnableAppearanceEvenRow = true;
            this.mTimeClockDGV.OptionsView.EnableAppearanceOddRow = true;
            this.mTimeClockDGV.OptionsView.ShowGroupPanel = false;
            // 
            // colCheckIn
            // 
            this.colCheckIn.Caption = "CheckIn";
            this.colCheckIn.DisplayFormat.FormatString = "M/dd/yy hh:mm:ss tt";
            this.colCheckIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCheckIn.FieldName = "CheckIn";
            this.colCheckIn.Name = "colCheckIn";
            this.colCheckIn.OptionsColumn.AllowEdit = false;
            this.colCheckIn.Visible = true;
            this.colCheckIn.VisibleIndex = 0;
            this.colCheckIn.Width = 105;
            // 
            // colCheckOut
            // 
            this.colCheckOut.Caption = "CheckOut";
            this.colCheckOut.DisplayFormat.FormatString = "M/dd/yy hh:mm:ss tt";
            this.colCheckOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCheckOut.FieldName = "CheckOut";
            this.colCheckOut.Name = "colCheckOut";
            this.colCheckOut.OptionsColumn.AllowEdit = false;
            this.colCheckOut.Visible = true;
            this.colCheckOut.VisibleIndex = 1;
            this.colCheckOut.Width = 109;
            // 
            // colPayRate
            // 
            this.colPayRate.Caption = "PayRate";
            this.colPayRate.FieldName = "PayRate";
            this.colPayRate.Name = "colPayRate";
            this.colPayRate.OptionsColumn.AllowEdit = false;
            this.colPayRate.Visible = true;
            this.colPayRate.VisibleIndex = 3;
            this.colPayRate.Width = 92;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 2;
            this.colStoreName.Width = 149;
            // 
            // colTotalHours
            // 
            this.colTotalHours.FieldName = "TotalHours";
            this.colTotalHours.Name = "colTotalHours";
            this.colTotalHours.OptionsColumn.AllowEdit = false;
            // 
            // colTotalTime
            // 
            this.colTotalTime.FieldName = "TotalTime";
            this.colTotalTime.Name = "colTotalTime";
            this.colTotalTime.OptionsColumn.AllowEdit = false;
            this.colTotalTime.Visible = true;
            this.colTotalTime.VisibleIndex = 4;
            this.colTotalTime.Width = 207;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DataSource = this.mCompanyAddressBS;
            this.repositoryItemLookUpEdit1.DisplayMember = "StoreNum";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "LocationId";
            // 
            // mCompanyAddressBS
            // 
            this.mCompanyAddressBS.DataSource = typeof(Model.CompanyLocation);
            // 
            // companyAddressBindingSource
            // 
            this.companyAddressBindingSource.DataSource = typeof(Model.CompanyLocation);
            // 
            // gridControl2
            // 
            this.gridControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl2.DataSource = this.mEmployeeBS;
            this.gridControl2.Location = new System.Drawing.Point(12, 12);
            this.gridControl2.MainView = this.gridView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(192, 433);
            this.gridControl2.TabIndex = 12;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserName});
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colUserName
            // 
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 0;
            // 
            // panelWait
            // 
            this.panelWait.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelWait.Controls.Add(this.labelControl1);
            this.panelWait.Location = new System.Drawing.Point(661, 451);
            this.panelWait.Name = "panelWait";
            this.panelWait.Size = new System.Drawing.Size(319, 36);
            this.panelWait.TabIndex = 13;
            this.panelWait.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(6, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(218, 23);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Loading. Please Wait...";
            // 
            // buttonDateRange
            // 
            this.buttonDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDateRange.Location = new System.Drawing.Point(93, 451);
            this.buttonDateRange.Name = "buttonDateRange";
            this.buttonDateRange.Size = new System.Drawing.Size(90, 23);
            this.buttonDateRange.TabIndex = 14;
            this.buttonDateRange.Text = "Set Date Range";
            this.buttonDateRange.Click += new System.EventHandler(this.buttonDateRange_Click);
            // 
            // labelCurrentDateRange
            // 
            this.labelCurrentDateRange.Location = new System.Drawing.Point(223, 12);
            this.labelCurrentDateRange.Name = "labelCurrentDateRange";
            this.labelCurrentDateRange.Size = new System.Drawing.Size(75, 13);
            this.labelCurrentDateRange.TabIndex = 15;
            this.labelCurrentDateRange.Text = "Current Range:";
            // 
            // xTimeClockEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 499);
            this.ControlBox = false;
            this.Controls.Add(this.labelCurrentDateRange);
            this.Controls.Add(this.buttonDateRange);
            this.Controls.Add(this.panelWait);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mRemoveEntryButton);
            this.Controls.Add(this.mEditEntryButton);
            this.Controls.Add(this.mAddEntryButton);
            this.Controls.Add(this.gridControl1);
            this.MaximumSize = new System.Drawing.Size(1600, 1200);
            this.MinimumSize = new System.Drawing.Size(1008, 537);
            this.Name = "xTimeClockEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTimeClockEditForm";
            this.Load += new System.EventHandler(this.xTimeClockEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyAddressBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWait)).EndInit();
            this.panelWait.ResumeLayout(false);
            this.panelWait.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
