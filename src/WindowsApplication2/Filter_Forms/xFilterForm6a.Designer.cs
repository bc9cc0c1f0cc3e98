namespace WindowsApplication2.Filter_Forms
{
    partial class xFilterForm6a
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
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDateFilterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            this.mInvGroup_LUE = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_LUE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(181, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 37;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mUseFiltersButton.Location = new System.Drawing.Point(181, 12);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 36;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // mDateFilterLabel1
            // 
            this.mDateFilterLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel1.Location = new System.Drawing.Point(13, 18);
            this.mDateFilterLabel1.Name = "mDateFilterLabel1";
            this.mDateFilterLabel1.Size = new System.Drawing.Size(30, 13);
            this.mDateFilterLabel1.TabIndex = 39;
            this.mDateFilterLabel1.Text = "Date:";
            // 
            // mDateFilter1start
            // 
            this.mDateFilter1start.EditValue = null;
            this.mDateFilter1start.Location = new System.Drawing.Point(12, 38);
            this.mDateFilter1start.Name = "mDateFilter1start";
            this.mDateFilter1start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1start.Properties.NullText = "[No Date Selected]";
            this.mDateFilter1start.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1start.Size = new System.Drawing.Size(131, 20);
            this.mDateFilter1start.TabIndex = 38;
            // 
            // mInvGroup_LUE
            // 
            this.mInvGroup_LUE.Location = new System.Drawing.Point(12, 107);
            this.mInvGroup_LUE.Name = "mInvGroup_LUE";
            this.mInvGroup_LUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mInvGroup_LUE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Store Name")});
            this.mInvGroup_LUE.Properties.DataSource = this.mInvGroupBS;
            this.mInvGroup_LUE.Properties.DisplayMember = "DisplayName";
            this.mInvGroup_LUE.Properties.NullText = "[No Store Selected]";
            this.mInvGroup_LUE.Properties.ValueMember = "InvGroupId";
            this.mInvGroup_LUE.Size = new System.Drawing.Size(131, 20);
            this.mInvGroup_LUE.TabIndex = 40;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(13, 88);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 13);
            this.labelControl1.TabIndex = 41;
            this.labelControl1.Text = "Select Store:";
            // 
            // xFilterForm6a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(268, 157);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mInvGroup_LUE);
            this.Controls.Add(this.mDateFilterLabel1);
            this.Controls.Add(this.mDateFilter1start);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mUseFiltersButton);
            this.Name = "xFilterForm6a";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm6a";
            this.Load += new System.EventHandler(this.xFilterForm6a_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroup_LUE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private DevExpress.XtraEditors.LookUpEdit mInvGroup_LUE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
