/*
 * A modal dialog for choosing the period and filters of a customer balance report. The radio
 * handlers record the chosen period as a code in the static mReturn and enable the two date
 * editors only for a date range. Accept copies the customer prefix and the balance checkboxes into
 * static fields of cTempVariables, and stores the dates only for a range. ShowForm runs the dialog
 * and returns the code, or 0 unless Accept closed it with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Filter_Forms {
    public class xFilterCustArBalance2 : DevExpress.XtraEditors.XtraForm {

        #region Designer code

        /// <summary>
        /// Written by the Load handler, the radio handlers and Cancel. Accept reads it to decide
        /// whether the date editors are stored.
        /// </summary>
        private static int mReturn;     // 0 = cancel, 1 = Past30Days, 2 = Past60Days, 3 = Past90Days, 4 = Past120Days, 5 = Specific Date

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
        private DevExpress.XtraEditors.CheckEdit checkShowNegBalances;
        private DevExpress.XtraEditors.CheckEdit checkShowZeroBalances;
        private DevExpress.XtraEditors.CheckEdit checkShowPosBalances;
        private DevExpress.XtraEditors.CheckEdit checkShowCarryOverBalance;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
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
            this.checkShowNegBalances = new DevExpress.XtraEditors.CheckEdit();
            this.checkShowZeroBalances = new DevExpress.XtraEditors.CheckEdit();
            this.checkShowPosBalances = new DevExpress.XtraEditors.CheckEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.checkShowNegBalances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowZeroBalances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowPosBalances.Properties)).BeginInit();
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
            this.groupControl3.Controls.Add(this.checkShowNegBalances);
            this.groupControl3.Controls.Add(this.checkShowZeroBalances);
            this.groupControl3.Controls.Add(this.checkShowPosBalances);
            this.groupControl3.Location = new System.Drawing.Point(213, 12);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(169, 143);
            this.groupControl3.TabIndex = 20;
            this.groupControl3.Text = "Other Options";
            // 
            // checkShowCarryOverBalance
            // 
            this.checkShowCarryOverBalance.Location = new System.Drawing.Point(5, 99);
            this.checkShowCarryOverBalance.Name = "checkShowCarryOverBalance";
            this.checkShowCarryOverBalance.Properties.Caption = "Show Carry Over Balance";
            this.checkShowCarryOverBalance.Size = new System.Drawing.Size(159, 19);
            this.checkShowCarryOverBalance.TabIndex = 11;
            // 
            // checkShowNegBalances
            // 
            this.checkShowNegBalances.Location = new System.Drawing.Point(5, 74);
            this.checkShowNegBalances.Name = "checkShowNegBalances";
            this.checkShowNegBalances.Properties.Caption = "Show Negative Balances";
            this.checkShowNegBalances.Size = new System.Drawing.Size(150, 19);
            this.checkShowNegBalances.TabIndex = 10;
            this.checkShowNegBalances.TabStop = false;
            // 
            // checkShowZeroBalances
            // 
            this.checkShowZeroBalances.Location = new System.Drawing.Point(5, 49);
            this.checkShowZeroBalances.Name = "checkShowZeroBalances";
            this.checkShowZeroBalances.Properties.Caption = "Show Zero Balances";
            this.checkShowZeroBalances.Size = new System.Drawing.Size(150, 19);
            this.checkShowZeroBalances.TabIndex = 9;
            this.checkShowZeroBalances.TabStop = false;
            // 
            // checkShowPosBalances
            // 
            this.checkShowPosBalances.Location = new System.Drawing.Point(5, 24);
            this.checkShowPosBalances.Name = "checkShowPosBalances";
            this.checkShowPosBalances.Properties.Caption = "Show Positive Balances";
            this.checkShowPosBalances.Size = new System.Drawing.Size(150, 19);
            this.checkShowPosBalances.TabIndex = 8;
            this.checkShowPosBalances.TabStop = false;
            // 
            // xFilterCustArBalance2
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
            this.MinimumSize = new System.Drawing.Size(411, 329);
            this.Name = "xFilterCustArBalance2";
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
            ((System.ComponentModel.ISupportInitialize)(this.checkShowNegBalances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowZeroBalances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowPosBalances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowCarryOverBalance.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public xFilterCustArBalance2() {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName;

            // Clears the prefix when the form is built, so a cancelled dialog leaves it empty;
            // only Accept replaces it with the text box value.
            cTempVariables.CustomerId_StartsWith = "";



            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg) {
            // WM_NCDESTROY is the last message a window gets while being destroyed, so the taskbar
            // icon is reset as the form goes away, before base handling.
            if (msg.Msg == 0x0082) // WM_NCDESTROY
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }


        /// <summary>
        /// Returns the period code left in mReturn (0 cancel, 1 to 4 for 30/60/90/120 days, 5 for a
        /// date range); 0 too when the dialog is closed without Accept. mReturn is static, so it
        /// is still readable after the form is disposed.
        /// </summary>
        public static int ShowForm() {
            xFilterCustArBalance2 lForm = new xFilterCustArBalance2();
            System.Windows.Forms.DialogResult lResults = lForm.ShowDialog();
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // disposed here once the result has been read.
            lForm.Dispose();
            if (lResults != System.Windows.Forms.DialogResult.OK)
                mReturn = 0;

            return mReturn;
        }

        private void xFilterForm4a_Load(object sender, System.EventArgs e) {
            // Checking this radio also raises its CheckedChanged handler, which disables the date
            // editors. Setting mReturn directly keeps the code at 1 either way.
            Past30DaysCB.Checked = true;
            mReturn = 1;

            // Both dates start at today, so choosing Range offers a one-day range that can be
            // accepted without editing.
            mDateStart_DE.EditValue = DateTime.Today;
            mDateEnd_DE.EditValue = DateTime.Today;
        }

        private void mAcceptButton_Click(object sender, System.EventArgs e) {

            // For code 5, an empty date editor makes Accept return without closing, so the dialog
            // stays open and nothing is saved. The start date goes to CompanySettings.Default, and
            // the end date goes to cCompany after passing through FormatEndDate.
            if ( mReturn == 5) {
                if (mDateStart_DE.EditValue == null || mDateEnd_DE.EditValue == null) {
                    return;
                }
                CompanySettings.Default.mDateFilter1start = (System.DateTime)mDateStart_DE.EditValue;
                DateTime lLocalDate;

                lLocalDate = (System.DateTime)mDateEnd_DE.EditValue;
                lLocalDate = WindowsApplication2.Helper_Classes.cDateTime.FormatEndDate(lLocalDate);

                WindowsApplication2.Helper_Classes.cCompany.mDateFilter1end = lLocalDate;
            }
            
            // These filters are saved for every period code, not just for a range.
            cTempVariables.CustomerId_StartsWith = textCustomerId.Text;


            cTempVariables.ar_ShowNegativeBalances = checkShowNegBalances.Checked;
            cTempVariables.ar_ShowPositiveBlances = checkShowPosBalances.Checked;
            cTempVariables.ar_ShowZeroBalances = checkShowZeroBalances.Checked;

            cTempVariables.ar_ShowCarryOverBalances = checkShowCarryOverBalance.Checked;

            // Only this OK result makes ShowForm keep mReturn; any other close returns 0.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void mCancelButton_Click(object sender, System.EventArgs e) {
            // Close without setting DialogResult makes ShowDialog return Cancel, so ShowForm
            // returns 0 in any case.
            mReturn = 0;
            this.mDateStart_DE.Enabled = false;
            this.mDateEnd_DE.Enabled = false;
            this.Close();
        }

        private void Past30DaysCB_CheckedChanged(object sender, System.EventArgs e) {
            // Each of the 30/60/90/120-day handlers stores its code (1 to 4) and disables the
            // range editors.
            mReturn = 1;
            this.mDateStart_DE.Enabled = false;
            this.mDateEnd_DE.Enabled = false;
        }

        private void Past60DaysCB_CheckedChanged(object sender, System.EventArgs e) {
            mReturn = 2;
            this.mDateStart_DE.Enabled = false;
            this.mDateEnd_DE.Enabled = false;
        }

        private void Past90DaysCB_CheckedChanged(object sender, System.EventArgs e) {
            mReturn = 3;
            this.mDateStart_DE.Enabled = false;
            this.mDateEnd_DE.Enabled = false;
        }

        private void Past120DaysCB_CheckedChanged(object sender, System.EventArgs e) {
            mReturn = 4;
            this.mDateStart_DE.Enabled = false;
            this.mDateEnd_DE.Enabled = false;
        }

        private void mDateRange_CE_CheckedChanged(object sender, System.EventArgs e) {
            // Only this option enables the date editors, which Accept reads when the code is 5.
            mReturn = 5;
            this.mDateStart_DE.Enabled = true;
            this.mDateEnd_DE.Enabled = true;
        }

    }
}
