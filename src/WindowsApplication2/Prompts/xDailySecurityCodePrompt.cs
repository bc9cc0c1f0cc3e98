// The store back-office program's copy of the head-office program's prompt of the same name (src/BackOfficeV1_4/Prompts).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Prompts
{
    /// <summary>
    /// Asks for the daily security code that support gives out before a technician-only action
    /// (debug mode, hidden settings, the data-source key, imports). The code is issued and checked
    /// by the maker's support, whose key is not part of this program, so no code typed here can be
    /// verified: the prompt answers false and the guarded action stays closed.
    /// </summary>
    public class xDailySecurityCodePrompt : XtraForm
    {
        private readonly TextEdit textCode = new TextEdit();

        public xDailySecurityCodePrompt()
        {
            var label = new LabelControl { Text = "Daily security code", Location = new Point(12, 15) };
            textCode.Location = new Point(130, 12);
            textCode.Size = new Size(150, 20);
            textCode.Properties.PasswordChar = '*';
            var buttonOK = new SimpleButton { Text = "OK", Location = new Point(124, 45), DialogResult = DialogResult.OK };
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(205, 45), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { label, textCode, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(292, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Security Code";
        }

        /// <summary>True only for a verified code; here that is never, since the verifying key is support's.</summary>
        public static bool ShowForm()
        {
            using (xDailySecurityCodePrompt xform = new xDailySecurityCodePrompt())
            {
                if (xform.ShowDialog() != DialogResult.OK) return false;
                XtraMessageBox.Show("The security code could not be verified.", xform.Text);
                return false;
            }
        }
    }
}
