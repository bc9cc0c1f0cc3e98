/*
 * Expands style main items into per-style detail lines, compares each line's original quantity
 * with its current one, and builds a new "sub transfer" header with detail lines for the
 * difference. Each check has two forms: a plain one that reads the TransferDetail entities in
 * mTransferDetail, and an Alt one that reads the cTransferDetail rows in transferDetailTemp.
 * TestSettings.Default.SubTransferAlt chooses between them. A check fills a diff list field, and
 * the matching Create method then reads that list, so Create must run after its check. New headers
 * go into mTransferHeader and new lines into mTransferDetailSub. The remaining handlers recompute
 * totals, colour grid cells, import counts and take barcode and quantity input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Prompts;
using WindowsApplication2.Settings;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

using DevExpress.XtraPivotGrid;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using IdeaBlade.UI.WinForms;

using DevExpress.XtraReports.UI;
using Model;

namespace WindowsApplication2
{
    public partial class xTransferView : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Check for any Style Main items, call the Style Dialog, then save
        /// them as Sub Items.
        /// </summary>
        private void CheckStyleMainItem()
        {
            // When the temp list has not been made yet, ConfigureBindingSources is called first,
            // because the Clear below needs the list to exist.
            if (mTransferDetailTemp == null)
                ConfigureBindingSources();

            // The temp list is emptied so that only the style lines made in this pass are appended
            // to mTransferDetail at the end.
            mTransferDetailTemp.Clear();
            TransferHeader transferHeader = bHeader;

            // The loop walks the header's own TransferDetails. The new style lines are gathered in
            // the temp list and reach mTransferDetail only after the loop ends.
            foreach (TransferDetail transferDetail in
                transferHeader.TransferDetails)
            {
                // Only items flagged as style main items open the style dialog; all other lines
                // pass through unchanged.
                if (transferDetail.Inventory.IsStyleMainItem == true)
                {
                    // The dialog returns the style rows chosen for this line, and each one becomes
                    // a new detail line through AddTransferDetailStyle.
                    List<cInvStyle> invStyles = 
                        xReceiveStyleItem.ShowForm(
                        xMainForm.mPersMgr, transferDetail);

                    // updated quantity;
                    decimal newQty = 0;
                    // The main line's quantity becomes the sum of the style quantities. For
                    // example, styles with quantities 2 and 3 give newQty 5, so Quantity is set to
                    // 5.
                    foreach (cInvStyle invStyle in invStyles)
                    {
                        newQty += cConvert.ToDecimal(
                            invStyle.Quantity);
                        AddTransferDetailStyle(invStyle, transferDetail);
                    }
                    transferDetail.Quantity =
                        cConvert.ToInt64(newQty);
                    // Records that this main line has been through the style dialog.
                    transferDetail.StyleMainItemHandled = true;
                }
            }

            // Nothing is appended when no style lines were made, for example when no line is a
            // style main item.
            if (mTransferDetailTemp.Count > 0)
                mTransferDetail.AddRange(mTransferDetailTemp);
        }

        /// <summary>
        /// Check for any Style Main items, call the Style Dialog, then save
        /// them as Sub Items.
        /// </summary>
        private void CheckStyleMainItemAlt()
        {
            if (mTransferDetailTemp == null)
                ConfigureBindingSources();

            mTransferDetailTemp.Clear();
            TransferHeader transferHeader = bHeader;

            // The copy is consumed from the front. The loop therefore runs over a snapshot taken
            // before any style lines are made.
            EntityList<Model.TransferDetail> localDetail =
                new EntityList<Model.TransferDetail>();
            localDetail.ReplaceRange(transferHeader.TransferDetails);

            while (localDetail.Count > 0)
            {
                TransferDetail transferDetail = localDetail[0];
                // Each pass removes the line it takes, so the copy shrinks to zero and the while
                // loop ends.
                localDetail.Remove(transferDetail);

                if (transferDetail.Inventory.IsStyleMainItem == true)
                {
                    List<cInvStyle> validItems =
                        xReceiveStyleItem.ShowForm(
                        xMainForm.mPersMgr, transferDetail);

                    // updated quantity;
                    decimal newQty = 0;
                    foreach (cInvStyle invStyle in validItems)
                    {
                        newQty += cConvert.ToDecimal(
                            invStyle.Quantity);
                        AddTransferDetailStyle(invStyle, transferDetail);
                    }
                    transferDetail.Quantity =
                        cConvert.ToInt64(newQty);
                    transferDetail.StyleMainItemHandled = true;
                }
            }

            if (mTransferDetailTemp.Count > 0)
                mTransferDetail.AddRange(mTransferDetailTemp);

        }

        /// <summary>
        /// Proxy method to add stle detail items
        /// </summary>
        /// <param name="pInvStyle"></param>
        /// <param name="pDetail"></param>
        private void AddTransferDetailStyle(cInvStyle pInvStyle,
            TransferDetail pDetail)
        {
            // Called for each chosen style row. The temp list is created lazily in case this runs
            // before the binding sources are set up.
            if (mTransferDetailTemp == null)
                ConfigureBindingSources();

            // The new line uses the current user's company code, the style's item number and the
            // style's quantity, all converted to Int64.
            TransferDetail newDetail =
                TransferDetail.Create(
                xMainForm.mPersMgr,
                cConvert.ToInt64(CommonUser.CurrentUser.CompanyCode),
                cConvert.ToInt64(pInvStyle.ItemNum),
                cConvert.ToInt64(pInvStyle.Quantity));

            newDetail.TransferId = pDetail.TransferId;
            newDetail.Price = cConvert.ToDecimal(pDetail.Price);
            newDetail.Cost = cConvert.ToDecimal(
                pDetail.Cost);
            // The line is only collected here; the calling check method moves the whole temp list
            // into mTransferDetail.
            mTransferDetailTemp.Add(newDetail);
        }

        /// <summary>
        /// Check if the quantity being sent is different than the quantity
        /// scanned and ask the user if a sub transfer should be created.
        /// </summary>
        /// <returns>true on success</returns>
        private bool CheckCreateSubTransfer()
        {
            // The SubTransferAlt setting picks the check that reads cTransferDetail rows over the
            // one that reads TransferDetail entities. The result is false only when the user
            // cancels the difference prompt.
            bool retVal = false;
            if (TestSettings.Default.SubTransferAlt)
                retVal = CheckQtyDifferenceAlt();
            else
                retVal = CheckQtyDifference();

            return retVal;
        }
        /// <summary>
        /// Receiving-side counterpart, chosen by the same setting. Only CheckQtyDifferenceDestAlt
        /// can return false, which happens when more is received than was shipped.
        /// </summary>
        private bool CheckCreateSubTransferDest()
        {
            bool retVal = false;
            if (TestSettings.Default.SubTransferAlt)
                retVal = CheckQtyDifferenceDestAlt();
            else
                retVal = CheckQtyDifferenceDest();

            return retVal;
        }

        /// <summary>
        /// Check if the originating store is sending more quantity than was scanned.
        /// </summary>
        /// <returns>true on success</returns>
        private bool CheckQtyDifference()
        {
            // diffCount adds up the positive differences as the loop runs.
            long diffCount = 0;
            bool qtyDiff = false;

            // mTransferDetailDiff is cleared on each call so lines collected by an earlier call
            // do not go into CreateSubTransfer again.
            if (mTransferDetailDiff == null)
                mTransferDetailDiff = new EntityList<TransferDetail>();
            else
                mTransferDetailDiff.Clear();

            foreach (TransferDetail transferDetail in mTransferDetail)
            {
                long origQty = cConvert.ToInt64(transferDetail.OrigQuantity);
                long currQty = cConvert.ToInt64(transferDetail.Quantity);
                // If the current quantity is above the original, the original is raised to match
                // and the line records no difference. For example, original 5 and current 7 sets
                // OrigQuantity to 7 and skips the line.
                if (origQty < currQty)
                {
                    transferDetail.OrigQuantity = transferDetail.Quantity;
                    continue;
                }
                // After the check above, diff is zero or more. For example, original 10 and
                // current 7 gives 3, and the line goes into mTransferDetailDiff for
                // CreateSubTransfer.
                long diff = origQty - currQty;
                if (diff > 0)
                {
                    qtyDiff = true;
                    mTransferDetailDiff.Add(transferDetail);
                }
                diffCount += diff;
            }

            // The prompt appears only when some line has a difference. Cancel returns false. Yes
            // builds the sub transfer. Any other answer goes on without one and returns true.
            if (qtyDiff)
            {
                DialogResult result = xTransferDiffPrompt.ShowForm();
                if (result == DialogResult.Cancel)
                    return false;
                else if (result == DialogResult.Yes)
                {
                    CreateSubTransfer();
                }
            }

            return true;
        }
        /// <summary>
        /// Reads QuantityDiff directly from the transferDetailTemp rows. Only positive differences
        /// count, and the rows themselves are left unchanged.
        /// </summary>
        private bool CheckQtyDifferenceAlt()
        {
            long diffCount = 0;
            bool qtyDiff = false;

            // The diff list is reset on each call, so CreateSubTransferAlt sees only the rows from
            // this check.
            if (transferDetailDiff == null)
                transferDetailDiff = new List<cTransferDetail>();
            else
                transferDetailDiff.Clear();

            foreach (cTransferDetail transferDetail in transferDetailTemp)
            {
                if (transferDetail.QuantityDiff > 0)
                {
                    qtyDiff = true;
                    transferDetailDiff.Add(
                        transferDetail);
                    diffCount += transferDetail.QuantityDiff;
                }
            }

            // Same prompt rules as CheckQtyDifference: Cancel returns false, Yes calls
            // CreateSubTransferAlt, and any other answer returns true.
            if (qtyDiff)
            {
                DialogResult result = xTransferDiffPrompt.ShowForm();
                if (result == DialogResult.Cancel)
                    return false;
                else if (result == DialogResult.Yes)
                    CreateSubTransferAlt();
            }

            return true;
        }

        /// <summary>
        /// Check if the destination store is receiving less quantity than was scanned.
        /// </summary>
        /// <returns>true on success</returns>
        private bool CheckQtyDifferenceDest()
        {
            // Receiving-side check. It collects each line whose received quantity is below the
            // original quantity.
            long diffCount = 0;
            bool qtyDiff = false;

            if (mTransferDetailDiffDest == null)
                mTransferDetailDiffDest = new EntityList<TransferDetail>();

            foreach (TransferDetail transferDetail in mTransferDetail)
            {
                long origQty = cConvert.ToInt64(transferDetail.OrigQuantity);
                long currQty = cConvert.ToInt64(transferDetail.Quantity);
                // The same raise rule applies as on the sending side. Because of it, diff != 0
                // below can only mean a positive shortfall; for example, 12 shipped and 9 received
                // puts 3 into the sub transfer.
                if (origQty < currQty)
                {
                    transferDetail.OrigQuantity = transferDetail.Quantity;                    
                    continue;                    
                }
                long diff = origQty - currQty;
                if (diff != 0)
                {
                    qtyDiff = true;
                    mTransferDetailDiffDest.Add(transferDetail);
                }
                diffCount += diff;
            }

            // No choice is offered here. The user is only told, and a shipped sub transfer is
            // always created once any line differs.
            if (qtyDiff)
            {
                string strMsg = "Some items are not being received in the quantities"
                    + Environment.NewLine + "shipped. A new transfer will be created to handle "
                    + Environment.NewLine + "them. This transfer will already be in the shipped"
                    + Environment.NewLine + "status.";
                DevExpress.XtraEditors.XtraMessageBox.Show(strMsg);
                CreateSubTransferShipped();
            }

            return true;
        }
        /// <summary>
        /// Alt receiving check. Any row with a nonzero QuantityDiff is collected, and a negative
        /// value means more was received than shipped.
        /// </summary>
        private bool CheckQtyDifferenceDestAlt()
        {
            long diffCount = 0;
            bool qtyDiff = false;
            bool qtyError = false;

            if (transferDetailDiffDest == null)
                transferDetailDiffDest = new List<cTransferDetail>();
            else
                transferDetailDiffDest.Clear();

            foreach (cTransferDetail transferDetail in transferDetailTemp)
            {
                long currQty = transferDetail.QuantityDiff;
                if (currQty != 0)
                {
                    qtyDiff = true;
                    transferDetailDiffDest.Add(
                        transferDetail);
                    diffCount += transferDetail.QuantityDiff;
                    // The first negative row stops the loop, so later rows are never examined.
                    // That row is still added to the diff list before the break.
                    if (transferDetail.QuantityDiff < 0)
                    {
                        qtyError = true;
                        break;
                    }
                }
            }

            // An over-receipt takes precedence over a shortfall. The method shows the error,
            // returns false and creates no sub transfer.
            if (qtyError)
            {
                string strMsg = "One or more items are being received in quantities"
                    + Environment.NewLine + "greater that than the quantities shipped. Please   "
                    + Environment.NewLine + "correct these items before receiving this transfer.";
                DevExpress.XtraEditors.XtraMessageBox.Show(strMsg);
                return false;
            }
            // With shortfalls only, the user is informed and CreateSubTransferShippedAlt runs
            // without a prompt.
            if (qtyDiff)
            {
                string strMsg = "Some items are not being received in the quantities"
                    + Environment.NewLine + "shipped. A new transfer will be created to handle "
                    + Environment.NewLine + "them. This transfer will already be in the shipped"
                    + Environment.NewLine + "status.";
                DevExpress.XtraEditors.XtraMessageBox.Show(strMsg);
                CreateSubTransferShippedAlt();
            }

            return true;
        }        

        /// <summary>
        /// Method to create subtransfer when Send and Receive quantities don't match.
        /// </summary>
        private void CreateSubTransfer()
        {
            // The new header reuses the current header's location and its source and destination
            // inventory groups, together with the current company code and employee.
            if (mTransferHeader == null)
                mTransferHeader = new EntityList<TransferHeader>();

            // create new header
            TransferHeader newHeader =
                TransferHeader.Create(
                xMainForm.mPersMgr,
                bHeader.CompanyLocation.LocationId,
                cConvert.ToInt64(cCompany.CompanyCode),
                cEmployee.EmployeeId,
                cConvert.ToInt64(bHeader.InvGroupIdSource),
                cConvert.ToInt64(bHeader.InvGroupIdDest));
            // The number from GetNewTransferNum identifies the sub transfer separately from the
            // current one.
            newHeader.TransferNum =
                    cTransfers.GetNewTransferNum(xMainForm.mPersMgr);
            mTransferHeader.Add(newHeader);

            // The detail list is created once and added to on every call, so lines from several
            // sub transfers can build up in it.
            if (mTransferDetailSub == null)
                mTransferDetailSub = new EntityList<TransferDetail>();
            // create new details
            foreach (TransferDetail currDetail in mTransferDetailDiff)
            {
                // Each new line carries only the missing amount. For example, original 10 and
                // quantity 7 gives a sub-transfer line of 3.
                long diffQuantity = cConvert.ToInt64(
                    currDetail.OrigQuantity)
                    - cConvert.ToInt64(currDetail.Quantity);

                TransferDetail newDetail =
                    TransferDetail.Create(
                    xMainForm.mPersMgr,
                    cConvert.ToInt64(cCompany.CompanyCode),
                    cConvert.ToInt64(currDetail.ItemNum),
                    diffQuantity);
                // Setting TransferId ties the line to the new header rather than to the transfer
                // being edited.
                newDetail.TransferId = newHeader.TransferId;
                newDetail.Price = cConvert.ToDecimal(currDetail.Price);
                newDetail.Cost = cConvert.ToDecimal(
                    currDetail.Cost);
                mTransferDetailSub.Add(newDetail);
            }
        }
        /// <summary>
        /// Alt version of CreateSubTransfer. Each line's quantity is taken straight from the row's
        /// QuantityDiff, and only Cost is copied onto the new line.
        /// </summary>
        private void CreateSubTransferAlt()
        {
            if (mTransferHeader == null)
                mTransferHeader = new EntityList<TransferHeader>();

            // create new header
            TransferHeader newHeader =
                TransferHeader.Create(
                xMainForm.mPersMgr,
                bHeader.CompanyLocation.LocationId,
                cConvert.ToInt64(cCompany.CompanyCode),
                cEmployee.EmployeeId,
                cConvert.ToInt64(bHeader.InvGroupIdSource),
                cConvert.ToInt64(bHeader.InvGroupIdDest));
            newHeader.TransferNum =
                    cTransfers.GetNewTransferNum(xMainForm.mPersMgr);
            mTransferHeader.Add(newHeader);

            if (mTransferDetailSub == null)
                mTransferDetailSub = new EntityList<TransferDetail>();
            // create new details
            foreach (cTransferDetail currDetail in transferDetailDiff)
            {
                TransferDetail newDetail =
                    TransferDetail.Create(
                    xMainForm.mPersMgr,
                    cConvert.ToInt64(cCompany.CompanyCode),
                    cConvert.ToInt64(currDetail.ItemNum),
                    currDetail.QuantityDiff);
                newDetail.TransferId = newHeader.TransferId;
                newDetail.Cost = cConvert.ToDecimal(
                    currDetail.Cost);
                mTransferDetailSub.Add(newDetail);
            }
        }
        /// <summary>
        /// Builds a sub transfer that is already shipped. The new header is marked shipped, stamped
        /// with the current UTC time and the current employee as ship user, and given a comment
        /// that points back to the source transfer.
        /// </summary>
        private void CreateSubTransferShipped()
        {
            if (mTransferHeader == null)
                mTransferHeader = new EntityList<TransferHeader>();

            // create new header
            TransferHeader newHeader =
                TransferHeader.Create(
                xMainForm.mPersMgr,
                bHeader.CompanyLocation.LocationId,
                cConvert.ToInt64(cCompany.CompanyCode),
                cEmployee.EmployeeId,
                cConvert.ToInt64(bHeader.InvGroupIdSource),
                cConvert.ToInt64(bHeader.InvGroupIdDest));
            cTransferHeader.Set_IsShipped(newHeader, true);
            newHeader.ShipTimeStamp = DateTime.Now.ToUniversalTime();
            newHeader.ShipUser = cEmployee.EmployeeId;

            newHeader.TransferNum =
                    cTransfers.GetNewTransferNum(xMainForm.mPersMgr);
            // For example, source transfer 100 and new transfer 101 give the new header the
            // comment "Sub Transfer of Transfer: 100".
            string strComment = "Sub Transfer of Transfer: " + this.bHeader.TransferNum;
            cTransferHeader.Set_Comment(newHeader, strComment);

            // set feedback comment
            string strComment2 = "Sub Transfer created: " + newHeader.TransferNum + Environment.NewLine + Environment.NewLine + this.bHeader.Comment;
            // The source comment becomes "Sub Transfer created: 101", then two line breaks, then
            // the old comment text, so the source keeps its earlier notes.
            this.bHeader.Comment = strComment2;

            mTransferHeader.Add(newHeader);

            if (mTransferDetailSub == null)
                mTransferDetailSub = new EntityList<TransferDetail>();
            // create new details
            foreach (TransferDetail currDetail in mTransferDetailDiffDest)
            {
                // The quantity is original minus received, so each line carries what did not
                // arrive.
                long diffQuantity = cConvert.ToInt64(
                    currDetail.OrigQuantity)
                    - cConvert.ToInt64(currDetail.Quantity);

                TransferDetail newDetail =
                    TransferDetail.Create(
                    xMainForm.mPersMgr,
                    cConvert.ToInt64(cCompany.CompanyCode),
                    cConvert.ToInt64(currDetail.ItemNum),
                    diffQuantity);
                newDetail.TransferId = newHeader.TransferId;
                newDetail.Cost = cConvert.ToDecimal(
                    currDetail.Cost);
                mTransferDetailSub.Add(newDetail);
            }
        }
        /// <summary>
        /// Alt shipped version. It sets Comment directly instead of through Set_Comment and takes
        /// each quantity from the row's QuantityDiff in transferDetailDiffDest.
        /// </summary>
        private void CreateSubTransferShippedAlt()
        {
            if (mTransferHeader == null)
                mTransferHeader = new EntityList<TransferHeader>();

            // create new header
            TransferHeader newHeader =
                TransferHeader.Create(
                xMainForm.mPersMgr,
                bHeader.CompanyLocation.LocationId,
                cConvert.ToInt64(cCompany.CompanyCode),
                cEmployee.EmployeeId,
                cConvert.ToInt64(bHeader.InvGroupIdSource),
                cConvert.ToInt64(bHeader.InvGroupIdDest));
            cTransferHeader.Set_IsShipped(newHeader, true);
            newHeader.ShipTimeStamp = DateTime.Now.ToUniversalTime();
            newHeader.ShipUser = cEmployee.EmployeeId;

            newHeader.TransferNum =
                    cTransfers.GetNewTransferNum(xMainForm.mPersMgr);
            string strComment = "Sub Transfer of Transfer: " + this.bHeader.TransferNum;
            newHeader.Comment = strComment;

            // set feedback comment
            string strComment2 = "Sub Transfer created: " + newHeader.TransferNum + Environment.NewLine + Environment.NewLine + this.bHeader.Comment;
            this.bHeader.Comment = strComment2;

            mTransferHeader.Add(newHeader);

            if (mTransferDetailSub == null)
                mTransferDetailSub = new EntityList<TransferDetail>();
            // create new details
            foreach (cTransferDetail currDetail in transferDetailDiffDest)
            {
                TransferDetail newDetail =
                    TransferDetail.Create(
                    xMainForm.mPersMgr,
                    cConvert.ToInt64(cCompany.CompanyCode),
                    cConvert.ToInt64(currDetail.ItemNum),
                    currDetail.QuantityDiff);
                newDetail.TransferId = newHeader.TransferId;
                newDetail.Cost = cConvert.ToDecimal(
                    currDetail.Cost);
                mTransferDetailSub.Add(newDetail);
            }
        }
       
        /// <summary>
        /// Saves the show-item-location checkbox to the workstation settings and stores the current
        /// layout before the form closes.
        /// </summary>
        private void xTransferView_FormClosing(object sender, FormClosingEventArgs e)
        {
            WkstSettings.Default.ShowItemLocOnPickTicket = checkShowItemLoc.Checked;
            WkstSettings.Default.Save();            

            SaveCurrentLayout();

            // The condition passed is true, so both trace lines are always written.
            TraceFns.WriteLineIf(true,
                "Clearing mInvStoreQty EntityList.");
            TraceFns.WriteLineIf(true,
                "Cleared mInvStoreQty EntityList.");
        }

        /// <summary>
        /// Paints a cell light red (255, 128, 128) when the row's detail id is in belowOnHandIds.
        /// GetRow returns null for handles that have no data row, such as group rows, and those are
        /// left unpainted.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridView mView = sender as GridView;
            if (mTransferDetail.Count > 0)
            {
                TransferDetail mRow = (TransferDetail)mView.GetRow(e.RowHandle);
                if (mRow != null)
                {
                    long tDetailId = mRow.Id;
                    if (belowOnHandIds.Contains(tDetailId))
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 128, 128);
                    }
                }
            }
        }

        /// <summary>
        /// A negative value sets Quantity back to OrigQuantity and shows a warning. A value that
        /// converts to null fails the comparison and changes nothing. Totals are recalculated after
        /// every edit.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            decimal? val = cConvert.ToDecimalVar(e.Value);
            if (val < 0)
            {
                try
                {
                    // The view's row handle is turned into a data-source index because
                    // mTransferDetail is in source order, not in the grid's sorted order. Any
                    // error in this lookup is caught and ignored.
                    int index = gridView1.GetDataSourceRowIndex(e.RowHandle);
                    TransferDetail mRow = mTransferDetail[index];
                    mRow.Quantity = mRow.OrigQuantity;

                    DevExpress.XtraEditors.XtraMessageBox.Show("Cannot transfer negative quantities.");
                }
                catch
                {
                }
            }

            CalculateTotal();
        }

        /// <summary>
        /// Act when the ImportCounts button is clicked.
        /// </summary>
        /// <param name="sender">System object.</param>
        /// <param name="e">Event arguments.</param>
        private void mImportCountsButton_Click(object sender, EventArgs e)
        {
            ImportCounts();
        }

        /// <summary>
        /// Call the method in xInvPiImport to pull up the latest complete
        /// inventory count from the server and update current quantities
        /// with it.
        /// </summary>
        private void ImportCounts()
        {
            // The dialog returns count rows for the location's inventory group. When the list is
            // empty, no progress box is shown and nothing changes.
            List<cInvPiData> mPiData = xInvPiImport.ShowForm(
                xMainForm.mPersMgr, bHeader.CompanyLocation.InvGroupId, true);

            if (mPiData.Count > 0)
            {
                cProgressBox.Show();
                int mCount = 0;
                int mTotal = mPiData.Count;
                // For each count, the header's details are copied again and searched for the same
                // item number.
                foreach (cInvPiData mData in mPiData)
                {
                    mCount++;
                    cProgressBox.UpdateProgress(mCount, mTotal,
                        "Adding Items");

                    // matching transfer details
                    EntityList<TransferDetail> localDetails =
                        new EntityList<TransferDetail>();
                    localDetails.ReplaceRange(bHeader.TransferDetails);
                    // update each returned count
                    Predicate<TransferDetail> match =
                        delegate(TransferDetail pDetail)
                    {
                        return pDetail.ItemNum.Equals(mData.ItemNum);
                    };
                    List<TransferDetail> mMatches =
                        localDetails.FindAll(match);

                    // Only the first match is updated. For example, a count of 4 for an item that
                    // appears on two lines sets the first line to 4 and leaves the second line as
                    // it was.
                    if (mMatches.Count > 0)
                    {
                        // The line takes the scanned count, whether it is lower or higher than
                        // the current quantity.
                        mMatches[0].Quantity = cConvert.ToInt64(mData.QtyScanned);
                    }
                }
                // The progress box is closed only on the path that opened it.
                cProgressBox.Close();
            }
        }        

        private void buttonPickTicket_Click(object sender, EventArgs e)
        {
            PrintPickTicket();
        }

        /// <summary>
        /// Adds up ExtCost and Quantity over mTransferDetail; the line count is the list's size.
        /// For example, lines with quantities 3 and 2 and ExtCost 15 and 8 show 5 items, cost 23
        /// and 2 lines.
        /// </summary>
        private void CalculateTotal()
        {
            decimal total = 0;
            decimal totalItems = 0;
            foreach (TransferDetail detail in mTransferDetail)
            {
                total += detail.ExtCost;
                totalItems += cConvert.ToDecimal(detail.Quantity);                
            }
         
            textTotalItemCount.Text = totalItems.ToString();
            textTotalCost.Text = total.ToString();
            textTotalLineCount.Text = mTransferDetail.Count.ToString();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only deletions from mInvStoreQty are traced; every other list change is ignored.
        /// </summary>
        private void mInvStoreQty_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                TraceFns.WriteLineIf(true,
                    "mInvStoreQty ListChangedType: " +
                    e.ListChangedType.ToString());
                TraceFns.WriteLineIf(true,
                    "mInvStoreQty Entity Count: " +
                    mInvStoreQty.Count.ToString());
            }
        }

        private void xTransferView_FormClosed(object sender, FormClosedEventArgs e)
        {
            TraceFns.WriteLineIf(true, "FormClosed Event Handler Entered.");
        }

        /// <summary>
        /// Enter in the barcode box only stores the text and moves focus to the quantity box. The
        /// lookup itself happens when Enter is pressed there.
        /// </summary>
        private void textBarcode_KeyPress(object sender,
            KeyPressEventArgs e)
        {
            KeyPressEventArgs enter = new KeyPressEventArgs(
                Convert.ToChar(Keys.Enter));

            if (e.KeyChar == enter.KeyChar)
            {
                searchBarcode = textBarcode.Text;
                textQuantity.Focus();
            }
        }

        private void textQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventArgs enter = new KeyPressEventArgs(
                Convert.ToChar(Keys.Enter));

            if (e.KeyChar == enter.KeyChar)
            {
                searchBarcode = textBarcode.Text;
                mQty = cConvert.ToInt64(textQuantity.Text);
                // A quantity that converts to 0 becomes 1, so a single scan adds one unit.
                if (mQty == 0) mQty = 1;

                // The barcode is padded with spaces to 15 characters for the SKU search; for
                // example "ABC" becomes "ABC" followed by 12 spaces.
                mSearchSku = searchBarcode.PadRight(15, ' ');

                FindItemBarcode();
                // Clearing both boxes and returning focus to the barcode box readies the form for
                // the next scan.
                textBarcode.Text = "";
                textQuantity.Text = "";
                searchBarcode = "";
                textBarcode.Focus();
            }
        }

        /// <summary>
        /// Does the same as pressing Enter in the quantity box, but only when a barcode has been
        /// typed. The boxes are cleared either way.
        /// </summary>
        private void buttonAddItem2_Click(object sender, EventArgs e)
        {
            if ((textBarcode.Text != "" ))
            {
                searchBarcode = textBarcode.Text;
                mQty = cConvert.ToInt64(textQuantity.Text);
                if (mQty == 0) mQty = 1;

                mSearchSku = searchBarcode.PadRight(15, ' ');

                FindItemBarcode();                
            }
            textBarcode.Text = "";
            textQuantity.Text = "";
            searchBarcode = "";
            textBarcode.Focus();
        }

        private void mAddItemButton_Click(object sender, EventArgs e)
        {
            AddItems();
        }
    }
}
