/*
 * Drives the purchase order editor. On load it fills the vendor list, then either builds a new
 * order numbered after the location's highest order or fetches the selected order with its lines.
 * It binds that single header to the grid sources, copies its fields into the editors and locks
 * the screen when the order is paid, closed or cancelled. Edits flow back through SaveFields into
 * the header, and SavePO sends the header, its lines and deleted lines in one save. The finalize,
 * print, e-mail, cancel and ship buttons each set a flag or status first and then go through
 * SavePO. The shared mLoading flag keeps editor events raised during filling from writing
 * anything, and CalculateTotals keeps line extensions and header totals in step after every line
 * change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// The purchase order screen: a new order for the store picked before (mNewPOLocation,
    /// mNewPOAddressID) or the order picked in the list (mSelectedPOLocation, mSelectedPONum);
    /// its vendor, dates, terms and lines; save, finalize, print, e-mail, cancel, mark shipped.
    /// A finalized (paid) or closed order is read-only.
    /// </summary>
    public partial class xPurchaseOrderEditForm
    {
        /// <summary>
        /// The manager passed in; every query, save and cancel rollback here works on its cache.
        /// </summary>
        private PersistenceManager mPersMgr;
        private readonly bool mIsAdd;
        private POHeader mPOHeader;
        /// <summary>
        /// A one-item list holding mPOHeader, so the header binding source, and through its
        /// PODetails member the line grid, can bind to it.
        /// </summary>
        private readonly EntityList<POHeader> mPOHeaderList = new EntityList<POHeader>();
        private readonly EntityList<Vendor> mVendor = new EntityList<Vendor>();
        /// <summary>
        /// True only while Load runs. Editor handlers return early while it is set, and
        /// CalculateTotals then leaves the stored totals of an existing order untouched.
        /// </summary>
        private bool mLoading;
        /// <summary>
        /// Set once a save succeeds, so Cancel no longer rolls back what was saved.
        /// </summary>
        private bool mSaved;

        /// <summary>pIsAdd: a new order; the size and place apply where they are not zero.</summary>
        public xPurchaseOrderEditForm(PersistenceManager pPersMgr, bool pIsAdd, int w, int h, int x, int y)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            mIsAdd = pIsAdd;
            // Stays false unless SavePO succeeds.
            mPOResult = false;
            this.Text = CompanySettings.Default.ProgramName + " - Purchase Order";
            // The size is applied only when both sides are positive; the place whenever either
            // coordinate is not zero, so 0,0 keeps the default placement.
            if (w > 0 && h > 0) this.Size = new System.Drawing.Size(w, h);
            if (x != 0 || y != 0)
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new System.Drawing.Point(x, y);
            }
        }

        bool IsLocked
        {
            // A missing order counts as locked, so SetLocked and the grid's editor guard never let
            // edits reach a null header.
            get { return mPOHeader == null || mPOHeader.Paid || IsStatus(cPoHelper.Status_Closed) || IsStatus(cPoHelper.Status_Cancelled); }
        }

        bool IsStatus(string pStatus)
        {
            // A null status is read as empty and both sides are trimmed, so a status stored with
            // trailing spaces still matches.
            return mPOHeader != null && (mPOHeader.Status ?? "").Trim() == pStatus.Trim();
        }

        private void xPurchaseOrderEditForm_Load(object sender, EventArgs e)
        {
            // Set before anything is loaded, so editor events raised by PopulateFields do not
            // write back into the header; the finally block clears it even when loading throws or
            // closes the form.
            mLoading = true;
            try
            {
                // Vendors of the current company, ordered by their Company column, feed the vendor
                // lookup; they are loaded before PopulateFields sets the lookup's value.
                RdbQuery vendorQuery = new RdbQuery(typeof(Vendor));
                vendorQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                vendorQuery.AddOrderBy(VendorDataRow.CompanyEntityColumn);
                mVendor.ReplaceRange(mPersMgr.GetEntities<Vendor>(vendorQuery, cCompany.StrategyVar(mPersMgr)));
                mVendorBS.DataSource = mVendor;

                if (mIsAdd) CreateNewPO();
                else LoadPO();
                // Both paths leave mPOHeader null when there is no order, and the form closes
                // before anything is bound.
                if (mPOHeader == null)
                {
                    XtraMessageBox.Show("The purchase order was not found.");
                    this.Close();
                    return;
                }
                mPOHeaderList.ReplaceRange(new[] { mPOHeader });
                mPOHeaderBS.DataSource = mPOHeaderList;
                mPODetailBS.DataMember = "PODetails";   // Mono resolves the lines only when the member is set after the order is in
                PopulateFields();
                // Runs after PopulateFields, once the status and Paid flag of the loaded order
                // decide which controls stay enabled.
                SetLocked();
            }
            finally
            {
                mLoading = false;
            }
        }

        private void LoadPO()
        {
            RdbQuery query = new RdbQuery(typeof(POHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            // The order is found by company, location and number; the number is held as text in
            // the settings and converted to a long.
            query.AddClause(POHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, cCompanySettings.mSelectedPOLocation);
            query.AddClause(POHeaderDataRow.PONumEntityColumn, EntityQueryOp.EQ, cConvert.ToInt64(cCompanySettings.mSelectedPONum));
            // The span fetches the lines with the header, so PODetails is filled when the grid
            // binds.
            query.AddSpan(EntityRelations.POHeader_PODetail);
            POHeader header = mPersMgr.GetEntity<POHeader>(query, cCompany.StrategyVar(mPersMgr));
            // A null entity is mapped to null, so the Load check covers both "not found" results.
            mPOHeader = header == null || header.IsNullEntity ? null : header;
        }

        /// <summary>A new open order at the chosen location, numbered one past the location's last order.</summary>
        private void CreateNewPO()
        {
            // Scans every order of the location and takes one past the highest number. With orders
            // 3, 7 and 5, next ends at 8; with none it stays 1.
            string location = CompanySettings.Default.mNewPOLocation;
            RdbQuery query = new RdbQuery(typeof(POHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(POHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, location);
            long next = 1;
            foreach (POHeader existing in mPersMgr.GetEntities<POHeader>(query, cCompany.StrategyVar(mPersMgr)))
                if (existing.PONum >= next) next = existing.PONum + 1;
            // The new header gets the current employee and company, and the address chosen for the
            // new order.
            mPOHeader = POHeader.Create(mPersMgr, location, next, CompanySettings.Default.mNewPOAddressID, CommonUser.CurrentUser.EmployeeId, cCompany.CompanyCode, "");
            mPOHeader.Status = cPoHelper.Status_Open;
            mPOHeader.OrderDateTime = DateTime.Now;
            mPOHeader.StationName = location;
            // Trimmed location, a dash and the number: location "S1 " with number 8 gives "S1-8",
            // the same form PopulateFields builds when PoNumFull is empty.
            mPOHeader.PoNumFull = location.Trim() + "-" + next;
            // The store name is copied only when a company location is found for the station.
            CompanyLocation wkst = cPersistenceHelper.GetCompanyLocation_Wkst(mPersMgr, location).Count > 0 ? cPersistenceHelper.GetCompanyLocation_Wkst(mPersMgr, location)[0] : null;
            if (wkst != null) mPOHeader.StoreName = ((CompanyLocationDataRow)wkst).StoreName;
        }

        private void PopulateFields()
        {
            POHeaderDataRow h = mPOHeader;
            // An order without PoNumFull shows its station and number joined the same way
            // CreateNewPO builds them.
            mPONumTextEdit.Text = String.IsNullOrEmpty(h.PoNumFull) ? (h.StationName ?? "").Trim() + "-" + h.PONum : h.PoNumFull;
            mCompanyAddressStoreNumTextEdit.Text = h.StoreName;
            mVendorLookUpEdit.EditValue = h.VendorCode;
            mOrderDateTimeDateEdit.EditValue = h.OrderDateTime;
            mCancelDateDateEdit.EditValue = h.CancelDate;
            memoComment.Text = h.Comment;
            memoPoMessage.Text = h.PoMessage;
            textTerms.Text = h.Terms;
            textSoNum.Text = h.SONum;
            textFOB.Text = h.Fob;
            textConfirmNum.Text = h.ConfirmationNum;
            mFreightTextEdit.EditValue = h.Freight;
            // The Planned box reflects the status; mLoading keeps its handler from changing the
            // status here.
            mPlannedCB.Checked = IsStatus(cPoHelper.Status_Planned);
            mInactiveCheckEdit.Checked = h.Inactive;
            // The locked box shows the Paid flag.
            mIsLockedCheckEdit.Checked = h.Paid;
            // The address is read from the cache only. When it is not cached or AddressId is
            // empty, the address boxes keep whatever they held.
            Addresses address = h.AddressId.HasValue ? cPersistenceHelper.GetAddress_Single(mPersMgr, h.AddressId, QueryStrategy.CacheOnly) : null;
            if (address != null && !address.IsNullEntity)
            {
                AddressesDataRow a = address;
                xAddress1TB.Text = a.Address1; xAddress2TB.Text = a.Address2; xCityTB.Text = a.City; xStateTB.Text = a.State; xZipTB.Text = a.Zip;
            }
            CalculateTotals();
        }

        private void SaveFields()
        {
            // Commits a pending grid row edit first, so the totals below include the value just
            // typed.
            mPODetailBS.EndEdit();
            POHeaderDataRow h = mPOHeader;
            h.VendorCode = cConvert.ToString(mVendorLookUpEdit.EditValue);
            // An empty date editor is stored as null rather than converted.
            h.OrderDateTime = mOrderDateTimeDateEdit.EditValue == null ? (DateTime?)null : cConvert.ToDateTime(mOrderDateTimeDateEdit.EditValue);
            h.CancelDate = mCancelDateDateEdit.EditValue == null ? (DateTime?)null : cConvert.ToDateTime(mCancelDateDateEdit.EditValue);
            h.Comment = memoComment.Text;
            h.PoMessage = memoPoMessage.Text;
            h.Terms = textTerms.Text;
            h.SONum = textSoNum.Text;
            h.Fob = textFOB.Text;
            h.ConfirmationNum = textConfirmNum.Text;
            h.Freight = cConvert.ToDecimal(mFreightTextEdit.EditValue);
            h.Inactive = mInactiveCheckEdit.Checked;
            // Stamped on every SaveFields call, including saves that are then refused for want of
            // a vendor.
            h.ModifyDate = DateTime.Now;
            CalculateTotals();
        }

        /// <summary>Line extensions, the item cost, freight and total, quantities and line count.</summary>
        private void CalculateTotals()
        {
            decimal itemCost = 0, qty = 0, qtyDue = 0;
            int lines = 0;
            foreach (PODetail detail in mPOHeader.PODetails)
            {
                // Deleted and detached lines are skipped, so removed lines drop out of every
                // total.
                if (detail.RowState == DataRowState.Deleted || detail.RowState == DataRowState.Detached) continue;
                // Extension is quantity times cost: 3 at 2.50 gives 7.50.
                decimal ext = cConvert.ToDecimal(detail.Quantity) * cConvert.ToDecimal(detail.Cost);
                // The extension is written only when it differs, so lines whose value already
                // matches are not assigned again.
                if (cConvert.ToDecimal(detail.ExtCost) != ext) detail.ExtCost = ext;
                itemCost += ext;
                qty += cConvert.ToDecimal(detail.Quantity);
                qtyDue += cConvert.ToDecimal(detail.QtyDue);
                lines++;
            }
            // Freight comes from the editor, not the header, so an unsaved freight edit counts at
            // once.
            decimal freight = cConvert.ToDecimal(mFreightTextEdit.EditValue);
            // Stored totals change except while an existing order is loading, so opening an order
            // does not alter it; a new order gets its totals at once. Item cost 7.50 with freight
            // 5 stores a total of 12.50.
            if (!mLoading || mIsAdd)
            {
                mPOHeader.ItemCost = itemCost;
                mPOHeader.QtyTotal = qty;
                mPOHeader.QtyDue = qtyDue;
                mPOHeader.Total = itemCost + freight;
            }
            mItemCostTextEdit.EditValue = itemCost;
            mTotalTextEdit.EditValue = itemCost + freight;
            mGrandTotalTB.EditValue = itemCost + freight;
            // The item count is the sum of line quantities; the line count is the number of live
            // lines.
            textTotalItemCount.EditValue = qty;
            textTotalLineItems.EditValue = lines;
        }

        private void SetLocked()
        {
            bool locked = IsLocked;
            mPODetailGV.OptionsBehavior.Editable = !locked;
            // Every control that could change the order is disabled while it is locked.
            foreach (Control c in new Control[] { mAddSkuTB, mAddItemButton, mRemoveItemButton, mItemListButton, SavePaidButton, mSaveButton, mVoidButton,
                mImportCountsButton, buttonCreateNewItem, mVendorLookUpEdit, mFreightTextEdit, memoComment, mPlannedCB })
                c.Enabled = !locked;
            // Mark Shipped is also disabled once the order is shipped.
            buttonMarkShipped.Enabled = !locked && !IsStatus(cPoHelper.Status_Shipped);
        }

        /// <summary>Saves the order; false (after telling the user) where it has no vendor or the save fails.</summary>
        private bool SavePO()
        {
            // SaveFields runs first, so the header holds the editor values and fresh totals before
            // the vendor check.
            SaveFields();
            if (String.IsNullOrEmpty(mPOHeader.VendorCode))
            {
                XtraMessageBox.Show("Please choose a vendor.");
                return false;
            }
            try
            {
                // The header and its lines go in one list. Lines marked deleted no longer appear
                // in PODetails, so every PODetail the manager holds as deleted is gathered
                // separately.
                EntityList<Entity> changes = new EntityList<Entity>();
                changes.Add(mPOHeader);
                foreach (PODetail detail in mPOHeader.PODetails) changes.Add(detail);
                foreach (PODetail detail in mPersMgr.GetEntities<PODetail>(DataRowState.Deleted)) changes.Add(detail);
                cPersistenceHelper.SaveChanges_Basic(mPersMgr, changes, true);
                // Both flags are set only after SaveChanges_Basic returns without throwing.
                mSaved = true;
                mPOResult = true;
                return true;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown, and false keeps every caller from
                // closing the form.
                cDebug.log_ExMessage(ex, "xPurchaseOrderEditForm.SavePO()");
                XtraMessageBox.Show("The purchase order could not be saved: " + ex.Message);
                return false;
            }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // Resets the auto-logoff timer before saving.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            if (SavePO()) this.Close();
        }

        /// <summary>Closing without saving drops what was changed here.</summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Rolls back only when nothing was saved on this screen.
            if (!mSaved && mPOHeader != null)
            {
                List<Entity> changed = new List<Entity>();
                // Takes every added, modified or deleted line in the manager, then the header.
                foreach (PODetail detail in mPersMgr.GetEntities<PODetail>(DataRowState.Added | DataRowState.Modified | DataRowState.Deleted)) changed.Add(detail);
                changed.Add(mPOHeader);
                foreach (Entity entity in changed)
                {
                    // Added entities have nothing to revert to, so they leave the manager; this
                    // also drops a new order's header. Others get their loaded values back, which
                    // also restores lines that were marked deleted.
                    if (entity.RowState == DataRowState.Added) entity.RemoveFromManager();
                    else if (entity.RowState != DataRowState.Unchanged) entity.RejectChanges();
                }
            }
            this.Close();
        }

        /// <summary>Finalizes the order: saved as paid, after which it is read-only.</summary>
        private void SavePaidButton_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Finalize this purchase order? It can't be changed afterwards.", "Purchase Order", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Paid is set before saving so it goes out in the same save; from then on IsLocked
            // holds for this order.
            mPOHeader.Paid = true;
            if (SavePO()) this.Close();
        }

        private void SaveAndPrintButton_Click(object sender, EventArgs e)
        {
            // Saves first so the preview shows the stored order; comboPriceOnPo's selected index
            // is passed through to cReprint.VendorPOLines.
            if (!SavePO()) return;
            cTextPrint.Preview("Purchase Order " + mPONumTextEdit.Text, cReprint.VendorPOLines(mPOHeader, mPOHeader.PODetails, comboPriceOnPo.SelectedIndex));
            // The Printed flag needs a second save; the form then closes whatever that save
            // returns.
            mPOHeader.Printed = true;
            SavePO();
            this.Close();
        }

        private void buttonSaveEmail_Click(object sender, EventArgs e)
        {
            if (!SavePO()) return;
            // The same lines as the printout, joined with line breaks, become the default e-mail
            // body.
            List<string> lines = cReprint.VendorPOLines(mPOHeader, mPOHeader.PODetails, comboPriceOnPo.SelectedIndex);
            Helper_Classes.Reporting.cEmailTemplate template = Prompts.xEmailPo.ShowForm("", "Purchase Order " + mPONumTextEdit.Text, String.Join(Environment.NewLine, lines.ToArray()));
            // A cancelled e-mail prompt returns with the order saved and the form still open.
            if (template == null) return;
            try
            {
                new cEmail().SendEmail(template.Subject, template.Body, template.Address, false, null);
                this.Close();
            }
            catch (Exception ex)
            {
                // A send failure keeps the form open after the message, with the order already
                // saved.
                XtraMessageBox.Show("The e-mail could not be sent: " + ex.Message);
            }
        }

        /// <summary>Cancels the order (status Cancelled); it stays on file.</summary>
        private void mVoidButton_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Cancel this purchase order?", "Purchase Order", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // The status is changed before the save; the form closes only when the save succeeds.
            mPOHeader.Status = cPoHelper.Status_Cancelled;
            if (SavePO()) this.Close();
        }

        private void buttonMarkShipped_Click(object sender, EventArgs e)
        {
            mPOHeader.Status = cPoHelper.Status_Shipped;
            // The form stays open after shipping, and SetLocked runs again so Mark Shipped turns
            // off.
            if (SavePO()) SetLocked();
        }

        /// <summary>A planned order is one not yet sent; unchecked it is open.</summary>
        private void mPlannedCB_CheckedChanged(object sender, EventArgs e)
        {
            if (mLoading || mPOHeader == null) return;
            // The box switches only between Open and Planned; any other status is left as it is.
            if (IsStatus(cPoHelper.Status_Open) || IsStatus(cPoHelper.Status_Planned))
                mPOHeader.Status = mPlannedCB.Checked ? cPoHelper.Status_Planned : cPoHelper.Status_Open;
        }

        private void mVendorLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (mLoading || mPOHeader == null) return;
            // Only a pick that resolves to a Vendor row copies vendor data into the header.
            Vendor vendor = mVendorLookUpEdit.GetSelectedDataRow() as Vendor;
            if (vendor == null) return;
            VendorDataRow v = vendor;
            mPOHeader.VendorCode = v.VendorCode;
            mPOHeader.VendorName = v.Company;
            mPOHeader.VendorAddress1 = v.Address1;
            // City, state and zip are joined with nulls read as empty and the result trimmed: City
            // null, State "TX", Zip "75001" gives "TX 75001".
            mPOHeader.VendorAddress2 = ((v.City ?? "") + " " + (v.State ?? "") + " " + (v.Zip ?? "")).Trim();
        }

        private void mFreightTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A freight edit refreshes the totals straight away.
            if (!mLoading && mPOHeader != null) CalculateTotals();
        }

        /// <summary>Freight takes digits, one decimal point and a minus sign.</summary>
        private void mFreightTextEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control keys such as Backspace pass; every other key outside digits, the point and
            // the minus sign is swallowed.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-') e.Handled = true;
        }

        private void mFreightTextEdit_Leave(object sender, EventArgs e)
        {
            // On leaving, the text is replaced by its decimal value, so the editor holds a number.
            mFreightTextEdit.EditValue = cConvert.ToDecimal(mFreightTextEdit.EditValue);
        }

        private void mCommentMemoEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Typing in the comment resets the auto-logoff timer.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        #region Lines

        /// <summary>Enter in the SKU box adds that item.</summary>
        private void mAddSkuTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;
            // Marked handled so Enter does not reach the text box after the item is added.
            e.Handled = true;
            AddBySku();
        }

        private void mAddItemButton_Click(object sender, EventArgs e) { AddBySku(); }

        void AddBySku()
        {
            string sku = mAddSkuTB.Text.Trim();
            // A blank SKU does nothing.
            if (sku == "") return;
            EntityList<Inventory> items = cInventory.getBySku(sku, cCompany.StrategyVar(mPersMgr));
            if (items.Count == 0)
            {
                XtraMessageBox.Show("No item with the number " + sku + ".");
                return;
            }
            // The first matching item is added with quantity 1, and the box is cleared only after
            // a match.
            AddItem(items[0], 1);
            mAddSkuTB.Text = "";
        }

        /// <summary>Adds a line for the item, or one more of it where the order has it already.</summary>
        void AddItem(Inventory pItem, decimal pQty)
        {
            foreach (PODetail existing in mPOHeader.PODetails)
            {
                // A live line for the same item is raised instead of adding a second line: a line
                // ordering 4 with 4 due becomes 5 and 5 when 1 is added.
                if (existing.ItemNum == pItem.ItemNum && existing.RowState != DataRowState.Deleted)
                {
                    existing.Quantity = cConvert.ToDecimal(existing.Quantity) + pQty;
                    existing.QtyDue = cConvert.ToDecimal(existing.QtyDue) + pQty;
                    CalculateTotals();
                    ShowLines();
                    return;
                }
            }
            InventoryDataRow i = pItem;
            decimal cost = cConvert.ToDecimal(i.Cost);
            // A new line takes the header's location, number and id, plus the item's cost, last
            // cost and average cost.
            PODetail detail = PODetail.Create(mPersMgr, mPOHeader.LocationId, mPOHeader.PONum, i.ItemNum, i.Description, cost, cConvert.ToDecimal(i.LastCost), cConvert.ToDecimal(i.AvgCost), pQty, mPOHeader.Id);
            detail.ItemNumber = i.Sku;
            detail.Description2 = i.Description2;
            detail.ItemSize = i.Size;
            detail.ItemAttribute = i.Attribute;
            detail.VendorItemNumber = i.VendorItemNum;
            detail.RetailPrice = cConvert.ToDecimal(i.Price);
            detail.QtyDue = pQty;
            // The line's inventory group comes from the order header.
            detail.InvGroupId = cPoHelper.GetInvGroupId(mPOHeader);
            CalculateTotals();
            ShowLines();
        }

        /// <summary>Shows the order's lines as they are now: the relation gives a new list each time it is read.</summary>
        void ShowLines()
        {
            // Clearing and then setting the member makes the binding source read the relation
            // again, so added or removed lines appear.
            mPODetailBS.DataMember = "";
            mPODetailBS.DataMember = "PODetails";
        }

        private void mRemoveItemButton_Click(object sender, EventArgs e)
        {
            PODetail detail = mPODetailGV.GetFocusedRow() as PODetail;
            if (detail == null) return;
            // A line with any quantity received cannot be removed.
            if (cConvert.ToDecimal(detail.QtyFullfiled) > 0)
            {
                XtraMessageBox.Show("Part of this line has been received; it can't be removed.");
                return;
            }
            // A line never saved leaves the manager outright; a saved line is marked deleted, so
            // SavePO picks it up among the deleted lines.
            if (detail.RowState == DataRowState.Added) detail.RemoveFromManager();
            else detail.Delete();
            CalculateTotals();
            ShowLines();
        }

        /// <summary>The item list: the items picked there are added with their quantities.</summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            List<cOrderItem> picked = show_InvList_Form(mPersMgr);
            // Null means the list was closed without a pick.
            if (picked == null) return;
            foreach (cOrderItem order in picked)
                if (order.Inventory != null && !order.Inventory.IsNullEntity) AddItem(order.Inventory, Math.Max(1, cConvert.ToDecimal(order.OrderQty)));
        }

        private void buttonCreateNewItem_Click(object sender, EventArgs e)
        {
            Inventory item = show_EditItem_CreateNew(mPersMgr, mPOHeader);
            // A newly created item is added to the order with quantity 1.
            if (item != null && !item.IsNullEntity) AddItem(item, 1);
        }

        /// <summary>Shows only the lines still due (back ordered); pressed again, all lines.</summary>
        private void mBackOrderButton_Click(object sender, EventArgs e)
        {
            // The toggle tests whether any filter is set, so a filter the user set in the grid
            // also switches it back to all lines.
            if (String.IsNullOrEmpty(mPODetailGV.ActiveFilterString))
            {
                mPODetailGV.ActiveFilterString = "[QtyDue] > 0";
                mBackOrderButton.Text = "Show All Lines";
            }
            else
            {
                mPODetailGV.ActiveFilterString = "";
                mBackOrderButton.Text = "Show Back Orders";
            }
        }

        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Refuses the cell editor on a locked order, on top of the grid's Editable setting.
            if (IsLocked) e.Cancel = true;
        }

        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            PODetail detail = mPODetailGV.GetRow(e.RowHandle) as PODetail;
            if (detail == null) return;
            // A row added in the grid is tied to this order's location, number and id.
            detail.LocationId = mPOHeader.LocationId;
            detail.PONum = mPOHeader.PONum;
            detail.POId = mPOHeader.Id;
        }

        private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Editing a cell resets the auto-logoff timer.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        /// <summary>A new order quantity moves the quantity due by the same amount; totals follow.</summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            PODetail detail = mPODetailGV.GetRow(e.RowHandle) as PODetail;
            if (detail == null) return;
            if (e.Column == colQuantity)
                detail.QtyDue = Math.Max(0, cConvert.ToDecimal(detail.Quantity) - cConvert.ToDecimal(detail.QtyFullfiled));
            // Any cell change recomputes the totals.
            CalculateTotals();
        }

        private void menuValidateQtyDue_Click(object sender, EventArgs e)
        {
            // Verify_QtyDue returns how many lines it changed; that count is shown and the totals
            // are refreshed.
            int fixedCount = cPODetail.Verify_QtyDue(mPersMgr, mPOHeader.PODetails);
            XtraMessageBox.Show(fixedCount + " line(s) corrected.");
            CalculateTotals();
        }

        /// <summary>Ctrl+Shift+T: the technician's check of the quantities due.</summary>
        private void scTechnician_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Attaches contextMenuStrip1 to the line grid.
            mPODetailGC.ContextMenuStrip = contextMenuStrip1;
        }
        #endregion

        #region Counts and labels

        /// <summary>Counts (item number and quantity a line, comma or tab separated) become the lines' order quantities.</summary>
        private void mImportCountsButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Count files (*.csv;*.txt)|*.csv;*.txt|All files|*.*" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // Counts what was added and which item numbers were unknown, for the closing
                // message.
                int added = 0, missing = 0;
                foreach (string line in File.ReadAllLines(dialog.FileName))
                {
                    // Each line is split on commas and tabs, and the quantity is parsed in the
                    // current culture.
                    string[] parts = line.Split(',', '\t');
                    decimal qty;
                    // Lines with fewer than two fields or an unreadable quantity are skipped
                    // without being counted.
                    if (parts.Length < 2 || !decimal.TryParse(parts[1].Trim(), out qty)) continue;
                    EntityList<Inventory> items = cInventory.getBySku(parts[0].Trim(), cCompany.StrategyVar(mPersMgr));
                    if (items.Count == 0) { missing++; continue; }
                    // AddItem adds the count to an existing line: "ABC,3" on a line already
                    // ordering 2 gives 5.
                    AddItem(items[0], qty);
                    added++;
                }
                XtraMessageBox.Show(added + " count(s) added" + (missing > 0 ? ", " + missing + " item number(s) not found." : "."));
            }
        }

        private void buttonCountsExport_Click(object sender, EventArgs e)
        {
            // Exports the line grid as it is shown, through a printing link.
            cExport.Export_Run(new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem()) { Component = mPODetailGC });
        }

        /// <summary>Transfers of the received stock to the stores are made from the transfer screens.</summary>
        private void buttonConsolidatedTransfers_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show("Create the transfers of this order's stock with Inventory - Create Multi-Destination Transfer.");
        }

        private void simpleButton2_Click(object sender, EventArgs e) { PrintLabels(true); }
        private void simpleButton1_Click_1(object sender, EventArgs e) { PrintLabels(false); }

        /// <summary>Shelf labels for the order's items: one per unit ordered (all), or one for the focused line.</summary>
        void PrintLabels(bool pAll)
        {
            ArrayList labels = new ArrayList();
            List<PODetail> details = new List<PODetail>();
            // All prints every line of the order; otherwise only the focused row, when it is a
            // line.
            if (pAll) details.AddRange(mPOHeader.PODetails);
            else if (mPODetailGV.GetFocusedRow() is PODetail) details.Add((PODetail)mPODetailGV.GetFocusedRow());
            foreach (PODetail detail in details)
            {
                // The quantity is truncated to whole labels with at least one per line: 2.7 gives
                // 2 and 0 gives 1.
                int copies = pAll ? Math.Max(1, (int)cConvert.ToDecimal(detail.Quantity)) : 1;
                for (int i = 0; i < copies; i++)
                    labels.Add(new cLabelData { Barcode = detail.ItemNumber, Description = detail.Description, Price = detail.RetailPrice.ToString("0.00"), Size = detail.ItemSize, Attribute = detail.ItemAttribute });
            }
            // With nothing to print, no report is opened.
            if (labels.Count == 0) return;
            Reports.xrLabel2_25x1_37 report = new Reports.xrLabel2_25x1_37();
            report.ConfigureMultiLabels(labels);
            report.PrintDialog();
        }
        #endregion
    }
}
