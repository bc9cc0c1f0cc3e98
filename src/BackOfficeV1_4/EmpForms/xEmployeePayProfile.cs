/*
 * Edits an employee's hourly rate and commission settings in a fixed dialog, writing them onto the
 * Employee object only when OK passes validation. The constructor builds the controls and loads
 * the current values, then disables editing for users without the pay-profile right. The two
 * commission check boxes exclude each other through their CheckedChanged handlers. SetEnabled
 * keeps each value box enabled only while its box is checked. Cancel leaves the employee
 * untouched, since values are written only in the OK handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.EmpForms
{
    /// <summary>
    /// How an employee is paid: the hourly rate, and commission either as a flat percent or by
    /// commission levels (with the employee's level). OK puts the values on the employee, who is
    /// saved with the rest of the employee screen; only users with the pay-profile right may change
    /// them.
    /// </summary>
    public class xEmployeePayProfile : XtraForm
    {
        private readonly Employee mEmployee;
        private readonly SpinEdit spinHourlyRate = new SpinEdit();
        private readonly CheckEdit checkFlatCommission = new CheckEdit();
        private readonly SpinEdit spinFlatCommission = new SpinEdit();
        private readonly CheckEdit checkCommissionLevels = new CheckEdit();
        private readonly TextEdit textCommLevel = new TextEdit();
        private readonly SimpleButton buttonOK = new SimpleButton();

        public xEmployeePayProfile(Employee pEmployee)
        {
            mEmployee = pEmployee;
            var labelRate = new LabelControl { Text = "Hourly rate", Location = new Point(12, 15) };
            spinHourlyRate.Location = new Point(150, 12);
            spinHourlyRate.Size = new Size(100, 20);
            checkFlatCommission.Text = "Flat commission %";
            checkFlatCommission.Location = new Point(12, 40);
            checkFlatCommission.Size = new Size(130, 20);
            spinFlatCommission.Location = new Point(150, 40);
            spinFlatCommission.Size = new Size(100, 20);
            checkCommissionLevels.Text = "Commission level";
            checkCommissionLevels.Location = new Point(12, 68);
            checkCommissionLevels.Size = new Size(130, 20);
            textCommLevel.Location = new Point(150, 68);
            textCommLevel.Size = new Size(100, 20);
            // Checking one commission mode unchecks the other, which fires that box's handler too.
            // SetEnabled runs in both, so the value boxes always follow the checks.
            checkFlatCommission.CheckedChanged += (s, e) => { if (checkFlatCommission.Checked) checkCommissionLevels.Checked = false; SetEnabled(); };
            checkCommissionLevels.CheckedChanged += (s, e) => { if (checkCommissionLevels.Checked) checkFlatCommission.Checked = false; SetEnabled(); };
            buttonOK.Text = "OK";
            buttonOK.Location = new Point(94, 100);
            buttonOK.Click += buttonOK_Click;
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(175, 100), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { labelRate, spinHourlyRate, checkFlatCommission, spinFlatCommission, checkCommissionLevels, textCommLevel, buttonOK, buttonCancel });
            CancelButton = buttonCancel;
            ClientSize = new Size(262, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pay Profile";

            // Null employee values show as 0 or unchecked.
            spinHourlyRate.Value = pEmployee.HourlyPayRate ?? 0m;
            checkFlatCommission.Checked = pEmployee.IsFlatCommission ?? false;
            spinFlatCommission.Value = pEmployee.FlatCommission ?? 0m;
            // Set after the flat box. If both flags are true in the data, this handler unchecks
            // the flat box, so commission levels wins on load.
            checkCommissionLevels.Checked = pEmployee.UsesCommissionLevels ?? false;
            textCommLevel.Text = pEmployee.CommLevel;
            bool mayEdit = cEmployee.hasRight("BackOffice - Employee - Edit Pay Profile");
            foreach (Control c in new Control[] { spinHourlyRate, checkFlatCommission, checkCommissionLevels, buttonOK }) c.Enabled = mayEdit;
            SetEnabled();
            // SetEnabled has just re-enabled the value box of a checked mode. For a user without
            // the right, both value boxes are disabled again here, so this line must stay after
            // SetEnabled.
            if (!mayEdit) spinFlatCommission.Enabled = textCommLevel.Enabled = false;
        }

        private void SetEnabled()
        {
            spinFlatCommission.Enabled = checkFlatCommission.Checked;
            textCommLevel.Enabled = checkCommissionLevels.Checked;
        }

        public static void EmployeePayEdit(PersistenceManager pPersMgr, Employee pEmployee)
        {
            // The dialog result is not needed: OK has already written the values onto the
            // employee, and Cancel writes nothing.
            using (xEmployeePayProfile xform = new xEmployeePayProfile(pEmployee)) xform.ShowDialog();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Both spins are checked, including the flat percent when flat commission is off. A
            // failure shows a message and returns, so the dialog stays open.
            if (spinHourlyRate.Value < 0 || spinFlatCommission.Value < 0 || spinFlatCommission.Value > 100)
            {
                XtraMessageBox.Show("The rate can't be negative and the commission is a percent from 0 to 100.", Text);
                return;
            }
            mEmployee.HourlyPayRate = spinHourlyRate.Value;
            mEmployee.IsFlatCommission = checkFlatCommission.Checked;
            // A mode that is off stores null for its value. For example, switching to commission
            // levels clears FlatCommission instead of keeping the old percent.
            mEmployee.FlatCommission = checkFlatCommission.Checked ? spinFlatCommission.Value : (decimal?)null;
            mEmployee.UsesCommissionLevels = checkCommissionLevels.Checked;
            mEmployee.CommLevel = checkCommissionLevels.Checked ? textCommLevel.Text.Trim() : null;
            // Set here because the OK button carries no DialogResult of its own, which lets the
            // validation above stop the close.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
