namespace WindowsApplication2
{
    partial class xFilterForm7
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mInvUnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupLB = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDateFilterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
            this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mEmployeeLabel = new DevExpress.XtraEditors.LabelControl();
            this.mEmployeeSelectNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEmployeeSelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEmployeeLB = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeLB)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 90);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 49;
            this.labelControl1.Text = "Select Stores:";
            // 
            // mInvUnSelectAll
            // 
            this.mInvUnSelectAll.Location = new System.Drawing.Point(218, 139);
            this.mInvUnSelectAll.Name = "mInvUnSelectAll";
            this.mInvUnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvUnSelectAll.TabIndex = 48;
            this.mInvUnSelectAll.Text = "Select None";
            this.mInvUnSelectAll.Click += new System.EventHandler(this.mInvUnSelectAll_Click);
            // 
            // mInvSelectAll
            // 
            this.mInvSelectAll.Location = new System.Drawing.Point(218, 110);
            this.mInvSelectAll.Name = "mInvSelectAll";
            this.mInvSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvSelectAll.TabIndex = 47;
            this.mInvSelectAll.Text = "Select All";
            this.mInvSelectAll.Click += new System.EventHandler(this.mInvSelectAll_Click);
            // 
            // mInvGroupLB
            // 
            this.mInvGroupLB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mInvGroupLB.Appearance.Options.UseFont = true;
            this.mInvGroupLB.DataSource = this.mInvGroupBS;
            this.mInvGroupLB.DisplayMember = "DisplayName";
            this.mInvGroupLB.Location = new System.Drawing.Point(12, 110);
            this.mInvGroupLB.Name = "mInvGroupLB";
            this.mInvGroupLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mInvGroupLB.Size = new System.Drawing.Size(200, 203);
            this.mInvGroupLB.TabIndex = 46;
            this.mInvGroupLB.ValueMember = "InvGroupId";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(488, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 45;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mUseFiltersButton.Location = new System.Drawing.Point(488, 12);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 44;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // mDateFilterLabel2
            // 
            this.mDateFilterLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel2.Appearance.Options.UseFont = true;
            this.mDateFilterLabel2.Location = new System.Drawing.Point(107, 48);
            this.mDateFilterLabel2.Name = "mDateFilterLabel2";
            this.mDateFilterLabel2.Size = new System.Drawing.Size(14, 13);
            this.mDateFilterLabel2.TabIndex = 43;
            this.mDateFilterLabel2.Text = "To";
            // 
            // mDateFilterLabel1
            // 
            this.mDateFilterLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel1.Appearance.Options.UseFont = true;
            this.mDateFilterLabel1.Location = new System.Drawing.Point(13, 25);
            this.mDateFilterLabel1.Name = "mDateFilterLabel1";
            this.mDateFilterLabel1.Size = new System.Drawing.Size(69, 13);
            this.mDateFilterLabel1.TabIndex = 42;
            this.mDateFilterLabel1.Text = "Date Range:";
            // 
            // mDateFilter1end
            // 
            this.mDateFilter1end.EditValue = null;
            this.mDateFilter1end.Location = new System.Drawing.Point(133, 45);
            this.mDateFilter1end.Name = "mDateFilter1end";
            this.mDateFilter1end.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1end.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1end.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1end.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1end.TabIndex = 41;
            // 
            // mDateFilter1start
            // 
            this.mDateFilter1start.EditValue = null;
            this.mDateFilter1start.Location = new System.Drawing.Point(12, 45);
            this.mDateFilter1start.Name = "mDateFilter1start";
            this.mDateFilter1start.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1start.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1start.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1start.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1start.TabIndex = 40;
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.DataSource = typeof(Model.Employee);
            // 
            // mEmployeeLabel
            // 
            this.mEmployeeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mEmployeeLabel.Appearance.Options.UseFont = true;
            this.mEmployeeLabel.Location = new System.Drawing.Point(329, 90);
            this.mEmployeeLabel.Name = "mEmployeeLabel";
            this.mEmployeeLabel.Size = new System.Drawing.Size(102, 13);
            this.mEmployeeLabel.TabIndex = 53;
            this.mEmployeeLabel.Text = "Select Employees:";
            // 
            // mEmployeeSelectNoneButton
            // 
            this.mEmployeeSelectNoneButton.Location = new System.Drawing.Point(481, 139);
            this.mEmployeeSelectNoneButton.Name = "mEmployeeSelectNoneButton";
            this.mEmployeeSelectNoneButton.Size = new System.Drawing.Size(75, 23);
            this.mEmployeeSelectNoneButton.TabIndex = 52;
            this.mEmployeeSelectNoneButton.Text = "Select None";
            this.mEmployeeSelectNoneButton.Click += new System.EventHandler(this.mEmployeeSelectNoneButton_Click);
            // 
            // mEmployeeSelectAllButton
            // 
            this.mEmployeeSelectAllButton.Location = new System.Drawing.Point(481, 110);
            this.mEmployeeSelectAllButton.Name = "mEmployeeSelectAllButton";
            this.mEmployeeSelectAllButton.Size = new System.Drawing.Size(75, 23);
            this.mEmployeeSelectAllButton.TabIndex = 51;
            this.mEmployeeSelectAllButton.Text = "Select All";
            this.mEmployeeSelectAllButton.Click += new System.EventHandler(this.mEmployeeSelectAllButton_Click);
            // 
            // mEmployeeLB
            // 
            this.mEmployeeLB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mEmployeeLB.Appearance.Options.UseFont = true;
            this.mEmployeeLB.DataSource = this.mEmployeeBS;
            this.mEmployeeLB.DisplayMember = "UserName";
            this.mEmployeeLB.Location = new System.Drawing.Point(329, 110);
            this.mEmployeeLB.Name = "mEmployeeLB";
            this.mEmployeeLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mEmployeeLB.Size = new System.Drawing.Size(146, 203);
            this.mEmployeeLB.TabIndex = 50;
            this.mEmployeeLB.ValueMember = "EmployeeId";
            // 
            // xFilterForm7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 334);
            this.ControlBox = false;
            this.Controls.Add(this.mEmployeeLabel);
            this.Controls.Add(this.mEmployeeSelectNoneButton);
            this.Controls.Add(this.mEmployeeSelectAllButton);
            this.Controls.Add(this.mEmployeeLB);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mInvUnSelectAll);
            this.Controls.Add(this.mInvSelectAll);
            this.Controls.Add(this.mInvGroupLB);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.mDateFilterLabel2);
            this.Controls.Add(this.mDateFilterLabel1);
            this.Controls.Add(this.mDateFilter1end);
            this.Controls.Add(this.mDateFilter1start);
            this.Name = "xFilterForm7";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm7";
            this.Load += new System.EventHandler(this.xFilterForm7_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeLB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mInvUnSelectAll;
        private DevExpress.XtraEditors.SimpleButton mInvSelectAll;
        private DevExpress.XtraEditors.ListBoxControl mInvGroupLB;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel2;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private System.Windows.Forms.BindingSource mEmployeeBS;
        private DevExpress.XtraEditors.LabelControl mEmployeeLabel;
        private DevExpress.XtraEditors.SimpleButton mEmployeeSelectNoneButton;
        private DevExpress.XtraEditors.SimpleButton mEmployeeSelectAllButton;
        private DevExpress.XtraEditors.ListBoxControl mEmployeeLB;
    }
}
