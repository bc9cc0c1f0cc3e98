/*
 * Shows a modal dialog that collects a reason in a memo box. ok_Click accepts only a non-blank
 * reason, fills the result object and closes with OK. Back closes with Cancel and leaves the
 * result at its defaults. ShowForm returns that object either way, so callers test isConfirmed
 * rather than null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Prompts
{
    /// <summary>The answer of the cancel-transfer prompt: whether the user confirmed, and the reason given.</summary>
    public class cTransferCancel
    {
        public bool isConfirmed { get; set; }
        public string Reason { get; set; }
    }

    /// <summary>
    /// Confirms cancelling a transfer and takes the reason, which goes into the transfer's comment.
    /// A reason is required.
    /// </summary>
    public class xTransferCancelConfirm : XtraForm
    {
        private readonly MemoEdit memoReason;
        /// <summary>
        /// Starts unconfirmed with an empty reason, which is the answer for Back, Escape or the
        /// close box.
        /// </summary>
        private readonly cTransferCancel mResult = new cTransferCancel { isConfirmed = false, Reason = "" };

        public xTransferCancelConfirm()
        {
            Text = "Cancel Transfer";
            ClientSize = new Size(400, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            LabelControl label = new LabelControl { Text = "Cancel this transfer? Enter the reason:", Location = new Point(12, 12) };
            memoReason = new MemoEdit { Location = new Point(12, 34), Size = new Size(376, 120) };
            SimpleButton ok = new SimpleButton { Text = "Cancel Transfer", Location = new Point(192, 164), Size = new Size(110, 26) };
            ok.Click += ok_Click;
            SimpleButton back = new SimpleButton { Text = "Back", Location = new Point(310, 164), Size = new Size(78, 26), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { label, memoReason, ok, back });
            CancelButton = back;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            // A whitespace-only entry counts as empty. The dialog stays open so the user can type
            // a reason or go back.
            if (memoReason.Text.Trim() == "")
            {
                XtraMessageBox.Show("Please enter the reason for cancelling.");
                return;
            }
            mResult.isConfirmed = true;
            // Stored trimmed, so "  damaged  " is saved as "damaged".
            mResult.Reason = memoReason.Text.Trim();
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        public static cTransferCancel ShowForm()
        {
            using (xTransferCancelConfirm form = new xTransferCancelConfirm())
            {
                form.ShowDialog();
                // The result object was created with the form and is returned after ShowDialog,
                // inside the using block.
                return form.mResult;
            }
        }
    }
}
