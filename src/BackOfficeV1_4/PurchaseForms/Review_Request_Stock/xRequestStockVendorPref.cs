/*
 * Lets the buyer set, per requested item, how many to order and from which vendor, then hands back
 * only the lines to be ordered. The grid edits the caller's cRequestVendorPref objects directly,
 * so changes stay on those objects even when the dialog is cancelled. Continue checks each vendor
 * code against the item's vendor list before the lines are returned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.PurchaseForms.Review_Request_Stock
{
    /// <summary>
    /// Before a store's stock request becomes a PO or transfer: each requested item with the
    /// quantity asked for, the quantity to order (at first the same) and the vendor to buy it from
    /// (at first the item's own; any vendor the item is linked to may be typed). Continue answers the
    /// lines with a quantity to order; Cancel answers none.
    /// </summary>
    public class xRequestStockVendorPref : XtraForm
    {
        private readonly List<cRequestVendorPref> mPrefs;
        private readonly GridControl mPrefGC = new GridControl();
        private readonly GridView mPrefGV;
        /// <summary>
        /// Empty until Continue succeeds, so a cancelled dialog returns an empty list.
        /// </summary>
        private List<cRequestVendorPref> mResult = new List<cRequestVendorPref>();

        public xRequestStockVendorPref(List<cRequestVendorPref> prefs)
        {
            ClientSize = new Size(784, 420);
            mPrefs = prefs;
            mPrefGV = new GridView(mPrefGC);
            mPrefGC.MainView = mPrefGV;
            mPrefGC.ViewCollection.Add(mPrefGV);
            mPrefGC.Location = new Point(12, 12);
            mPrefGC.Size = new Size(760, 360);
            mPrefGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mPrefGV.OptionsBehavior.AutoPopulateColumns = false;
            // Each entry is field name and caption. These first five columns are read-only, which
            // leaves only order quantity and vendor editable.
            foreach (var c in new[] { "ItemNumber:SKU", "Description:Description", "Size:Size", "Attribute:Attribute", "QtyRequested:Requested" })
                mPrefGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]).OptionsColumn.AllowEdit = false;
            mPrefGV.Columns.AddVisible("QtyOnOrder", "Order Qty");
            mPrefGV.Columns.AddVisible("VendorCode", "Vendor");
            mPrefGC.DataSource = mPrefs;
            var buttonContinue = new SimpleButton { Text = "Continue", Location = new Point(616, 382), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonContinue.Click += buttonContinue_Click;
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(697, 382), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { mPrefGC, buttonContinue, buttonCancel });
            CancelButton = buttonCancel;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Order Quantities and Vendors";
        }

        public static List<cRequestVendorPref> ShowForm(PersistenceManager pPersMgr, List<cRequestVendorPref> prefs)
        {
            using (xRequestStockVendorPref xform = new xRequestStockVendorPref(prefs))
                return xform.ShowDialog() == DialogResult.OK ? xform.mResult : new List<cRequestVendorPref>();
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so the quantity or vendor just typed is seen
            // below.
            mPrefGV.CloseEditor();
            // Only lines with something to order need a valid vendor; a line with quantity zero
            // may keep any code.
            foreach (cRequestVendorPref pref in mPrefs.Where(p => p.QtyOnOrder > 0))
            {
                List<Vendor> vendors = (pref.VendorList ?? new List<Vendor>()).Where(v => v != null).ToList();
                // The typed code is trimmed and matched against the item's vendors ignoring case.
                // A null list is treated as empty, so such a line never matches.
                Vendor chosen = vendors.FirstOrDefault(v => string.Equals(v.VendorCode, (pref.VendorCode ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
                if (chosen == null)
                {
                    XtraMessageBox.Show("The item " + pref.ItemNumber + " is not bought from vendor " + pref.VendorCode + "; use one of: "
                        + string.Join(", ", vendors.Select(v => v.VendorCode)) + ".", Text);
                    // The first bad line stops the check with the dialog still open; lines before
                    // it already had their code normalized.
                    return;
                }
                // The vendor's own spelling replaces the typed one: "ab1 " becomes AB1 when AB1 is
                // the linked code.
                pref.VendorCode = chosen.VendorCode;
            }
            // Lines with quantity 0 or less are dropped from the answer.
            mResult = mPrefs.Where(p => p.QtyOnOrder > 0).ToList();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
