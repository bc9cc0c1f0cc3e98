/*
 * Modal filter dialog that collects a customer-id prefix and three balance-sign checkboxes, and
 * copies them into shared static cTempVariables fields only when Accept is pressed. ShowForm
 * creates, shows and disposes the dialog, then returns 1 after Accept and 0 otherwise. The static
 * mReturn carries that result between the Load handler, the button handlers and ShowForm.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraReports.UI;

using DevExpress.Data;
using DevExpress.Data.Filtering;

namespace WindowsApplication2.Filter_Forms {
    public class xFilterCustomerId : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Static, so it outlives each dialog, but Load sets it back to 1 every time a dialog
        /// opens.
        /// </summary>
        private static int mReturn = 0;

        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit textCustomerId;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.CheckEdit checkShowNegBalances;
        private DevExpress.XtraEditors.CheckEdit checkShowZeroBalances;
        private DevExpress.XtraEditors.CheckEdit checkShowPosBalances;
        // Required designer variable.
        private System.ComponentModel.Container components = null;


        public xFilterCustomerId() {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;

            // Reset before showing, so a cancelled dialog does not leave an earlier prefix behind;
            // the balance flags are not reset here.
            cTempVariables.CustomerId_StartsWith = "";

            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg) {
            if (msg.Msg == 0x0082) { // WM_NCDESTROY
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }
        public static int ShowForm() {
            xFilterCustomerId frm = new xFilterCustomerId();
            frm.TopMost = true;
            // ShowDialog blocks until the form closes, and a modal form is not disposed on close,
            // hence the explicit Dispose.
            DialogResult rtn = frm.ShowDialog();
            frm.Dispose();
            // Cancel or any other close gives a non-OK result, so 0 is returned; after Accept the
            // result is OK and the 1 set in Load is kept.
            if (rtn != DialogResult.OK)
                mReturn = 0;
            return mReturn;
        }

     
        
        private void xFilterForm4a_Load(object sender, System.EventArgs e) {
            // Load sets the result to 1; ShowForm turns it to 0 unless Accept closed the dialog.
            mReturn = 1;
        }

        private void mAcceptButton_Click(object sender, System.EventArgs e) {
            cTempVariables.CustomerId_StartsWith = textCustomerId.Text;
            cTempVariables.ar_ShowNegativeBalances = checkShowNegBalances.Checked;
            cTempVariables.ar_ShowPositiveBlances = checkShowPosBalances.Checked;
            cTempVariables.ar_ShowZeroBalances = checkShowZeroBalances.Checked;
            // The shared values are written first so the caller can read them as soon as ShowForm
            // returns 1.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void mCancelButton_Click(object sender, System.EventArgs e) {
            mReturn = 0;
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        

        private void InitializeComponent() {
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.textCustomerId = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.checkShowNegBalances = new DevExpress.XtraEditors.CheckEdit();
            this.checkShowZeroBalances = new DevExpress.XtraEditors.CheckEdit();
            this.checkShowPosBalances = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowNegBalances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowZeroBalances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowPosBalances.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mCancelButton.Location = new System.Drawing.Point(101, 91);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 12;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mAcceptButton.Location = new System.Drawing.Point(19, 91);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(75, 23);
            this.mAcceptButton.TabIndex = 11;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.textCustomerId);
            this.groupControl2.Location = new System.Drawing.Point(12, 12);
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
            this.groupControl3.Controls.Add(this.checkShowNegBalances);
            this.groupControl3.Controls.Add(this.checkShowZeroBalances);
            this.groupControl3.Controls.Add(this.checkShowPosBalances);
            this.groupControl3.Location = new System.Drawing.Point(213, 12);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(169, 104);
            this.groupControl3.TabIndex = 21;
            this.groupControl3.Text = "Other Options";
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
            // xFilterCustomerId
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 126);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.Name = "xFilterCustomerId";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filter Customer AR History";
            this.Load += new System.EventHandler(this.xFilterForm4a_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkShowNegBalances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowZeroBalances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowPosBalances.Properties)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
