/*
 * Edits a customer's two discount modes in a small modal dialog. The constructor builds the
 * controls, links the two check boxes so that checking one clears the other, and loads the
 * customer's current values. ShowForm shows the dialog and, only on OK, copies the four control
 * values back onto the same customer row before the form is disposed. Nothing is saved here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// The customer's discounts: a global discount percent on every sale, or category discounts
    /// with the customer's own discount percent. The two exclude each other. OK writes them to
    /// the customer (saved with the customer screen).
    /// </summary>
    public class xCustDistDetail : XtraForm
    {
        private readonly Customer mCustomer;
        private readonly CheckEdit checkGlobal = new CheckEdit();
        private readonly SpinEdit spinGlobalPerc = new SpinEdit();
        private readonly CheckEdit checkCatg = new CheckEdit();
        private readonly SpinEdit spinCustomerPerc = new SpinEdit();

        public xCustDistDetail(PersistenceManager pPersMgr, Customer pCustomer)
        {
            mCustomer = pCustomer;
            this.Text = "Customer Discounts - " + pCustomer.FullName;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(340, 150);
            checkGlobal.Properties.Caption = "Global discount %";
            checkGlobal.Location = new Point(12, 12); checkGlobal.Width = 180;
            spinGlobalPerc.Location = new Point(200, 12); spinGlobalPerc.Width = 120;
            checkCatg.Properties.Caption = "Category discounts, customer %";
            checkCatg.Location = new Point(12, 44); checkCatg.Width = 180;
            spinCustomerPerc.Location = new Point(200, 44); spinCustomerPerc.Width = 120;
            // Each handler clears the other box only when its own box becomes checked, and enables
            // its spin only while that box is checked, so unchecking both leaves both spins
            // disabled.
            checkGlobal.CheckedChanged += delegate { if (checkGlobal.Checked) checkCatg.Checked = false; spinGlobalPerc.Enabled = checkGlobal.Checked; };
            checkCatg.CheckedChanged += delegate { if (checkCatg.Checked) checkGlobal.Checked = false; spinCustomerPerc.Enabled = checkCatg.Checked; };
            SimpleButton ok = new SimpleButton { Text = "OK", Location = new Point(150, 100), DialogResult = DialogResult.OK };
            SimpleButton cancel = new SimpleButton { Text = "Cancel", Location = new Point(240, 100), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { checkGlobal, spinGlobalPerc, checkCatg, spinCustomerPerc, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;

            CustomerDataRow row = pCustomer;
            // The handlers are already attached, so loading fires them: if the row has both flags
            // set, loading the category flag next clears the global box and the category mode
            // wins.
            checkGlobal.Checked = row.IsGlobalDisc;
            spinGlobalPerc.EditValue = cConvert.ToDecimal(row.GlobalDiscPerc);
            checkCatg.Checked = row.IsCatgDisc;
            spinCustomerPerc.EditValue = row.CustomerDiscPerc;
            // CheckedChanged fires only when the value changes, so a false flag loaded into an
            // unchecked box runs no handler; these lines set the spin state in every case.
            spinGlobalPerc.Enabled = checkGlobal.Checked;
            spinCustomerPerc.Enabled = checkCatg.Checked;
        }

        /// <summary>Shows the customer's discounts; true when the user changed them.</summary>
        public static bool ShowForm(PersistenceManager pPersMgr, Customer pCustomer)
        {
            if (pCustomer == null) return false;
            using (xCustDistDetail form = new xCustDistDetail(pPersMgr, pCustomer))
            {
                // Cancel or closing the window returns false and leaves the customer untouched;
                // the values are read while the form is still inside the using block, before it is
                // disposed.
                if (form.ShowDialog() != DialogResult.OK) return false;
                CustomerDataRow row = pCustomer;
                row.IsGlobalDisc = form.checkGlobal.Checked;
                row.GlobalDiscPerc = cConvert.ToDecimal(form.spinGlobalPerc.EditValue);
                row.IsCatgDisc = form.checkCatg.Checked;
                row.CustomerDiscPerc = cConvert.ToDecimal(form.spinCustomerPerc.EditValue);
                // Any OK counts as a change, even when no value differs from what was loaded.
                return true;
            }
        }
    }
}
