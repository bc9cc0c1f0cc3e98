/*
 * Shows a modal filter dialog for a customer AR balance report and returns a period code: 1 to 4
 * for the four preset periods, 5 for a custom date range, 0 when not accepted. The radio-style
 * handlers keep the current code in a static field. The load handler starts it at 1 by checking
 * the 30-day option. ShowForm reads the field once the dialog closes. Accept also writes the
 * customer-id prefix, the carry-over flag and, for a range, both dates into shared static settings
 * that the report code reads afterwards.
 */
namespace WindowsApplication2.Filter_Forms
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;


    public class xFilterCustArBalance : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so it still holds the code after the form is disposed, and ShowForm reads it at
        /// that point.
        /// </summary>
        private static int mReturn;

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
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit textCustomerId;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.CheckEdit checkShowCarryOverBalance;
        private System.ComponentModel.IContainer components = null;

        public xFilterCustArBalance()
        {
            this.InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName;

            // Cleared here and written only on Accept, so a cancelled dialog leaves an empty
            // prefix rather than one from an earlier run.
            cTempVariables.CustomerId_StartsWith = "";

            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            // 0x0082 is WM_NCDESTROY; the taskbar helper runs before base processing tears the
            // window down.
            if (msg.Msg == 0x0082)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }


        public static int ShowForm()
        {
            xFilterCustArBalance mForm = new xFilterCustArBalance();
            DialogResult result = mForm.ShowDialog();
            mForm.Dispose();
            // Any result other than OK forces 0, so the caller sees a code only after Accept.
            if (result != DialogResult.OK)
                mReturn = 0;
            return mReturn;
        }

        private void xFilterForm4a_Load(object sender, EventArgs e)
        {
            // In the designer this option starts unchecked, so setting it raises its handler,
            // which disables the date editors.
            Past30DaysCB.Checked = true;
            mReturn = 1;

            // Default start and end dates
            mDateStart_DE.EditValue = DateTime.Today;
            mDateEnd_DE.EditValue = DateTime.Today;
        }

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            // Only the range option needs dates; preset codes 1 to 4 store none here.
            if (mReturn == 5)
            {
                // Range of Dates Selected
                if (!(mDateStart_DE.EditValue is DateTime) || !(mDateEnd_DE.EditValue is DateTime))
                {
                    MessageBox.Show("Please enter both a start and an end date.");
                    return;
                }
                // The start date goes to CompanySettings.Default, but the end date goes to
                // Helper_Classes.cCompany after FormatEndDate adjusts it.
                CompanySettings.Default.mDateFilter1start = (DateTime)mDateStart_DE.EditValue;
                DateTime mDateTemp = (DateTime)mDateEnd_DE.EditValue;
                mDateTemp = Helper_Classes.cDateTime.FormatEndDate(mDateTemp);
                Helper_Classes.cCompany.mDateFilter1end = mDateTemp;
            }

            // An empty box stores an empty prefix.
            cTempVariables.CustomerId_StartsWith = textCustomerId.Text;

            // Include the Carry Over Balances in the Report
            cTempVariables.ar_ShowCarryOverBalances = checkShowCarryOverBalance.Checked;

            // Setting OK makes ShowDialog return OK, so ShowForm keeps the chosen code.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult also makes ShowForm return 0.
            mReturn = 0;
            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;
            this.Close();
        }

        #region "Radio Button Items"

        private void Past30DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            mReturn = 1;
            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;
        }

        private void Past60DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            mReturn = 2;
            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;
        }

        private void Past90DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            mReturn = 3;
            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;
        }

        private void Past120DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            mReturn = 4;
            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;
        }

        /// <summary>
        /// This is the only option that enables the start and end editors; every preset handler
        /// disables them again.
        /// </summary>
        private void mDateRange_CE_CheckedChanged(object sender, EventArgs e)
        {
            mReturn = 5;
            mDateStart_DE.Enabled = true;
            mDateEnd_DE.Enabled = true;
        }


        #endregion

        #region "Windows Form Designer generated code"

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All five period options share RadioGroupIndex 1, which makes them mutually exclusive.
        /// ControlBox is off, so the dialog is closed only through its two buttons.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.textCustomerId = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.checkShowCarryOverBalance = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Past120DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past90DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past60DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past30DaysCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateRange_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowCarryOverBalance.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mCancelButton.Location = new System.Drawing.Point(101, 255);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 12;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mAcceptButton.Location = new System.Drawing.Point(19, 255);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(75, 23);
            this.mAcceptButton.TabIndex = 11;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // Past120DaysCB
            // 
            this.Past120DaysCB.Location = new System.Drawing.Point(5, 99);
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
            this.Past90DaysCB.Location = new System.Drawing.Point(5, 74);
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
            this.Past60DaysCB.Location = new System.Drawing.Point(5, 49);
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
            this.Past30DaysCB.Location = new System.Drawing.Point(5, 24);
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
            this.mDateRange_CE.Location = new System.Drawing.Point(5, 124);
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
            this.mDateStart_DE.Location = new System.Drawing.Point(70, 123);
            this.mDateStart_DE.Name = "mDateStart_DE";
            this.mDateStart_DE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateStart_DE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateStart_DE.Size = new System.Drawing.Size(100, 20);
            this.mDateStart_DE.TabIndex = 15;
            // 
            // mDateEnd_DE
            // 
            this.mDateEnd_DE.EditValue = null;
            this.mDateEnd_DE.Location = new System.Drawing.Point(70, 149);
            this.mDateEnd_DE.Name = "mDateEnd_DE";
            this.mDateEnd_DE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateEnd_DE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateEnd_DE.Size = new System.Drawing.Size(100, 20);
            this.mDateEnd_DE.TabIndex = 16;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(54, 152);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 13);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "to";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Past30DaysCB);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.Past60DaysCB);
            this.groupControl1.Controls.Add(this.mDateEnd_DE);
            this.groupControl1.Controls.Add(this.Past90DaysCB);
            this.groupControl1.Controls.Add(this.mDateStart_DE);
            this.groupControl1.Controls.Add(this.Past120DaysCB);
            this.groupControl1.Controls.Add(this.mDateRange_CE);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(195, 175);
            this.groupControl1.TabIndex = 18;
            this.groupControl1.Text = "Select Time Period for the report";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.textCustomerId);
            this.groupControl2.Location = new System.Drawing.Point(12, 193);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(195, 56);
            this.groupControl2.TabIndex = 19;
            this.groupControl2.Text = "CustomerId Starts With";
            // 
            // textCustomerId
            // 
            this.textCustomerId.Location = new System.Drawing.Point(7, 24);
            this.textCustomerId.Name = "textCustomerId";
            this.textCustomerId.Size = new System.Drawing.Size(157, 20);
            this.textCustomerId.TabIndex = 0;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.checkShowCarryOverBalance);
            this.groupControl3.Location = new System.Drawing.Point(214, 12);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(169, 104);
            this.groupControl3.TabIndex = 21;
            this.groupControl3.Text = "Other Options";
            // 
            // checkShowCarryOverBalance
            // 
            this.checkShowCarryOverBalance.Location = new System.Drawing.Point(5, 24);
            this.checkShowCarryOverBalance.Name = "checkShowCarryOverBalance";
            this.checkShowCarryOverBalance.Properties.Caption = "Show Carry Over Balance";
            this.checkShowCarryOverBalance.Size = new System.Drawing.Size(159, 19);
            this.checkShowCarryOverBalance.TabIndex = 0;
            // 
            // xFilterCustArBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 290);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.Name = "xFilterCustArBalance";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filter Customer AR History";
            this.Load += new System.EventHandler(this.xFilterForm4a_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Past120DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past90DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past60DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Past30DaysCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateRange_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateStart_DE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateEnd_DE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkShowCarryOverBalance.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
