/*
 * Lets the user pick vendors and a barcode length for the full barcode list, starting from the
 * choices last saved in FilterSettings. Vendors are listed fresh from persistence, sorted by
 * company, and are shown checked when a saved vendor has the same VendorCode. OK checks that at
 * least one vendor is chosen before both values are written back. Cancel leaves the settings
 * untouched.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Filter_Forms
{
    /// <summary>
    /// The filter of the full barcode list: the vendors whose items' barcodes are listed, and the
    /// length up to which barcodes are left out. OK saves both in FilterSettings (VendorList,
    /// barcodeExcludeLength) and answers DialogResult.OK.
    /// </summary>
    public class xBarcodeFilter : XtraForm
    {
        private readonly CheckedListBox mVendorList = new CheckedListBox();
        private readonly SpinEdit mExcludeLength = new SpinEdit();

        public xBarcodeFilter(PersistenceManager pPersMgr)
        {
            var labelVendors = new LabelControl { Text = "Vendors", Location = new Point(12, 12), AutoSize = true };
            mVendorList.Location = new Point(12, 32);
            mVendorList.Size = new Size(316, 240);
            mVendorList.CheckOnClick = true;
            mVendorList.DisplayMember = "Company";
            ArrayList saved = Settings.FilterSettings.Default.VendorList;
            foreach (Vendor v in cPersistenceHelper.GetVendor_All(pPersMgr).OrderBy(v => v.Company))
            {
                // Saved entries are matched by VendorCode, so a freshly loaded vendor matches its
                // saved copy even though they are different objects; saved entries that are not
                // Vendor objects are skipped.
                bool wasChosen = saved.OfType<Vendor>().Any(s => s.VendorCode == v.VendorCode);
                mVendorList.Items.Add(v, wasChosen);
            }
            var labelLength = new LabelControl { Text = "Leave out barcodes up to this length", Location = new Point(12, 284), AutoSize = true };
            mExcludeLength.Location = new Point(230, 281);
            mExcludeLength.Width = 98;
            mExcludeLength.EditValue = Settings.FilterSettings.Default.barcodeExcludeLength;
            var buttonOk = new SimpleButton { Text = "OK", Location = new Point(172, 316) };
            buttonOk.Click += buttonOk_Click;
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(253, 316) };
            buttonCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.AddRange(new Control[] { labelVendors, mVendorList, labelLength, mExcludeLength, buttonOk, buttonCancel });
            CancelButton = buttonCancel;
            ClientSize = new Size(340, 351);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Barcode List Filter";
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // An empty vendor choice is refused and the form stays open.
            if (mVendorList.CheckedItems.Count == 0)
            {
                XtraMessageBox.Show("Choose at least one vendor.", Text);
                return;
            }
            // Stores the checked Vendor objects themselves, which are the same ones the
            // constructor matches by VendorCode the next time the form opens.
            Settings.FilterSettings.Default.VendorList = new ArrayList(mVendorList.CheckedItems);
            // The spin value is converted through Int64 and then narrowed to int.
            Settings.FilterSettings.Default.barcodeExcludeLength = (int)cConvert.ToInt64(mExcludeLength.EditValue);
            DialogResult = DialogResult.OK;
            Close();
        }

        public static DialogResult ShowForm(PersistenceManager pPersMgr)
        {
            // Returns OK only after a valid OK click; Cancel or closing the window gives Cancel.
            using (xBarcodeFilter xform = new xBarcodeFilter(pPersMgr)) return xform.ShowDialog();
        }
    }
}
