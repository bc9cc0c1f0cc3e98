/*
 * Shows a modal dialog that asks for a reason and hands the text back through a static field.
 * ShowForm resets that field to the configured cancel string, shows the form, disposes it and
 * returns the field. Accept overwrites the field only when the memo is not empty. Cancel closes
 * without touching it, so the caller gets the cancel string.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace WindowsApplication2
{
    public partial class xPromptReason : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so one value is shared by every instance and every call to ShowForm.
        /// </summary>
        private static string mReturn = CompanySettings.Default.ReasonCancelString;

        public xPromptReason()
        {
            InitializeComponent();

            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Reason Required";

            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            if (msg.Msg == 0x0082)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }

        public static string ShowForm()
        {
            // The reset is needed because the static field keeps the last accepted reason; without
            // it, a cancelled dialog would return the previous call's text.
            mReturn = CompanySettings.Default.ReasonCancelString;

            xPromptReason lform = new xPromptReason();

            System.Windows.Forms.DialogResult lRS = lform.ShowDialog();
            lform.Dispose();

            return mReturn;
        }

        private void xPromptReason_Load(object sender, EventArgs e)
        {
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            string ReasonString = mReasonME.Text;
            // Only an exactly empty string blocks acceptance, and the dialog stays open; text made
            // only of spaces is still accepted.
            if (ReasonString == "")
            {
                return;
            }

            mReturn = ReasonString;
            this.Close();
        }
    }
}
