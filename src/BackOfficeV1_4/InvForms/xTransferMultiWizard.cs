/*
 * Builds transfers from one source store to several destination stores in a single dialog. The
 * constructor lays out the controls, and Load fills both the source look-up and the store grid
 * from the company's stores, sorted by name. Scanned or typed SKUs and barcodes go through AddItem
 * into the mItems list, which is the item grid's data source. Create Transfers checks the input
 * and the user's right, then builds one header per ticked store with one detail per item line.
 * Every header and line is saved in one call.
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

namespace BackOfficeV1_4.InvForms
{
    /// <summary>An item to send to each chosen store, with the quantity each store gets.</summary>
    public class cTransferMultiItem
    {
        /// <summary>
        /// A new line starts at 1, so one scan sends one unit to each store; scanning the item
        /// again raises the count through AddItem.
        /// </summary>
        public cTransferMultiItem(Inventory item) { Item = item; Quantity = 1; }
        public Inventory Item { get; }
        public string Sku { get { return Item.Sku; } }
        public string Description { get { return Item.Description; } }
        public long Quantity { get; set; }
    }

    /// <summary>
    /// A transfer to several stores at once: one source store, the stores to send to, and the items
    /// (by SKU or barcode) with the quantity each store gets. Create Transfers makes one transfer per
    /// chosen store and saves them.
    /// </summary>
    public class xTransferMultiWizard : XtraForm
    {
        /// <summary>
        /// The persistence manager supplied by the caller; item look-ups and the new transfer rows
        /// all go through it.
        /// </summary>
        private readonly PersistenceManager mPersMgr;
        private readonly LookUpEdit lookupSource = new LookUpEdit();
        private readonly GridControl mStoreGC = new GridControl();
        private readonly GridView mStoreGV;
        private readonly TextEdit textSku = new TextEdit();
        private readonly GridControl mItemGC = new GridControl();
        private readonly GridView mItemGV;
        /// <summary>
        /// The list is replaced in Load with one entry per company store, so it can't be readonly;
        /// the store grid binds to the new list there.
        /// </summary>
        private List<cTransferDestStore> mStores = new List<cTransferDestStore>();
        /// <summary>
        /// The item grid binds to this very list, so adds and removes show up once
        /// RefreshDataSource is called.
        /// </summary>
        private readonly List<cTransferMultiItem> mItems = new List<cTransferMultiItem>();

        public xTransferMultiWizard(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            Controls.Add(new LabelControl { Text = "Source store", Location = new Point(12, 15) });
            lookupSource.Location = new Point(100, 12);
            lookupSource.Size = new Size(200, 20);
            lookupSource.Properties.DisplayMember = "DisplayName";
            lookupSource.Properties.ValueMember = "InvGroupId";
            mStoreGV = new GridView(mStoreGC);
            SetupGrid(mStoreGC, mStoreGV, new Point(12, 40), new Size(288, 370));
            mStoreGV.Columns.AddVisible("Selected", "Send To");
            // The store name is read-only, which leaves the Send To check box as the only editable
            // cell in this grid.
            mStoreGV.Columns.AddVisible("DisplayName", "Store").OptionsColumn.AllowEdit = false;
            Controls.Add(new LabelControl { Text = "SKU / Barcode", Location = new Point(312, 15) });
            textSku.Location = new Point(400, 12);
            textSku.Size = new Size(160, 20);
            // Pressing Enter is marked handled and adds the item, just as the Add Item button
            // does.
            textSku.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; AddItem(); } };
            var buttonAdd = new SimpleButton { Text = "Add Item", Location = new Point(570, 11) };
            buttonAdd.Click += (s, e) => AddItem();
            var buttonRemove = new SimpleButton { Text = "Remove", Location = new Point(651, 11) };
            buttonRemove.Click += (s, e) =>
            {
                // When the grid has no focused row, GetFocusedRow returns null and the pattern
                // test fails, so nothing is removed.
                if (mItemGV.GetFocusedRow() is cTransferMultiItem item) { mItems.Remove(item); mItemGC.RefreshDataSource(); }
            };
            // The Remove handler above reads mItemGV only when it is clicked, by which time this
            // view exists.
            mItemGV = new GridView(mItemGC);
            SetupGrid(mItemGC, mItemGV, new Point(312, 40), new Size(460, 370));
            mItemGV.Columns.AddVisible("Sku", "SKU").OptionsColumn.AllowEdit = false;
            mItemGV.Columns.AddVisible("Description", "Description").OptionsColumn.AllowEdit = false;
            mItemGV.Columns.AddVisible("Quantity", "Qty Each");
            mItemGC.DataSource = mItems;
            var buttonCreate = new SimpleButton { Text = "Create Transfers", Location = new Point(566, 422), Size = new Size(120, 25) };
            buttonCreate.Click += buttonCreate_Click;
            var buttonClose = new SimpleButton { Text = "Close", Location = new Point(697, 422) };
            buttonClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lookupSource, textSku, buttonAdd, buttonRemove, buttonCreate, buttonClose });
            ClientSize = new Size(784, 457);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Multi-Store Transfer";
            Load += (s, e) =>
            {
                // The source look-up and the destination grid share this one sorted list, and the
                // current store becomes the default source.
                List<InvGroup> stores = mPersMgr.GetEntities<InvGroup>()
                    .Where(g => g.CompanyCode == cCompany.CompanyCode).OrderBy(g => g.DisplayName).ToList();
                lookupSource.Properties.DataSource = stores;
                lookupSource.EditValue = cCompany.currentInvGroupId;
                mStores = stores.Select(g => new cTransferDestStore(g)).ToList();
                mStoreGC.DataSource = mStores;
            };
        }

        /// <summary>
        /// Auto-populating columns is turned off, so only the columns added by name after this call
        /// appear.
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
            // The using block disposes the form once the modal dialog closes.
            using (xTransferMultiWizard xform = new xTransferMultiWizard(pPersMgr)) xform.ShowDialog();
        }

        private void AddItem()
        {
            // Surrounding spaces are dropped, and empty input does nothing.
            string text = textSku.Text.Trim();
            if (text.Length == 0) return;
            // The SKU is matched without regard to case within the company. Only when no SKU
            // matches is an active barcode with exactly this text looked up and mapped to its
            // item.
            Inventory item = mPersMgr.GetEntities<Inventory>()
                .FirstOrDefault(i => i.CompanyCode == cCompany.CompanyCode && string.Equals(i.Sku, text, StringComparison.OrdinalIgnoreCase));
            if (item == null)
            {
                Barcodes code = mPersMgr.GetEntities<Barcodes>().FirstOrDefault(b => b.Barcode == text && !b.Inactive);
                if (code != null) item = mPersMgr.GetEntities<Inventory>().FirstOrDefault(i => i.ItemNum == code.ItemNum);
            }
            if (item == null) { XtraMessageBox.Show("No item has the SKU or barcode " + text + ".", Text); return; }
            // Lines are matched by the Inventory object itself. For example, scanning the same SKU
            // three times gives one line with a quantity of 3.
            cTransferMultiItem line = mItems.FirstOrDefault(i => i.Item == item);
            if (line != null) line.Quantity++;
            else mItems.Add(new cTransferMultiItem(item));
            mItemGC.RefreshDataSource();
            textSku.Text = "";
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            // Closing the editors commits a check box or quantity that is still being edited, so
            // it counts in the checks below.
            mStoreGV.CloseEditor();
            mItemGV.CloseEditor();
            // The source is the store whose InvGroupId equals the look-up's value; it is null when
            // nothing is chosen.
            InvGroup source = ((List<InvGroup>)lookupSource.Properties.DataSource).FirstOrDefault(g => Equals(g.InvGroupId, lookupSource.EditValue));
            // The source store is left out even if it is ticked, so no transfer goes from a store
            // to itself.
            List<InvGroup> destinations = mStores.Where(s => s.Selected && s.Store != source).Select(s => s.Store).ToList();
            // Lines whose quantity was edited to 0 or below are dropped.
            List<cTransferMultiItem> items = mItems.Where(i => i.Quantity > 0).ToList();
            if (source == null || destinations.Count == 0 || items.Count == 0)
            {
                XtraMessageBox.Show("Choose the source store, at least one other store to send to, and the items.", Text);
                return;
            }
            // The permission is checked only after the input passes.
            if (!cEmployee.hasRight("BackOffice - Inventory - Create Transfers"))
            {
                XtraMessageBox.Show("User does not have permissions to do this task");
                return;
            }
            long companyCode = cConvert.ToInt64(cCompany.CompanyCode);
            var toSave = new List<Entity>();
            // For example, 3 ticked stores and 4 item lines give 3 headers and 12 details, all
            // collected in toSave.
            foreach (InvGroup dest in destinations)
            {
                TransferHeader header = TransferHeader.Create(mPersMgr, cCompany.LocationId, companyCode, cEmployee.EmployeeId, source.InvGroupId, dest.InvGroupId);
                // Each header gets its number from the source store, and its details copy that
                // number below.
                header.TransferNum = cTransfers.GetNewTransferNum(mPersMgr, source.InvGroupId);
                header.TransferDateTime = DateTime.Now;
                header.CurrentStatus = "Open";
                header.StoreNameSource = source.DisplayName;
                toSave.Add(header);
                foreach (cTransferMultiItem item in items)
                {
                    TransferDetail line = TransferDetail.Create(mPersMgr, companyCode, item.Item.ItemNum, item.Quantity);
                    // Each detail is tied to its header by the header's id and number, and it
                    // carries the item's cost at the moment of creation.
                    line.TransferId = header.TransferId;
                    line.TransferNum = header.TransferNum;
                    line.Sku = item.Sku;
                    line.Description = item.Description;
                    line.Cost = item.Item.Cost;
                    line.StoreNameSource = source.DisplayName;
                    line.StoreNameDestination = dest.DisplayName;
                    toSave.Add(line);
                }
            }
            // The headers and lines are saved together in one call, and the dialog then reports
            // how many stores received a transfer.
            cPersMgr.SaveChanges_base(toSave, true);
            XtraMessageBox.Show(destinations.Count + " transfer(s) created.", Text);
            Close();
        }
    }
}
