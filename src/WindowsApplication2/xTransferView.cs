/*
 * Ships, receives and cancels a stock transfer between inventory groups, moving store quantities
 * and serial numbers with it. The Save click exits when offline, blocks repeat entry with the
 * isProcessing flag and checks that the transfer is still current. On an unshipped transfer it
 * then asks the user to pick serial numbers. It loads the latest quantity records, and if
 * SetTransferState succeeds it writes the journal, queues the SQL and saves.
 * UpdateInventoryDestAlt adds received quantities to the destination group and moves each line's
 * serials there. The SN helpers add every serial they touch to mSelectedSNs, and audit and
 * quantity records gather in mInvQtyAudit and processedInvQty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Prompts;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
	public partial class xTransferView : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Adds each transfer line's quantity to the destination inventory group. It returns false,
		/// after showing a warning, only if some line threw. It returns true otherwise, including
		/// when processQtys is false and nothing is changed.
		/// </summary>
		private bool UpdateInventoryDestAlt()
		{
			// Set by the catch of any failing line, so the remaining lines still get processed and
			// the outcome is decided once at the end.
			bool ExceptionCatched = false;
			int UpdatedRecCount = 0;
			// new ul defaults to CacheOnly, but Arg we have to default this to DataSsource
			QueryStrategy mQueryStrategy = eQueryStrategy.DataSourceThenCache;

			#region Setup Section
			// With quantity processing switched off the method reports success without touching
			// any record.
			if (!processQtys) return true;
			#endregion


			#region Create Required InvStoreQtyRec

			// In stored-procedure mode, every item that has no InvStoreQuantity row for the
			// destination group gets one first. The new row has zero quantities, and these rows
			// are saved before the quantity loop below runs.
			if (cQtyUpdate.QtyUpdateStoredProc)
			{
				QueryStrategy tQueryStrategy = QueryStrategy.CacheOnly;
				// Reads only from the cache unless the persistence manager is connected, then goes
				// to the data source first.
				if (xMainForm.mPersMgr.IsConnected) tQueryStrategy = eQueryStrategy.DataSourceThenCache;
				long tInvGroupId = cConvert.ToInt64(bHeader.InvGroupIdDest);
				long tCompanyCode = cConvert.ToInt64(cCompany.CompanyCode);
				string tStoreNum = bHeader.CompanyLocation.LocationId;

				EntityList<InvStoreQuantity> tInvStoreList = new EntityList<InvStoreQuantity>();
				foreach (TransferDetail tTransDetail in mTransferDetail)
				{
					Inventory tInv = tTransDetail.Inventory;
					// Unit-of-measure sub-items are stocked on their parent item's record, so the
					// parent is looked up instead.
					if (tInv.IsUOMSubItem == true) tInv = cInventory.getUomParentItem(tInv.UOMParentItemNum);
					InvStoreQuantity tRec = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(xMainForm.mPersMgr, tInv.ItemNum, tInvGroupId, tQueryStrategy);
					if (cInvStoreQuantity.isNullEntity(tRec))
					{
						tRec = cInvStoreQuantity.createNew(xMainForm.mPersMgr, tStoreNum, tInvGroupId, tInv.ItemNum, 0, tCompanyCode, 0, 0, false);
						tInvStoreList.Add(tRec);
					}
				}
				// Saves only when at least one new record was created.
				if (tInvStoreList.Count > 0) cPersistenceHelper.SaveChanges_Basic(xMainForm.mPersMgr, tInvStoreList, true);
			}

			cInvStoreQuantity.getModifyDateGreaterThan();
			#endregion


			#region Process Dest Qty Adjustments

			// Each line is handled inside its own try block, so one failing line does not stop the
			// others.
			foreach (TransferDetail tTransDetail in mTransferDetail)
			{
				Inventory tInv = tTransDetail.Inventory;
				decimal tQty = cConvert.ToDecimal(tTransDetail.Quantity);

				// Sub-item quantities are turned into parent units: a line of 3 with
				// UOMQtyMultiplyer 12 adds 36 to the parent item.
				if (tInv.IsUOMSubItem == true)
				{
					decimal tUomAdj = cConvert.ToDecimal(tInv.UOMQtyMultiplyer);
					tQty = tQty * tUomAdj;
					tInv = cInventory.getUomParentItem(tInv.UOMParentItemNum);
				}

				try
				{
					#region Update Available Qty
					if (cQtyUpdate.QtyUpdateStoredProc)
					{
						// The stored-procedure update takes a whole-number adjustment, so the
						// decimal quantity is converted with cConvert.ToInt64.
						long tQtyAdj = cConvert.ToInt64(tQty);
						cQtyUpdate.UpdateQty(xMainForm.mPersMgr, tTransDetail, tInv.ItemNum, bHeader.InvGroupIdDest, tQtyAdj, "HO Transfer Receive");
					}
					else
					{
						// Without the stored procedure, the record is fetched, or created for the
						// current store with the item's Min and Max, and changed in memory.
						InvStoreQuantity rec = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(xMainForm.mPersMgr, tInv.ItemNum, bHeader.InvGroupIdDest, mQueryStrategy);
						if (cInvStoreQuantity.isNullEntity(rec))
						{
							rec = cInvStoreQuantity.createNew(xMainForm.mPersMgr, CompanySettings.Default.CurrentStoreNum, cConvert.ToInt64(bHeader.InvGroupIdDest),
								cConvert.ToInt64(tInv.ItemNum), 0, cConvert.ToInt64(tInv.CompanyCode), ConvertToInt(tInv.Min), ConvertToInt(tInv.Max), false);
						}

						string tDebugMessage = "Creating InvQtyAudit record Point 6. Transfer: " + tTransDetail.TransferNumber + ". Item: " + tTransDetail.Inventory.Sku
							+ ". TimeStamp: " + DateTime.Now;
						TraceFns.WriteLineIf(true, tDebugMessage);

						string bVoidTransferNumber = "Transfer: " + tTransDetail.TransferNumber;
						// The audit entity returned by the on-hand add is kept in mInvQtyAudit, so
						// it can be saved together with the quantity records.
						mInvQtyAudit.Add(cInvStoreQuantity.Set_LocationOHQty_Add(xMainForm.mPersMgr, rec, tQty, "HO Transfer Receive", bVoidTransferNumber, "Transfer 6"));

						rec.LastRcvdQty = cConvert.ToInt64(tQty);
						// A record is listed only once, even when several lines map to the same
						// parent item.
						if (!processedInvQty.Contains(rec)) processedInvQty.Add(rec);

						// Serials and average cost are handled here per line, only on the
						// non-stored-procedure path.
						CheckSNReceiveDetail(tTransDetail);
						CreateNewInvAvgCost(tTransDetail, rec);
					}
					#endregion
				}
				catch (Exception ex)
				{
					// The error is logged and the loop goes on; the flag makes the method return
					// false afterwards.
					TraceFns.WriteLineIf(true, "Error Processing InvStoreQuantity Record. Message: " + ex.Message);
					ExceptionCatched = true;
				}
			}
			#endregion

			#region complete
			if (ExceptionCatched)
			{
				string tWarningText = "Error Processing Quantity Changes. Please Try Again In A Minute.";
				XtraMessageBox.Show(tWarningText);
				return false;
			}
			else
			{
				// With TransferQtyImmediateSave on, the destination quantity records and the
				// audits are saved right away; otherwise this method does not save them.
				if (TestSettings.Default.TransferQtyImmediateSave)
				{
					EntityList<Entity> tSaveChanges = new EntityList<Entity>();
					tSaveChanges.AddRange(mInvStoreQtyDest);
					tSaveChanges.AddRange(mInvQtyAudit);
					cPersistenceHelper.SaveChanges_Catch(xMainForm.mPersMgr, tSaveChanges);
				}
				TraceFns.WriteLineIf(debugSwitch, "Updated record count: " + UpdatedRecCount);
				return true;
			}
			#endregion
		}

        /// <summary>
        /// For each serial-enforced line that has a quantity record in the source group, shows the
        /// SN picker for the line quantity. Chosen serials are linked to the line and marked in
        /// transit. It returns true as soon as the user picks none, with the choices for earlier
        /// lines already applied, and returns false once all lines are done.
        /// </summary>
        private bool CheckSnShip(TransferHeader aHeader)
        {
	        EntityList<InvStoreQuantity> ibInvStoreQty = new EntityList<InvStoreQuantity>();

	        foreach (TransferDetail t in aHeader.TransferDetails)
            {
                if (t.Inventory.EnforceSN == true)
                {
	                // Only the first record found for the item in the source group is passed to
	                // the picker.
	                ibInvStoreQty.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(xMainForm.mPersMgr, t.ItemNum, aHeader.InvGroupIdSource));
	                if (ibInvStoreQty.Count > 0) 
	                {
		                // A line with no quantity asks the picker for zero serials.
		                decimal tQty = new decimal(0);
		                if (t.Quantity.HasValue)
		                {
			                tQty = Convert.ToDecimal(t.Quantity);
		                }

		                InvStoreQuantity tRec = ibInvStoreQty[0];
		                EntityList<InvSN> tSelectedSNs = xSalesSNForm.ShowForm2(xMainForm.mPersMgr, tRec, tQty);
		                if (tSelectedSNs.Count > 0)
		                {
			                foreach (InvSN tSNRecord in tSelectedSNs)
			                {
				                mSelectedSNs.Add(tSNRecord);

				                tSNRecord.TransferDetail = t;
				                tSNRecord.InTransit = true;
			                }
		                }
		                else
		                {
			                // User has cancelled the form without selecting any records
			                return true;
		                }
	                }
	                continue;
                }
            }
            return false;
        }

        /// <summary>
        /// For each serial-enforced line, moves its serials onto the first destination-group
        /// quantity record and clears the in-transit flag. Lines with no destination record are
        /// skipped.
        /// </summary>
        private void CheckSnReceive(TransferHeader aHeader)
        {
            foreach (TransferDetail t in aHeader.TransferDetails)
            {
                if (t.Inventory.EnforceSN == true)
                {
                    EntityList<InvStoreQuantity> ibInvStoreQty = new EntityList<InvStoreQuantity>();
                    ibInvStoreQty.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(xMainForm.mPersMgr, t.ItemNum, aHeader.InvGroupIdDest));
                    if (ibInvStoreQty.Count == 0) continue;
                    InvStoreQuantity tRec = ibInvStoreQty[0];

                    foreach (InvSN bInvSN in t.InvSNs)
                    {
	                    mSelectedSNs.Add(bInvSN);
	                    bInvSN.InvStoreQuantity = tRec;
	                    // update the InvGroup on the SN record - these 2 records should match
	                    bInvSN.InvGroupId = aHeader.InvGroupIdDest;
	                    bInvSN.InTransit = false;
                    }
                }
            }
        }

        /// <summary>
        /// Does the same move for a single line, whether or not the item enforces serials. Nothing
        /// changes when the destination group has no quantity record for the item.
        /// </summary>
        private void CheckSNReceiveDetail(TransferDetail tTransDetail)
        {
            EntityList<InvSN> ibTransferSN = new EntityList<InvSN>();
            ibTransferSN.ReplaceRange(tTransDetail.InvSNs);
            EntityList<InvStoreQuantity> ibInvStoreQty = new EntityList<InvStoreQuantity>();
            ibInvStoreQty.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(xMainForm.mPersMgr, tTransDetail.ItemNum, tTransDetail.TransferHeader.InvGroupIdDest));
            if (ibInvStoreQty.Count > 0)
            {
	            InvStoreQuantity tRec = ibInvStoreQty[0];

	            foreach (InvSN bInvSN in ibTransferSN)
	            {
		            mSelectedSNs.Add(bInvSN);
		            bInvSN.InvStoreQuantity = tRec;
		            // update the InvGroup on the SN record - these 2 records should match
		            bInvSN.InvGroupId = tTransDetail.TransferHeader.InvGroupIdDest;
		            bInvSN.InTransit = false;
	            }
            }
        }

        /// <summary>
        /// Releases the serials of a shipped transfer: each one is unlinked from its line and no
        /// longer in transit. Its quantity record and InvGroupId stay as they are.
        /// </summary>
        private void CheckSnCancel(TransferHeader aHeader)
        {
            foreach (TransferDetail t in aHeader.TransferDetails)
            {
                if (t.Inventory.EnforceSN == true)
                {
                    foreach (InvSN bInvSN in t.InvSNs)
                    {
                        mSelectedSNs.Add(bInvSN);
                        bInvSN.TransferDetailId = null;
                        bInvSN.InTransit = false;                           
                    }
                }
            }
        }

        private void CreateNewInvAvgCost(TransferDetail pDetail, InvStoreQuantity pInvQty)
        {

        }

        /// <summary>
        /// Uses up the line quantity from the item's cached average-cost records that still have
        /// stock, oldest RecTime first. Example: quantity 5 with records holding 3 then 4 sets the
        /// first to 0 and the second to 2. A quantity of zero or less changes nothing.
        /// </summary>
        private void UpdateInvAvgCostRec (TransferDetail pDetail, InvStoreQuantity pInvQty)
        {
            EntityList<InvAvgCost> ibInvAvgCost = new EntityList<InvAvgCost>();
            RdbQuery tQuery = new RdbQuery(typeof(InvAvgCost));

            tQuery.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            tQuery.AddClause("ItemNum", EntityQueryOp.EQ, pInvQty.ItemNum);
            tQuery.AddClause("InvStoreQtyId", EntityQueryOp.EQ, pInvQty.Id);
            tQuery.AddClause("CurQty", EntityQueryOp.GT, 0);

            // Cache only, so records not yet loaded into the persistence manager are not
            // considered.
            ibInvAvgCost.ReplaceRange(xMainForm.mPersMgr.GetEntities<InvAvgCost>(tQuery, QueryStrategy.CacheOnly));

            ibInvAvgCost.ApplySort("RecTime", ListSortDirection.Ascending, false);

            decimal tQty = cConvert.ToDecimal(pDetail.Quantity);

            if (tQty > 0)
            {
                // subtract tQty from relevant InvAvgCostRecs
                foreach (InvAvgCost aRec in ibInvAvgCost)
                {
                    if (tQty <= 0)
                        break;

                    if (tQty > cConvert.ToDecimal(aRec.CurQty))
                    {
                        tQty -= cConvert.ToDecimal(aRec.CurQty);
                        aRec.CurQty = 0;
                    }
                    else
                    {
                        aRec.CurQty = cConvert.ToDecimal(aRec.CurQty) - tQty;
                        tQty = 0;
                        break;
                    }
                }
            }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            DateTime tTimer = DateTime.Now;
            // Each click restarts the auto-logoff timer, here and again at the end of the handler.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));

            if (cCompany.IsOffline(xMainForm.mPersMgr))
            {
	            const string tDebugString = "Cannot process a Transfer while offline.";
	            XtraMessageBox.Show(tDebugString);
	            return;
            }

            #region Check action already processing
            // Exit Click event if already processing.  Several Enter Key + Button Click Events may 
            // still queued up - this prevents the code from runnning through a subsequent time.
            if (isProcessing == true)
            {
	            TraceFns.WriteLineIf(true, "TransferView Save button click event launched twice");
	            return;
            }
            #endregion Check click action already in progress

            #region Check record saved
            // check to see if the Transfer has been created.  Without this, the save button
            // may get clicked too quickly and a second transfer header and journal header
            // would be created.
            try
            {
                RdbQuery tQuery = new RdbQuery(typeof(TransferHeader));
                tQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                tQuery.AddClause(TransferHeaderDataRow.TransferIdEntityColumn, EntityQueryOp.EQ, bHeader.TransferId);
                TransferHeader bCheckRecord = xMainForm.mPersMgr.GetEntity<TransferHeader>(tQuery, eQueryStrategy.DataSourceThenCache);
            }
            catch
            {
                // don't really care, this is just checking
            }
            #endregion Check Journal header created

            // Set before the slower checks, so queued clicks that arrive meanwhile leave at the
            // guard above.
            isProcessing = true; // prevent repeat processing entry
            if (!CheckTransferUpdated())
                return;

            // The flag is cleared again so the form stays usable after this refusal.
            if (bHeader.IsReceived == true)
            {
            	TraceFns.WriteLineIf(true, "Transfer has been received by another station. Cannot continue.");
                isProcessing = false;
                return;
            }

            #region Process Save / Ship

            #region Check shipment to see if there is any SN issue
            AutoCommentTimeStamp();

            // Only an unshipped transfer needs the ship right and the serial selection.
            if (bHeader.IsShipped == false)
            {
                if (!cEmployee.UserHasSecurityRight("BackOffice - Inventory - Ship Transfers")) return;
            	
	            // On cancel, serials already chosen for earlier lines are undone by ReverseSNs and
	            // the flag is cleared so Save can be pressed again.
	            if (CheckSnShip(bHeader))
	            {
		            // The user is not happy with the list of the SN so pressed cancel
		            // Therefore, we have to reverse the changes made
		            ReverseSNs();
		            
		            // Ensure we can rerun the Save button once the user has made a selection
		            isProcessing = false;
		            
		            // - Cnacel Processing -
		            // There is no need to roll back change as we haven't made any change once we cancel
		            return;
	            }
            }
            #endregion

            #region: Update Transfer Quantities (Ship/Receive Values)

            // The latest source and destination quantity records are loaded before
            // SetTransferState uses them.
            LoadInventoryQtyAlt();
            LoadInventoryQtyDest();

            // When the state change fails nothing is saved, and the flag is cleared so the user
            // can retry.
            if (SetTransferState())
            {
                cTransferHeader.Set_Freight(bHeader, spinFreight.Value);
                cTransferHeader.Set_TotalCost(bHeader, textTotalCost.Text);

                cPersistenceHelper.WriteTransferToJournal(xMainForm.mPersMgr, bHeader);

                int mRecordCount = cTransferHeader.SqlSave();	// adds the tx to the SQL Queue file

                cDebug.log_Transfer(string.Format("TransferHeaders added to SqlQueue - {0}", mRecordCount));

                // If nothing was queued and a backup script exists in sql0, that script is queued
                // instead.
                if (mRecordCount <= 0 && sql0 != "" && sql0 != null)
                {
                    cDebug.log_Transfer("Running backup Update Script. Script being run: " + Environment.NewLine + sql0);
                    cTransferHeader.SqlSave(new List<string> { sql0 });
                }

                // All pending changes are saved only after the journal and the SQL queue are
                // written, then the form closes.
                cPersistenceHelper.SaveAllChanges_General(xMainForm.mPersMgr);
                TraceFns.WriteLineIf(debugSwitch, "Save Button Total Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(tTimer)));
                Close();
            }
            else isProcessing = false;
            #endregion
            #endregion

            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        /// <summary>
        /// Cancels the transfer after confirmation. For a shipped transfer it releases the serials
        /// and reverses the quantity updates. It appends the reason and the username to the
        /// comment, then saves and writes the journal.
        /// </summary>
        private void mCancelTransferButton_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            #region Process Cancel

            // An already cancelled transfer, or an offline company, leaves the click with no
            // effect.
            if (bHeader.IsCanceled == true)
                return;
            if (cCompany.IsOffline(xMainForm.mPersMgr))
            {
	            const string tDebugString = "Cannot process a Transfer while offline.";
	            XtraMessageBox.Show(tDebugString);
	            return;
            }

            cTransferCancel xTransferCancelDetails;
            xTransferCancelDetails = xTransferCancelConfirm.ShowForm();
            if (xTransferCancelDetails.isConfirmed == true)
            {
                // get latest INV records
                LoadInventoryQtyAlt();

                if (bHeader.IsShipped == true)
                {
                    CheckSnCancel(bHeader);
                }

                // reverse inventoryv qty updates
                if (bHeader.IsShipped == true)
                    UpdateInventoryCancelAlt();

                bHeader.IsCanceled = true;
                // A blank line separates the cancel note from an existing comment: "Urgent"
                // becomes "Urgent", an empty line, "Cancel Reason:", the reason and the username.
                if (bHeader.Comment != "")
                {
                    bHeader.Comment = bHeader.Comment + Environment.NewLine + Environment.NewLine;
                }
                bHeader.Comment = bHeader.Comment + "Cancel Reason:" + Environment.NewLine + xTransferCancelDetails.Reason + Environment.NewLine + cEmployee.Username;

                cPersistenceHelper.SaveAllChanges_General(xMainForm.mPersMgr);
                cPersistenceHelper.WriteTransferToJournal(xMainForm.mPersMgr, bHeader);

                mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
                Close();
            }
            #endregion

        }

        /// <summary>
        /// Closes without saving, after rolling back the changes on the loaded transfer header and
        /// detail entities.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
			EntityList<Entity> tEntities = new EntityList<Entity>();
			tEntities.AddRange(mTransferHeader);
			tEntities.AddRange(mTransferDetail);
			cEntity.RollbackChanges(tEntities);
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            Close();
        }

        /// <summary>
        /// Sets the Save button and the item editing controls from the transfer state and the
        /// user's rights. An unshipped transfer gets "Ship Transfer", enabled by the ship right,
        /// and item editing needs the edit right. A shipped transfer can be received until it is
        /// marked received, either when TransferReceiveForOtherStores is set or when the
        /// destination group is this station's InvGroupId.
        /// </summary>
        private void SetButtonUsability()
        {
	        // Item editing starts disabled and is enabled only on the unshipped path with the edit
	        // right.
	        SetItemModifyEnabled(false);
			// Pick ticket printing depends only on its own security right, whatever the transfer
			// state.
			buttonPickTicket.Enabled = cEmployee.UserHasSecurityRight("BackOffice - General - Print Pick Ticket");

	        try
            {
                if (!(bHeader.IsShipped == true))
                {
                    mSaveButton.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Inventory - Ship Transfers");
                    mSaveButton.Text = "Ship Transfer";

					if (cEmployee.UserHasSecurityRight("BackOffice - Inventory - Edit Transfers"))
                    {
                        SetItemModifyEnabled(true);
                    }
                }
                else if (CompanySettings.Default.TransferReceiveForOtherStores)
                {
                    // this is NZ setting - basically Ship only
                    if (bHeader.IsReceived == true) mSaveButton.Enabled = false;
                    else mSaveButton.Enabled = true;
                }
                else
                {
                    // only inside InvGroup should receive.  Assumes that the transfer has been shipped already
                    if (bHeader.InvGroupIdDest == CompanySettings.Default.InvGroupId)
                    {
                        if (bHeader.IsShipped == true)
                        {
                            // store matches Inbound InvGroup
                            if (bHeader.IsReceived == true) mSaveButton.Enabled = false;
                            else mSaveButton.Enabled = true;
                        }
                        else mSaveButton.Enabled = false;
                    }
                    else mSaveButton.Enabled = false;
                }
            }
            catch (Exception exc)
            {
	            // If the checks above throw, the same decision is made again with the destination
	            // group tested first. That order lets this station receive a shipped transfer
	            // bound for its own group regardless of TransferReceiveForOtherStores.
	            TraceFns.WriteLineIf(true, "Error checking Transfer ship/receive status. Message: " + exc.Message);

	            if (bHeader.InvGroupIdDest == CompanySettings.Default.InvGroupId)
	            {
		            if (bHeader.IsShipped == true)
		            {
			            // store matches Inbound InvGroup
			            if (bHeader.IsReceived == true) mSaveButton.Enabled = false;
			            else mSaveButton.Enabled = true;
		            }
		            else
		            {
			            mSaveButton.Enabled = false;
		            }
	            }
	            else
	            {
		            if (!(bHeader.IsShipped == true))
		            {
			            mSaveButton.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Inventory - Ship Transfers");
			            mSaveButton.Text = "Ship Transfer";
		            }
		            else if (CompanySettings.Default.TransferReceiveForOtherStores)
		            {
			            // this is NZ setting - basically Ship only
			            if (bHeader.IsReceived == true) mSaveButton.Enabled = false;
			            else mSaveButton.Enabled = true;
		            }
		            else
		            {
			            mSaveButton.Enabled = false;
		            }
	            }
            }
        }

        /// <summary>
        /// Enables or disables all item add, remove, barcode and quantity controls together.
        /// </summary>
        private void SetItemModifyEnabled(bool status)
        {
	        buttonAddItem2.Enabled = status;
	        textBarcode.Enabled = status;
	        textQuantity.Enabled = status;
	        buttonRemoveItem.Enabled = status;
	        mAddItemButton.Enabled = status;
        }
	}
}
