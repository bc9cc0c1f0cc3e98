/*
 * Shows a modal prompt with one button per cost type plus Cancel. Each button writes its answer
 * into the form's field and closes the form. ShowForm reads that field after the dialog returns,
 * so the caller gets 0, 1, 2 or -1.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Prompts
{
    /// <summary>
    /// Asks which cost the preferred margins price from: 0 Cost, 1 Average Cost, 2 Last Cost (the
    /// server's cost types). Cancel answers -1, which the margin update takes as "do nothing".
    /// </summary>
    public class xSelectCostType : XtraForm
    {
        /// <summary>
        /// Starts at -1, so closing the window from its title bar without pressing any button also
        /// answers cancel.
        /// </summary>
        private int mResponse = -1;

        public xSelectCostType()
        {
            var label = new LabelControl { Text = "Price from which cost?", Location = new Point(12, 15), AutoSize = true };
            string[] names = { "Cost", "Average Cost", "Last Cost" };
            for (int i = 0; i < names.Length; i++)
            {
                // Copies the loop index on each pass. Without this copy every lambda would share i
                // and answer 3 once the loop ends.
                int cType = i;
                var button = new SimpleButton { Text = names[i], Location = new Point(12 + i * 90, 50), Width = 84 };
                button.Click += (s, e) => { mResponse = cType; Close(); };
                Controls.Add(button);
            }
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(282, 50), Width = 84 };
            buttonCancel.Click += (s, e) => { mResponse = -1; Close(); };
            Controls.AddRange(new Control[] { label, buttonCancel });
            CancelButton = buttonCancel;
            ClientSize = new Size(378, 85);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Cost Type";
        }

        public static int ShowForm()
        {
            using (xSelectCostType xform = new xSelectCostType())
            {
                xform.ShowDialog();
                return xform.mResponse;
            }
        }
    }
}
