/*
 * Shows a three-button dialog and returns the user's choice as an int from ShowForm: 1 for
 * Preview, 2 for Run, 0 for anything else. Each button sets mResponse and closes the form. The
 * caller branches on the returned number.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// Asks what to do with the preferred margins: preview the price changes they give (1), run the
    /// update for every item (2), or nothing (0).
    /// </summary>
    public class xPMarginPrompt : XtraForm
    {
        /// <summary>
        /// This starts at 0, so closing the window any other way also reports "nothing".
        /// </summary>
        private int mResponse;

        public xPMarginPrompt()
        {
            var label = new LabelControl
            {
                Text = "Set each item's prices from its preferred margins?",
                Location = new Point(12, 15),
                AutoSize = true
            };
            var buttonPreview = new SimpleButton { Text = "Preview", Location = new Point(60, 50) };
            buttonPreview.Click += (s, e) => { mResponse = 1; Close(); };
            var buttonRun = new SimpleButton { Text = "Run", Location = new Point(141, 50) };
            buttonRun.Click += (s, e) =>
            {
                // Run asks for confirmation first. Answering No leaves the dialog open with the
                // response unchanged.
                if (XtraMessageBox.Show("Change the prices of every item with a preferred margin?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                mResponse = 2;
                Close();
            };
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(222, 50) };
            buttonCancel.Click += (s, e) => { mResponse = 0; Close(); };
            Controls.AddRange(new Control[] { label, buttonPreview, buttonRun, buttonCancel });
            CancelButton = buttonCancel;
            ClientSize = new Size(310, 85);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Preferred Margin Update";
        }

        public static int ShowForm()
        {
            using (xPMarginPrompt xform = new xPMarginPrompt())
            {
                xform.ShowDialog();
                // mResponse is read after ShowDialog returns and before the using block disposes
                // the form.
                return xform.mResponse;
            }
        }
    }
}
