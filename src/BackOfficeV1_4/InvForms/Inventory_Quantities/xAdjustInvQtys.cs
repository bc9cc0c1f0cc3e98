/*
 * Lists every active item quantity of one store, lets the user type a new count beside each, and
 * on Save writes the changed quantities with one audit row per change. LoadData fills mRows when
 * the form loads and binds it to the grid, and the grid edits NewQty on those same row objects.
 * buttonSave_Click commits the open grid editor and asks about negative counts. It then passes
 * mRows to ApplyCounts and saves the quantity and audit entities it returns in one SaveChanges
 * call.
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

namespace BackOfficeV1_4.InvForms.Inventory_Quantities
{
    /// <summary>One item's quantity at the store, with the count it is to be set to.</summary>
    public class cAdjustInvQty
    {
        /// <summary>
        /// Wraps an InvStoreQuantity so the grid shows its fields read-only, while NewQty holds the
        /// typed count apart from the entity until Save.
        /// </summary>
        public cAdjustInvQty(InvStoreQuantity qty) { StoreQty = qty; }
        public InvStoreQuantity StoreQty { get; }
        public long ItemNum { get { return StoreQty.ItemNum; } }
        public string Barcode { get { return StoreQty.Barcode; } }
        public string Description { get { return StoreQty.Description; } }
        public string Size { get { return StoreQty.Size; } }
        public string Department { get { return StoreQty.Department; } }
        /// <summary>
        /// OnHand reads TotalQty directly, so once ApplyCounts has set the new count, the row
        /// reports it.
        /// </summary>
        public long OnHand { get { return StoreQty.TotalQty; } }
        /// <summary>The counted quantity; empty leaves the item as it is.</summary>
        public long? NewQty { get; set; }
    }

    /// <summary>
    /// Sets the on-hand quantities of one store: each item of the store with its quantity and a
    /// column for the new count. Save sets each changed quantity and records the change (old, new
    /// and difference, who and when) in the quantity audit.
    /// </summary>
    public class xAdjustInvQtys : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        /// <summary>
        /// This store id filters both the InvGroup looked up for the title and the quantities that
        /// are listed.
        /// </summary>
        private readonly long? mInvGroupId;
        private List<cAdjustInvQty> mRows = new List<cAdjustInvQty>();
        private readonly GridControl mQtyGC = new GridControl();
        private readonly GridView mQtyGV;
        private readonly SimpleButton buttonSave = new SimpleButton();
        private readonly SimpleButton buttonClose = new SimpleButton();

        public xAdjustInvQtys(PersistenceManager pPersMgr, long? invGroupId)
        {
            ClientSize = new Size(770, 444);
            mPersMgr = pPersMgr;
            mInvGroupId = invGroupId;
            mQtyGV = new GridView(mQtyGC);
            mQtyGC.MainView = mQtyGV;
            mQtyGC.ViewCollection.Add(mQtyGV);
            mQtyGC.Location = new Point(12, 12);
            mQtyGC.Size = new Size(660, 420);
            mQtyGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mQtyGV.OptionsBehavior.AutoPopulateColumns = false;
            // Each entry is written as property:caption. These six columns are display-only, which
            // leaves New Qty as the only editable column.
            foreach (var c in new[] { "ItemNum:Item #", "Barcode:Barcode", "Description:Description", "Size:Size", "Department:Department", "OnHand:On Hand" })
                mQtyGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]).OptionsColumn.AllowEdit = false;
            mQtyGV.Columns.AddVisible("NewQty", "New Qty");
            buttonSave.Text = "Save";
            buttonSave.Location = new Point(682, 12);
            buttonSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonSave.Click += buttonSave_Click;
            buttonClose.Text = "Close";
            buttonClose.Location = new Point(682, 43);
            buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { mQtyGC, buttonSave, buttonClose });
            StartPosition = FormStartPosition.CenterParent;
            // Rows are read when the form loads, so constructing the form does not run a query.
            Load += (s, e) => LoadData();
        }

        public static void ShowForm(PersistenceManager pPersMgr, long? invGroupId)
        {
            using (xAdjustInvQtys xform = new xAdjustInvQtys(pPersMgr, invGroupId)) xform.ShowDialog();
        }

        private InvGroup mStore;

        private void LoadData()
        {
            // If no store matches, mStore stays null and the title ends with an empty name.
            mStore = mPersMgr.GetEntities<InvGroup>().FirstOrDefault(g => g.InvGroupId == mInvGroupId);
            Text = "Adjust Inventory Quantities - " + (mStore?.DisplayName ?? "");
            // Only active quantities of the current company are listed, sorted by description, and
            // each becomes a new wrapper with NewQty empty.
            mRows = mPersMgr.GetEntities<InvStoreQuantity>()
                .Where(q => q.InvGroupId == mInvGroupId && q.CompanyCode == cCompany.CompanyCode && !q.Inactive)
                .OrderBy(q => q.Description).Select(q => new cAdjustInvQty(q)).ToList();
            mQtyGC.DataSource = mRows;
        }

        /// <summary>
        /// Sets each counted quantity that differs from the one on hand and makes its audit row;
        /// answers the entities to save.
        /// </summary>
        public List<Entity> ApplyCounts(IEnumerable<cAdjustInvQty> rows, long employeeId, string locationId, DateTime now)
        {
            // Entities are added in pairs, the quantity and then its audit, so the list always has
            // an even count.
            var changed = new List<Entity>();
            foreach (cAdjustInvQty row in rows)
            {
                // Empty counts and counts equal to the quantity on hand are skipped, and no audit
                // row is made for them. A negative count is not refused here.
                if (row.NewQty == null || row.NewQty.Value == row.OnHand) continue;
                InvStoreQuantity qty = row.StoreQty;
                // The old value is taken before TotalQty is overwritten, so QtyOld and QtyDelta
                // describe the change. Example: on hand 12 and a new count of 9 give QtyOld 12,
                // QtyNew 9 and QtyDelta -3.
                long old = qty.TotalQty;
                InvQtyAudit audit = mPersMgr.CreateEntity<InvQtyAudit>();
                // The audit id is generated right after the entity is created and before
                // AddToManager adds it to the manager.
                mPersMgr.GenerateId(audit, InvQtyAudit.IdEntityColumn);
                audit.CompanyCode = qty.CompanyCode;
                audit.InvGroupId = qty.InvGroupId;
                audit.InvQtyId = qty.Id;
                audit.ItemNum = qty.ItemNum;
                audit.ItemDescription = qty.Description;
                audit.StoreName = qty.StoreName;
                audit.LocationId = locationId;
                audit.EmployeeId = employeeId;
                audit.ModifiedBy = employeeId;
                audit.QtyOld = old;
                audit.QtyNew = row.NewQty.Value;
                audit.QtyDelta = row.NewQty.Value - old;
                audit.Source = "Adjust Inventory Quantities";
                audit.ProgramName = "HeadOffice";
                audit.TimeStamp = now;
                audit.ModifyDate = now;
                audit.AddToManager();
                qty.TotalQty = row.NewQty.Value;
                qty.ModifyDate = now;
                changed.Add(qty);
                changed.Add(audit);
            }
            return changed;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so its value reaches NewQty before the
            // rows are read.
            mQtyGV.CloseEditor();
            // Only the first negative count is named, and one Yes confirms all of them. An empty
            // NewQty compares false with < 0, so empty rows never match.
            cAdjustInvQty negative = mRows.FirstOrDefault(r => r.NewQty < 0);
            if (negative != null && XtraMessageBox.Show("The new quantity of " + negative.Description + " is below zero. Save anyway?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            List<Entity> changed = ApplyCounts(mRows, cConvert.ToInt64(cEmployee.EmployeeId), cCompany.LocationId, DateTime.Now);
            // When nothing changed, the form closes without saving and without a message.
            if (changed.Count == 0) { Close(); return; }
            mPersMgr.SaveChanges(changed);
            // Each change adds two entities, so half the count is the number of quantities
            // changed.
            XtraMessageBox.Show((changed.Count / 2) + " quantities changed.", Text);
            Close();
        }
    }
}
