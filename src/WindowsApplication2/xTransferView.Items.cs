/*
 * Handles the item lines of a stock transfer form: finding items by scanned code, checking source
 * on-hand, adding and removing detail rows, keeping totals current, gating quantity edits and
 * exporting counts to CSV. A scan enters FindItemBarcode, which tries the raw code, then several
 * rewritten variants held in sBarcode, then a vendor item name, and stores the match in
 * mFoundItem. CheckItemQuantity then caps mQty against on-hand at the source location before
 * AddTransferItem creates the row. Items picked in the inventory list dialog skip that check and
 * go straight to AddTransferItem. Every add or remove ends in UpdateTotals, which rewrites the
 * header's total cost and the three total text boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using IdeaBlade.Persistence.Rdb;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraRichEdit;
using DevExpress.PivotGrid;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Prompts;
using System.ServiceModel.Channels;
using System.Net.Mail;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit.API.Native;

namespace WindowsApplication2
{
    public partial class xTransferView : DevExpress.XtraEditors.XtraForm
    {
        #region callback
        /// <summary>
        /// Relays events raised by the item list dialog to this form's own MainFormTrigger
        /// subscribers; the null check skips the call when nothing is subscribed.
        /// </summary>
        private void mainFormTrigger_Handler(evMainForm e)
        {
            if (MainFormTrigger != null)
                MainFormTrigger(e);
        }
        #endregion
        private void buttonRemoveItem_Click(object sender, EventArgs e)
        {
            if (mTransferDetail.Count > 0)
            {
                // The grid row handle is mapped to the list index because sorting or filtering in
                // the grid makes the two differ.
                int iRow = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
                TransferDetail bTransDetailRow = mTransferDetail[iRow];

                mTransferDetail.Remove(bTransDetailRow);
                // A row that was never saved is taken out of the persistence manager entirely,
                // while a row that already exists stays there with its values zeroed and its
                // TransferId cleared.
                if (bTransDetailRow.RowState == DataRowState.Added)
                {
                    cPersistenceHelper.EntityRemoveFromManager_Basic(bTransDetailRow);
                    bTransDetailRow = null;
                }
                else
                {
                    bTransDetailRow.Quantity = 0;
                    bTransDetailRow.ItemNum = null;
                    bTransDetailRow.OrigQuantity = 0;
                    bTransDetailRow.Price = 0;
                    bTransDetailRow.Cost = 0;
                    bTransDetailRow.TransferId = null;
                }
                // mTransferDetail no longer holds the row, so it drops out of every total, the
                // line count included.
                UpdateTotals();
            }
        }
        private void FindItemBarcode()
        {
            // Any exception thrown in here, including one from the quantity check or the row add,
            // is reported only as "Item not found."
            try
            {
                EntityList<Barcodes> bInvBarcode = new EntityList<Barcodes>();
                // The raw scanned code is tried first; each later attempt rewrites the code into
                // sBarcode and repeats the lookup, and the first hit wins, using only its first
                // match.
                bInvBarcode.ReplaceRange(cBarcode.getByBarcode(xMainForm.mPersMgr, mSearchSku));
                if (bInvBarcode.Count > 0)
                {
                    mFoundItem = bInvBarcode[0].Inventory;
                    CheckItemQuantity();
                }
                else
                {
                    CheckBarcode2();
                    bInvBarcode.ReplaceRange(cBarcode.getByBarcode(xMainForm.mPersMgr, sBarcode));
                    if (bInvBarcode.Count > 0)
                    {
                        mFoundItem = bInvBarcode[0].Inventory;
                        CheckItemQuantity();
                    }
                    else
                    {
                        CheckBarcode3();
                        bInvBarcode.ReplaceRange(cBarcode.getByBarcode(xMainForm.mPersMgr, sBarcode));
                        if (bInvBarcode.Count > 0)
                        {
                            mFoundItem = bInvBarcode[0].Inventory;
                            CheckItemQuantity();
                        }
                        else
                        {
                            CheckBarcode4();
                            bInvBarcode.ReplaceRange(cBarcode.getByBarcode(xMainForm.mPersMgr, sBarcode));
                            if (bInvBarcode.Count > 0)
                            {
                                mFoundItem = bInvBarcode[0].Inventory;
                                CheckItemQuantity();
                            }
                            else
                            {
                                CheckBarcode5();
                                bInvBarcode.ReplaceRange(cBarcode.getByBarcode(xMainForm.mPersMgr, sBarcode));
                                if (bInvBarcode.Count > 0)
                                {
                                    mFoundItem = bInvBarcode[0].Inventory;
                                    CheckItemQuantity();
                                }
                                else
                                {
                                    CheckBarcode6();
                                    bInvBarcode.ReplaceRange(cBarcode.getByBarcode(xMainForm.mPersMgr, sBarcode));
                                    if (bInvBarcode.Count > 0)
                                    {
                                        mFoundItem = bInvBarcode[0].Inventory;
                                        CheckItemQuantity();
                                    }
                                    else
                                    {
                                        // The vendor item name is the last fallback; if it also
                                        // fails the user is told the item was not found and
                                        // nothing is added.
                                        if (FindVendorItemNum())
                                        {
                                            CheckItemQuantity();
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("Item not found.");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch
            {
                XtraMessageBox.Show("Item not found.");
            }
        }
        /// <summary>
        /// Searches only InvVend entities already cached in the persistence manager
        /// (QueryStrategy.CacheOnly), matching the trimmed SKU against VendorItemName within the
        /// current company. It returns true only when the first match's inventory item has a
        /// company code, and in that case it sets mFoundItem.
        /// </summary>
        private bool FindVendorItemNum()
        {
            EntityList<InvVend> bVendorItem = new EntityList<InvVend>();
            var q = new RdbQuery(typeof(InvVend));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause("VendorItemName", EntityQueryOp.EQ, mSearchSku.Trim());
            bVendorItem.ReplaceRange(xMainForm.mPersMgr.GetEntities<InvVend>(q, QueryStrategy.CacheOnly));
            if (bVendorItem.Count > 0)
            {
                if (bVendorItem[0].Inventory.CompanyCode != null)
                {
                    mFoundItem = bVendorItem[0].Inventory;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// For a unit-of-measure sub-item the requested quantity is converted to parent units and
        /// checked against the parent's on-hand. For example, 3 of a 12-count item needs 36 parent
        /// units. The check uses only the local xInv, so mFoundItem is left as the scanned item and
        /// that item is what gets added.
        /// </summary>
        private void CheckItemQuantity()
        {
            Inventory xInv = mFoundItem;
            decimal dQtyNeeded = mQty;
            decimal dQty = cConvert.ToDecimal(mQty);
            decimal dUomQty = 1;
            if (xInv.IsUOMSubItem == true)
            {
                // adjust for non base item multiplyer
                dUomQty = cConvert.ToDecimal(xInv.UOMQtyMultiplyer);
                dQty = dQty * dUomQty;
                xInv = cInventory.getUomParentItem(xInv.UOMParentItemNum);
                dQtyNeeded = cConvert.ToInt64(dQty);
            }

            EntityList<InvStoreQuantity> bTransInvStore;
            bTransInvStore = new EntityList<InvStoreQuantity>();
            // On-hand is read for the header's source inventory group; when no store quantity
            // record exists, nothing is added and no message is shown.
            bTransInvStore.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(xMainForm.mPersMgr, xInv.ItemNum, bHeader.InvGroupIdSource));
            if (bTransInvStore.Count > 0)
            {
                long iStoreQty = cInvStoreQuantity.Get_LocationOHQty(bTransInvStore[0]);

                if (dQtyNeeded > iStoreQty)
                {
                    String sMsg = "Not enough on hand to fulfill the requested amount.";
                    sMsg = sMsg + Environment.NewLine + "Decreasing requested amount to current on hand amount.";
                    XtraMessageBox.Show(sMsg);
                    // Convert on-hand back to the scanned item's units before storing it. With 30
                    // on hand and a multiplier of 12, 2.5 is rounded down to 2 before it becomes
                    // mQty.
                    decimal dCurrentQty = cConvert.ToDecimal(iStoreQty) / dUomQty;
                    mQty = cConvert.ToInt64(Math.Floor(dCurrentQty));
                }

                // A requested quantity of zero or less becomes 1; this tests the original request,
                // not the value just reduced above.
                if (dQtyNeeded <= 0) mQty = 1;
                AddTransferItem();
            }
        }
        private void AddTransferItem()
        {
            // The binding sources are built lazily on the first add; on later adds, EndEdit first
            // commits any grid edit still in progress so it is not lost when the list changes.
            if (mTransferDetail == null)
            {
                ConfigureBindingSources();
            }
            else
            {
                mTransferDetailBS.EndEdit();
            }

            TransferDetail xRow = TransferDetail.Create(xMainForm.mPersMgr, (long)mFoundItem.CompanyCode, mFoundItem.ItemNum, mQty);

            xRow.Price = cConvert.ToDecimal(mFoundItem.Price);
            xRow.Cost = cInventory.GetCost(mFoundItem);
            xRow.TransferId = bHeader.TransferId;
            mTransferDetail.Add(xRow);
            // Focuses the new row, which is always appended at the end of the list.
            mTransferDetailBS.MoveLast();

            UpdateTotals();
        }
        /// <summary>
        /// Recomputes everything from the full detail list rather than adjusting by deltas, so it
        /// is correct after any add, remove or edit. The summed extended cost is also written to
        /// the header, not just shown.
        /// </summary>
        private void UpdateTotals()
        {
            decimal curCost;
            decimal curQty;
            curCost = 0;
            curQty = 0;
            foreach (TransferDetail item in mTransferDetail)
            {
                curCost = curCost + item.ExtCost;
                curQty = curQty + cConvert.ToDecimal(item.Quantity);

            }
            textTotalItemCount.Text = curQty.ToString();

            cTransferHeader.Set_TotalCost(bHeader, curCost);
            textTotalCost.Text = curCost.ToString();
            textTotalLineCount.Text = mTransferDetail.Count.ToString();
        }
        /// <summary>
        /// The source and destination groups are published through the shared CompanySettings so
        /// the item list dialog can read them. If the lookup values do not convert, the current
        /// rows of the location binding sources are used instead.
        /// </summary>
        private void AddItems()
        {
            SelectedItems = new List<cOrderItem>();
            
            cCompanySettings.InvGroupIdDestList.Clear();
            
            try
            {
                Int64 nSource = cConvert.ToInt64(lookupInvGroupSource.EditValue);
                CompanySettings.Default.CurrentInvGroup = nSource;

                Int64 nDest = cConvert.ToInt64(lookupInvGroupDest.EditValue);
                CompanySettings.Default.InvGroupIdDest = nDest;
                cCompanySettings.InvGroupIdDestList.Add(nDest);
            }
            catch
            {
                CompanySettings.Default.CurrentInvGroup = ((InvGroup)mLocSourceBS.Current).InvGroupId;
                CompanySettings.Default.InvGroupIdDest = ((InvGroup)mLocDestBS.Current).InvGroupId;
                cCompanySettings.InvGroupIdDestList.Add(((InvGroup)mLocDestBS.Current).InvGroupId);
            }

            CompanySettings.Default.nVendor = null;

            SelectedItems = show_InvList_Items(xMainForm.mPersMgr);
            // The destination list is cleared both before and after the dialog, so it holds a
            // value only while the dialog is open.
            cCompanySettings.InvGroupIdDestList.Clear();

            AddMulitItems();

            UpdateTotals();
        }
        /// <summary>
        /// Adds each selected item with its order quantity; unlike a scan, this path does not check
        /// or cap against on-hand.
        /// </summary>
        private void AddMulitItems()
        {
            if (SelectedItems != null)
            {
                foreach (cOrderItem xItem in SelectedItems)
                {
                    mFoundItem = xItem.Inventory;
                    mQty = cConvert.ToInt64(xItem.OrderQty);
                    AddTransferItem();
                }
            }
        }
        private void CheckBarcode2()
        {
            cBarcode oBC = new cBarcode();
            sBarcode = oBC.Validate(mSearchSku);
            // Mapping null to an empty string keeps sBarcode non-null for the lookup that follows.
            if (sBarcode == null) sBarcode = "";
        }
        /// <summary>
        /// Drops the last character of the trimmed code and pads the result back to the raw length.
        /// For example, "12345  " (7 characters) becomes "1234" and then "1234   ".
        /// </summary>
        private void CheckBarcode3()
        {
            if (mSearchSku != null)
            {
                if (mSearchSku.Length > 0)
                {
                    string sTrimmed = mSearchSku.Trim();
                    sBarcode = mSearchSku.Substring(0, sTrimmed.Length - 1);
                    sBarcode = sBarcode.PadRight(mSearchSku.Length, ' ');
                }
            }
        }
        /// <summary>
        /// Drops the first character and pads back to the raw length. For example, "012345" becomes
        /// "12345 ".
        /// </summary>
        private void CheckBarcode4()
        {
            if (mSearchSku != null)
            {
                if (mSearchSku.Length > 0)
                {
                    string sTrimmed = mSearchSku.Trim();
                    sBarcode = mSearchSku.Substring(1, sTrimmed.Length - 1);
                    sBarcode = sBarcode.PadRight(mSearchSku.Length, ' ');
                }
            }
        }
        /// <summary>
        /// Prepends a zero to the trimmed code. When the raw code has no trailing spaces the result
        /// is one character longer and the padding does nothing, as in "12345" becoming "012345".
        /// </summary>
        private void CheckBarcode5()
        {
            if (mSearchSku != null)
            {
                if (mSearchSku.Length > 0)
                {
                    string sTrimmed = mSearchSku.Trim();
                    sBarcode = "0" + sTrimmed;
                    sBarcode = sBarcode.PadRight(mSearchSku.Length, ' ');
                }
            }
        }
        /// <summary>
        /// Strips two to six leading zeros, testing the longest run first so "000123" becomes "123"
        /// and not "0123". With fewer than two leading zeros, sBarcode keeps the value
        /// CheckBarcode5 left in it.
        /// </summary>
        private void CheckBarcode6()
        {
            if (mSearchSku != null)
            {
                if (mSearchSku.StartsWith("000000")) sBarcode = mSearchSku.Substring(6, mSearchSku.Length - 6);
                else if (mSearchSku.StartsWith("00000")) sBarcode = mSearchSku.Substring(5, mSearchSku.Length - 5);
                else if (mSearchSku.StartsWith("0000")) sBarcode = mSearchSku.Substring(4, mSearchSku.Length - 4);
                else if (mSearchSku.StartsWith("000")) sBarcode = mSearchSku.Substring(3, mSearchSku.Length - 3);
                else if (mSearchSku.StartsWith("00")) sBarcode = mSearchSku.Substring(2, mSearchSku.Length - 2);
            }
        }
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;

            // Only the quantity column is restricted; it needs the edit-transfers security right.
            if (view.FocusedColumn == colQuantity)
            {
                // Check if the current user has the required right.
                if (!cEmployee.UserHasSecurityRight("BackOffice - Inventory - Edit Transfers"))
                {
                    e.Cancel = true;
                }
                else
                {
                    TransferDetail xItem = (TransferDetail)view.GetRow(view.FocusedRowHandle);
                    try
                    {
                        if (xItem.TransferHeader.IsShipped == true)
                        {
                            // On a shipped transfer, a serial-number-enforced item cannot have its
                            // quantity changed.
                            if (xItem.Inventory.EnforceSN == true) e.Cancel = true;
                        }
                    }
                    catch
                    {
                        // If the first check throws, a shipped row with any serial numbers
                        // attached is blocked instead. If this check also throws, the edit is
                        // allowed.
                        try
                        {
                            if (xItem.TransferHeader.IsShipped == true) if (xItem.InvSNs.Count > 0) e.Cancel = true;
                        }
                        catch { }

                    }
                }
            }
        }
        private void scTechnician_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (cEmployee.isSysAdmin)
            {
                if (xDailySecurityCodePrompt.ShowForm())
                {
                    String sMsg = "This will disable processing quantities on this transfer.";
                    sMsg = sMsg + Environment.NewLine + "Are you sure you want to continue?";
                    DialogResult result = XtraMessageBox.Show(sMsg, "Confirm", MessageBoxButtons.YesNo);
                    // Only a Yes answer turns off quantity processing, but the lines below open
                    // quantity editing, show the original quantity and enable saving whichever
                    // answer is given.
                    if (result == DialogResult.Yes) processQtys = false;

                    colQuantity.OptionsColumn.AllowEdit = true;
                    colOrigQuantity.Visible = true;
                    
                    mSaveChangesButton.Enabled = true;
                }
            }
        }
        private void ExportCounts()
        {
            try
            {
                String strToExport = "";
                String recordFormat = "{0}, {1}, {2}, {3}";
                String strSku = "";
                Int64? decQty = null;
                // Date and time are captured once, so every exported line carries the same
                // timestamp.
                String strDate = System.DateTime.Now.ToShortDateString();
                String strTime = System.DateTime.Now.ToShortTimeString();



                foreach (TransferDetail item in mTransferDetail)
                {
                    strSku = cString.Trim(item.Sku);
                    decQty = item.Quantity;


                    // ---- Enter line into CSV file
                    if (strToExport != "") strToExport = strToExport + System.Environment.NewLine;
                    strToExport = strToExport + String.Format(recordFormat, strSku, decQty, strDate, strTime);
                }

                var sfd = new SaveFileDialog();
                sfd.Filter = "CSV files (*.csv)|*.csv";
                sfd.Title = "Export Counts To";
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // Cancelling the dialog writes nothing; an empty transfer writes an empty file.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    String sPath = sfd.FileName;
                    cXmlOutput.OutputXmlSlim(strToExport, sPath, false);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, and the user sees no message.
                cDebug.log_ExMessage(ex, "ExportCounts");
            }
        }
        private void simpleButton3_Click_1(object sender, EventArgs e)
        {
            ExportCounts();
        }
        public List<cOrderItem> show_InvList_Items(PersistenceManager passedin)
        {
            xInvListSimple xList = new xInvListSimple(passedin, true);
            // Subscribing lets the modal dialog's events reach the main form. Removing with a new
            // delegate works because delegates compare by target and method.
            xList.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            xList.ShowDialog();
            xList.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            xList.Dispose();
            // The selection is read from a static field of the dialog class, so it is still
            // available after the dialog is disposed.
            return xInvListSimple.mOrderItems;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
