namespace WindowsApplication2.Filter_Forms
{
    partial class xFilterForm4a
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.Past120DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.Past90DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.Past60DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.Past30DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.mDateRange_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mDateStart_DE = new DevExpress.XtraEditors.DateEdit();
            this.mDateEnd_DE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Past120DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past90DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past60DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past30DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateRange_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(70, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(156, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Select Time Period for the report";
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(142, 203);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 12;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Location = new System.Drawing.Point(60, 203);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(75, 23);
            this.mAcceptButton.TabIndex = 11;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // Past120DaysCB
            // 
            this.Past120DaysCB.Location = new System.Drawing.Point(61, 126);
            this.Past120DaysCB.Name = "Past120DaysCB";
            this.Past120DaysCB.Properties.Caption = "Past 120 Days";
            this.Past120DaysCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.Past120DaysCB.Properties.RadioGroupIndex = 1;
            this.Past120DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past120DaysCB.TabIndex = 10;
            this.Past120DaysCB.TabStop = false;
            this.Past120DaysCB.CheckedChanged += new System.EventHandler(this.Past120DaysCB_CheckedChanged);
            // 
            // Past90DaysCB
            // 
            this.Past90DaysCB.Location = new System.Drawing.Point(61, 101);
            this.Past90DaysCB.Name = "Past90DaysCB";
            this.Past90DaysCB.Properties.Caption = "Past 90 Days";
            this.Past90DaysCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.Past90DaysCB.Properties.RadioGroupIndex = 1;
            this.Past90DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past90DaysCB.TabIndex = 9;
            this.Past90DaysCB.TabStop = false;
            this.Past90DaysCB.CheckedChanged += new System.EventHandler(this.Past90DaysCB_CheckedChanged);
            // 
            // Past60DaysCB
            // 
            this.Past60DaysCB.Location = new System.Drawing.Point(61, 76);
            this.Past60DaysCB.Name = "Past60DaysCB";
            this.Past60DaysCB.Properties.Caption = "Past 60 Days";
            this.Past60DaysCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.Past60DaysCB.Properties.RadioGroupIndex = 1;
            this.Past60DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past60DaysCB.TabIndex = 8;
            this.Past60DaysCB.TabStop = false;
            this.Past60DaysCB.CheckedChanged += new System.EventHandler(this.Past60DaysCB_CheckedChanged);
            // 
            // Past30DaysCB
            // 
            this.Past30DaysCB.Location = new System.Drawing.Point(61, 51);
            this.Past30DaysCB.Name = "Past30DaysCB";
            this.Past30DaysCB.Properties.Caption = "Past 30 Days";
            this.Past30DaysCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.Past30DaysCB.Properties.RadioGroupIndex = 1;
            this.Past30DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past30DaysCB.TabIndex = 7;
            this.Past30DaysCB.TabStop = false;
            this.Past30DaysCB.CheckedChanged += new System.EventHandler(this.Past30DaysCB_CheckedChanged);
            // 
            // mDateRange_CE
            // 
            this.mDateRange_CE.Location = new System.Drawing.Point(61, 151);
            this.mDateRange_CE.Name = "mDateRange_CE";
            this.mDateRange_CE.Properties.Caption = "Range:";
            this.mDateRange_CE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mDateRange_CE.Properties.RadioGroupIndex = 1;
            this.mDateRange_CE.Size = new System.Drawing.Size(59, 19);
            this.mDateRange_CE.TabIndex = 14;
            this.mDateRange_CE.TabStop = false;
            this.mDateRange_CE.CheckedChanged += new System.EventHandler(this.mDateRange_CE_CheckedChanged);
            // 
            // mDateStart_DE
            // 
            this.mDateStart_DE.EditValue = null;
            this.mDateStart_DE.Location = new System.Drawing.Point(126, 150);
            this.mDateStart_DE.Name = "mDateStart_DE";
            this.mDateStart_DE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateStart_DE.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateStart_DE.Size = new System.Drawing.Size(100, 20);
            this.mDateStart_DE.TabIndex = 15;
            // 
            // mDateEnd_DE
            // 
            this.mDateEnd_DE.EditValue = null;
            this.mDateEnd_DE.Location = new System.Drawing.Point(126, 176);
            this.mDateEnd_DE.Name = "mDateEnd_DE";
            this.mDateEnd_DE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateEnd_DE.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateEnd_DE.Size = new System.Drawing.Size(100, 20);
            this.mDateEnd_DE.TabIndex = 16;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(110, 179);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 13);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "to";
            // 
            // xFilterForm4a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mDateEnd_DE);
            this.Controls.Add(this.mDateStart_DE);
            this.Controls.Add(this.mDateRange_CE);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.Past120DaysCB);
            this.Controls.Add(this.Past90DaysCB);
            this.Controls.Add(this.Past60DaysCB);
            this.Controls.Add(this.Past30DaysCB);
            this.Name = "xFilterForm4a";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm4a";
            this.Load += new System.EventHandler(this.xFilterForm4a_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Past120DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past90DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past60DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past30DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateRange_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.CheckEdit Past120DaysCB;
        private DevExpress.XtraEditors.CheckEdit Past90DaysCB;
        private DevExpress.XtraEditors.CheckEdit Past60DaysCB;
        private DevExpress.XtraEditors.CheckEdit Past30DaysCB;
        private DevExpress.XtraEditors.CheckEdit mDateRange_CE;
        private DevExpress.XtraEditors.DateEdit mDateStart_DE;
        private DevExpress.XtraEditors.DateEdit mDateEnd_DE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
