using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Prompts
{
    /// <summary>
    /// Asked when a transfer ships with less than was asked for: Yes makes a new transfer of what
    /// is left over, No ships without one, Cancel goes back to the transfer.
    /// </summary>
    public class xTransferDiffPrompt : XtraForm
    {
        public xTransferDiffPrompt()
        {
            Text = "Quantity Difference";
            ClientSize = new Size(420, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            LabelControl label = new LabelControl
            {
                Text = "Some items are being sent in quantities less than requested." + System.Environment.NewLine
                    + "Create a new transfer for the items not sent?",
                Location = new Point(12, 15)
            };
            SimpleButton yes = new SimpleButton { Text = "Yes", Location = new Point(160, 90), DialogResult = DialogResult.Yes };
            SimpleButton no = new SimpleButton { Text = "No", Location = new Point(245, 90), DialogResult = DialogResult.No };
            SimpleButton cancel = new SimpleButton { Text = "Cancel", Location = new Point(330, 90), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { label, yes, no, cancel });
            AcceptButton = yes;
            CancelButton = cancel;
        }

        public static DialogResult ShowForm()
        {
            using (xTransferDiffPrompt form = new xTransferDiffPrompt())
            {
                return form.ShowDialog();
            }
        }
    }
}
