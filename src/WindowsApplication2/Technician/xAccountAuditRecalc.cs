using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Technician
{
    /// <summary>
    /// Asks where a quantity recalculation starts for each item and store: 1 from the first audit
    /// row's old quantity, 2 after the first audit row (leaving it out), 0 from the first audit
    /// row's new quantity. Closing the prompt answers 0.
    /// </summary>
    public class xAccountAuditRecalc : XtraForm
    {
        private readonly RadioGroup radioStart = new RadioGroup();

        public xAccountAuditRecalc()
        {
            radioStart.Location = new Point(12, 12);
            radioStart.Size = new Size(330, 90);
            radioStart.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Start from the first audit's new quantity"));
            radioStart.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Start from the first audit's old quantity"));
            radioStart.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Leave the first audit out"));
            radioStart.EditValue = 0;
            var buttonOK = new SimpleButton { Text = "OK", Location = new Point(267, 110), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { radioStart, buttonOK });
            AcceptButton = buttonOK;
            ClientSize = new Size(354, 145);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Recalculate Quantities";
        }

        public static int ShowForm()
        {
            using (xAccountAuditRecalc form = new xAccountAuditRecalc())
            {
                if (form.ShowDialog() != DialogResult.OK) return 0;
                return System.Convert.ToInt32(form.radioStart.EditValue);
            }
        }
    }
}
