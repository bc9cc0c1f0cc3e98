/*
 * Builds automatic purchase orders for one vendor across the ticked stores. The vendor and store
 * choices are loaded when the form opens. Create POs reads the vendor's active items and each
 * store's quantities, and OrderQuantity decides what to order. Each store that needs anything gets
 * one planned header at its first active workstation, with one line per item, and all of them go
 * to the review dialog. The new entities are saved together only when the review returns true;
 * otherwise each one is rejected.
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
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.InvForms;

namespace BackOfficeV1_4.PurchaseForms
{
    /// <summary>
    /// Automatic purchase orders: for one vendor and the chosen stores, every item of the vendor that
    /// a store has fewer of (on hand plus on order) than its minimum is ordered up to its maximum (or
    /// its minimum, when it has no maximum). One planned PO is made per store; they are reviewed (and
    /// printed) in xAutoPoReview and saved when the review goes on.
    /// </summary>
    public class xAutoPOWizard : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly LookUpEdit lookupVendor = new LookUpEdit();
        private readonly GridControl mStoreGC = new GridControl();
        private readonly GridView mStoreGV;
        private List<cTransferDestStore> mStores = new List<cTransferDestStore>();

        public xAutoPOWizard(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            Controls.Add(new LabelControl { Text = "Vendor", Location = new Point(12, 15) });
            lookupVendor.Location = new Point(70, 12);
            lookupVendor.Size = new Size(230, 20);
            lookupVendor.Properties.DisplayMember = "Company";
            lookupVendor.Properties.ValueMember = "VendorCode";
            mStoreGV = new GridView(mStoreGC);
            mStoreGC.MainView = mStoreGV;
            mStoreGC.ViewCollection.Add(mStoreGV);
            mStoreGC.Location = new Point(12, 40);
            mStoreGC.Size = new Size(288, 250);
            mStoreGV.OptionsBehavior.AutoPopulateColumns = false;
            mStoreGV.Columns.AddVisible("Selected", "Order For");
            mStoreGV.Columns.AddVisible("DisplayName", "Store").OptionsColumn.AllowEdit = false;
            var buttonCreate = new SimpleButton { Text = "Create POs", Location = new Point(144, 300) };
            buttonCreate.Click += buttonCreate_Click;
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(225, 300) };
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lookupVendor, mStoreGC, buttonCreate, buttonClose });
            ClientSize = new Size(312, 335);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Auto PO";
            Load += (s, e) =>
            {
                // Binding a List<Vendor> lets buttonCreate cast DataSource back and find the
                // chosen vendor by its code.
                lookupVendor.Properties.DataSource = cVendor.getActive(mPersMgr).OrderBy(v => v.Company).ToList();
                // Every store of the company is offered, sorted by name, and each is wrapped so it
                // can be ticked in the grid.
                mStores = mPersMgr.GetEntities<InvGroup>().Where(g => g.CompanyCode == cCompany.CompanyCode)
                    .OrderBy(g => g.DisplayName).Select(g => new cTransferDestStore(g)).ToList();
                mStoreGC.DataSource = mStores;
            };
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            using (xAutoPOWizard xform = new xAutoPOWizard(pPersMgr)) xform.ShowDialog();
        }

        /// <summary>How many of an item to order so the store reaches its level; 0 when it has enough.</summary>
        public static long OrderQuantity(InvStoreQuantity qty)
        {
            // On hand is the location quantity, or TotalQty when that is null. What is on order is
            // added to it, with null counted as 0.
            long have = (qty.LocationOHQty ?? qty.TotalQty) + (qty.OnOrderQty ?? 0);
            long min = Convert.ToInt64(qty.Min), max = Convert.ToInt64(qty.Max);
            if (have >= min) return 0;
            // Example: 3 on hand, 2 on order, min 10, max 24 gives have 5, which is below 10, so
            // 24 - 5 = 19 are ordered. With max 0 the target falls back to min and 5 are ordered.
            // With have 12 the result is 0.
            long upTo = max > min ? max : min;
            return upTo - have;
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            // Commits a tick box still being edited so that its value is seen in Selected.
            mStoreGV.CloseEditor();
            // EditValue is the chosen VendorCode, or null when no vendor is chosen; null leaves
            // vendor null and shows the message.
            string vendorCode = lookupVendor.EditValue as string;
            Vendor vendor = ((List<Vendor>)lookupVendor.Properties.DataSource).FirstOrDefault(v => v.VendorCode == vendorCode);
            List<InvGroup> stores = mStores.Where(s => s.Selected).Select(s => s.Store).ToList();
            if (vendor == null || stores.Count == 0)
            {
                XtraMessageBox.Show("Choose the vendor and at least one store.", Text);
                return;
            }
            // ToDictionary throws on a repeated key, so ItemNum must be unique among the vendor's
            // active items. Items marked inactive are never ordered.
            Dictionary<long, Inventory> items = mPersMgr.GetEntities<Inventory>()
                .Where(i => i.CompanyCode == cCompany.CompanyCode && i.VendorCode == vendorCode && i.Inactive != true)
                .ToDictionary(i => i.ItemNum);
            var headers = new EntityList<POHeader>();
            var details = new EntityList<PODetail>();
            foreach (InvGroup store in stores)
            {
                // Keeps only this store's quantities for the vendor's items that have something to
                // order. OrderQuantity is worked out again for each line below.
                List<InvStoreQuantity> needed = mPersMgr.GetEntities<InvStoreQuantity>()
                    .Where(q => q.InvGroupId == store.InvGroupId && items.ContainsKey(q.ItemNum) && OrderQuantity(q) > 0).ToList();
                // Stores with nothing to order, or with no active workstation, are skipped without
                // a message and get no PO.
                if (needed.Count == 0) continue;
                CompanyLocation wkst = mPersMgr.GetEntities<CompanyLocation>().FirstOrDefault(w => w.InvGroupId == store.InvGroupId && !w.Inactive);
                if (wkst == null) continue;
                // The header is created at the store's workstation rather than at this one, so
                // each PO belongs to its store.
                POHeader header = cPOHeader.CreateNew(wkst.LocationId);
                header.VendorCode = vendor.VendorCode;
                header.VendorName = vendor.Company;
                header.StoreName = store.DisplayName;
                header.Status = cPoHelper.Status_Planned;
                header.PrintPo = true;
                headers.Add(header);
                foreach (InvStoreQuantity qty in needed)
                {
                    Inventory item = items[qty.ItemNum];
                    PODetail line = cPoDetail.CreateNew(header, item, OrderQuantity(qty));
                    details.Add(line);
                }
            }
            if (headers.Count == 0)
            {
                XtraMessageBox.Show("Every chosen store has enough of this vendor's items; no PO is needed.", Text);
                return;
            }
            if (xAutoPoReview.ShowForm(mPersMgr, headers, details))
            {
                // Headers and lines are saved in one call.
                var toSave = new List<Entity>(headers);
                toSave.AddRange(details);
                cPersMgr.SaveChanges_base(toSave, true);
                Close();
            }
            else
            {
                // On a refused review the new lines are rejected first and their headers after
                // them.
                foreach (PODetail d in details) d.RejectChanges();
                foreach (POHeader h in headers) h.RejectChanges();
            }
        }
    }
}
