/*
 * Merges one vendor's planned purchase orders into a single new one. Choosing a vendor lists that
 * vendor's planned, active POs of the current company, all ticked at first. Consolidate creates
 * the new planned PO at this workstation and fixes up its id. It then walks the ticked POs' lines:
 * the first line for each item is moved over, and later lines for that item are added into it and
 * deleted. All changes are saved in one call, after which the new PO opens for editing and this
 * form closes.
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

namespace BackOfficeV1_4.PurchaseForms
{
    /// <summary>A planned PO offered for consolidation, and whether it is chosen.</summary>
    public class cConsolidatePo
    {
        public cConsolidatePo(POHeader header) { Header = header; }
        public POHeader Header { get; }
        public string PoNumFull { get { return Header.PoNumFull; } }
        /// <summary>
        /// The store name is read through the header's CompanyLocation.
        /// </summary>
        public string StoreName { get { return Header.CompanyLocation.StoreName; } }
        public DateTime? OrderDateTime { get { return Header.OrderDateTime; } }
        /// <summary>
        /// Recomputed from the header's current lines on every read, with a missing quantity
        /// counted as 0.
        /// </summary>
        public decimal QtyTotal { get { return Header.PODetails.Sum(d => d.Quantity ?? 0m); } }
        public bool Selected { get; set; }
    }

    /// <summary>
    /// Consolidates the planned purchase orders of one vendor into one: the ticked POs' lines are
    /// moved to a new PO (made at this workstation), lines of the same item adding up, and the old
    /// POs are marked combined. The new PO then opens in the PO screen.
    /// </summary>
    public class xConsolidatePOWizard : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly LookUpEdit lookupVendor = new LookUpEdit();
        private readonly GridControl mPoGC = new GridControl();
        private readonly GridView mPoGV;
        private List<cConsolidatePo> mPos = new List<cConsolidatePo>();

        public xConsolidatePOWizard(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            Controls.Add(new LabelControl { Text = "Vendor", Location = new Point(12, 15) });
            lookupVendor.Location = new Point(70, 12);
            lookupVendor.Size = new Size(230, 20);
            lookupVendor.Properties.DisplayMember = "Company";
            lookupVendor.Properties.ValueMember = "VendorCode";
            // Every change of vendor rebuilds the list, so earlier ticks are dropped.
            lookupVendor.EditValueChanged += (s, e) => LoadPos();
            mPoGV = new GridView(mPoGC);
            mPoGC.MainView = mPoGV;
            mPoGC.ViewCollection.Add(mPoGV);
            mPoGC.Location = new Point(12, 40);
            mPoGC.Size = new Size(460, 250);
            mPoGV.OptionsBehavior.AutoPopulateColumns = false;
            mPoGV.Columns.AddVisible("Selected", "Combine");
            foreach (var c in new[] { "PoNumFull:PO #", "StoreName:Store", "OrderDateTime:Ordered", "QtyTotal:Qty" })
                mPoGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]).OptionsColumn.AllowEdit = false;
            var buttonCombine = new SimpleButton { Text = "Consolidate", Location = new Point(316, 300) };
            buttonCombine.Click += buttonCombine_Click;
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(397, 300) };
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lookupVendor, mPoGC, buttonCombine, buttonClose });
            ClientSize = new Size(484, 335);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Consolidate POs";
            Load += (s, e) => lookupVendor.Properties.DataSource = cVendor.getActive(mPersMgr).OrderBy(v => v.Company).ToList();
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            using (xConsolidatePOWizard xform = new xConsolidatePOWizard(pPersMgr)) xform.ShowDialog();
        }

        private void LoadPos()
        {
            string vendorCode = lookupVendor.EditValue as string;
            mPos = mPersMgr.GetEntities<POHeader>()
                .Where(h => h.CompanyCode == cCompany.CompanyCode && h.VendorCode == vendorCode && h.Status == cPoHelper.Status_Planned && !h.Inactive)
                .OrderBy(h => h.OrderDateTime).Select(h => new cConsolidatePo(h) { Selected = true }).ToList();
            mPoGC.DataSource = mPos;
        }

        private void buttonCombine_Click(object sender, EventArgs e)
        {
            // Commits a tick box still being edited before Selected is read.
            mPoGV.CloseEditor();
            List<POHeader> chosen = mPos.Where(p => p.Selected).Select(p => p.Header).ToList();
            if (chosen.Count < 2) { XtraMessageBox.Show("Tick at least two planned POs to combine.", Text); return; }
            POHeader combined = cPOHeader.CreateNew(cCompany.LocationId);
            // The vendor comes from the first chosen PO; LoadPos filtered on one vendor, so every
            // chosen PO has it.
            combined.VendorCode = chosen[0].VendorCode;
            combined.VendorName = chosen[0].VendorName;
            combined.Status = cPoHelper.Status_Planned;
            // The combined PO gets its real id before the lines are pointed at it (the lines' SQL
            // update is queued with the id they hold before the save).
            mPersMgr.ForceIdFixup();
            var toSave = new List<Entity> { combined };
            // Maps an item number to the line kept for that item on the new PO.
            var byItem = new Dictionary<long, PODetail>();
            foreach (POHeader old in chosen)
            {
                // ToList takes a snapshot, so repointing or deleting lines inside the loop does
                // not disturb the enumeration.
                foreach (PODetail line in mPersMgr.GetEntities<PODetail>().Where(d => d.POId == old.Id).ToList())
                {
                    if (line.ItemNum.HasValue && byItem.TryGetValue(line.ItemNum.Value, out PODetail same))
                    {
                        // Example: PO A has item 5 with quantity 3 and PO B has item 5 with
                        // quantity 2 at cost 4. A's line is moved; B's is then added in to make
                        // quantity 5 and ExtCost 20, and B's line is deleted.
                        same.Quantity = (same.Quantity ?? 0m) + (line.Quantity ?? 0m);
                        same.QtyDue = (same.QtyDue ?? 0m) + (line.QtyDue ?? 0m);
                        same.ExtCost = (same.Cost ?? 0m) * same.Quantity;
                        line.Delete();
                    }
                    else
                    {
                        line.POId = combined.Id;
                        line.PONum = combined.PONum;
                        // A line without an item number is always moved and never merged.
                        if (line.ItemNum.HasValue) byItem[line.ItemNum.Value] = line;
                    }
                    // Merged, deleted lines are added too, so their deletion is saved.
                    toSave.Add(line);
                }
                old.Status = cPoHelper.Status_Combined;
                old.ModifyDate = DateTime.Now;
                toSave.Add(old);
            }
            // Sums the kept lines in byItem, so lines without an item number are not counted.
            combined.QtyTotal = byItem.Values.Sum(d => d.Quantity ?? 0m);
            cPersMgr.SaveChanges_base(toSave, true);
            // The PO screen opens on the combined header only after the save.
            using (xPurchaseEdit edit = new xPurchaseEdit(combined)) edit.ShowDialog();
            Close();
        }
    }
}
