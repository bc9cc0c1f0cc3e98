/*
 * Builds store-to-store transfers that refill the chosen stores. On Load the company's stores are
 * listed both as source choices and as tickable destinations, with the first warehouse preselected
 * as source. Preview passes the company's quantity records, the source, the ticked stores and the
 * min/max choice to the static BuildPreview. It binds the rows to a grid where only Qty can be
 * edited. Create Transfers works from whatever Preview last built: it groups the rows above zero
 * by destination and makes one header with lines per group. All of them are saved in one call.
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
using BackOfficeV1_4.InvForms.Transfers;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>A store offered as a transfer destination, and whether it is chosen.</summary>
    public class cTransferDestStore
    {
        public cTransferDestStore(InvGroup store) { Store = store; }
        public InvGroup Store { get; }
        public string DisplayName { get { return Store.DisplayName; } }
        /// <summary>
        /// Starts false, so no store is a destination until it is ticked.
        /// </summary>
        public bool Selected { get; set; }
    }

    /// <summary>
    /// Automatic transfers: from a source store (usually the warehouse) to the chosen stores, each
    /// item a store stocks is filled up to its minimum (or maximum) quantity. Preview lists the
    /// quantities, which can be changed; Create Transfers makes one transfer per destination store
    /// from the rows left above zero and saves them.
    /// </summary>
    public class xTransferAutoWizard : XtraForm
    {
        /// <summary>
        /// Supplied by the caller, and used for every read and entity creation on the form.
        /// </summary>
        private readonly PersistenceManager mPersMgr;
        private readonly LookUpEdit lookupSource = new LookUpEdit();
        private readonly GridControl mStoreGC = new GridControl();
        private readonly GridView mStoreGV;
        private readonly CheckEdit checkFillMin = new CheckEdit();
        private readonly CheckEdit checkFillMax = new CheckEdit();
        private readonly GridControl mPreviewGC = new GridControl();
        private readonly GridView mPreviewGV;
        /// <summary>
        /// Rebuilt on Load; ticks in the store grid write Selected on these objects.
        /// </summary>
        private List<cTransferDestStore> mStores = new List<cTransferDestStore>();
        /// <summary>
        /// Empty until Preview runs; Create reads it, including any quantities edited in the grid.
        /// </summary>
        private List<cTransferAuto> mPreview = new List<cTransferAuto>();

        public xTransferAutoWizard(PersistenceManager pPersMgr)
        {
            ClientSize = new Size(784, 457);
            mPersMgr = pPersMgr;
            Controls.Add(new LabelControl { Text = "Source store", Location = new Point(12, 15) });
            lookupSource.Location = new Point(100, 12);
            lookupSource.Size = new Size(200, 20);
            lookupSource.Properties.DisplayMember = "DisplayName";
            lookupSource.Properties.ValueMember = "InvGroupId";
            mStoreGV = new GridView(mStoreGC);
            SetupGrid(mStoreGC, mStoreGV, new Point(12, 40), new Size(288, 200));
            mStoreGV.Columns.AddVisible("Selected", "Send To");
            mStoreGV.Columns.AddVisible("DisplayName", "Store").OptionsColumn.AllowEdit = false;
            checkFillMin.Text = "Fill to Min";
            checkFillMin.Location = new Point(12, 248);
            // Sharing RadioGroupIndex 1 makes the two check edits behave as radio buttons, with
            // Fill to Min checked at start.
            checkFillMin.Properties.RadioGroupIndex = 1;
            checkFillMin.Checked = true;
            checkFillMax.Text = "Fill to Max";
            checkFillMax.Location = new Point(112, 248);
            checkFillMax.Properties.RadioGroupIndex = 1;
            var buttonPreview = new SimpleButton { Text = "Preview", Location = new Point(225, 246) };
            buttonPreview.Click += buttonPreview_Click;
            mPreviewGV = new GridView(mPreviewGC);
            SetupGrid(mPreviewGC, mPreviewGV, new Point(312, 12), new Size(460, 400));
            mPreviewGC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            foreach (var c in new[] { "StoreDestinationName:To", "ItemSku:SKU", "ItemName:Description", "VendorAbvName:Vendor" })
                mPreviewGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]).OptionsColumn.AllowEdit = false;
            // The only editable preview column; edits write FillQuantity on the bound
            // cTransferAuto rows.
            mPreviewGV.Columns.AddVisible("FillQuantity", "Qty");
            var buttonCreate = new SimpleButton { Text = "Create Transfers", Location = new Point(566, 422), Size = new Size(120, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonCreate.Click += buttonCreate_Click;
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(697, 422), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lookupSource, checkFillMin, checkFillMax, buttonPreview, buttonCreate, buttonClose });
            StartPosition = FormStartPosition.CenterParent;
            Text = "Auto Transfer";
            Load += xTransferAutoWizard_Load;
        }

        /// <summary>
        /// SetupGrid adds the grid to Controls itself, which is why the constructor's AddRange
        /// leaves the grids out.
        /// </summary>
        private void SetupGrid(GridControl gc, GridView gv, Point location, Size size)
        {
            gc.MainView = gv;
            gc.ViewCollection.Add(gv);
            gc.Location = location;
            gc.Size = size;
            gv.OptionsBehavior.AutoPopulateColumns = false;
            Controls.Add(gc);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            using (xTransferAutoWizard xform = new xTransferAutoWizard(pPersMgr)) xform.ShowDialog();
        }

        private void xTransferAutoWizard_Load(object sender, EventArgs e)
        {
            List<InvGroup> stores = mPersMgr.GetEntities<InvGroup>()
                .Where(g => g.CompanyCode == cCompany.CompanyCode).OrderBy(g => g.DisplayName).ToList();
            lookupSource.Properties.DataSource = stores;
            // The first store flagged IsWarehouse becomes the default source; with none the source
            // is empty and Preview refuses until one is chosen.
            InvGroup warehouse = stores.FirstOrDefault(g => g.IsWarehouse);
            lookupSource.EditValue = warehouse?.InvGroupId;
            // Every store, the source included, is offered as a destination; BuildPreview skips
            // the source.
            mStores = stores.Select(g => new cTransferDestStore(g)).ToList();
            mStoreGC.DataSource = mStores;
        }

        /// <summary>
        /// The fill rows: for each chosen store and each item it has a quantity record for, the
        /// shortfall against its minimum (or maximum); items at or above the level give no row.
        /// </summary>
        public static List<cTransferAuto> BuildPreview(IEnumerable<InvStoreQuantity> quantities, InvGroup source, IEnumerable<InvGroup> destinations, bool fillToMax)
        {
            var rows = new List<cTransferAuto>();
            // The records are materialized once, because they are scanned again for each
            // destination.
            List<InvStoreQuantity> all = quantities.ToList();
            foreach (InvGroup dest in destinations)
            {
                // A destination that is also the source yields no rows.
                if (dest.InvGroupId == source.InvGroupId) continue;
                // Only active quantity records of that store count, so an item with no record at a
                // store is never sent there.
                foreach (InvStoreQuantity qty in all.Where(q => q.InvGroupId == dest.InvGroupId && !q.Inactive))
                {
                    long level = Convert.ToInt64(fillToMax ? qty.Max : qty.Min);
                    // On hand is LocationOHQty when it has a value, else TotalQty. For example,
                    // Min 10 with TotalQty 4 gives 6, while on hand 12 gives -2 and no row. The
                    // source's own stock is not consulted.
                    long fill = level - (qty.LocationOHQty ?? qty.TotalQty);
                    if (fill > 0) rows.Add(new cTransferAuto(source, dest, qty, fill));
                }
            }
            return rows;
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            // Commits a tick still being edited in the store grid.
            mStoreGV.CloseEditor();
            // Finds the source entity in the same list the lookup is bound to; an empty lookup
            // gives null.
            InvGroup source = ((List<InvGroup>)lookupSource.Properties.DataSource).FirstOrDefault(g => Equals(g.InvGroupId, lookupSource.EditValue));
            List<InvGroup> destinations = mStores.Where(s => s.Selected).Select(s => s.Store).ToList();
            if (source == null || destinations.Count == 0)
            {
                XtraMessageBox.Show("Choose the source store and at least one store to send to.", Text);
                return;
            }
            // The records are narrowed to the company here; BuildPreview then narrows them by
            // store.
            mPreview = BuildPreview(mPersMgr.GetEntities<InvStoreQuantity>().Where(q => q.CompanyCode == cCompany.CompanyCode),
                source, destinations, checkFillMax.Checked);
            mPreviewGC.DataSource = mPreview;
            // An empty result still replaces the earlier preview, so Create then has nothing to
            // make.
            if (mPreview.Count == 0) XtraMessageBox.Show("Every chosen store is at its level; nothing to transfer.", Text);
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            mPreviewGV.CloseEditor();
            // Rows edited to zero or below are dropped, and a store left with no rows gets no
            // transfer.
            List<cTransferAuto> rows = mPreview.Where(r => r.FillQuantity > 0).ToList();
            if (rows.Count == 0) return;
            // The right is checked only once there is something to create.
            if (!cEmployee.hasRight("BackOffice - Inventory - Create Transfers"))
            {
                XtraMessageBox.Show("User does not have permissions to do this task");
                return;
            }
            var toSave = new List<Entity>();
            long companyCode = cConvert.ToInt64(cCompany.CompanyCode);
            // The rows of one BuildPreview call share its destination InvGroup instances, so each
            // store forms one group and gets one transfer.
            foreach (var perStore in rows.GroupBy(r => r.StoreDestination))
            {
                // Every row of a preview has the same source, so the first row's source serves the
                // whole group.
                InvGroup source = perStore.First().StoreSource;
                TransferHeader header = TransferHeader.Create(mPersMgr, cCompany.LocationId, companyCode, cEmployee.EmployeeId, source.InvGroupId, perStore.Key.InvGroupId);
                // Each header takes its number from the source store, one call per destination.
                header.TransferNum = cTransfers.GetNewTransferNum(mPersMgr, source.InvGroupId);
                header.TransferDateTime = DateTime.Now;
                header.CurrentStatus = "Open";
                header.StoreNameSource = source.DisplayName;
                toSave.Add(header);
                foreach (cTransferAuto row in perStore)
                {
                    TransferDetail line = TransferDetail.Create(mPersMgr, companyCode, row.InvStoreQuantity.ItemNum, row.FillQuantity);
                    // Lines are tied to their header by TransferId and number, so the header is
                    // created before its lines.
                    line.TransferId = header.TransferId;
                    line.TransferNum = header.TransferNum;
                    line.Description = row.ItemName;
                    line.Sku = row.ItemSku;
                    line.StoreNameSource = source.DisplayName;
                    line.StoreNameDestination = perStore.Key.DisplayName;
                    toSave.Add(line);
                }
            }
            // Headers and lines go to the store together in a single save call.
            cPersMgr.SaveChanges_base(toSave, true);
            // The count of groups equals the number of headers made above.
            XtraMessageBox.Show(rows.GroupBy(r => r.StoreDestination).Count() + " transfer(s) created.", Text);
            Close();
        }
    }
}
