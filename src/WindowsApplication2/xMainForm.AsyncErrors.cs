/*
 * Runs the form's background entity queries, moves their results into the primary persistence
 * manager (mPersMgr), and recovers when one fails. Each Run method increments a per-query counter,
 * builds a fresh token string from it, and passes that token with the query; the completion
 * handler, HandleAsyncException and async_RestartQuery compare incoming tokens against these
 * current values to decide what to do. Company location, inventory group and quantity audit
 * results form a chain: handling one result starts the next query, and the timerAsync001 and
 * timerAsync002 handlers follow the same chains after a 500 ms delay. Per-kind cutoff DateTime
 * fields track the newest modify date seen, and ResetAsyncCutoffTimes can pull them back. The
 * logging fields keep a count, maximum and average of query durations.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Reports;
using WindowsApplication2.Technician;
using WindowsApplication2.Settings;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using Model;

namespace WindowsApplication2
{
    partial class xMainForm
    {
        /// <summary>
        ///    Handle Results of Staggered Async Queries - CompanyLocation, InvGroup, InvQtyAudit
        /// </summary>
        /// <param name="e">Async Query Results</param>
        private void ResetAsyncQueryStagger01(GetEntitiesCompletedEventArgs e)
        {
            // Reset Interval (delay) between subsequent async queries
            e.TimerInterval = 0;

            // A cancelled result returns before e.Entities is read. TimerInterval has already been
            // set to 0, and no follow-up query is started, so the chain stops here.
            if (e.Cancelled) return;

            // notify of result
            try
            {
                // Any exception thrown while building this trace text is swallowed, so a logging
                // problem alone cannot abort result handling.
                TraceFns.WriteLineIf(DebugSettings.Default.Async, "Async Completed. Token: " + (String)e.UserState + ". Entity Count: " + e.Entities.Count.ToString());
            }
            catch { }

            // With asyncs disabled by the test setting, the result has been traced but is neither
            // imported nor followed by another query.
            if (TestSettings.Default.DisableAsyncs) return;

            if (mAsyncUpdateLabel) SetQueryLabel();

            // Only the token from the most recent Run call matches. For example, if the counter is
            // now 5, a late result tagged "asyncCompanyLocation4" matches no branch: nothing is
            // imported and no next query starts.
            if ((String)e.UserState == mAsyncCompanyLocationToken)
            {
                // Company Location 
                if (e.Entities.Count > 0)
                {
                    // The first returned entity's ModifyDate is used as the candidate cutoff, and
                    // the cutoff only moves forward. With a cutoff of 10:00, a value of 10:05
                    // replaces it, while 9:55 leaves it unchanged.
                    DateTime refreshCutoff = cConvert.ToDateTime(((CompanyLocation)e.Entities[0]).ModifyDate);
                    if (refreshCutoff > mAsyncCompanyLocationCutoff) mAsyncCompanyLocationCutoff = refreshCutoff;
                    // When _asyncAlt is set, RunAsyncCompanyLocationQuery sends the query straight
                    // to mPersMgr, so no import is needed. Otherwise the results are still sitting
                    // in asyncPersMgr01's cache.
                    if (!_asyncAlt)
                    {
                        // import all
                        EntityList<Entity> imp = new EntityList<Entity>();
                        // CacheOnly reads everything currently cached in asyncPersMgr01, not just
                        // e.Entities, so anything left over from earlier results is imported too.
                        // The cached SaleCouponFilter entities are carried along in the same
                        // batch.
                        imp.AddRange(asyncPersMgr01.GetEntities<CompanyLocation>(QueryStrategy.CacheOnly));
                        imp.AddRange(asyncPersMgr01.GetEntities<SaleCouponFilter>(QueryStrategy.CacheOnly));
                        // PreserveChanges is used so that entities already in mPersMgr with
                        // pending local edits are not overwritten by the incoming copies.
                        mPersMgr_ImportEntities(imp, MergeStrategy.PreserveChanges);
                        // Removing the imported entities from asyncPersMgr01 stops the next
                        // CacheOnly read from importing them a second time.
                        cEntity.RemoveEntities_Basic(asyncPersMgr01, imp);
                    }
                    // refresh active forms if applicable
                    if (xWkstSaveStatus.isOpen) xWkstSaveStatus.dataReload = true;
                }
                // Run Async Query for InvGroup (new Inv Group Objects )
                RunAsyncInvGroupQuery();
            }
            else if ((String)e.UserState == mAsyncInvGroupToken)
            {
                // Department Data
                if (e.Entities.Count > 0)
                {
                    // Same forward-only cutoff rule as the company location branch, applied to
                    // InvGroup. Example: if mAsyncInvGroupCutoff is 10:00 and the first entity's
                    // ModifyDate is 10:05, the cutoff becomes 10:05.
                    DateTime refreshCutoff = cConvert.ToDateTime(((InvGroup)e.Entities[0]).ModifyDate);
                    if (refreshCutoff > mAsyncInvGroupCutoff) mAsyncInvGroupCutoff = refreshCutoff;
                    // import all
                    EntityList<Entity> imp = new EntityList<Entity>();
                    // This import runs whether or not _asyncAlt is set, and again includes the
                    // SaleCouponFilter entities cached in asyncPersMgr01.
                    imp.AddRange(asyncPersMgr01.GetEntities<InvGroup>(QueryStrategy.CacheOnly));
                    imp.AddRange(asyncPersMgr01.GetEntities<SaleCouponFilter>(QueryStrategy.CacheOnly));
                    mPersMgr_ImportEntities(imp, MergeStrategy.PreserveChanges);
                    cEntity.RemoveEntities_Basic(asyncPersMgr01, imp);
                }
                // Run Async Query for CompanyLocation
                RunAsyncCompanyLocationQuery();
            }
            else if ((String)e.UserState == mAsyncInvQtyAuditToken)
            {
                // Inventory Quantity Auditing
                if (e.Entities.Count > 0)
                {
                    // If the cast or date conversion throws, the cutoff is left unchanged, but the
                    // import below still runs.
                    try
                    {
                        DateTime refreshCutoff = cConvert.ToDateTime(((InvQtyAudit)e.Entities[0]).ModifyDate);
                        if (refreshCutoff > mAsyncInvQtyAuditCutoff) mAsyncInvQtyAuditCutoff = refreshCutoff;
                    }
                    catch { }
                    // import all
                    EntityList<Entity> imp = new EntityList<Entity>();
                    imp.AddRange(asyncPersMgr01.GetEntities<InvQtyAudit>(QueryStrategy.CacheOnly));
                    mPersMgr_ImportEntities(imp, MergeStrategy.PreserveChanges);
                    cEntity.RemoveEntities_Basic(asyncPersMgr01, imp);
                }
                // The audit branch hands off to the company location query, so the chain continues
                // CompanyLocation → InvGroup → CompanyLocation. A completed audit result joins
                // that cycle.
                RunAsyncCompanyLocationQuery();
            }
        }

        // Handle Results of Download
        private void ResetAsyncCutoffTimes(evMainForm e)
        {
            // A DateTime payload replaces sResetAsyncTime. Any other payload reuses the previous
            // value. Each cutoff below only moves earlier: with mAsyncInvCutoff at 14:00 and a
            // reset time of 12:00, it becomes 12:00, while a cutoff of 11:00 stays. The company
            // location and InvGroup cutoffs are not touched.
            if (e.Payload is DateTime) sResetAsyncTime = cConvert.ToDateTime(e.Payload);
            // inventory onhand, auditing
            if (sResetAsyncTime < mAsyncInvCutoff) mAsyncInvCutoff = sResetAsyncTime;
            // stock transfer
            if (sResetAsyncTime < mAsyncTransferCutoff) mAsyncTransferCutoff = sResetAsyncTime;
            // purchase orders
            if (sResetAsyncTime < mAsyncPurchaseCutoff) mAsyncPurchaseCutoff = sResetAsyncTime;
            // address
            if (sResetAsyncTime < mAsyncAddressCutoff) mAsyncAddressCutoff = sResetAsyncTime;
            // customer
            if (sResetAsyncTime < mAsyncCustomerCutoff) mAsyncCustomerCutoff = sResetAsyncTime;
            // employee
            if (sResetAsyncTime < mAsyncEmployeeCutoff) mAsyncEmployeeCutoff = sResetAsyncTime;
            // sales_orders
            if (sResetAsyncTime < mAsyncSoCutoff) mAsyncSoCutoff = sResetAsyncTime;
            // vendor
            if (sResetAsyncTime < mAsyncVendorCutoff) mAsyncVendorCutoff = sResetAsyncTime;
            // zout
            if (sResetAsyncTime < mAsyncZoutCutoff) mAsyncZoutCutoff = sResetAsyncTime;
            // category
            if (sResetAsyncTime < mAsyncCategoryCutoff) mAsyncCategoryCutoff = sResetAsyncTime;
            // department
            if (sResetAsyncTime < mAsyncDepartmentCutoff) mAsyncDepartmentCutoff = sResetAsyncTime;
            // inventory average cost table
            if (sResetAsyncTime < mAsyncInvAvgCostCutoff) mAsyncInvAvgCostCutoff = sResetAsyncTime;
            // inventory quantity audit
            if (sResetAsyncTime < mAsyncInvQtyAuditCutoff) mAsyncInvQtyAuditCutoff = sResetAsyncTime;
            // inventory package groups
            if (sResetAsyncTime < mAsyncPackageGroupCutoff) mAsyncPackageGroupCutoff = sResetAsyncTime;
            // receipt tender
            if (sResetAsyncTime < mAsyncReceiptTendCutoff) mAsyncReceiptTendCutoff = sResetAsyncTime;
            // receiving
            if (sResetAsyncTime < mAsyncReceivingCutoff) mAsyncReceivingCutoff = sResetAsyncTime;
            // receipt
            if (sResetAsyncTime < mAsyncReceiptCutoff) mAsyncReceiptCutoff = sResetAsyncTime;
            // inv quantity
            if (sResetAsyncTime < mAsyncInvQtyCutoff) mAsyncInvQtyCutoff = sResetAsyncTime;
        }

        /// <summary>
        /// Writes a trace line only when the company DebugAsync setting is on.
        /// </summary>
        private void UpdateForm(GetEntitiesCompletedEventArgs e)
        {
            // debug
            TraceFns.WriteLineIf(CompanySettings.Default.DebugAsync, "UpdateForm()");
        }

        /// <summary>
        ///    Show Date/Time of Last Async Query
        /// </summary>
        private void SetQueryLabel()
        {
            // Fills mQueryLabelFormat2 with the current local time, giving the time the last
            // result was handled.
            mQueryLabel.Text = String.Format(mQueryLabelFormat2, DateTime.Now);
        }

        /// <summary>
        ///    Basic Cutoff Time Calculation Used by All Async Operations
        /// </summary>
        /// <returns></returns>
        private DateTime GetCutoffTime()
        {
            // The default cutoff is now minus the overlap aTimeSpan. For example, 10:00 with a
            // 5-minute span gives 9:55.
            DateTime refreshTime = DateTime.Now.Subtract(aTimeSpan);
            // While mAsyncUseLastTime is positive, each call anchors on asyncLastTime instead and
            // decrements the counter. A value of 2 makes the next two calls use asyncLastTime
            // minus aTimeSpan; after that, calls fall back to the current time.
            if (mAsyncUseLastTime > 0)
            {
                refreshTime = asyncLastTime.Subtract(aTimeSpan);
                mAsyncUseLastTime--;
            }
            return refreshTime;
        }

        // 7/12/13
        /// <summary>
        ///    Import Entities from Async Queries 
        ///        Inventory, Inventory Serial Number, InventoryOnHand, 
        ///        InvGroup, CompanyLocation, Transfer, Vendor,
        ///        PORoute, PoCost
        ///        POHeader, Purchase, PurchaseHeader,
        /// </summary>
        /// <param name="asyncPM">Async Persistence Manager</param>
        /// <param name="importEntities">Entities to Import</param>
        /// <param name="checkDup">If Method Calling is Not Using RemoveDuplicates()</param>
        private void ImportAsyncEntities(PersistenceManager asyncPM, EntityList<Entity> importEntities, Boolean checkDup)
        {
            // Convenience overload that always merges with PreserveChanges.
            ImportAsyncEntities(asyncPM, importEntities, checkDup, MergeStrategy.PreserveChanges);
        }

        /// <summary>
        ///    Import Entities from Async Queries 
        ///        Inventory, Inventory Serial Number, InventoryOnHand, 
        ///        InvGroup, CompanyLocation, Transfer, Vendor,
        ///        PORoute, PoCost
        ///        POHeader, Purchase, PurchaseHeader,
        /// </summary>
        /// <param name="asyncPM">Async Persistence Manager</param>
        /// <param name="importEntities">Entities to Import</param>
        /// <param name="checkDup">If Method Calling is Not Using RemoveDuplicates()</param>
        private void ImportAsyncEntities(PersistenceManager asyncPM, EntityList<Entity> importEntities, Boolean checkDup, MergeStrategy mergeStrategy)
        {
            // Separate start times let cDebug.log_General report the import phase and the
            // duplicate-check phase separately.
            DateTime _start1 = DateTime.Now;

            // import records into primary pm
            mPersMgr_ImportEntities(importEntities, mergeStrategy);
            cDebug.log_General("ImportAsyncEntities Import", _start1);   
            DateTime _start2 = DateTime.Now;

            // option to check for dups in the primary pm
            if (checkDup)
            {
                // The count is incremented when a duplicate is found, before the removal is
                // attempted, so it counts detected duplicates.
                Int32 duplicatesRemoved = 0;
                foreach (Entity imported in importEntities)
                {
                    // Looks up every entity in mPersMgr that has the imported entity's key. A
                    // count above 1 means the imported copy coexists with another entity under the
                    // same key.
                    PrimaryKey[] keyArray = new PrimaryKey[1] { imported.PrimaryKey };
                    EntityList<Entity> ent = new EntityList<Entity>();
                    ent.AddRange(mPersMgr.GetEntities(keyArray));
                    if (ent.Count > 1)
                    {
                        // multiple entities b/c of primary record and dup in imp list
                        try
                        {
                            duplicatesRemoved++;
                            // Removing the imported entity from the local list leaves ent[0] as
                            // another entity with that key, which is then removed from mPersMgr.
                            // With three matches, only one of the others is removed on this pass.
                            ent.Remove(imported);  // remove the dup in the list
                            cEntity.RemoveEntity_Basic(mPersMgr, ent[0]);  // then remove the remaining entity
                        }
                        catch { cEntity.RemoveEntity_Basic(mPersMgr, imported); }  // then remove this entity
                    }
                }
                // The condition is literally true, so the duplicate total is traced whenever
                // checkDup is set.
                TraceFns.WriteLineIf(true, String.Format("Import Async Entities Check Dupliates. {0} duplicate item(s) removed.", duplicatesRemoved));
            }
            // This timing line runs even when checkDup is false, so it then measures an almost
            // empty interval.
            cDebug.log_General("ImportAsyncEntities CheckDup", _start2);

            // remove entities from async pm
            cEntity.RemoveEntities_Basic(asyncPM, importEntities);
        }

        /// <summary>
        ///    Handle exception on returning Async Query Results
        /// </summary>
        /// <param name="e">Exception Argument</param>
        /// <param name="asyncToken">Async Token</param>
        private void HandleAsyncException(Exception e, String asyncToken)
        {
            // _isMonitor is true when either the Async or the Connection debug setting is on. It
            // controls the inner-exception and reconnect traces.
            Boolean _isMonitor = DebugSettings.Default.Async;
            if (!_isMonitor) _isMonitor = DebugSettings.Default.Connection;

            // 12/12/12 receipts for alt device
            TraceFns.WriteLineIf(DebugSettings.Default.Async, "AsyncToken: " + asyncToken + ". Async Exception: " + e.Message);

            // dump inner exceptions to the debug window
            try
            {
                // Walks the whole InnerException chain and writes one trace line per level. Any
                // error during the walk is swallowed.
                if (e.InnerException != null)
                {
                    Exception _ex = e.InnerException;
                    do
                    {
                        TraceFns.WriteLineIf(_isMonitor, "AsyncToken: " + asyncToken + ". Async Inner Exception: " + _ex.Message);
                        _ex = _ex.InnerException;
                    } while (_ex != null);
                }
            }
            catch
            {
                // noop
            }

            // Record to Journal
            cPersistenceHelper.WriteAsyncErrorToJournal(asyncToken, "Async Exception", e.Message);

            // server unavailable
            AsyncQueriesStopAll();
            // All async queries have already been stopped at this point. The branches are tested
            // in order and the first match wins: the communication check comes first, then the
            // exception message substrings. A communication problem disconnects the persistence
            // manager and marks the network as lost.
            if (IsCommunicationProblem(e))
            {
                PersistenceManagerDisconnect();
                NetworkLost();
            }
            else if (e.Message.Contains("The communication object, System.ServiceModel.Channels.ServiceChannel, cannot be used for communication because it has been Aborted."))
            {
                // Exception Type: System.ServiceModel.CommunicationObjectAbortedException
                try
                {
                    // Traces only the runtime exception type. This branch does not reconnect; it
                    // emails the exception details via cEmail.
                    TraceFns.WriteLineIf(_isMonitor, "Exception Type: " + e.GetType());
                }
                catch { }  // noop. only used for debug

                String _msg = "A critical error occured while communicating with the server.";
                _msg += Environment.NewLine + "It is recommended you restart the program.";
                cEmail.EmailException(e);
            }
            else if (e.Message.Contains("The HTTP request to '") & e.Message.Contains("' was aborted.  This may be due to the local channel being closed while the request was still in progress."))
            {
                HandleAsyncExceptionReconnect(_isMonitor);
            }
            else if (e.Message.Contains("DataSource fetch strategies are not allowed when disconnected."))
            {
                // The persistence manager is disconnected first, so the reconnect attempt starts
                // from a disconnected state.
                PersistenceManagerDisconnect();
                HandleAsyncExceptionReconnect(_isMonitor);
            }
            else if (e.Message.Contains("The request was aborted: The request was canceled."))
            {
                // A cancelled request gets a reconnect attempt without an explicit disconnect.
                HandleAsyncExceptionReconnect(_isMonitor);
            }

            // sql deadlock. restart the query
            else if (e.Message.Contains("was deadlocked on lock resources with another process"))
            {
                // A SQL deadlock is treated as transient: the same query is re-run by its token,
                // with no disconnect or reconnect.
                async_RestartQuery(asyncToken);
            }

            // Switching to Offline Mode on Async Exception - When Necessary
            if (CompanySettings.Default.Connected)
            {
                // extra Self-Healing. If Async Exception Occurs, Run Things in Off-Line Mode
                TraceFns.WriteLineIf(true, "Async Exception. Switching to disconnected mode");
                // This check runs after whichever branch above was taken, including when none
                // matched. If the Connected setting is still true, the program is switched to
                // offline mode and mRestartAsync is set.
                NetworkLost();
                mRestartAsync = true;
            }
        }

        /// <summary>
        ///    Run Asymc Query Again After "Exception"
        /// </summary>
        /// <param name="asyncToken">Token of Query to Re-Start</param>
        private void async_RestartQuery(String asyncToken)
        {
            // With asyncs disabled by the test setting, nothing is restarted.
            if (TestSettings.Default.DisableAsyncs) return;

            // Dispatches on the failed query's token; the first equal token wins. Each Run method
            // mints a new token, so the restarted query gets a fresh identity. A token matching
            // none of these does nothing.
            if (asyncToken == mAsyncCompanyLocationToken) RunAsyncCompanyLocationQuery();
            else if (asyncToken == mAsyncInvGroupToken) RunAsyncInvGroupQuery();
            else if (asyncToken == mAsyncInvQtyAuditToken) RunAsyncInvQtyAuditQuery();
            else if (asyncToken == mAsyncEmployeeToken) RunAsyncEmployeeQuery();
            else if (asyncToken == mAsyncInvSnToken) RunAsyncInvSnQuery();
            else if (asyncToken == mAsyncTransferToken) RunAsyncTransferQuery();
            else if (asyncToken == asyncTransferDetailToken) RunAsyncTransferDetailQuery();
            else if (asyncToken == mAsyncVendorToken) RunAsyncVendorQuery();
            // 12/12/12 Monitor and POS Differ slightly
            else if (asyncToken == mAsyncReceiptToken)
            {
                // Which receipt query reruns for a failed receipt token depends on
                // _asyncDisableSingles: the receipt-tender query when set, the receipt query
                // otherwise.
                if (_asyncDisableSingles) RunAsyncReceiptTendQuery(); else RunAsyncReceiptQuery();
            }
            else if (asyncToken == mAsyncReceiptNullToken) RunAsyncReceiptNullQuery();
            else if (asyncToken == mAsyncReceiptTendToken) RunAsyncReceiptTendQuery();
            else if (asyncToken == mAsyncSaleCouponToken) RunAsyncSaleCouponQuery();
            else if (asyncToken == mAsyncReceivingToken) RunAsyncReceivingQuery();
            else if (asyncToken == mAsyncInvToken) RunAsyncInventoryQuery();
            else if (asyncToken == mAsyncBarcodeToken) RunAsyncBarcodeQuery();
            else if (asyncToken == mAsyncDepartmentToken) RunAsyncDepartmentQuery();
            else if (asyncToken == mAsyncZoutToken) RunAsyncZoutQuery();
            else if (asyncToken == mAsyncAPPaymentToken) RunAsyncAPPaymentQuery();
            else if (asyncToken == mAsyncCustomerToken) RunAsyncCustomerQuery();
            else if (asyncToken == mAsyncDiscountLvlToken) RunAsyncDiscountLvlQuery();
            else if (asyncToken == mAsyncInvQtyToken) RunAsyncInvQtyQuery();
            else if (asyncToken == mAsyncInvQtyToken2) RunAsyncInvQtyQuery2();
            else if (asyncToken == mAsyncCategoryToken) RunAsyncCategoryQuery();
            else if (asyncToken == mAsyncCustDiscLvlToken) RunAsyncCustDiscLvlQuery();
            else if (asyncToken == mAsyncInvKitItemToken) RunAsyncInvKitItemQuery();
            else if (asyncToken == mAsyncPackageGroupToken) RunAsyncPackageGroupQuery();
            else if (asyncToken == mAsyncPackageItemToken) RunAsyncPackageItemQuery();
            else if (asyncToken == mAsyncSpeedMenuToken) RunAsyncSpeedMenuQuery();
            else if (asyncToken == mAsyncPurchaseToken) RunAsyncPurchaseQuery();
            // 12/13/12 handling multiple tokens here
            else if (asyncToken == asyncPoDetailToken) RunAsyncPoDetailQuery();
            else if (asyncToken == mAsyncSpeedPageToken) RunAsyncSpeedPageQuery();
            else if (asyncToken == mAsyncTimeClockToken) RunAsyncTimeClockQuery();
            else if (asyncToken == mAsyncAddressToken) RunAsyncAddressQuery();
            // 12/12/12
            else if (asyncToken == mAsyncRMAToken) RunAsyncRMAQuery();
            else if (asyncToken == mAsyncTransDefectToken) RunAsyncTransDefectQuery();
            else if (asyncToken == mAsyncRequestStockToken) RunAsyncRequestStockQuery();
            else if (asyncToken == mAsyncSoToken) RunAsyncSoQuery();
            // 12/13/12 scale service async code
            else if (asyncToken == asyncServiceOrderToken)
            {
                // A failed service-order query reruns the service header query only when service
                // orders are enabled; otherwise the request-stock query runs instead.
                if (cCompany.EnableServiceOrders) RunAsyncServiceHeaderQuery();
                else RunAsyncRequestStockQuery();
            }
            else if (asyncToken == asyncServiceItemToken) RunAsyncServiceItemQuery();
            else if (asyncToken == mAsyncSubCatToken) RunAsyncSubCategoryQuery();
            else if (asyncToken == mAsyncInvAvgCostToken) RunAsyncInvAvgCostQuery();
            else if (asyncToken == mAsyncWkstDailyToken) RunAsyncWkstDailyTotalQuery();
            else if (asyncToken == mAsyncWkstWeeklyToken) RunAsyncWkstWeeklyTotalQuery();
            else if (asyncToken == mAsyncWkstMonthlyToken) RunAsyncWkstMonthlyTotalQuery();
            // 11/28/12
            else if (asyncToken == mOldReceiptToken) RunOldReceiptQuery();
            else if (asyncToken == mAsyncReceiptHeaderPagedToken) RunAsyncReceiptHeaderPagedQuery();
            else if (asyncToken == mOldSalesOrderToken) RunOldSalesOrderQuery();
            else if (asyncToken == mAsyncSoHeaderPagedToken) { }
            else if (asyncToken == mOldReceiptChargeToken) RunOldReceiptChargeQuery();
            else if (asyncToken == mAsyncReceiptChargePagedToken) LoadReceiptChargePaged();
            // 11/29/12
            else if (asyncToken == asyncReceiptTenderPagedToken)
            {
                // For the paged receipt tender token, a pending receipt charge check takes
                // priority. Otherwise tender paging resumes only if the last page has not been
                // reached.
                if (CheckPagedReceiptCharge()) RunAsyncReceiptChargePagedQuery();
                else if (!pagedReceiptTender.IsLastPage) RunAsyncReceiptTenderPagedQuery();
            }
            else if (asyncToken == mOldTransferToken) RunOldTransferQuery();
            else if (asyncToken == mAsyncTransferPagedToken)
            {
                // Paged transfer queries restart only while pages remain. After the last page the
                // token is ignored.
                if (!pagedTransfer.IsLastPage)
                {
                    RunAsyncTransferPagedQuery();
                }
            }
            else if (asyncToken == mOldReceiveToken) RunOldReceiveQuery();
            else if (asyncToken == mAsyncReceivePagedToken)
            {
                // Same rule for paged receiving: restart only while pages remain.
                if (!pagedReceive.IsLastPage)
                {
                    RunAsyncReceivePagedQuery();
                }
            }
            else if (asyncToken == mOldPoToken) RunOldPoQuery();
            else if (asyncToken == pagedPoHeaderToken)
            {
                // Same rule for paged PO headers.
                if (!pagedPoHeader.IsLastPage)
                {
                    RunAsyncPoHeaderPagedQuery();
                }
            }
            // 11/30/12
            else if (asyncToken == mOldSaleCouponToken) RunOldSaleCouponQuery();
            else if (asyncToken == mOldApPaymentToken) RunOldApPaymentQuery();
            // 12/5/12
            else if (asyncToken == pagedInvQtyAuditToken)
            {
                // Unlike the other paged tokens, this one reruns the old quantity-audit query
                // while pages remain. Once the last page is reached it clears
                // pagedInvQtyAuditAllow instead.
                if (!pagedInvQtyAudit.IsLastPage)
                {
                    RunOldInvQtyAuditQuery();
                }
                else
                {
                    pagedInvQtyAuditAllow = false;
                }
            }
        }

        /// <summary>
        ///    Async Exception Reconnect
        /// </summary>
        /// <param name="recordLog">Pass in Boolean of _isMonitor</param>
        private void HandleAsyncExceptionReconnect(Boolean recordLog)
        {
            // The reconnect attempt never lets an exception escape to the caller; failures are
            // only traced.
            try
            {
                TraceFns.WriteLineIf(recordLog, "Trying to connect Persistence Manager at " + DateTime.Now.ToShortTimeString());
                // The attempt time is traced only when recordLog (the caller's _isMonitor) is
                // true.
                PersistenceManagerConnect();
            }
            catch (Exception ex)
            {
                String _msg = "Exception Caught";
                _msg += ". Exception Type: " + ex.GetType().ToString();
                _msg += ". Exception Message: " + ex.Message;
                // Appends the type and message of each inner exception, separated by a dashed
                // line. The combined message is always traced.
                if (ex.InnerException != null)
                {
                    Exception _inner = ex.InnerException;
                    do
                    {
                        _msg += Environment.NewLine + "------------" + Environment.NewLine;
                        _msg += "  Inner Exception. Type: " + _inner.GetType().ToString();
                        _msg += ". Message: " + _inner.Message;
                        _inner = _inner.InnerException;
                    } while (_inner != null);
                }
                TraceFns.WriteLineIf(true, _msg);
            }
        }

        /// <summary>
        ///    For Timer in Alt Version of Async Query Methods - Async 01
        /// </summary>
        /// <param name="userState"></param>
        private void timerAsync001_Start(String userState)
        {
            // A timer is created only if none is pending. A second call while one is waiting is
            // ignored, and its userState is dropped.
            if (timerAsync001 == null)
            {
                timerAsync001 = new Timer();
                // A 500 ms one-shot delay: the Tick handler stops the timer and clears the field
                // before starting the next query.
                timerAsync001.Interval = 500;
                timerAsync001.Tick += new EventHandler(timerAsync001_Tick);
                timerAsync001_userState = userState;
                timerAsync001.Start();
            }
        }

        /// <summary>
        ///    For Timer in Alt Version of Async Query Methods - Async 01
        /// </summary>
        private void timerAsync001_Tick(object sender, EventArgs e)
        {
            // Clearing the field lets the next timerAsync001_Start create a fresh timer. The
            // routing below follows the same chain as ResetAsyncQueryStagger01: company location
            // leads to InvGroup, and both InvGroup and audit lead back to company location.
            timerAsync001.Stop();
            timerAsync001 = null;
            if (timerAsync001_userState == mAsyncCompanyLocationToken)
            {
                RunAsyncInvGroupQuery();
            }
            else if (timerAsync001_userState == mAsyncInvGroupToken)
            {
                RunAsyncCompanyLocationQuery();
            }
            else if (timerAsync001_userState == mAsyncInvQtyAuditToken)
            {
                RunAsyncCompanyLocationQuery();
            }
        }

        /// <summary>
        ///    Async Query - Monitoring Lengh of Time of each Async Query
        /// </summary>
        /// <param name="token">Async Query Token Type</param>
        private void _asyncUpdateLogging001(String token)
        {
            // Running statistics. If two queries took 2 s and 4 s, the total is 6 s, the count is
            // 2, the average is 3 s, and the maximum is 4 s along with the token of that slower
            // query.
            _asyncCount001++;

            // update max label
            TimeSpan _span = DateTime.Now.Subtract(_asyncStart001);
            // The slowest query's token is kept together with its duration.
            if (_span > _asyncMax001)
            {
                _asyncMax001 = _span;
                _asyncMaxToken001 = token;
            }

            // update avg label
            _asyncSpan001 = _asyncSpan001.Add(_span);
            // The average is total ticks divided by count, using integer division on ticks.
            if (_asyncCount001 > 0) _asyncAvg001 = new TimeSpan(_asyncSpan001.Ticks / _asyncCount001);
        }

        /////////////////////////////////// CompanyLocation ////////////////////////////////////
        // 5/8/13 
        // Error in POS
        private void RunAsyncCompanyLocationQuery()
        {
                try
                {
                    // The start time is read by _asyncUpdateLogging001 when the duration is
                    // measured.
                    _asyncStart001 = DateTime.Now;

                    // get async queries ready for next query
                    mAsyncCompanyLocationCount++;
                    // The counter is bumped before building the token, so a count of 4 yields
                    // "asyncCompanyLocation5". The completion handler matches only this latest
                    // token.
                    mAsyncCompanyLocationToken = "asyncCompanyLocation" + mAsyncCompanyLocationCount.ToString();

                    // begin query
                    RdbQuery query = BuildCompanyLocationQuery();
                    // In alt mode the query runs on mPersMgr with mQueryStrategy2. Otherwise it
                    // runs on asyncPersMgr01 with mQueryStrategy, and its results are imported
                    // later by the completion handler.
                    if (_asyncAlt)
                    {
                        // Using the Primary Persistence Manager (Alt)
                        mPersMgr.GetEntitiesAsync<CompanyLocation>(query, mQueryStrategy2, mAsyncCompanyLocationToken, mAsyncPeriod1);
                    }
                    else
                    {
                        // If asyncPersMgr01 is connected but not logged in, an async login with
                        // the current employee's credentials is started before the query is
                        // issued.
                        if (asyncPersMgr01.IsConnected & !asyncPersMgr01.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr01, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                        asyncPersMgr01.GetEntitiesAsync<CompanyLocation>(query, mQueryStrategy, mAsyncCompanyLocationToken, mAsyncPeriod1);
                    }
                    query = null;
                }
                catch (Exception exc)
                {
                    // handle wcf exceptions
                    HandleAsyncException(exc, mAsyncCompanyLocationToken);
                }
        }

        // 5/8/13 
        // Error in POS
        private void RunAsyncCompanyLocationQuery2()
        {
                try
                {
                    // Shares the company location counter and token with
                    // RunAsyncCompanyLocationQuery, so its results go through the same company
                    // location branch of the completion handler.
                    _asyncStart001 = DateTime.Now;

                    // get async queries ready for next query
                    mAsyncCompanyLocationCount++;
                    mAsyncCompanyLocationToken = "asyncCompanyLocation" + mAsyncCompanyLocationCount.ToString();

                    // begin query
                    PagedRdbQuery query = BuildCompanyLocationQuery2();
                    if (_asyncAlt)
                    {
                        // Using the Primary Persistence Manager (Alt)
                        mPersMgr.GetEntitiesAsync<CompanyLocation>((IEntityQuery)query, mQueryStrategy2, mAsyncCompanyLocationToken, mAsyncPeriod1);
                    }
                    else
                    {
                        if (asyncPersMgr01.IsConnected & !asyncPersMgr01.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr01, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                        asyncPersMgr01.GetEntitiesAsync<CompanyLocation>((IEntityQuery)query, mQueryStrategy, mAsyncCompanyLocationToken, mAsyncPeriod1);
                    }
                    query = null;
                }
                catch (Exception exc)
                {
                    // handle wcf exceptions
                    HandleAsyncException(exc, mAsyncCompanyLocationToken);
                }
        }

        /////////////////////////////////// InvGroup ////////////////////////////////////
        // 5/8/13 
        // Error in POS
        private void RunAsyncInvGroupQuery()
        {
                try
                {
                    _asyncStart001 = DateTime.Now;

                    // get async queries ready for next query
                    mAsyncInvGroupCount++;
                    // The InvGroup token is rebuilt from the bumped counter, so only the newest
                    // InvGroup result is accepted by the completion handler.
                    mAsyncInvGroupToken = "asyncInvGroup" + mAsyncInvGroupCount.ToString();

                    // begin query
                    RdbQuery query = BuildInvGroupQuery();
                    // Alt mode queries mPersMgr directly; otherwise asyncPersMgr01 is used,
                    // logging it in first if needed.
                    if (_asyncAlt)
                    {
                        // Using the Primary Persistence Manager (Alt)
                        mPersMgr.GetEntitiesAsync<InvGroup>(query, mQueryStrategy2, mAsyncInvGroupToken, mAsyncPeriod1);
                    }
                    else
                    {
                        if (asyncPersMgr01.IsConnected & !asyncPersMgr01.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr01, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                        asyncPersMgr01.GetEntitiesAsync<InvGroup>(query, mQueryStrategy, mAsyncInvGroupToken, mAsyncPeriod1);
                    }
                }
                catch (Exception exc)
                {
                    // handle wcf exceptions
                    HandleAsyncException(exc, mAsyncInvGroupToken);
                }
        }

        /////////////////////////////////// InvQtyAudit ////////////////////////////////////
        // 5/8/13 
        // Error in POS
        private void RunAsyncInvQtyAuditQuery()
        {
                try
                {
                    _asyncStart001 = DateTime.Now;

                    // get async queries ready for next query
                    mAsyncInvQtyAuditCount++;
                    // The audit token is minted the same way, so HandleAsyncException and
                    // async_RestartQuery can match this exact query.
                    mAsyncInvQtyAuditToken = "asyncInvQtyAudit" + mAsyncInvQtyAuditCount.ToString();

                    // begin query
                    RdbQuery query = BuildInvQtyAuditQuery();
                    if (_asyncAlt)
                    {
                        // Using the Primary Persistence Manager (Alt)
                        mPersMgr.GetEntitiesAsync<InvQtyAudit>(query, mQueryStrategy2, mAsyncInvQtyAuditToken, mAsyncPeriod1);
                    }
                    else
                    {
                        if (asyncPersMgr01.IsConnected & !asyncPersMgr01.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr01, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                        // Non-alt audit results stay in asyncPersMgr01 until the audit branch of
                        // the completion handler imports them.
                        asyncPersMgr01.GetEntitiesAsync<InvQtyAudit>(query, mQueryStrategy, mAsyncInvQtyAuditToken, mAsyncPeriod1);
                    }
                    query = null;
                }
                catch (Exception exc)
                {
                    // handle wcf exceptions
                    HandleAsyncException(exc, mAsyncInvQtyAuditToken);
                }
        }

        /// <summary>
        ///    For Timer in Alt Version of Async Query Methods - Async 02
        /// </summary>
        /// <param name="userState"></param>
        private void timerAsync002_Start(String userState)
        {
            // Same single-pending-timer rule as timerAsync001_Start: a call while a timer is
            // waiting is ignored.
            if (timerAsync002 == null)
            {
                timerAsync002 = new Timer();
                timerAsync002.Interval = 500;
                timerAsync002.Tick += new EventHandler(timerAsync002_Tick);
                timerAsync002_userState = userState;
                timerAsync002.Start();
            }
        }

        /// <summary>
        ///    For Non-Async Start in Alt Version of Async Query Methods - Async 02
        /// </summary>
        private void timerAsync002_Tick(object sender, EventArgs e)
        {
            timerAsync002.Stop();
            timerAsync002 = null;
            // Alternates the second chain after the delay: employee leads to inventory serial
            // number, and serial number leads back to employee.
            if (timerAsync002_userState == mAsyncEmployeeToken)
            {
                RunAsyncInvSnQuery();
            }
            else if (timerAsync002_userState == mAsyncInvSnToken)
            {
                RunAsyncEmployeeQuery();
            }
        }

        /// <summary>
        ///    Async Query - Monitoring Lengh of Time of each Async Query (2nd Alt Async Query Method)
        /// </summary>
        private void _asyncUpdateLogging002()
        {
            // Same running count, maximum and average as _asyncUpdateLogging001, but for the
            // second chain, and without keeping the slowest token.
            _asyncCount002++;

            // update max label
            TimeSpan _span = DateTime.Now.Subtract(_asyncStart002);
            if (_span > _asyncMax002) _asyncMax002 = _span;

            // update avg label
            _asyncSpan002 = _asyncSpan002.Add(_span);
            if (_asyncCount002 > 0) _asyncAvg002 = new TimeSpan(_asyncSpan002.Ticks / _asyncCount002);
        }

        /////////////////////////////////// Employee ////////////////////////////////////
        // 5/8/13 
        // Error in POS
        private void RunAsyncEmployeeQuery()
        {
                try
                {
                    // Employee timing uses the second start field, measured by
                    // _asyncUpdateLogging002.
                    _asyncStart002 = DateTime.Now;

                    // get async queries ready for next query
                    mAsyncEmployeeCount++;
                    // The employee token is minted the same way as in the other Run methods and is
                    // used for restart matching.
                    mAsyncEmployeeToken = "asyncEmployee" + mAsyncEmployeeCount.ToString();

                    // begin query
                    RdbQuery query = BuildEmployeeChangesQuery();
                    
                    if (_asyncAlt)
                    {
                        // Using the Primary Persistence Manager (Alt)
                        mPersMgr.GetEntitiesAsync<Employee>(query, mQueryStrategy2, mAsyncEmployeeToken, mAsyncPeriod1);
                    }
                    else
                    {
                        // use the 2nd async persistence manager
                        if (asyncPersMgr02.IsConnected & !asyncPersMgr02.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr02, cEmployee.Username, cEmployee.Password, cEmployee.Domain);
                        // Outside alt mode, employee queries run on asyncPersMgr02, so they do not
                        // share a manager with the company location, InvGroup and audit chain.
                        asyncPersMgr02.GetEntitiesAsync<Employee>(query, mQueryStrategy, mAsyncEmployeeToken, mAsyncPeriod1);
                    }
                }
                catch (Exception exc)
                {
                    // handle wcf exceptions
                    HandleAsyncException(exc, mAsyncEmployeeToken);
                }
        }
    }
}
