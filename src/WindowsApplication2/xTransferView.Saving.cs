/*
 * Moves the loaded transfer header into its shipped or received state and saves the changed
 * entities through the persistence manager, logging to a journal and checking for quantity
 * discrepancies. It also prints the transfer and pick ticket and makes labels. SetTransferState
 * adds each shipped header to processedHeaders. SaveAllChanges journals the quantity rows in
 * processedInvQty before and after the save, then hands both lists to the main form's watch lists.
 * mTransferDetail is shared state: the label buttons narrow or restore it, and printing and the
 * relevant-only save read whatever it holds at that moment. The save button compares
 * headerModifyDate with the header's ModifyDate first, so a change made by another station is
 * noticed before anything is written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;
using System.Diagnostics;
using System.Transactions;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;

namespace WindowsApplication2
{
    public partial class xTransferView : DevExpress.XtraEditors.XtraForm
    {

        #region Global Variables

        /// <summary>
        /// Details the grid and reports work from. PullSelDetails and PullAllDetails replace its
        /// contents, so after a selected-labels run it may hold only part of the header's details
        /// until PullAllDetails runs again.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<TransferDetail> mTransferDetail; 
        /// <summary>
        /// Headers shipped by SetTransferState; after a save they go to the main form's transfer
        /// header watch list.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.TransferHeader> processedHeaders;
        /// <summary>
        /// Quantity rows journaled before and after each save, compared against their cached copies
        /// for discrepancies, and passed to the main form's quantity watch list. This code only
        /// reads the list.
        /// </summary>
        private List<Model.InvStoreQuantity> processedInvQty;
        /// <summary>
        /// Serial numbers tied to this transfer; ReverseSNs unlinks each one.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.InvSN> mSelectedSNs;
        /// <summary>
        /// Included in the relevant-only save set together with mInvQtyAudit.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.InvAvgCost> mInvAvgCost;
        private IdeaBlade.Persistence.EntityList<Model.InvQtyAudit> mInvQtyAudit;
        /// <summary>
        /// The transfer header this form shows and changes.
        /// </summary>
        private TransferHeader bHeader;
        /// <summary>
        /// Comment length recorded by CheckCommentLength; 0 when the comment is null.
        /// </summary>
        private long commentLength;
        /// <summary>
        /// ModifyDate value that CheckTransferUpdated compares with the header's current
        /// ModifyDate.
        /// </summary>
        private DateTime? headerModifyDate;
        /// <summary>
        /// SQL text of the header, taken with SqlConvertEntity right after a ship or receive step.
        /// </summary>
        String sql0;

        #endregion

        #region State Changinge Methods

        /// <summary>
        /// Returns false when the on-hand check fails, the verify form is dismissed, or
        /// sub-transfer creation fails, and true otherwise. The outer branch tests whether the
        /// destination group is this company's group, but the steps inside match for both answers:
        /// an unshipped header is shipped and a shipped header is received.
        /// </summary>
        bool SetTransferState()
        {
            // Start time for the duration traces written on each exit path.
            DateTime startTime = System.DateTime.Now;
            // Ship when the header has not been shipped; IsShipped != true also treats a null flag
            // as not shipped.
            if (bHeader.InvGroupIdDest == CompanySettings.Default.InvGroupId && bHeader.IsShipped != true)
            {
                // Destination Store is this store and it will be shipped from this store
                TraceFns.WriteLineIf(true, "Shipping TransferNum: " + bHeader.TransferNum);
                    // Check OH Qty in database, must retrieve lock
                    if (CheckOHQty())
                    {
                        // When the verify-on-ship setting is on, the user confirms quantities in a
                        // dialog first; closing it with a false result stops the whole state
                        // change.
                        if (CompanySettings.Default.TransferVerifyQtyShip)
                        {
                            bool showForm = WindowsApplication2.InvForms.Transfers.xTransferVerifyQty.ShowForm(bHeader);
                            if (!showForm)
                                return false;
                        }

                        //Check if item is a style, with size subitems
                        CheckStyleMainItemAlt();

                        
                        // set qty
                        bHeader.ShipUser = cEmployee.EmployeeId;
                        // Ship user, shipped flag and ship time are set before the inventory
                        // update so that update sees a shipped header.
                        cTransferHeader.Set_IsShipped(bHeader, true);
                        cTransferHeader.Set_ShipTimeStamp(bHeader, DateTime.Now);
                        // The header joins processedHeaders here, before UpdateInventorySrc runs,
                        // so it stays in the list even when that update reports failure.
                        processedHeaders.Add(bHeader);

                        //Update Qty - InvStoreQuantity TABLE
                        if (UpdateInventorySrc())
                        {
                            // SQL text is taken only after a successful source inventory update.
                            sql0 = cTransferHeader.SqlConvertEntity(bHeader);
                            // A false result from sub-transfer creation makes the method return
                            // false, with the header still marked shipped.
                            if (!CheckCreateSubTransfer())
                                return false;
                        }
                        else // Exception trying to reduce inventory on hand
                        {
                            // When the source inventory update fails, the ship user and shipped
                            // flag are cleared. The method does not return here: it goes on to the
                            // final trace and returns true.
                            bHeader.ShipUser = null;
                            cTransferHeader.Set_IsShipped(bHeader, false);
                        }
                       
                    }
                    else
                    {
                        // CheckOHQty failed: nothing on the header has changed yet, so the method
                        // only traces the elapsed time and returns false.
                        TraceFns.WriteLineIf(debugSwitch, "Set Transfer State false Time: " + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(startTime)));
                        return false;
                    }
                
            }
            else if (bHeader.InvGroupIdDest == CompanySettings.Default.InvGroupId && bHeader.IsShipped == true)
            {
                // Destination Store is this store and it will be received by this store
                TraceFns.WriteLineIf(true, "Receiving TransferNum: " + bHeader.TransferNum);
                    // Receiving sets the receive user, received flag and receive time, then
                    // updates destination inventory. The receive time is assigned directly rather
                    // than through a cTransferHeader setter.
                    bHeader.ReceiveUser = cEmployee.EmployeeId;
                    cTransferHeader.Set_IsReceived(bHeader, true);
                    bHeader.ReceiveTimeStamp = DateTime.Now;
                    
                    //Update Qty - InvStoreQuantity TABLE
                    UpdateInventoryDestAlt();
                    // SQL text is taken after the destination inventory update.
                    sql0 = cTransferHeader.SqlConvertEntity(bHeader);
                    // A false result from destination sub-transfer creation stops the method
                    // before the list-refresh flag is set.
                    if (!CheckCreateSubTransferDest())
                        return false;

                    // Raises the UpdateTranferListUC setting after a receive; only the receive
                    // paths set it.
                    Settings.UserControlSettings.Default.UpdateTranferListUC = true;
            }
            else
            {
                // Something has gone wrong
                if (bHeader.IsShipped != true)
                { // shipping state
                    // Header whose destination group is another store and has not shipped: the
                    // same shipping steps as the first branch.
                    TraceFns.WriteLineIf(true, "Shipping TransferNum: " + bHeader.TransferNum);
                    // Check OH Qty in database, must retrieve lock
                    if (CheckOHQty())
                    {
                        // Same optional quantity-verify dialog as the first shipping branch;
                        // dismissing it returns false.
                        if (CompanySettings.Default.TransferVerifyQtyShip)
                        {
                            bool showForm = WindowsApplication2.InvForms.Transfers.xTransferVerifyQty.ShowForm(bHeader);
                            if (!showForm)
                                return false;        
                        }
                        
                        //Check if item is a style, with size subitems
                        CheckStyleMainItemAlt();

                        // set qty
                        bHeader.ShipUser = cEmployee.EmployeeId;
                        // As in the first branch, the flags and timestamp are set before the
                        // inventory update and the header is added to processedHeaders.
                        cTransferHeader.Set_IsShipped(bHeader, true);
                        cTransferHeader.Set_ShipTimeStamp(bHeader, DateTime.Now);
                        processedHeaders.Add(bHeader);

                        //Update Qty - InvStoreQuantity TABLE
                        if (UpdateInventorySrc())
                        {
                            // SQL text is taken only when the source inventory update succeeded.
                            sql0 = cTransferHeader.SqlConvertEntity(bHeader);
  
                            // A false result from sub-transfer creation returns false.
                            if (!CheckCreateSubTransfer())
                                return false;
                        }
                        else // Exception trying to reduce inventory on hand
                        {
                            // Rolls back the ship user and shipped flag after a failed source
                            // inventory update; the method still returns true.
                            bHeader.ShipUser = null;
                            cTransferHeader.Set_IsShipped(bHeader, false);
                        }

                    }
                    else
                    {
                        // On-hand check failed, so the method returns false without changing the
                        // header.
                        TraceFns.WriteLineIf(debugSwitch, "Set Transfer State false Time: " + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(startTime)));
                        return false;
                    }
                }
                else if (bHeader.IsShipped == true)
                { // receiving state
                    // Already shipped to another group: the same receiving steps as the second
                    // branch.
                    TraceFns.WriteLineIf(true, "Receiving TransferNum: " + bHeader.TransferNum);
                    bHeader.ReceiveUser = cEmployee.EmployeeId;

                    // Received flag and time are set before UpdateInventoryDestAlt runs, as in the
                    // second branch.
                    cTransferHeader.Set_IsReceived(bHeader, true);
                    bHeader.ReceiveTimeStamp = DateTime.Now;
                    
                    //Update Qty - InvStoreQuantity TABLE
                    UpdateInventoryDestAlt();
                    // Same follow-up as the second branch: SQL text, then destination sub-transfer
                    // creation.
                    sql0 = cTransferHeader.SqlConvertEntity(bHeader);
                    if (!CheckCreateSubTransferDest())
                        return false;

                    // Raises the transfer list refresh flag after this receive as well.
                    Settings.UserControlSettings.Default.UpdateTranferListUC = true;
                }
            }
            // Reached after a completed ship or receive, including a ship whose inventory update
            // was rolled back.
            TraceFns.WriteLineIf(debugSwitch, "Set Transfer State Time: " + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(startTime)));
            return true;
        }

        #endregion
       
        #region Save Method

        private void SaveTransfer()
        {
        }

        private void ReverseSNs()
        {
            // Clears each selected serial number's link to a transfer detail and its in-transit
            // flag. Only the in-memory entities change; they are written when changes are next
            // saved.
            foreach (InvSN sn in mSelectedSNs)
            {
                sn.TransferDetail = null;
                sn.InTransit = false;
            }
        }

        #endregion
      
        #region Printing

        /// <summary>
        /// Shows a preview of the transfer order with the rows visible in the grid first, in grid
        /// order, and every other detail after them.
        /// </summary>
        private void PrintTransfer()
        {
            //Select the RowsVisible in the Grid
            //to show only selected rows in the report
            EntityList<TransferDetail> selItems = new EntityList<TransferDetail>();
            // Starts as a copy of all details; each visible row is removed from it, so what
            // remains is the details the grid hides.
            EntityList<TransferDetail> unselItems = new EntityList<TransferDetail>();
            // transfer unselected items to unselItems list.
            unselItems.ReplaceRange(mTransferDetail);
            // GetDataSourceRowIndex maps a visible row position to its index in mTransferDetail.
            // Example: details A, B, C, D with the grid sorted and filtered to show C then A gives
            // C, A here, then B, D from the loop below.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                TransferDetail item = mTransferDetail[gridView1.GetDataSourceRowIndex(i)];
                selItems.Add(item);
                unselItems.Remove(item);
            }
            // put unselected Items to the bottom of the print list
            foreach (TransferDetail item in unselItems)
            {
                // Hidden details are added after the visible ones so none is left out of the
                // report.
                selItems.Add(item);
            }
            TransferHeader header = bHeader;
            // The report receives a read-only list built from the ordered items.
            ReadOnlyEntityList<TransferDetail> itemList = new ReadOnlyEntityList<TransferDetail>(selItems);
            Reports.XtraTransferOrder rFrm = new Reports.XtraTransferOrder();
            rFrm.SetDataSourceAndBindings(header, itemList);
            rFrm.ShowPreview();
        }

        /// <summary>
        /// Builds the same ordering as PrintTransfer (visible grid rows first, then the rest) and
        /// prints a pick ticket.
        /// </summary>
        private void PrintPickTicket()
        {
            //Select the RowsVisible in the Grid
            //to show only selected rows in the report
            EntityList<TransferDetail> selItems = new EntityList<TransferDetail>();
            EntityList<TransferDetail> unselItems = new EntityList<TransferDetail>();
            // transfer unselected items to unselItems list.
            unselItems.ReplaceRange(mTransferDetail);
            // Same visible-row mapping as in PrintTransfer.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                TransferDetail item = mTransferDetail[gridView1.GetDataSourceRowIndex(i)];
                selItems.Add(item);
                unselItems.Remove(item);
            }
            // put unselected Items to the bottom of the print list
            foreach (TransferDetail item in unselItems)
            {
                selItems.Add(item);
            }
            TransferHeader header = bHeader;
            EntityList<TransferDetail> itemList = new EntityList<TransferDetail>();
            itemList.ReplaceRange(selItems);

            // With Show Item Location checked, the ticket is printed with item locations, and
            // isDest marks whether this company is the destination.
            if (checkShowItemLoc.Checked)
            {
                bool isDest = false;
                // isDest is true only when the header's destination group equals this company's
                // group.
                if (header.InvGroupIdDest == cCompany.InvGroupId)
                    isDest = true;
                Reports.xrPickTicket.PrintReport_ItemLoc(xMainForm.mPersMgr, header, itemList, isDest);
            }
            else
            {
                // Without item locations, current on-hand quantities for this transfer are fetched
                // through the persistence manager before printing.
                cInvStoreQuantity.getCurrentOnHandQty_transfer(xMainForm.mPersMgr, header.TransferId);
                Reports.xrPickTicket.PrintReport(header, itemList);
            }
        }
      
        #endregion
      
        #region Util Methods

        /// <summary>
        /// Null becomes 0. decimal.Round with no mode rounds a midpoint to the even neighbour, so
        /// 2.5 gives 2 and 3.5 gives 4. A value outside the Int32 range makes Convert.ToInt32 throw
        /// OverflowException.
        /// </summary>
        private int ConvertToInt(decimal? aInput)
        {
            decimal d0 = new decimal(0);
            if (aInput.HasValue)
            {
                d0 = aInput.Value;
            }
            return System.Convert.ToInt32(decimal.Round(d0, 0));
        }

        /// <summary>
        /// Serializes the grid layout into the TransferViewLayout setting and saves the settings,
        /// so RestoreSavedLayout can apply it later.
        /// </summary>
        public void SaveCurrentLayout()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            gridView1.SaveLayoutToStream(stream);

            //Save the layout to the stream
            byte[] layout = stream.ToArray();
            // Change it to a byte array for storage 
            Settings.FormLayoutSettings.Default.TransferViewLayout = layout;
            Settings.FormLayoutSettings.Default.Save();
            TraceFns.WriteLineIf(true, "Current Layout of TransferDetail GridView saved");
        }

        /// <summary>
        /// Applies the layout stored by SaveCurrentLayout. A missing setting or unreadable data
        /// raises an exception, which is swallowed and leaves the grid as it is.
        /// </summary>
        private void RestoreSavedLayout()
        {
            try
            {
                // Retrieve the bytes for the your saved layout
                byte[] layout = Settings.FormLayoutSettings.Default.TransferViewLayout as byte[];
                //Getting bytes from the Settings property (with getter and setter)
                // Retrieve the stream for your saved layout
                System.IO.MemoryStream stream = new System.IO.MemoryStream(layout);  // Changing the format for handling the stream
                //Restore the layout to the stream
                if (stream.Length > 0)
                {
                    // Clear current columns
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns) { column.Visible = false; } 
                    // Every column was hidden just before this call, so the saved layout decides
                    // which columns show; an empty stream skips both steps.
                    gridView1.RestoreLayoutFromStream(stream);
                }
            }
            catch
            {
                // do nothing
            }
        }

        #endregion

        #region Database Updating Methods
       
        /// <summary>
        /// Stops the main form timer, saves pending changes, and starts the timer again at the end.
        /// With no pending changes, only the elapsed time is traced. In the demo version, or with
        /// no connection, a checkpoint is begun instead of a save. The demo path returns straight
        /// away.
        /// </summary>
        private void SaveAllChanges()
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.timerControlStop));
            DateTime startTime = System.DateTime.Now;
           
            
           
            // Nothing is saved, journaled or checked when the persistence manager reports no
            // changes.
            if (xMainForm.mPersMgr.HasChanges())
            {
                if (xMainForm.mPersMgr.IsConnected)
                { 
                    if (CompanySettings.Default.isDemoVersion)
                    {
                        // Demo version: a checkpoint is begun and the method returns at once.
                        cPersistenceHelper.BeginCheckpoint(xMainForm.mPersMgr);
                        return;
                    }
                    else
                    {
                        try
                        {
                            // True until the first journal line of a batch has been written, then
                            // false; it is reset to true before the after-save batch.
                            bool firstWrite = true;
                            
                            // Before-save quantities are journaled only when quantities are not
                            // saved immediately.
                            if (!Settings.TestSettings.Default.TransferQtyImmediateSave)
                            {
                                //write processedInvQty to journal - check items before save operation occurs
                                foreach (Model.InvStoreQuantity vQty in processedInvQty)
                                {
                                    String csv = "Sku: " + vQty.Barcode.PadRight(20, ' ') + ", Current On Hand: " + cConvert.ToString(vQty.LocationOHQty) + ", Qty Before Save";
                                    csv = csv + ", RowState: " + vQty.RowState.ToString();
                                    cPersistenceHelper.WriteTransferToJournal(csv, firstWrite);
                                    firstWrite = false;
                                }
                            }
                            
                            // Need to get all changed entities :
                            // TransferHeader, TransfeDetail, InvStoreQuantity, InvStockHistory, InvAvgCost
                            List<cInvQtyErrorCheck> errorCheck = new List<cInvQtyErrorCheck>();
                            // With the discrepancy check on, a cInvQtyErrorCheck snapshot of each
                            // processed quantity row is taken before the save for
                            // FindQtyDiscrepancies. With it off, the list stays empty.
                            if (Settings.TestSettings.Default.ReceiveMiscDiscCheck)
                            {
                                //cache list to check before save
                                foreach (Model.InvStoreQuantity vQty in processedInvQty)
                                {
                                    cInvQtyErrorCheck vCheck = new cInvQtyErrorCheck(vQty);
                                    errorCheck.Add(vCheck);
                                }
                            }
                            
                            // Collects every added and modified entity in the manager and locks
                            // the list against edits, additions and removals while it is saved.
                            // Deleted entities are not collected.
                            EntityList<IdeaBlade.Persistence.Entity> saveEntities = new EntityList<IdeaBlade.Persistence.Entity>();
                            saveEntities.ReplaceRange(xMainForm.mPersMgr.GetEntities(System.Data.DataRowState.Added));
                            saveEntities.AddRange(xMainForm.mPersMgr.GetEntities(System.Data.DataRowState.Modified));
                            saveEntities.AllowEdit = false;
                            saveEntities.AllowNew = false;
                            saveEntities.AllowRemove = false;

                            // The transfer's own entities: header, details, quantity rows, audits
                            // and average costs. With TransferSaveRelevantOnly set they replace
                            // the full change set, so other pending changes stay unsaved.
                            EntityList<IdeaBlade.Persistence.Entity> relEntities = new EntityList<IdeaBlade.Persistence.Entity>();
                            relEntities.Add(bHeader);
                            relEntities.AddRange(mTransferDetail);
                            relEntities.AddRange(processedInvQty);
                            relEntities.AddRange(mInvQtyAudit);
                            relEntities.AddRange(mInvAvgCost);
                            if (Settings.TestSettings.Default.TransferSaveRelevantOnly)
                                saveEntities.ReplaceRange(relEntities);

                            DateTime now = DateTime.Now; 

                            // Both main form save times are set before the save is attempted, so
                            // they are recorded even when the save fails.
                            xMainForm.invStoreQuantitySaved = DateTime.Now;
                            xMainForm.transferHeaderSaved = DateTime.Now;
                            
                            SaveResult result = cPersistenceHelper.SaveChanges_Basic(xMainForm.mPersMgr, saveEntities, true);

                            TraceFns.WriteLineIf(debugSwitch, "Save Operation Time: " + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(now)));

                            // Save failed, call save error correct
                            if (result.EntitiesWithErrors != null)
                            {
                                // Whenever the error list is non-null, any save exception is
                                // logged and SaveErrorCorrect is called with the failed entities.
                                if (result.EntitiesWithErrors.Count >= 0)
                                {
                                    if (result.Exception != null) 
                                    {
                                        cPersistenceHelper.WriteExceptionLog(result.Exception.Message, result.Exception.StackTrace);
                                    }

                                    cPersistenceHelper.SaveErrorCorrect(xMainForm.mPersMgr, result.EntitiesWithErrors);
                                }

                            }

                            // The journal line reports the save result, its exception if any, and
                            // the type and row error of the first failed entity only.
                            string csv2 = "Transfer Save Result: " + cConvert.ToString(result);
                            if (result.Exception != null)
                                csv2 = csv2 + ", Exception: " + result.Exception.ToString();

                            if (result.EntitiesWithErrors != null)
                            {
                                if (result.EntitiesWithErrors.Count > 0)
                                {
                                    IdeaBlade.Persistence.Entity errorEntity = result.EntitiesWithErrors[0];
                                    csv2 = csv2 + ", EntitiesWithErrors Type: " + errorEntity.GetType().ToString();
                                    csv2 = csv2 + ", RowError: " + cConvert.ToString(errorEntity.RowError);
                                }
                            }
                                

                            
                            TraceFns.WriteLineIf(debugSwitch, csv2);
                            // firstWrite is still true here when no before-save lines were
                            // written, for example with immediate save on or no processed rows.
                            cPersistenceHelper.WriteTransferToJournal(csv2, firstWrite);
                            // Unlocks the save list so the refetch below and later code can change
                            // it.
                            saveEntities.AllowEdit = true;
                            saveEntities.AllowNew = true;
                            saveEntities.AllowRemove = true;
                            // Compare the cached 

                            FindQtyDiscrepancies(errorCheck);

                            

                            // Optional refetch of the saved entities that keeps local changes and
                            // updates their original values; any exception is swallowed and the
                            // elapsed time is traced.
                            if (Settings.TestSettings.Default.ReceiveMiscForceRefetch)
                            {
                                DateTime startRef = System.DateTime.Now;
                                try
                                {
                                    xMainForm.mPersMgr.RefetchEntities<IdeaBlade.Persistence.Entity>(saveEntities, IdeaBlade.Persistence.MergeStrategy.PreserveChangesUpdateOriginal);
                                }
                                catch { }
                                TraceFns.WriteLineIf(true, "ForceRefetch Time: " + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(startRef)));
                            }

                            // Starts a new journal batch for the after-save quantities.
                            firstWrite = true;
                            //write changes to journal file - check items after save operation occurs
                            foreach (Model.InvStoreQuantity vQty in processedInvQty)
                            {
                                String csv = "Sku: " + vQty.Barcode.PadRight(20, ' ') + ", Current On Hand: " + cConvert.ToString(vQty.LocationOHQty) + ", Qty After Save";
                                csv = csv + ", RowState: " + vQty.RowState.ToString();
                                cPersistenceHelper.WriteTransferToJournal(csv, firstWrite);
                                firstWrite = false;
                                
                            }

                            #region Delayed Update

                            // Hands the processed quantity rows and shipped headers to the main
                            // form's watch lists, but only when each list has entries.
                            if (processedInvQty.Count > 0)
                            {
                                xMainForm.ReplaceInvStoreQuantityWatchList(processedInvQty);
                            }
                            
                            if (processedHeaders.Count > 0)
                            {
                                xMainForm.ReplaceTransferHeaderWatchList(processedHeaders);
                            }
                           
                            #endregion

                            // After Save are the correct values added?
                            FindQtyDiscrepancies(errorCheck);
                        }
                        catch (IdeaBlade.Persistence.PersistenceManagerSaveException ex)
                        {
                            // Only PersistenceManagerSaveException is caught here; the exception
                            // is logged and the user sees a message.
                            cPersistenceHelper.WriteExceptionLog(ex.Message, ex.StackTrace);
                            string notConnectedText = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                            // When the save exception's text equals the not-connected message,
                            // only a short "Exception Caught" box is shown; otherwise the full
                            // exception text is shown.
                            if (ex.SaveResult.Exception.ToString() == notConnectedText)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Exception Caught");
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show
                              ("Errors saving changes to database: \n\n" + ex.SaveResult.Exception.ToString());

                            }
                        }
                    }
                }
                else 
                {
                    // No connection: the failure is traced and logged, then a checkpoint is begun
                    // instead of a save.
                    TraceFns.WriteLineIf(debugSwitch, "No Connection to Database. Cannot Save Transfer.");
                    cPersistenceHelper.WriteExceptionLog("No Connection", "No Connection to Database " + System.DateTime.Now.ToString());
                    cPersistenceHelper.BeginCheckpoint(xMainForm.mPersMgr);
                }
            }
            TraceFns.WriteLineIf(debugSwitch, "SaveAllChanges Time: " + cConvert.ToTimeDuration(System.DateTime.Now.Subtract(startTime)));
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.timerControlStart));
        }

        /// <summary>
        /// Does nothing unless the discrepancy check setting is on. For each processed quantity row
        /// it finds cached snapshots with the same Id but a different on-hand quantity and journals
        /// the first one. Example: cached Id 7 at 10, current 8 gives "Qty Should Be: 10, Qty Is:
        /// 8".
        /// </summary>
        private void FindQtyDiscrepancies(List<cInvQtyErrorCheck> errorCheck)
        {
            if (!Settings.TestSettings.Default.ReceiveMiscDiscCheck)
                return;

            int discrepancyCount = 0;
            // Marks the first journal line of this run; each call starts a new batch.
            bool firstWrite = true;
            //check after
            //compare cached quantities with new quantities, find difference (Qty should be: x Is: y), write out to file
            foreach (Model.InvStoreQuantity vQty in processedInvQty)
            {

                // Does processed inventory have discrepancy?
                Predicate<cInvQtyErrorCheck> findError = delegate(cInvQtyErrorCheck pError)
                {
                    return
                    (
                        (pError.Id == vQty.Id)
                        && (pError.LocationOHQty != vQty.LocationOHQty)
                    );
                };


                // Collects every snapshot that matches this row's Id but disagrees on quantity; an
                // empty errorCheck list yields no matches.
                List<cInvQtyErrorCheck> locError = errorCheck.FindAll(findError);
                //does errorCheck have an id and Qty that don't match vQty
                if (locError.Count > 0)
                {
                    discrepancyCount++;
                    String csv = "Discrepancy found in in item: " + vQty.ItemNum_Description + ", Qty Should Be: " + cConvert.ToString(locError[0].LocationOHQty) + ", Qty Is: " + cConvert.ToString(vQty.LocationOHQty);
                    
                    cPersistenceHelper.WriteTransferToJournal(csv, firstWrite);
                    firstWrite = false;
                    TraceFns.WriteLineIf(true, csv);
                }

                // Traces the running count after each processed row, not just once at the end.
                TraceFns.WriteLineIf(true, "Discrepancy Count: " + discrepancyCount.ToString());
            }
        }

        #endregion

        #region Form Events Handlers

        private void mReprintButton_Click(object sender, EventArgs e)
        {
            PrintTransfer();
        }

        private void mInvGroupGridLookUpEdit_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            ChangeSourceStore();
        }

        private void ChangeSourceStore()
        {
        }

        private void LoadNewSourceInv()
        {
            
        }

        /// <summary>
        /// Saves only when CheckTransferUpdated allows it and the company context is not offline.
        /// It time-stamps a changed comment, copies freight and total cost onto the header, saves
        /// through SaveAllChanges_General and closes the form.
        /// </summary>
        private void mSaveChangesButton_Click(object sender, EventArgs e)
        {
            if (CheckTransferUpdated())
            {
                // Do not save if company Context has changed
                if (cCompany.IsOffline_Notify(xMainForm.mPersMgr))
                    return;
                AutoCommentTimeStamp();
                // Freight and total cost are written onto the header just before the save so it
                // includes them.
                cTransferHeader.Set_Freight(bHeader, spinFreight.Value);
                cTransferHeader.Set_TotalCost(bHeader, textTotalCost.Text);
                cPersistenceHelper.SaveAllChanges_General(xMainForm.mPersMgr);
                Close();
            }
        }
       
        /// <summary>
        /// Records the header comment's length, using 0 when the comment is null.
        /// </summary>
        private void CheckCommentLength(TransferHeader aHeader)
        {
            
            if (aHeader.Comment != null)
            {
                commentLength = aHeader.Comment.Length;
            } 
            else 
            {
                commentLength = 0;
            }
        }

        /// <summary>
        /// Runs only after the comment memo has been edited and is not empty. It appends a new line
        /// and "Time: " with the current local time, so "Late truck" becomes "Late truck" plus a
        /// time line. Any exception is swallowed.
        /// </summary>
        private void AutoCommentTimeStamp()
        {
            if (commentChanged)
            {
                try
                {
                    if (memoComment.Text.Length > 0)
                    {
                        String vStr = memoComment.Text;
                        vStr += Environment.NewLine;
                        vStr = vStr + "Time: " + DateTime.Now.ToString();
                        cTransferHeader.Set_Comment(bHeader, vStr);
                    }
                }
                catch { }
            }
        }

        #endregion

        #region grid events
        /// <summary>
        /// Marks the comment as edited on the first change, which lets AutoCommentTimeStamp stamp
        /// it at save.
        /// </summary>
        private void mCommentMemoEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!commentChanged)
            {
                commentChanged = true;
            }
        }
        #endregion

        #region Generate Label Controls

        /// <summary>
        /// Restores every detail of the header into mTransferDetail and opens the multi-label form
        /// for all of them.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            PullAllDetails();
            GenerateMultiLabels();
        }

        /// <summary>
        /// Narrows mTransferDetail to the selected grid rows and opens the multi-label form for
        /// those; the list stays narrowed afterwards.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            PullSelDetails();
            GenerateMultiLabels();
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            GenerateLabels();
        }

        /// <summary>
        /// Builds labels for the current detail in the binding source only. The copy count is the
        /// detail's Quantity converted with Convert.ToInt16, which throws if the value does not
        /// fit, and the caption is the detail's company name.
        /// </summary>
        private void GenerateLabels()
        {
            if (mTransferDetailBS.Count > 0)
            {
                TransferDetail transDetail = (TransferDetail)mTransferDetailBS.Current;
                NumCopies = System.Convert.ToInt16(((TransferDetail)mTransferDetailBS.Current).Quantity);
                string caption = ((TransferDetail)mTransferDetailBS.Current).CompanyInfo.CompanyName;
                cLabel clabel = new cLabel();
                ArrayList printString = clabel.CreateLabel(transDetail, caption, NumCopies);
            }
        }

        /// <summary>
        /// Opens the multi-label form with whatever mTransferDetail holds, captioned with the
        /// header location's company name; an empty list opens nothing.
        /// </summary>
        private void GenerateMultiLabels()
        {
            if (mTransferDetail.Count > 0)
            {
                string caption = bHeader.CompanyLocation.CompanyInfo.CompanyName;
                xLabelPrintMulti.ShowForm(xMainForm.mPersMgr, mTransferDetail, caption);
            }
        }
       
        #endregion

        #region Check Changes Methods

        private void PullSelDetails()
        {
            EntityList<TransferDetail> selItems = new EntityList<TransferDetail>();
            // The binding source is moved to the first row and stepped once per grid row alongside
            // the loop.
            mTransferDetailBS.MoveFirst();
            // Walks the visible grid rows and takes each selected detail from its row handle, so
            // sorting or filtering the grid does not change which details are chosen.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                int rowHandle = this.gridView1.GetVisibleRowHandle(i);
                bool iselrow = gridView1.IsRowSelected(rowHandle);
                TransferDetail selDetail = gridView1.GetRow(rowHandle) as TransferDetail;
                if (iselrow == true && selDetail != null)
                {
                    selItems.Add(selDetail);
                }
                mTransferDetailBS.MoveNext();
            }
            // mTransferDetail ends up holding only the selected details, or nothing when no row is
            // selected.
            mTransferDetail.ReplaceRange(selItems);
        }

        /// <summary>
        /// Refills mTransferDetail with every detail of the header.
        /// </summary>
        private void PullAllDetails()
        {
            mTransferDetail.ReplaceRange(bHeader.TransferDetails);
        }

        /// <summary>
        /// Returns true when the save may go ahead. When the header's ModifyDate differs from the
        /// stored value (a null on both sides counts as equal), the user is asked to reload. Yes
        /// reloads the form and grid and returns false, so no save happens; No returns true and the
        /// save goes ahead with the current edits.
        /// </summary>
        private bool CheckTransferUpdated()
        {
            // turned off caching on entities, saveallchanges take longer to complete but data is refreshed
            // modifieddate is nullable, must check for both sides
            if (headerModifyDate != bHeader.ModifyDate)
            {
                String msg = "This Transfer has been modified by another station since you opened it.";
                msg = msg + Environment.NewLine + "Do you want to reload and reconfirm your changes?";
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(msg, "", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    xTransferView_Load(new Object(), new EventArgs());
                    gridView1.RefreshData();
                    return false;
                }
                return true;
            }
            
            return true;
        }

        #endregion

    }
}
