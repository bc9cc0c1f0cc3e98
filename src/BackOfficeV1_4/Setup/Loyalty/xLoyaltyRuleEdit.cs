/*
 * Edits the company's single loyalty rule in a small dialog built here in code. The rule is read
 * when the form loads and is changed only when Save passes its check. Save then creates the rule
 * if none exists, fills it from the two spin boxes, saves it and closes the form. Close leaves
 * everything unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Setup.Loyalty
{
    /// <summary>
    /// The company's loyalty rule: how many points a customer spends for how large a discount. The
    /// company has one rule; it is made on the first save.
    /// </summary>
    public class xLoyaltyRuleEdit : XtraForm
    {
        private readonly SpinEdit spinPointsUsed = new SpinEdit();
        private readonly SpinEdit spinAmountDisc = new SpinEdit();
        private readonly SimpleButton buttonSave = new SimpleButton();
        private readonly SimpleButton buttonClose = new SimpleButton();
        /// <summary>
        /// Stays null until Save when the company has no rule yet; Save then creates it.
        /// </summary>
        private Model.LoyaltyRule mRule;

        public xLoyaltyRuleEdit()
        {
            var labelPoints = new LabelControl { Text = "Points used", Location = new Point(12, 15) };
            spinPointsUsed.Location = new Point(130, 12);
            spinPointsUsed.Size = new Size(120, 20);
            var labelAmount = new LabelControl { Text = "Discount amount", Location = new Point(12, 43) };
            spinAmountDisc.Location = new Point(130, 40);
            spinAmountDisc.Size = new Size(120, 20);
            buttonSave.Text = "Save";
            buttonSave.Location = new Point(94, 75);
            buttonSave.Click += buttonSave_Click;
            buttonClose.Text = "Close";
            buttonClose.Location = new Point(175, 75);
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { labelPoints, spinPointsUsed, labelAmount, spinAmountDisc, buttonSave, buttonClose });
            CancelButton = buttonClose;
            ClientSize = new Size(262, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Loyalty Rule";
            // Reading happens in Load rather than in the constructor, so the rule is fetched when
            // the dialog is shown.
            Load += xLoyaltyRuleEdit_Load;
        }

        public static void ShowForm()
        {
            using (xLoyaltyRuleEdit xform = new xLoyaltyRuleEdit()) xform.ShowDialog();
        }

        private void xLoyaltyRuleEdit_Load(object sender, EventArgs e)
        {
            mRule = cLoyaltyRule.getSingle();
            // With no rule, both boxes start at zero, which Save refuses, so a first rule needs
            // both values entered.
            spinPointsUsed.Value = mRule == null ? 0 : mRule.PointsUsed;
            spinAmountDisc.Value = mRule == null ? 0m : mRule.AmountDisc;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Zero or a negative value in either box stops the save and keeps the dialog open with
            // what was entered.
            if (spinPointsUsed.Value <= 0 || spinAmountDisc.Value <= 0)
            {
                XtraMessageBox.Show("Both the points and the discount must be more than zero.", Text);
                return;
            }
            if (mRule == null) mRule = cLoyaltyRule.createNew();
            // The points box holds a decimal, and the cast keeps only the whole part, so 12.9 is
            // saved as 12.
            mRule.PointsUsed = (int)spinPointsUsed.Value;
            mRule.AmountDisc = spinAmountDisc.Value;
            Form1.mPersMgr.SaveChanges(mRule);
            Close();
        }
    }
}
