/*
 * Shows a fixed-size modal dialog filled with an e-mail's recipient, subject and body, and returns
 * whatever is in the fields when it closes, along with whether Send was chosen. ShowForm builds
 * the form, fills the editors, runs it modally and reads the editors back before the using block
 * disposes the form. The Send handler closes the dialog only when the address is not blank.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Lets the user check the recipient, subject and body of a document e-mail (receipt,
    /// purchase order) before it is sent.
    /// </summary>
    public class xEmailPo : XtraForm
    {
        private readonly TextEdit textAddress = new TextEdit();
        private readonly TextEdit textSubject = new TextEdit();
        private readonly MemoEdit memoBody = new MemoEdit();

        public xEmailPo()
        {
            Text = "E-mail";
            ClientSize = new Size(492, 311);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;

            LabelControl labelAddress = new LabelControl { Text = "To:", Location = new Point(12, 15) };
            LabelControl labelSubject = new LabelControl { Text = "Subject:", Location = new Point(12, 41) };
            textAddress.Location = new Point(80, 12);
            textAddress.Size = new Size(400, 20);
            textSubject.Location = new Point(80, 38);
            textSubject.Size = new Size(400, 20);
            memoBody.Location = new Point(12, 66);
            memoBody.Size = new Size(468, 200);
            SimpleButton buttonSend = new SimpleButton { Text = "Send", Location = new Point(324, 276), Size = new Size(75, 23) };
            buttonSend.Click += (s, e) =>
            {
                // A blank or whitespace-only address keeps the dialog open, because returning
                // without setting DialogResult leaves the form showing.
                if (textAddress.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Please enter an e-mail address.", Text);
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            // Cancel closes the dialog through its DialogResult alone, and Escape reaches it as
            // well because it is the CancelButton.
            SimpleButton buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(405, 276), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            AcceptButton = buttonSend;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { labelAddress, textAddress, labelSubject, textSubject, memoBody, buttonSend, buttonCancel });
        }

        /// <summary>The e-mail as the user left it; Continue is false when the user cancelled.</summary>
        public static cEmailTemplate ShowForm(string pAddress, string pSubject, string pBody)
        {
            using (xEmailPo form = new xEmailPo())
            {
                // Null inputs become empty strings, so the editors never start from null text.
                form.textAddress.Text = pAddress ?? "";
                form.textSubject.Text = pSubject ?? "";
                form.memoBody.Text = pBody ?? "";
                bool send = form.ShowDialog() == DialogResult.OK;
                // The values are read before the form is disposed. Only the address is trimmed, so
                // the subject and body keep any leading or trailing spaces. The values are
                // returned even after Cancel, with Continue false.
                return new cEmailTemplate { Continue = send, Address = form.textAddress.Text.Trim(), Subject = form.textSubject.Text, Body = form.memoBody.Text };
            }
        }
    }
}
