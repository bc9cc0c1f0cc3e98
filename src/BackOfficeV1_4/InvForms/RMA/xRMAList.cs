/*
 * Lists the company's RMA headers, newest first, in a list form whose add and edit actions open
 * xRMACreate. New gathers the current store's items that have a defective quantity, groups them by
 * vendor, opens one create dialog per vendor in turn, and then reloads the list. Edit opens the
 * selected header. Both actions do nothing when the company is offline.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Setup;

namespace BackOfficeV1_4.InvForms.RMA
{
    /// <summary>
    /// The returns to manufacturers (RMAs) of the company. New takes this store's defective items
    /// and opens one RMA per vendor for them in xRMACreate; Edit opens the chosen RMA.
    /// </summary>
    public class xRMAList : xEntityListForm
    {
        public xRMAList(PersistenceManager pPersMgr) : base(pPersMgr, "Returns to Manufacturer")
        {
            AddColumn("RMANum", "RMA #");
            AddColumn("VendorCode", "Vendor");
            AddColumn("VendorRMANum", "Vendor RMA #");
            AddColumn("CreateDate", "Created");
            AddColumn("Comment", "Notes");
            buttonAdd.Text = "New";
            // Delete and Save are hidden, so headers change only through xRMACreate.
            buttonDelete.Visible = false;
            buttonSave.Visible = false;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xRMAList xform = new xRMAList(pPersMgr);
            xform.ShowDialog();
            xform.Dispose();
        }

        protected override IList LoadRows(bool showInactive)
        {
            return mPersMgr.GetEntities<RMAHeader>()
                .Where(r => r.CompanyCode == cCompany.CompanyCode)
                .OrderByDescending(r => r.CreateDate).ToList();
        }

        /// <summary>The defective items of the store, grouped by the vendor each item comes from.</summary>
        public static List<List<cTransDefectItem>> DefectItemsByVendor(PersistenceManager pPersMgr, long? invGroupId)
        {
            // Each vendor code forms one group that becomes its own list, so a vendor's items
            // always stay together. An empty result means the store has no defective stock.
            return pPersMgr.GetEntities<InvStoreQuantity>()
                .Where(q => q.InvGroupId == invGroupId && q.DefectiveQty > 0 && !q.Inactive)
                .Select(q => new cTransDefectItem(q, q.DefectiveQty))
                .GroupBy(d => d.InvQty.Inventory.VendorCode)
                .Select(g => g.ToList()).ToList();
        }

        protected override Entity AddRow()
        {
            if (cCompany.IsOffline_Notify(mPersMgr)) return null;
            List<List<cTransDefectItem>> perVendor = DefectItemsByVendor(mPersMgr, cCompany.currentInvGroupId);
            if (perVendor.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("This store has no defective items to return.", Text);
                return null;
            }
            // The dialogs open one after another, and each must close before the next vendor's
            // dialog opens.
            foreach (List<cTransDefectItem> items in perVendor)
                xRMACreate.ShowForm(mPersMgr, items);
            LoadData();
            // Returns null in every case; new headers show up through the LoadData call above.
            return null;
        }

        protected override bool EditRow(Entity row)
        {
            if (cCompany.IsOffline_Notify(mPersMgr)) return false;
            xRMACreate.ShowForm(mPersMgr, (RMAHeader)row);
            return true;
        }
    }
}
