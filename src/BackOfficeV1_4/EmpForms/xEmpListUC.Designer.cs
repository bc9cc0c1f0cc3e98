namespace BackOfficeV1_4.EmpForms
{
    partial class xEmpListUC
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mEmployeeGC = new DevExpress.XtraGrid.GridControl();
            this.mEmployeeGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentLocationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.checkShowInactive = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.buttonFilterApply = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClearFilter = new DevExpress.XtraEditors.SimpleButton();
            this.buttonTimeClock = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangeFilter = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.MaxWidth = 50;
            this.colInactive.MinWidth = 50;
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 5;
            this.colInactive.Width = 50;
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.DataSource = typeof(Model.Employee);
            // 
            // mEmployeeGC
            // 
            this.mEmployeeGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mEmployeeGC.DataSource = this.mEmployeeBS;
            this.mEmployeeGC.Location = new System.Drawing.Point(3, 3);
            this.mEmployeeGC.MainView = this.mEmployeeGV;
            this.mEmployeeGC.Name = "mEmployeeGC";
            this.mEmployeeGC.ShowOnlyPredefinedDetails = true;
            this.mEmployeeGC.Size = new System.Drawing.Size(744, 484);
            this.mEmployeeGC.TabIndex = 0;
            this.mEmployeeGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mEmployeeGV});
            // 
            // mEmployeeGV
            // 
            this.mEmployeeGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFirstName,
            this.colLastName,
            this.colUserName,
            this.colInactive,
            this.colAddress1,
            this.colAddress2,
            this.colCity,
            this.colState,
            this.colZip,
            this.colCountry,
            this.colHomePhone,
            this.colMobilePhone,
            this.colCurrentLocationId});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colInactive;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = true;
            this.mEmployeeGV.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.mEmployeeGV.GridControl = this.mEmployeeGC;
            this.mEmployeeGV.Name = "mEmployeeGV";
            this.mEmployeeGV.OptionsView.ShowAutoFilterRow = true;
            this.mEmployeeGV.OptionsView.ShowDetailButtons = false;
            this.mEmployeeGV.OptionsView.ShowGroupPanel = false;
            this.mEmployeeGV.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.mEmployeeGV_CustomRowFilter);
            this.mEmployeeGV.DoubleClick += new System.EventHandler(this.mEmployeeGV_DoubleClick);
            // 
            // colFirstName
            // 
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.OptionsColumn.AllowEdit = false;
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 0;
            this.colFirstName.Width = 110;
            // 
            // colLastName
            // 
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.OptionsColumn.AllowEdit = false;
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 1;
            this.colLastName.Width = 134;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "Username";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            this.colUserName.Width = 89;
            // 
            // colAddress1
            // 
            this.colAddress1.Caption = "Address1";
            this.colAddress1.FieldName = "Addresses.Address1";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.OptionsColumn.AllowEdit = false;
            this.colAddress1.Width = 78;
            // 
            // colAddress2
            // 
            this.colAddress2.Caption = "Address2";
            this.colAddress2.FieldName = "Addresses.Address2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.OptionsColumn.AllowEdit = false;
            this.colAddress2.Width = 78;
            // 
            // colCity
            // 
            this.colCity.Caption = "City";
            this.colCity.FieldName = "Addresses.City";
            this.colCity.Name = "colCity";
            this.colCity.OptionsColumn.AllowEdit = false;
            this.colCity.Width = 78;
            // 
            // colState
            // 
            this.colState.Caption = "State";
            this.colState.FieldName = "Addresses.State";
            this.colState.Name = "colState";
            this.colState.OptionsColumn.AllowEdit = false;
            this.colState.Width = 57;
            // 
            // colZip
            // 
            this.colZip.Caption = "Zip";
            this.colZip.FieldName = "Addresses.Zip";
            this.colZip.Name = "colZip";
            this.colZip.OptionsColumn.AllowEdit = false;
            this.colZip.Width = 52;
            // 
            // colCountry
            // 
            this.colCountry.Caption = "Country";
            this.colCountry.FieldName = "Addresses.Country";
            this.colCountry.Name = "colCountry";
            this.colCountry.OptionsColumn.AllowEdit = false;
            // 
            // colHomePhone
            // 
            this.colHomePhone.FieldName = "HomePhone";
            this.colHomePhone.Name = "colHomePhone";
            this.colHomePhone.OptionsColumn.AllowEdit = false;
            this.colHomePhone.Visible = true;
            this.colHomePhone.VisibleIndex = 3;
            // 
            // colMobilePhone
            // 
            this.colMobilePhone.FieldName = "MobilePhone";
            this.colMobilePhone.Name = "colMobilePhone";
            this.colMobilePhone.OptionsColumn.AllowEdit = false;
            this.colMobilePhone.Visible = true;
            this.colMobilePhone.VisibleIndex = 4;
            // 
            // colCurrentLocationId
            // 
            this.colCurrentLocationId.Caption = "Last StoreName";
            this.colCurrentLocationId.FieldName = "CurrentLocationId";
            this.colCurrentLocationId.Name = "colCurrentLocationId";
            this.colCurrentLocationId.OptionsColumn.AllowEdit = false;
            this.colCurrentLocationId.Visible = true;
            this.colCurrentLocationId.VisibleIndex = 6;
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Location = new System.Drawing.Point(753, 3);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 1;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // checkShowInactive
            // 
            this.checkShowInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkShowInactive.Location = new System.Drawing.Point(753, 119);
            this.checkShowInactive.Name = "checkShowInactive";
            this.checkShowInactive.Properties.Appearance.Options.UseTextOptions = true;
            this.checkShowInactive.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.checkShowInactive.Properties.Caption = "Show Inactive";
            this.checkShowInactive.Size = new System.Drawing.Size(75, 30);
            this.checkShowInactive.TabIndex = 2;
            this.checkShowInactive.CheckedChanged += new System.EventHandler(this.checkShowInactive_CheckedChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.buttonFilterApply);
            this.groupControl2.Controls.Add(this.buttonClearFilter);
            this.groupControl2.Location = new System.Drawing.Point(741, 155);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(90, 78);
            this.groupControl2.TabIndex = 17;
            this.groupControl2.Text = "Filter";
            this.groupControl2.Visible = false;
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
            // buttonClearFilter
            // 
            this.buttonClearFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearFilter.Location = new System.Drawing.Point(8, 50);
            this.buttonClearFilter.Name = "buttonClearFilter";
            this.buttonClearFilter.Size = new System.Drawing.Size(75, 23);
            this.buttonClearFilter.TabIndex = 8;
            this.buttonClearFilter.Text = "Clear";
            this.buttonClearFilter.Click += new System.EventHandler(this.buttonClearFilter_Click);
            // 
            // buttonTimeClock
            // 
            this.buttonTimeClock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTimeClock.Location = new System.Drawing.Point(753, 61);
            this.buttonTimeClock.Name = "buttonTimeClock";
            this.buttonTimeClock.Size = new System.Drawing.Size(75, 23);
            this.buttonTimeClock.TabIndex = 18;
            this.buttonTimeClock.Text = "TimeClock";
            this.buttonTimeClock.Click += new System.EventHandler(this.buttonTimeClock_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(753, 32);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 19;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // btnChangeFilter
            // 
            this.btnChangeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeFilter.Location = new System.Drawing.Point(753, 90);
            this.btnChangeFilter.Name = "btnChangeFilter";
            this.btnChangeFilter.Size = new System.Drawing.Size(75, 23);
            this.btnChangeFilter.TabIndex = 20;
            this.btnChangeFilter.Text = "Change Filter";
            this.btnChangeFilter.Click += new System.EventHandler(this.btnChangeFilter_Click);
            // 
            // xEmpListUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnChangeFilter);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonTimeClock);
            this.Controls.Add(this.checkShowInactive);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.mEmployeeGC);
            this.Controls.Add(this.groupControl2);
            this.Name = "xEmpListUC";
            this.Size = new System.Drawing.Size(831, 490);
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource mEmployeeBS;
        private DevExpress.XtraGrid.GridControl mEmployeeGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mEmployeeGV;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraEditors.CheckEdit checkShowInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton buttonFilterApply;
        private DevExpress.XtraEditors.SimpleButton buttonClearFilter;
        private DevExpress.XtraEditors.SimpleButton buttonTimeClock;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton btnChangeFilter;
        private DevExpress.XtraGrid.Columns.GridColumn colHomePhone;
        private DevExpress.XtraGrid.Columns.GridColumn colMobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentLocationId;
    }
}
