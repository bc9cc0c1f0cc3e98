namespace WindowsApplication2.ServiceOrder
{
    partial class xFilterServiceOrderReview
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
            this.groupFilterBy = new DevExpress.XtraEditors.GroupControl();
            this.checkPaymentDate = new DevExpress.XtraEditors.CheckEdit();
            this.checkStartDate = new DevExpress.XtraEditors.CheckEdit();
            this.checkCompleteDate = new DevExpress.XtraEditors.CheckEdit();
            this.groupDateRange = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateEnd_DE = new DevExpress.XtraEditors.DateEdit();
            this.mDateStart_DE = new DevExpress.XtraEditors.DateEdit();
            this.mDateRange_CE = new DevExpress.XtraEditors.CheckEdit();
            this.Past120DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.Past90DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.Past60DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.Past30DaysCB = new DevExpress.XtraEditors.CheckEdit();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupFilterBy)).BeginInit();
            this.groupFilterBy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPaymentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCompleteDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDateRange)).BeginInit();
            this.groupDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateRange_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past120DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past90DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past60DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past30DaysCB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupFilterBy
            // 
            this.groupFilterBy.Controls.Add(this.checkCompleteDate);
            this.groupFilterBy.Controls.Add(this.checkStartDate);
            this.groupFilterBy.Controls.Add(this.checkPaymentDate);
            this.groupFilterBy.Location = new System.Drawing.Point(12, 12);
            this.groupFilterBy.Name = "groupFilterBy";
            this.groupFilterBy.Size = new System.Drawing.Size(119, 108);
            this.groupFilterBy.TabIndex = 0;
            this.groupFilterBy.Text = "Filter By";
            // 
            // checkPaymentDate
            // 
            this.checkPaymentDate.Location = new System.Drawing.Point(6, 25);
            this.checkPaymentDate.Name = "checkPaymentDate";
            this.checkPaymentDate.Properties.Caption = "Payment Date";
            this.checkPaymentDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkPaymentDate.Properties.RadioGroupIndex = 2;
            this.checkPaymentDate.Size = new System.Drawing.Size(105, 19);
            this.checkPaymentDate.TabIndex = 0;
            // 
            // checkStartDate
            // 
            this.checkStartDate.Location = new System.Drawing.Point(6, 50);
            this.checkStartDate.Name = "checkStartDate";
            this.checkStartDate.Properties.Caption = "Start Date";
            this.checkStartDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkStartDate.Properties.RadioGroupIndex = 2;
            this.checkStartDate.Size = new System.Drawing.Size(105, 19);
            this.checkStartDate.TabIndex = 1;
            // 
            // checkCompleteDate
            // 
            this.checkCompleteDate.Location = new System.Drawing.Point(6, 75);
            this.checkCompleteDate.Name = "checkCompleteDate";
            this.checkCompleteDate.Properties.Caption = "Complete Date";
            this.checkCompleteDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkCompleteDate.Properties.RadioGroupIndex = 2;
            this.checkCompleteDate.Size = new System.Drawing.Size(105, 19);
            this.checkCompleteDate.TabIndex = 2;
            // 
            // groupDateRange
            // 
            this.groupDateRange.Controls.Add(this.labelControl2);
            this.groupDateRange.Controls.Add(this.mDateEnd_DE);
            this.groupDateRange.Controls.Add(this.mDateStart_DE);
            this.groupDateRange.Controls.Add(this.mDateRange_CE);
            this.groupDateRange.Controls.Add(this.Past120DaysCB);
            this.groupDateRange.Controls.Add(this.Past90DaysCB);
            this.groupDateRange.Controls.Add(this.Past60DaysCB);
            this.groupDateRange.Controls.Add(this.Past30DaysCB);
            this.groupDateRange.Location = new System.Drawing.Point(137, 12);
            this.groupDateRange.Name = "groupDateRange";
            this.groupDateRange.Size = new System.Drawing.Size(180, 182);
            this.groupDateRange.TabIndex = 1;
            this.groupDateRange.Text = "Date Range";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(54, 153);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 13);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "to";
            // 
            // mDateEnd_DE
            // 
            this.mDateEnd_DE.EditValue = null;
            this.mDateEnd_DE.Location = new System.Drawing.Point(70, 150);
            this.mDateEnd_DE.Name = "mDateEnd_DE";
            this.mDateEnd_DE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateEnd_DE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateEnd_DE.Size = new System.Drawing.Size(100, 20);
            this.mDateEnd_DE.TabIndex = 24;
            // 
            // mDateStart_DE
            // 
            this.mDateStart_DE.EditValue = null;
            this.mDateStart_DE.Location = new System.Drawing.Point(70, 124);
            this.mDateStart_DE.Name = "mDateStart_DE";
            this.mDateStart_DE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateStart_DE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateStart_DE.Size = new System.Drawing.Size(100, 20);
            this.mDateStart_DE.TabIndex = 23;
            // 
            // mDateRange_CE
            // 
            this.mDateRange_CE.Location = new System.Drawing.Point(5, 125);
            this.mDateRange_CE.Name = "mDateRange_CE";
            this.mDateRange_CE.Properties.Caption = "Range:";
            this.mDateRange_CE.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.mDateRange_CE.Properties.RadioGroupIndex = 1;
            this.mDateRange_CE.Size = new System.Drawing.Size(59, 19);
            this.mDateRange_CE.TabIndex = 22;
            this.mDateRange_CE.TabStop = false;
            this.mDateRange_CE.CheckedChanged += new System.EventHandler(this.mDateRange_CE_CheckedChanged);
            // 
            // Past120DaysCB
            // 
            this.Past120DaysCB.Location = new System.Drawing.Point(5, 100);
            this.Past120DaysCB.Name = "Past120DaysCB";
            this.Past120DaysCB.Properties.Caption = "Past 120 Days";
            this.Past120DaysCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.Past120DaysCB.Properties.RadioGroupIndex = 1;
            this.Past120DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past120DaysCB.TabIndex = 21;
            this.Past120DaysCB.TabStop = false;
            this.Past120DaysCB.CheckedChanged += new System.EventHandler(this.Past120DaysCB_CheckedChanged);
            // 
            // Past90DaysCB
            // 
            this.Past90DaysCB.Location = new System.Drawing.Point(5, 75);
            this.Past90DaysCB.Name = "Past90DaysCB";
            this.Past90DaysCB.Properties.Caption = "Past 90 Days";
            this.Past90DaysCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.Past90DaysCB.Properties.RadioGroupIndex = 1;
            this.Past90DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past90DaysCB.TabIndex = 20;
            this.Past90DaysCB.TabStop = false;
            this.Past90DaysCB.CheckedChanged += new System.EventHandler(this.Past90DaysCB_CheckedChanged);
            // 
            // Past60DaysCB
            // 
            this.Past60DaysCB.Location = new System.Drawing.Point(5, 50);
            this.Past60DaysCB.Name = "Past60DaysCB";
            this.Past60DaysCB.Properties.Caption = "Past 60 Days";
            this.Past60DaysCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.Past60DaysCB.Properties.RadioGroupIndex = 1;
            this.Past60DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past60DaysCB.TabIndex = 19;
            this.Past60DaysCB.TabStop = false;
            this.Past60DaysCB.CheckedChanged += new System.EventHandler(this.Past60DaysCB_CheckedChanged);
            // 
            // Past30DaysCB
            // 
            this.Past30DaysCB.Location = new System.Drawing.Point(5, 25);
            this.Past30DaysCB.Name = "Past30DaysCB";
            this.Past30DaysCB.Properties.Caption = "Past 30 Days";
            this.Past30DaysCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.Past30DaysCB.Properties.RadioGroupIndex = 1;
            this.Past30DaysCB.Size = new System.Drawing.Size(97, 19);
            this.Past30DaysCB.TabIndex = 18;
            this.Past30DaysCB.TabStop = false;
            this.Past30DaysCB.CheckedChanged += new System.EventHandler(this.Past30DaysCB_CheckedChanged);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(169, 200);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 14;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Location = new System.Drawing.Point(87, 200);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(75, 23);
            this.mAcceptButton.TabIndex = 13;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // xFilterServiceOrderReview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 234);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.groupDateRange);
            this.Controls.Add(this.groupFilterBy);
            this.MaximumSize = new System.Drawing.Size(343, 272);
            this.MinimumSize = new System.Drawing.Size(343, 272);
            this.Name = "xFilterServiceOrderReview";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterServiceOrderReview";
            this.Load += new System.EventHandler(this.xFilterServiceOrderReview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupFilterBy)).EndInit();
            this.groupFilterBy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkPaymentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCompleteDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDateRange)).EndInit();
            this.groupDateRange.ResumeLayout(false);
            this.groupDateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateRange_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past120DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past90DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past60DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past30DaysCB.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupFilterBy;
        private DevExpress.XtraEditors.CheckEdit checkStartDate;
        private DevExpress.XtraEditors.CheckEdit checkPaymentDate;
        private DevExpress.XtraEditors.CheckEdit checkCompleteDate;
        private DevExpress.XtraEditors.GroupControl groupDateRange;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit mDateEnd_DE;
        private DevExpress.XtraEditors.DateEdit mDateStart_DE;
        private DevExpress.XtraEditors.CheckEdit mDateRange_CE;
        private DevExpress.XtraEditors.CheckEdit Past120DaysCB;
        private DevExpress.XtraEditors.CheckEdit Past90DaysCB;
        private DevExpress.XtraEditors.CheckEdit Past60DaysCB;
        private DevExpress.XtraEditors.CheckEdit Past30DaysCB;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
    }
}
