namespace WindowsApplication2
{
    partial class xFilterForm6b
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
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDateFilterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
            this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mInvUnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.mInvGroupLB = new DevExpress.XtraEditors.ListBoxControl();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.checkQueryNormal = new DevExpress.XtraEditors.CheckEdit();
            this.textReason = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkQueryNormal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReason.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(441, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 35;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mUseFiltersButton.Location = new System.Drawing.Point(441, 12);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 34;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // mDateFilterLabel2
            // 
            this.mDateFilterLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDateFilterLabel2.Location = new System.Drawing.Point(116, 49);
            this.mDateFilterLabel2.Name = "mDateFilterLabel2";
            this.mDateFilterLabel2.Size = new System.Drawing.Size(14, 13);
            this.mDateFilterLabel2.TabIndex = 33;
            this.mDateFilterLabel2.Text = "To";
            // 
            // mDateFilterLabel1
            // 
            this.mDateFilterLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDateFilterLabel1.Location = new System.Drawing.Point(22, 26);
            this.mDateFilterLabel1.Name = "mDateFilterLabel1";
            this.mDateFilterLabel1.Size = new System.Drawing.Size(69, 13);
            this.mDateFilterLabel1.TabIndex = 32;
            this.mDateFilterLabel1.Text = "Date Range:";
            // 
            // mDateFilter1end
            // 
            this.mDateFilter1end.EditValue = null;
            this.mDateFilter1end.Location = new System.Drawing.Point(142, 46);
            this.mDateFilter1end.Name = "mDateFilter1end";
            this.mDateFilter1end.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDateFilter1end.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1end.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1end.TabIndex = 31;
            // 
            // mDateFilter1start
            // 
            this.mDateFilter1start.EditValue = null;
            this.mDateFilter1start.Location = new System.Drawing.Point(21, 46);
            this.mDateFilter1start.Name = "mDateFilter1start";
            this.mDateFilter1start.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDateFilter1start.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1start.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1start.TabIndex = 30;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(21, 91);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Text = "Select Stores:";
            // 
            // mInvUnSelectAll
            // 
            this.mInvUnSelectAll.Location = new System.Drawing.Point(227, 140);
            this.mInvUnSelectAll.Name = "mInvUnSelectAll";
            this.mInvUnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvUnSelectAll.TabIndex = 38;
            this.mInvUnSelectAll.Text = "Select None";
            this.mInvUnSelectAll.Click += new System.EventHandler(this.mInvUnSelectAll_Click);
            // 
            // mInvSelectAll
            // 
            this.mInvSelectAll.Location = new System.Drawing.Point(227, 111);
            this.mInvSelectAll.Name = "mInvSelectAll";
            this.mInvSelectAll.Size = new System.Drawing.Size(75, 23);
            this.mInvSelectAll.TabIndex = 37;
            this.mInvSelectAll.Text = "Select All";
            this.mInvSelectAll.Click += new System.EventHandler(this.mInvSelectAll_Click);
            // 
            // mInvGroupLB
            // 
            this.mInvGroupLB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mInvGroupLB.Appearance.Options.UseFont = true;
            this.mInvGroupLB.DataSource = this.mInvGroupBS;
            this.mInvGroupLB.DisplayMember = "DisplayName";
            this.mInvGroupLB.Location = new System.Drawing.Point(21, 111);
            this.mInvGroupLB.Name = "mInvGroupLB";
            this.mInvGroupLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mInvGroupLB.Size = new System.Drawing.Size(200, 203);
            this.mInvGroupLB.TabIndex = 36;
            this.mInvGroupLB.ValueMember = "InvGroupId";
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // checkQueryNormal
            // 
            this.checkQueryNormal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkQueryNormal.Location = new System.Drawing.Point(396, 70);
            this.checkQueryNormal.Name = "checkQueryNormal";
            this.checkQueryNormal.Properties.Caption = "Pull From Database";
            this.checkQueryNormal.Size = new System.Drawing.Size(120, 19);
            this.checkQueryNormal.TabIndex = 40;
            // 
            // textReason
            // 
            this.textReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textReason.Location = new System.Drawing.Point(318, 114);
            this.textReason.Name = "textReason";
            this.textReason.Size = new System.Drawing.Size(198, 20);
            this.textReason.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(318, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "Reason";
            // 
            // xFilterForm6b
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 326);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textReason);
            this.Controls.Add(this.checkQueryNormal);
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
            this.LookAndFeel.SkinName = "MySkin_Money Twins";
            this.Name = "xFilterForm6b";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm6";
            this.Load += new System.EventHandler(this.xFilterForm6_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkQueryNormal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReason.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IdeaBlade.Persistence.PersistenceManager mPersMgr;

        private IdeaBlade.Persistence.EntityList<Model.InvGroup> mInvGroup;

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel2;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mInvUnSelectAll;
        private DevExpress.XtraEditors.SimpleButton mInvSelectAll;
        private DevExpress.XtraEditors.ListBoxControl mInvGroupLB;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.CheckEdit checkQueryNormal;
        private DevExpress.XtraEditors.TextEdit textReason;
        private DevExpress.XtraEditors.LabelControl labelControl2;

    }
}
