/*
 * Shows one log entry's fields in a read-only memo inside a modal dialog. ShowForm constructs the
 * form with the entry, blocks in ShowDialog and disposes it once it closes. On Load the entry's
 * id, timestamp, username, source and Value are joined one per line and written to the memo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Technician
{
    public class xDebugLogDetail : DevExpress.XtraEditors.XtraForm
    {
        private logEntry bEntry;

        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.MemoEdit memoEntryDetails;
        private System.ComponentModel.IContainer components = null;

        public xDebugLogDetail(logEntry pEntry)
        {
            InitializeComponent();

            this.Text = cCompany.ProgramName;

            bEntry = pEntry;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {
            // WM_NCDESTROY
            if (msg.Msg == 0x82)
                TaskbarIconHelper.ResetTaskbarIcon(this);

            base.WndProc(ref msg);
        }

        public static void ShowForm(logEntry pEntry)
        {
            xDebugLogDetail win = new xDebugLogDetail(pEntry);
            win.ShowDialog();
            win.Dispose();
        }

        private void xDebugLogDetail_Load(object sender, EventArgs e)
        {
            // Starts empty so the memo still gets a string if the first field fails.
            string bBlob = "";

            // An exception from any field is swallowed, so the memo shows only the lines built
            // before it; a null bEntry fails on the first line and leaves the memo empty.
            try
            {
                bBlob += "id= " + bEntry.id;
                bBlob += Environment.NewLine + "timestamp= " + bEntry.timestamp.ToString();
                bBlob += Environment.NewLine + "username= " + bEntry.username;
                bBlob += Environment.NewLine + "source= " + bEntry.source;
                bBlob += Environment.NewLine + "Value= " + bEntry.Value;
            }
            catch
            { 
            }

            memoEntryDetails.Text = bBlob;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Close button is also the form's CancelButton, so Escape closes the dialog, and the
        /// memo is anchored on all four sides so it grows with the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.memoEntryDetails = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEntryDetails.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(13, 13);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // memoEntryDetails
            // 
            this.memoEntryDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEntryDetails.Location = new System.Drawing.Point(12, 42);
            this.memoEntryDetails.Name = "memoEntryDetails";
            this.memoEntryDetails.Properties.ReadOnly = true;
            this.memoEntryDetails.Size = new System.Drawing.Size(586, 414);
            this.memoEntryDetails.TabIndex = 1;
            // 
            // xDebugLogDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(610, 468);
            this.Controls.Add(this.memoEntryDetails);
            this.Controls.Add(this.buttonClose);
            this.MinimumSize = new System.Drawing.Size(626, 506);
            this.Name = "xDebugLogDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDebugLogDetail";
            this.Load += new System.EventHandler(this.xDebugLogDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoEntryDetails.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
