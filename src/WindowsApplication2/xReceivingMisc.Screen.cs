/*
 * Builds one receipt for stock that arrives without a purchase order, then posts it to the store's
 * stock in a single save. Load creates the receipt header at the store from settings and keeps
 * editing off until a vendor is picked. Lines are added by scan, by the item list or by import. A
 * new item starts a line, and an item already on the receipt has its quantity added to its
 * existing line, with totals refreshed after each change. Save raises store quantities and item
 * costs and saves everything as one batch. Closing without a save removes the rows this form
 * created, so mHeader, mReceiveDetail and mReceived tie the whole flow together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// Receiving without a purchase order: stock that arrives from a vendor is received at the
    /// store chosen before (mNewPOLocation): the vendor, invoice and freight, the items scanned,
    /// picked or imported with their quantities and costs; Receive adds them to the store's
    /// stock, sets the items' last cost and the vendor's AP balance, and saves the receipt.
    /// </summary>
    public partial class xReceivingMisc
    {
        /// <summary>
        /// Starts with an empty handler, so raising the event needs no null check even when nothing
        /// has subscribed.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        private PersistenceManager mPersMgr;
        /// <summary>
        /// The receipt being built here, created in Load; every line copies its LocationId and
        /// ReceivingNum.
        /// </summary>
        private ReceivingHeader mHeader;
        /// <summary>
        /// Holds the store's receipts loaded in Load plus the new one, and is bound to
        /// mReceiveHeaderBS, whose position is set to the new header.
        /// </summary>
        private readonly EntityList<ReceivingHeader> mReceiveHeader = new EntityList<ReceivingHeader>();
        /// <summary>
        /// The receipt's lines; this list feeds the grid and is what Save posts and FormClosed
        /// cleans up.
        /// </summary>
        private readonly EntityList<ReceivingDetail> mReceiveDetail = new EntityList<ReceivingDetail>();
        private readonly EntityList<Inventory> mInventory = new EntityList<Inventory>();
        private readonly EntityList<Vendor> mVendor = new EntityList<Vendor>();
        private Inventory mFoundItem;
        private decimal mOrderQty;
        /// <summary>
        /// Quantity used by the scan path; AcceptScan sets it from the quantity box before each
        /// add.
        /// </summary>
        private decimal searchQty = 1;
        private decimal aTotalCost;
        /// <summary>
        /// Set only after a successful save; ShowForm returns it and FormClosed uses it to decide
        /// whether to drop the rows made here.
        /// </summary>
        private bool mReceived;

        public xReceivingMisc(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            this.Text = CompanySettings.Default.ProgramName + " - Receive Without PO";
        }

        /// <summary>Receives stock without a purchase order at the chosen store; true when a receipt was saved.</summary>
        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            // The using block disposes the form once the modal dialog returns, so mReceived is
            // read before disposal.
            using (xReceivingMisc form = new xReceivingMisc(pPersMgr))
            {
                form.ShowDialog();
                return form.mReceived;
            }
        }

        private void xReceivingMisc_Load(object sender, EventArgs e)
        {
            // The store comes from mNewPOLocation and is used both for the receipt's LocationId
            // and for its workstation name.
            CompanySettings.Default.ReceiveMiscCreating = true;
            string location = CompanySettings.Default.mNewPOLocation;

            RdbQuery vendorQuery = new RdbQuery(typeof(Vendor));
            vendorQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            vendorQuery.AddOrderBy(VendorDataRow.CompanyEntityColumn);
            // Vendors are limited to the current company and sorted by company name for the
            // lookup.
            mVendor.ReplaceRange(mPersMgr.GetEntities<Vendor>(vendorQuery, cCompany.StrategyVar(mPersMgr)));
            mVendorBS.DataSource = mVendor;

            RdbQuery headerQuery = new RdbQuery(typeof(ReceivingHeader));
            headerQuery.AddClause(ReceivingHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, location);
            mReceiveHeader.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(headerQuery, cCompany.StrategyVar(mPersMgr)));

            // The id is generated before the header is added to the manager, and
            // GetNewReceiveNumAlt supplies the receipt number that each line later copies.
            mHeader = mPersMgr.CreateEntity<ReceivingHeader>();
            mPersMgr.GenerateId(mHeader, ReceivingHeaderDataRow.IdEntityColumn);
            ReceivingHeaderDataRow h = mHeader;
            h.LocationId = location;
            h.WkstName = location;
            h.ReceivingNum = GetNewReceiveNumAlt();
            h.ReceiveDateTime = DateTime.Now;
            h.CreateDate = DateTime.Now;
            h.ModifyDate = DateTime.Now;
            h.EmployeeId = CommonUser.CurrentUser.EmployeeId;
            h.TotalFreight = 0;
            h.TotalCost = 0;
            CompanyLocation wkst = h.CompanyLocation;
            // Store name and address are copied only when the location and its address exist, so a
            // missing location leaves those header fields unset.
            if (wkst != null && !wkst.IsNullEntity)
            {
                h.StoreName = ((CompanyLocationDataRow)wkst).StoreName;
                Addresses address = ((CompanyLocationDataRow)wkst).Addresses;
                if (address != null && !address.IsNullEntity) { h.Address1 = ((AddressesDataRow)address).Address1; h.Address2 = ((AddressesDataRow)address).Address2; }
            }
            mHeader.AddToManager();
            mReceiveHeader.Add(mHeader);
            mReceiveHeaderBS.DataSource = mReceiveHeader;
            // Points the header binding at the new receipt rather than at one of the loaded ones,
            // so bound header fields edit this receipt.
            mReceiveHeaderBS.Position = mReceiveHeader.IndexOf(mHeader);
            mReceiveDetailBS.DataSource = mReceiveDetail;
            gridControl1.DataSource = mReceiveDetailBS;

            // A failure while filling header fields is logged and skipped, and the form still
            // opens.
            try { LoadHeaderFields(); } catch (Exception ex) { cDebug.log_ExMessage(ex, "xReceivingMisc.LoadHeaderFields"); }
            LoadFields();
            SetShowPriceComboBox();
            // Editing stays off until mVendorLookUpEdit_EditValueChanged turns it on, so no line
            // can be added without a vendor.
            SetEditability(false);
            timer1.Start();
        }

        /// <summary>Receiving opens once a vendor is chosen.</summary>
        private void mVendorLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            Vendor vendor = mVendorLookUpEdit.GetSelectedDataRow() as Vendor;
            // Ignores a cleared lookup and any change that fires before Load has created the
            // header.
            if (vendor == null || mHeader == null) return;
            VendorDataRow v = vendor;
            ReceivingHeaderDataRow h = mHeader;
            h.VendorCode = v.VendorCode;
            h.VendorName = v.Company;
            h.VendorAbvName = v.VendorAbvName;
            SetEditability(true);
        }

        #region Adding items

        /// <summary>A receipt line for the item: its cost, descriptions and the quantity received.</summary>
        private void AddNewReceiveDetailAlt(Inventory pItem, decimal pQty)
        {
            // Merges by ItemNum, giving one line per item. For example, a line with quantity 2 at
            // cost 3.50 that is scanned once more becomes quantity 3 with ExtCost 10.50.
            foreach (ReceivingDetail existing in mReceiveDetail)
            {
                if (((ReceivingDetailDataRow)existing).ItemNum == pItem.ItemNum)
                {
                    ReceivingDetailDataRow row = existing;
                    row.Quantity = cConvert.ToDecimal(row.Quantity) + pQty;
                    row.ExtCost = cConvert.ToDecimal(row.Quantity) * cConvert.ToDecimal(row.Cost);
                    GetTotalQuantity();
                    gridControl1.RefreshDataSource();
                    return;
                }
            }
            InventoryDataRow i = pItem;
            ReceivingHeaderDataRow h = mHeader;
            ReceivingDetail detail = mPersMgr.CreateEntity<ReceivingDetail>();
            mPersMgr.GenerateId(detail, ReceivingDetailDataRow.IdEntityColumn);
            ReceivingDetailDataRow d = detail;
            d.LocationId = h.LocationId;
            d.ReceivingNum = h.ReceivingNum;
            d.ItemNum = i.ItemNum;
            // The item's Sku is stored as the line's ItemNumber, which PrintLabels later uses as
            // the barcode.
            d.ItemNumber = i.Sku;
            d.Description = i.Description;
            d.Description2 = i.Description2;
            d.Size = i.Size;
            d.Attribute = i.Attribute;
            d.VendorItemNumber = i.VendorItemNum;
            d.Cost = cConvert.ToDecimal(i.Cost);
            // Keeps the item's last cost from before this receipt, because Save overwrites
            // LastCost with the line's Cost.
            d.OldLastCost = cConvert.ToDecimal(i.LastCost);
            d.Quantity = pQty;
            d.ExtCost = pQty * cConvert.ToDecimal(i.Cost);
            d.Freight = 0;
            // The inventory group comes from the receipt's store; Save reads the same value to
            // pick which store quantity row to raise.
            d.InvGroupId = cConvert.ToInt64(((CompanyLocationDataRow)h.CompanyLocation).InvGroupId);
            d.ReceiveDateTime = DateTime.Now;
            d.ModifyDate = DateTime.Now;
            detail.AddToManager();
            mReceiveDetail.Add(detail);
            // The item is kept once in mInventory even when it is added again.
            if (!mInventory.Contains(pItem)) mInventory.Add(pItem);
            GetTotalQuantity();
            gridControl1.RefreshDataSource();
        }

        /// <summary>Adds the item with the quantity asked for (searchQty).</summary>
        private void AddNewItemRowAlt(Inventory pItem)
        {
            // Remembers the item and quantity of the last scan before adding the line.
            mFoundItem = pItem;
            mOrderQty = searchQty;
            AddNewReceiveDetailAlt(pItem, searchQty);
        }

        /// <summary>The item of a barcode or SKU.</summary>
        private Inventory FindItem(string pCode)
        {
            // Looks the code up as a barcode first, then as a SKU, and takes the first match of
            // either. It returns null when neither matches.
            RdbQuery barcodeQuery = new RdbQuery(typeof(Barcodes));
            barcodeQuery.AddClause(BarcodesDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, pCode);
            Barcodes barcode = mPersMgr.GetEntity<Barcodes>(barcodeQuery, cCompany.StrategyVar(mPersMgr));
            if (barcode != null && !barcode.IsNullEntity)
            {
                EntityList<Inventory> byNum = cInventory.getByItemNum(mPersMgr, ((BarcodesDataRow)barcode).ItemNum);
                if (byNum.Count > 0) return byNum[0];
            }
            EntityList<Inventory> bySku = cInventory.getBySku(pCode, cCompany.StrategyVar(mPersMgr));
            return bySku.Count > 0 ? bySku[0] : null;
        }

        private void mAcceptButton_Click(object sender, EventArgs e) { AcceptScan(); }

        /// <summary>
        /// The Enter key submits the scan and is marked handled, so it goes no further.
        /// </summary>
        private void textBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;
            e.Handled = true;
            AcceptScan();
        }

        void AcceptScan()
        {
            // Any scan counts as activity and resets the automatic logoff.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            string code = textBarcode.Text.Trim();
            if (code == "") return;
            Inventory item = FindItem(code);
            if (item == null)
            {
                XtraMessageBox.Show("No item with the barcode or number " + code + ".");
                return;
            }
            searchQty = cConvert.ToDecimal(textQuantity.EditValue);
            // A quantity that converts to 0 is taken as 1, so an empty quantity box still receives
            // one unit.
            if (searchQty == 0) searchQty = 1;
            AddNewItemRowAlt(item);
            // Clears the code, sets the quantity back to 1 and returns focus, so the next scan
            // needs no clicks.
            textBarcode.Text = "";
            textQuantity.EditValue = 1;
            textBarcode.Focus();
        }

        /// <summary>The item list: each item picked is added with its quantity.</summary>
        private void mItemListButton_Click(object sender, EventArgs e)
        {
            List<cOrderItem> picked = show_InvList_Form(mPersMgr);
            if (picked == null) return;
            foreach (cOrderItem order in picked)
                if (order.Inventory != null && !order.Inventory.IsNullEntity)
                    AddNewReceiveDetailAlt(order.Inventory, Math.Max(1, cConvert.ToDecimal(order.OrderQty)));
        }

        private void buttonAddItem2_Click(object sender, EventArgs e) { mItemListButton_Click(sender, e); }

        private void mRemoveItemButton_Click(object sender, EventArgs e)
        {
            ReceivingDetail detail = mReceiveDetailBS.Current as ReceivingDetail;
            if (detail == null) return;
            // The line leaves both the bound list and the persistence manager, so Save will not
            // post it.
            mReceiveDetail.Remove(detail);
            detail.RemoveFromManager();
            GetTotalQuantity();
            gridControl1.RefreshDataSource();
        }

        private void mImportCountsButton_Click(object sender, EventArgs e) { ImportCounts(); GetTotalQuantity(); }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Edits are ignored when no line is current; otherwise ExtCost and the totals are
            // recomputed.
            if (mReceiveDetailBS.Current == null) return;
            ComputeExtCost();
            GetTotalQuantity();
        }

        private void mTotalFreightTextEdit_Leave(object sender, EventArgs e)
        {
            ((ReceivingHeaderDataRow)mHeader).TotalFreight = cConvert.ToDecimal(mTotalFreightTextEdit.Text);
            GetTotalQuantity();
        }
        #endregion

        #region Receive, labels, close

        /// <summary>
        /// Receives the stock: the freight is spread over the lines, each item's store quantity
        /// goes up by what arrived and its last cost becomes the cost paid, the vendor's AP
        /// balance takes the receipt's cost, and all is saved.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // Both checks run before anything is changed, so a refused receive leaves quantities
            // and costs as they were.
            if (!CheckVendor())
            {
                XtraMessageBox.Show("Please choose a vendor.");
                return;
            }
            if (mReceiveDetail.Count == 0)
            {
                XtraMessageBox.Show("Nothing to receive.");
                return;
            }
            // Freight is spread over the lines before they are collected, so the saved lines carry
            // it.
            DistributeFreight();
            ReceivingHeaderDataRow h = mHeader;
            long invGroupId = cConvert.ToInt64(((CompanyLocationDataRow)h.CompanyLocation).InvGroupId);
            // Collects every changed entity (header, lines, store quantities, audits, items,
            // vendor) so that one call saves them together.
            EntityList<Entity> changes = new EntityList<Entity>();
            changes.Add(mHeader);
            foreach (ReceivingDetail detail in mReceiveDetail)
            {
                ReceivingDetailDataRow d = detail;
                changes.Add(detail);
                // The received quantity is passed to the stock update as a whole number, converted
                // through cConvert.ToInt64.
                long qty = cConvert.ToInt64(d.Quantity);
                string document = "Receive " + h.ReceivingNum;
                // With the stored procedure setting on, the quantity update runs there and no
                // store row is added to the batch; otherwise the store row is raised here.
                if (cQtyUpdate.QtyUpdateStoredProc)
                    cQtyUpdate.UpdateQty(mPersMgr, cConvert.ToInt64(d.ItemNum), invGroupId, qty, document, "HO Receive Misc");
                else
                {
                    InvStoreQuantity store = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(mPersMgr, d.ItemNum, invGroupId, eQueryStrategy.DataSourceThenCache);
                    // An item never stocked at this store gets a new quantity row starting at 0
                    // before the received amount is added.
                    if (cInvStoreQuantity.isNullEntity(store))
                        store = cInvStoreQuantity.createNew(mPersMgr, h.LocationId, invGroupId, d.ItemNum, 0, cCompany.CompanyCode, 0, 0);
                    changes.Add(store);
                    InvQtyAudit audit = cInvStoreQuantity.Set_LocationOHQty_Add(mPersMgr, store, qty, "HO Receive Misc", document, "HO Receive Misc");
                    // The audit row is added only when Set_LocationOHQty_Add returns one.
                    if (audit != null) changes.Add(audit);
                }
                Inventory item = detail.Inventory;
                if (item != null && !item.IsNullEntity)
                {
                    InventoryDataRow i = item;
                    // The item's last cost becomes the cost on this receipt, and the old value
                    // stays on the line as OldLastCost.
                    i.LastCost = d.Cost;
                    i.LastRcvd = DateTime.Now;
                    i.ModifyDate = DateTime.Now;
                    changes.Add(item);
                }
            }
            // DistributeFreight above ran ComputeTotal, which put the receipt's cost on the
            // vendor's AP balance once; running it again would add it twice.
            Vendor vendor = h.Vendor;
            if (vendor != null && !vendor.IsNullEntity) changes.Add(vendor);
            h.ModifyDate = DateTime.Now;
            // The price-on-PO choice is stored before the save is attempted.
            SaveShowPriceComboBox();
            try
            {
                cPersistenceHelper.SaveChanges_Basic(mPersMgr, changes, true);
                // Marked received only after the save succeeds, so FormClosed will keep the rows;
                // a failed save leaves the form open for another try.
                mReceived = true;
                this.Close();
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xReceivingMisc.Receive");
                XtraMessageBox.Show("The receipt could not be saved: " + ex.Message);
            }
        }

        /// <summary>Closing without receiving drops the receipt made here.</summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xReceivingMisc_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A saved receipt, or a form whose Load never created a header, has nothing to drop.
            if (mReceived || mHeader == null) return;
            // Walks a copy of the lines so the list can change while rows are removed, and drops
            // only rows still in the Added state.
            foreach (ReceivingDetail detail in new List<ReceivingDetail>(mReceiveDetail))
                if (detail.RowState == DataRowState.Added) detail.RemoveFromManager();
            if (mHeader.RowState == DataRowState.Added) mHeader.RemoveFromManager();
        }

        private void mPrintLabelButton_Click(object sender, EventArgs e) { PrintLabels(false); }
        private void buttonPrintLabelAll_Click(object sender, EventArgs e) { PrintLabels(true); }

        /// <summary>Shelf labels: one per unit received (all), or one for the focused line.</summary>
        void PrintLabels(bool pAll)
        {
            System.Collections.ArrayList labels = new System.Collections.ArrayList();
            List<ReceivingDetail> details = new List<ReceivingDetail>();
            if (pAll) details.AddRange(mReceiveDetail);
            else if (mReceiveDetailBS.Current is ReceivingDetail) details.Add((ReceivingDetail)mReceiveDetailBS.Current);
            foreach (ReceivingDetail detail in details)
            {
                ReceivingDetailDataRow d = detail;
                Inventory item = detail.Inventory;
                // The price is the item's current price to two decimals, or blank when the line
                // has no item.
                string price = item == null || item.IsNullEntity ? "" : cConvert.ToDecimal(item.Price).ToString("0.00");
                // With all, each line prints one label per unit, truncated to a whole number with
                // at least 1: quantity 2.7 gives 2 labels and 0 gives 1.
                int copies = pAll ? Math.Max(1, (int)cConvert.ToDecimal(d.Quantity)) : 1;
                for (int n = 0; n < copies; n++)
                    labels.Add(new cLabelData { Barcode = d.ItemNumber, Description = d.Description, Price = price, Size = d.Size, Attribute = d.Attribute });
            }
            // With no lines, or no focused line, nothing is printed and no dialog appears.
            if (labels.Count == 0) return;
            Reports.xrLabel2_25x1_37 report = new Reports.xrLabel2_25x1_37();
            report.ConfigureMultiLabels(labels);
            report.PrintDialog();
        }
        #endregion
    }
}
