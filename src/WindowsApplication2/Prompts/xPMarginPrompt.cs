/*
 * Shows a fixed modal dialog with three buttons. Each button writes its code into mResponse and
 * closes the form, and ShowForm returns that code once ShowDialog comes back.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Prompts
{
    /// <summary>
    /// Asks what the preferred-margin button does: open the price-change wizard on the items that
    /// have a preferred margin (1), run the update for all of them (2), or nothing (0).
    /// </summary>
    public class xPMarginPrompt : XtraForm
    {
        /// <summary>
        /// Defaults to 0, so closing through the title bar's close box answers "nothing", the same
        /// as Cancel.
        /// </summary>
        private int mResponse;

        public xPMarginPrompt()
        {
            var label = new LabelControl { Text = "Set item prices from their preferred margins?", Location = new Point(12, 15), AutoSize = true };
            var buttonWizard = new SimpleButton { Text = "Select Items", Location = new Point(60, 50) };
            buttonWizard.Click += (s, e) => { mResponse = 1; Close(); };
            var buttonAll = new SimpleButton { Text = "Update All", Location = new Point(141, 50) };
            buttonAll.Click += (s, e) => { mResponse = 2; Close(); };
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(222, 50) };
            buttonCancel.Click += (s, e) => { mResponse = 0; Close(); };
            Controls.AddRange(new Control[] { label, buttonWizard, buttonAll, buttonCancel });
            // Escape clicks Cancel, which sets 0 explicitly before closing.
            CancelButton = buttonCancel;
            ClientSize = new Size(310, 85);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Preferred Margin";
        }

        public static int ShowForm()
        {
            using (xPMarginPrompt xform = new xPMarginPrompt())
            {
                xform.ShowDialog();
                // Read before the using block disposes the form.
                return xform.mResponse;
            }
        }
    }
}
