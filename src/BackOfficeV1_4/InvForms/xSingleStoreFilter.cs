/*
 * A modal store picker that answers a cDateRange. The lookup lists the company's stores by name
 * and preselects this workstation's store. Continue writes the chosen store id into mRange and
 * sets NextAction. ShowForm returns that same mRange once the dialog closes, however it was
 * closed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// Picks one store. Continue answers a range whose InvGroupIds holds that store and whose
    /// NextAction is ToReport; Cancel answers NextAction Cancel.
    /// </summary>
    public class xSingleStoreFilter : XtraForm
    {
        private readonly LookUpEdit lookupStore = new LookUpEdit();
        /// <summary>
        /// Both dates are today and this form never changes them; only InvGroupIds and NextAction
        /// are written. ShowForm returns this instance even after Cancel.
        /// </summary>
        private readonly cDateRange mRange = new cDateRange(DateTime.Today, DateTime.Today);

        public xSingleStoreFilter()
        {
            var label = new LabelControl { Text = "Store", Location = new Point(12, 15) };
            lookupStore.Location = new Point(60, 12);
            lookupStore.Size = new Size(220, 20);
            lookupStore.Properties.DisplayMember = "DisplayName";
            // EditValue holds the store's InvGroupId, not the InvGroup entity.
            lookupStore.Properties.ValueMember = "InvGroupId";
            lookupStore.Properties.NullText = "[Select a store]";
            var buttonContinue = new SimpleButton { Text = "Continue", Location = new Point(124, 45) };
            buttonContinue.Click += buttonContinue_Click;
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(205, 45) };
            buttonCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { label, lookupStore, buttonContinue, buttonCancel });
            // Enter runs Continue and Escape runs Cancel.
            AcceptButton = buttonContinue;
            CancelButton = buttonCancel;
            ClientSize = new Size(292, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select Store";
            Load += (s, e) =>
            {
                lookupStore.Properties.DataSource = Form1.mPersMgr.GetEntities<InvGroup>()
                    .Where(g => g.CompanyCode == cCompany.CompanyCode).OrderBy(g => g.DisplayName).ToList();
                // Preselecting the current store lets Continue succeed without the user choosing.
                lookupStore.EditValue = cCompany.currentInvGroupId;
            };
        }

        public static cDateRange ShowForm()
        {
            using (xSingleStoreFilter xform = new xSingleStoreFilter())
            {
                xform.ShowDialog();
                // mRange is read after ShowDialog returns and before the using block disposes the
                // form.
                return xform.mRange;
            }
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            if (lookupStore.EditValue == null)
            {
                XtraMessageBox.Show("Select a store.", Text);
                return;
            }
            // Clearing first leaves exactly one store in the range.
            mRange.InvGroupIds.Clear();
            // Convert.ToInt64 accepts whatever numeric type the lookup has boxed.
            mRange.InvGroupIds.Add(Convert.ToInt64(lookupStore.EditValue));
            mRange.NextAction = Actions.ToReport;
            Close();
        }
    }
}
