/*
 * A modal dialog offering two radio choices with the values 1 and 2, starting on 1. ShowForm
 * returns the chosen value when OK is pressed and 0 in every other case.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Reports.CustomerReports
{
    /// <summary>
    /// Asks how the account audit trail is recalculated from the selected record: 1 from its old
    /// value (its own change applied again), 2 from its new value (the trail after it). Cancel
    /// answers 0.
    /// </summary>
    public class xAccountAuditRecalc : XtraForm
    {
        private readonly RadioGroup radioStart = new RadioGroup();

        public xAccountAuditRecalc()
        {
            radioStart.Location = new Point(12, 12);
            radioStart.Size = new Size(360, 64);
            radioStart.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Start from the selected record's old value"));
            radioStart.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Start from the selected record's new value"));
            // Preselects the choice with value 1, so OK without a change returns 1.
            radioStart.EditValue = 1;
            var buttonOK = new SimpleButton { Text = "OK", Location = new Point(216, 86), DialogResult = DialogResult.OK };
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(297, 86), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { radioStart, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(384, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Recalculate Account Audit";
        }

        public static int ShowForm()
        {
            using (xAccountAuditRecalc form = new xAccountAuditRecalc())
            {
                // Cancel, Escape through CancelButton, or closing the window all give 0.
                if (form.ShowDialog() != DialogResult.OK) return 0;
                // EditValue holds the chosen item's value, 1 or 2, converted to int.
                return System.Convert.ToInt32(form.radioStart.EditValue);
            }
        }
    }
}
