/*
 * Takes the result of each background entity query and merges it into the form's main cache. The
 * token string in e.UserState picks one branch. That branch moves the query's cutoff date or
 * paging position forward and collects the rows left in its own async persistence manager. It
 * imports them through mPersMgr_ImportEntities, or through ImportAsyncEntities for store
 * quantities, then removes them from that manager and restarts a timer group. Several tokens share
 * one manager and one timer group, and in each branch that restarts a timer, the group number
 * matches the manager number. Cutoffs, paged lists, counters and flags are form fields that
 * persist between completions, so each branch changes state that the next run of its query sees.
 * After the branches, processing-time statistics for all completions build up in form fields and
 * are logged every 500th completion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraEditors;

namespace WindowsApplication2 {
    public partial class xMainForm : XtraForm {

        #region Async Entity Methods Definitions ***************

        /// <summary>
        /// Handles completion of every background refresh query. e.UserState carries the token
        /// string that picks the branch; each branch advances that query's cutoff, merges the
        /// fetched rows from its own async persistence manager into the main cache, empties that
        /// manager and restarts the timer group that owns the token. A token that matches no branch
        /// is only logged, and its timer is not restarted.
        /// </summary>
        private void ResetAsyncQueryStagger(GetEntitiesCompletedEventArgs e) {
            // Start time for the processing statistics gathered after the branches.
            DateTime processStart = DateTime.Now;
            
            // Logged before the Cancelled and DisableAsyncs checks, so the async log gets one
            // entry per completion, including cancelled and test-disabled ones.
            Helper_Classes.cDebug.log_Async("ResetAsyncQuery()");
            // The interval is zeroed before the Cancelled check, so even a cancelled query leaves
            // it at 0.
            e.TimerInterval = 0;
            // A cancelled query returns here. It gets no merge, no cutoff change, no statistics
            // and no timer restart, so that query stays stopped until something else starts it.
            if (e.Cancelled) return;

            try {
                // The token cast and e.Entities.Count can throw. The catch keeps a logging failure
                // from stopping the merge.
                Helper_Classes.cDebug.log_Async("Async Completed. Token: " + (string)e.UserState + ". Entity Count: " + e.Entities.Count.ToString());
            } catch { }
            // With the test setting on, results are dropped after logging, and no timer restarts,
            // so refreshing stops.
            if (Settings.TestSettings.Default.DisableAsyncs) return;

            // Shared merge strategy for the branches that pass ms. It equals the literal strategy
            // used elsewhere, so changing it affects only the employee, serial, inventory, AP
            // payment and RMA branches.
            MergeStrategy ms = MergeStrategy.PreserveChangesAndMarkAsUnchanged;
            // The label is refreshed before any branch runs, so it also changes for a completion
            // whose token matches no branch.
            if (mAsyncUpdateLabel) SetQueryLabel();

            // The tokens are compared as strings, so each token field must hold a distinct value.
            // If two were equal, only the first matching branch would ever run.
            if ((string)e.UserState == mAsyncCompanyLocationToken) {
                // Group 001 logging takes the token as an argument. The logging helpers for groups
                // 002 to 005 are called without one, and branches from group 006 on call no group
                // logging helper.
                _asyncUpdateLogging001((string)e.UserState);

                // The count check guards the e.Entities[0] read below. Indexing an empty
                // collection would throw.
                if (e.Entities.Count > 0) {
                    // Only the first row's ModifyDate is used, so this relies on the query
                    // returning the newest row first. This branch has no try/catch, so a row of
                    // another type throws out of the whole handler, and then no timer restarts.
                    DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.CompanyLocationDataRow)e.Entities[0]).ModifyDate);
                    // The cutoff only moves forward. A row older than the current cutoff never
                    // lowers it, so an earlier record cannot trigger refetching.
                    if (temp > mAsyncCompanyLocationCutoff) mAsyncCompanyLocationCutoff = temp;

                    // Merging happens only when _asyncAlt is false. The cutoff still advances when
                    // it is true, so those rows are skipped, not postponed.
                    if (!_asyncAlt) {
                        // A new list is built for each completion, so no rows from an earlier
                        // completion stay in it.
                        var tempEntityList = new EntityList<Entity>();
                        // ReplaceRange clears the list first. Later types are appended with
                        // AddRange, so the order of these calls matters.
                        tempEntityList.ReplaceRange(asyncPersMgr01.GetEntities<Model.CompanyLocation>(QueryStrategy.CacheOnly));
                        // Every SaleCouponFilter row that sits in asyncPersMgr01's cache goes into
                        // this import, whichever query on that manager put it there.
                        tempEntityList.AddRange(asyncPersMgr01.GetEntities<Model.SaleCouponFilter>(QueryStrategy.CacheOnly));

                        // Imports into the main cache, keeping local unsaved changes and marking
                        // the merged rows unchanged.
                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removal follows the import so the manager's cache holds only the next
                        // fetch. If it ran first, the import would have nothing to merge. If it
                        // were skipped, stale rows would be merged again on every later
                        // completion.
                        cEntity.RemoveEntities_Basic(asyncPersMgr01, tempEntityList);
                    }
                    // Tells an open workstation save window that its data changed beneath it.
                    if (Technician.xWkstSaveStatus.isOpen) Technician.xWkstSaveStatus.dataReload = true;
                }
                // The timer restarts whether or not rows came back, so polling continues even when
                // a fetch is empty.
                timerAsync001_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncInvGroupToken) {
                // Inventory groups follow the company location steps on the same manager,
                // asyncPersMgr01, and the same timer group 001.
                _asyncUpdateLogging001((string)e.UserState);

                // As above, the count check is what makes the first-row read safe.
                if (e.Entities.Count > 0) {
                    // This read has no try/catch either, so a bad cast or conversion here leaves
                    // the handler before the merge and before timer group 001 restarts.
                    DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.InvGroupDataRow)e.Entities[0]).ModifyDate);
                    // For example, with a cutoff of 10:00 and a first row modified at 10:05, the
                    // cutoff becomes 10:05. A first row at 09:55 leaves it at 10:00.
                    if (temp > mAsyncInvGroupCutoff) mAsyncInvGroupCutoff = temp;

                    // The cutoff above has already moved when _asyncAlt is true, so these rows are
                    // not fetched again.
                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Both this branch and the company location branch collect
                        // SaleCouponFilter from asyncPersMgr01. Whichever completes first imports
                        // and removes the filter rows cached there, and the other finds none.
                        tempEntityList.ReplaceRange(asyncPersMgr01.GetEntities<Model.InvGroup>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr01.GetEntities<Model.SaleCouponFilter>(QueryStrategy.CacheOnly));

                        // Same literal merge strategy as the company location branch. Local
                        // unsaved edits to these groups are kept.
                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes all entities in the list, including the SaleCouponFilter rows,
                        // from asyncPersMgr01.
                        cEntity.RemoveEntities_Basic(asyncPersMgr01, tempEntityList);
                    }
                }
                // Restarts timer group 001, the same group the company location and quantity audit
                // tokens restart with their own tokens.
                timerAsync001_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncInvQtyAuditToken) {
                // Quantity audits are the third token on asyncPersMgr01 and timer group 001.
                // Unlike the first two, this one guards its cutoff read and merges no
                // SaleCouponFilter rows.
                _asyncUpdateLogging001((string)e.UserState);

                if (e.Entities.Count > 0) {
                    // Here the cutoff read is wrapped, so a bad cast or date leaves the cutoff
                    // unchanged and the merge still runs.
                    try {
                        // The cast to InvQtyAuditDataRow and the date conversion both sit inside
                        // the try, so either failure is absorbed.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.InvQtyAuditDataRow)e.Entities[0]).ModifyDate);
                        // Same forward-only rule: a first row older than mAsyncInvQtyAuditCutoff
                        // leaves it unchanged.
                        if (temp > mAsyncInvQtyAuditCutoff) mAsyncInvQtyAuditCutoff = temp;
                    } catch {
                    }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only InvQtyAudit rows are taken, so SaleCouponFilter rows in
                        // asyncPersMgr01 stay for the next location or group completion.
                        tempEntityList.ReplaceRange(asyncPersMgr01.GetEntities<Model.InvQtyAudit>(QueryStrategy.CacheOnly));

                        // The merge runs even when the cutoff read above failed, because the try
                        // ends before this block.
                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removal matches the list just imported, so asyncPersMgr01 keeps any
                        // other types it holds.
                        cEntity.RemoveEntities_Basic(asyncPersMgr01, tempEntityList);
                    }
                }
                // Timer group 001 restarts here too, with or without rows.
                timerAsync001_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncEmployeeToken) {
                // The employee and serial tokens share logging group 002 and timer group 002.
                _asyncUpdateLogging002();

                // Guards the e.Entities[0] read in the try below.
                if (e.Entities.Count > 0) {
                    try {
                        // A first row that is not an EmployeeDataRow throws an
                        // InvalidCastException, which the catch absorbs, leaving
                        // mAsyncEmployeeCutoff as it was.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.EmployeeDataRow)e.Entities[0]).ModifyDate);
                        // For example, a cutoff of 14:00 and a first row at 14:20 moves it to
                        // 14:20. A row at 13:50 leaves it at 14:00.
                        if (temp > mAsyncEmployeeCutoff) mAsyncEmployeeCutoff = temp;
                    } catch {
                    }

                    // With _asyncAlt true, the employee rows stay in asyncPersMgr02's cache until
                    // a later completion with _asyncAlt false collects them.
                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Employee rows and their store assignments come from asyncPersMgr02 and
                        // are merged together.
                        tempEntityList.ReplaceRange(asyncPersMgr02.GetEntities<Model.Employee>(QueryStrategy.CacheOnly));
                        // Any EmployeeAssignStore row cached in asyncPersMgr02 is included,
                        // whichever query on that manager fetched it.
                        tempEntityList.AddRange(asyncPersMgr02.GetEntities<Model.EmployeeAssignStore>(QueryStrategy.CacheOnly));

                        // ms holds PreserveChangesAndMarkAsUnchanged, so this behaves like the
                        // literal-strategy branches unless ms is changed.
                        this.mPersMgr_ImportEntities(tempEntityList, ms);
                        // Employee and EmployeeAssignStore rows are removed together from
                        // asyncPersMgr02. InvSN rows are not in this list, so they stay for the
                        // serial branch.
                        cEntity.RemoveEntities_Basic(asyncPersMgr02, tempEntityList);
                    }
                }
                // Employee completions restart timer group 002, the group the serial token also
                // restarts.
                timerAsync002_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncInvSnToken) {
                // Serial numbers share logging group 002, asyncPersMgr02 and timer group 002 with
                // employees.
                _asyncUpdateLogging002();

                // No e.Entities[0] read follows, so here the count check only decides whether a
                // merge is attempted.
                if (e.Entities.Count > 0) {
                    // There is no cutoff for serial numbers, so each completion depends only on
                    // the query itself.
                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only InvSN rows are collected, so employee rows cached in asyncPersMgr02
                        // are left for the employee branch.
                        tempEntityList.ReplaceRange(asyncPersMgr02.GetEntities<Model.InvSN>(QueryStrategy.CacheOnly));

                        // Uses ms, the same strategy variable as employees, inventory, AP payments
                        // and RMAs.
                        this.mPersMgr_ImportEntities(tempEntityList, ms);
                        // Removes just the InvSN rows from asyncPersMgr02.
                        cEntity.RemoveEntities_Basic(asyncPersMgr02, tempEntityList);
                    }
                }
                // Restarts timer group 002 even when the fetch was empty.
                timerAsync002_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncTransferToken) {
                // Transfer headers, transfer details and vendors share logging group 003,
                // asyncPersMgr03 and timer group 003.
                _asyncUpdateLogging003();

                // Guards the first-row cast below.
                if (e.Entities.Count > 0) {
                    try {
                        // Cast and conversion are inside the try, so a row of another type leaves
                        // mAsyncTransferCutoff unchanged.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.TransferHeaderDataRow)e.Entities[0]).ModifyDate);
                        // For example, a cutoff of 09:00 and a first row at 09:15 becomes 09:15. A
                        // row at 08:45 changes nothing.
                        if (temp > mAsyncTransferCutoff) mAsyncTransferCutoff = temp;
                    } catch {
                    }

                    if (!_asyncAlt) {
                        // The list is rebuilt from asyncPersMgr03's cache, not from e.Entities, so
                        // it can hold rows left there by the detail or vendor queries too.
                        var tempEntityList = new EntityList<Entity>();
                        // Headers and details are merged in one import, so a header arrives
                        // together with the details fetched alongside it.
                        tempEntityList.ReplaceRange(asyncPersMgr03.GetEntities<Model.TransferHeader>(QueryStrategy.CacheOnly));
                        // These TransferDetail rows include any fetched by the transfer detail
                        // query, so whichever of the two branches runs first merges them.
                        tempEntityList.AddRange(asyncPersMgr03.GetEntities<Model.TransferDetail>(QueryStrategy.CacheOnly));

                        // Literal strategy, same value as ms.
                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Headers and details are removed together, so the transfer detail branch
                        // finds none of these rows afterwards.
                        cEntity.RemoveEntities_Basic(asyncPersMgr03, tempEntityList);
                    }
                }
                // Restarts timer group 003.
                timerAsync003_Start((string)e.UserState);
            }
            else if ((string)e.UserState == asyncTransferDetailToken) {
                // Detail-only refresh on asyncPersMgr03. Its cutoff is kept in its own field,
                // separate from the header cutoff.
                _asyncUpdateLogging003();

                // Guards the first-row read.
                if (e.Entities.Count > 0) {
                    try {
                        // Reads the first detail row's ModifyDate. A failed cast is absorbed by
                        // the catch.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.TransferDetailDataRow)e.Entities[0]).ModifyDate);
                        // For example, asyncTransferDetailCutoff at 08:00 and a first row at 08:30
                        // gives 08:30. Rows at or before 08:00 leave it unchanged.
                        if (temp > asyncTransferDetailCutoff) asyncTransferDetailCutoff = temp;
                    } catch {
                    }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only TransferDetail rows, so transfer headers and vendors in
                        // asyncPersMgr03 stay where they are.
                        tempEntityList.ReplaceRange(asyncPersMgr03.GetEntities<Model.TransferDetail>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // After this, the transfer header branch finds no detail rows in
                        // asyncPersMgr03 from this fetch.
                        cEntity.RemoveEntities_Basic(asyncPersMgr03, tempEntityList);
                    }
                }
                // Restarts timer group 003 with this token.
                timerAsync003_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncVendorToken) {
                // Vendors are the third token on asyncPersMgr03 and timer group 003.
                _asyncUpdateLogging003();

                if (e.Entities.Count > 0) {
                    try {
                        // The cutoff comes from the first vendor row. A failure leaves
                        // mAsyncVendorCutoff unchanged.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.VendorDataRow)e.Entities[0]).ModifyDate);
                        if (temp > mAsyncVendorCutoff) mAsyncVendorCutoff = temp;
                    } catch { }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only Vendor rows are taken, so transfer rows stay for their own
                        // branches.
                        tempEntityList.ReplaceRange(asyncPersMgr03.GetEntities<Model.Vendor>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes only the vendors that were imported.
                        cEntity.RemoveEntities_Basic(asyncPersMgr03, tempEntityList);
                    }
                }
                // Restarts timer group 003 whether or not vendors came back.
                timerAsync003_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncReceiptToken) {
                // Receipts, receipt details and receipt tenders share logging group 004,
                // asyncPersMgr04 and timer group 004.
                _asyncUpdateLogging004();

                // Guards the first-row read.
                if (e.Entities.Count > 0) {
                    try {
                        // First receipt header's ModifyDate. A failure keeps mAsyncReceiptCutoff
                        // as it was.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.ReceiptHeaderDataRow)e.Entities[0]).ModifyDate);
                        // For example, a cutoff of 12:00 and a first header at 12:10 gives 12:10.
                        if (temp > mAsyncReceiptCutoff) mAsyncReceiptCutoff = temp;
                    } catch {
                    }


                    // The settings list and the ReceiptsUpdated flag below are touched only when
                    // _asyncAlt is false.
                    if (!_asyncAlt) {
                        // Copies the fetched headers into a shared settings list before the
                        // manager's cache is emptied below. The catch keeps whatever was copied
                        // before a failing cast.
                        EntityList<ReceiptHeader> receipts = new EntityList<ReceiptHeader>();
                        // The try covers the whole loop, so a failure partway through leaves
                        // receipts holding only the rows copied before it.
                        try {
                            foreach (ReceiptHeader rec in e.Entities) {
                                receipts.Add(rec);
                            }
                        }
                        catch { }

                        // The shared list is replaced, not appended, so it holds only the latest
                        // batch.
                        Settings.EntityLists.Default.ReceiptHeaders = receipts;
                        // Rebuilt from asyncPersMgr04's cache, not from e.Entities, so rows from
                        // the other group 004 queries can be included.
                        var tempEntityList = new EntityList<Entity>();
                        // Header, detail, tender and staff rows are merged in one import, so each
                        // receipt's child rows arrive with it.
                        tempEntityList.ReplaceRange(asyncPersMgr04.GetEntities<Model.ReceiptHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr04.GetEntities<Model.ReceiptDetail>(QueryStrategy.CacheOnly));
                        // ReceiptTender rows cached by the tender query are collected here too, so
                        // this import can take them before the tender branch runs.
                        tempEntityList.AddRange(asyncPersMgr04.GetEntities<Model.ReceiptTender>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr04.GetEntities<Model.ReceiptStaff>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes headers, details, tenders and staff from asyncPersMgr04.
                        // ReceiptCharge rows are not in this list and stay.
                        cEntity.RemoveEntities_Basic(asyncPersMgr04, tempEntityList);

                        // Check Cutoff Date
                        DateTime startOfLastYear = new DateTime(DateTime.Today.Year - 1, 1, 1);
                        // For example, on 2024-06-15 startOfLastYear is 2023-01-01, so any receipt
                        // cutoff on or after that date marks receipts as updated.
                        if (mAsyncReceiptCutoff >= startOfLastYear) 
                            Settings.AsyncSettings.Default.ReceiptsUpdated = true;
                    }
                }
                // Restarts timer group 004.
                timerAsync004_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncReceiptNullToken) {
                // Receipt detail refresh on asyncPersMgr04, with its own cutoff,
                // mAsyncReceiptNullCutoff, kept apart from mAsyncReceiptCutoff.
                _asyncUpdateLogging004();

                // Guards the first-row read.
                if (e.Entities.Count > 0) {
                    try {
                        // Uses the first detail row's ModifyDate.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.ReceiptDetailDataRow)e.Entities[0]).ModifyDate);
                        // Forward-only. For example, 16:00 stays 16:00 if the first row is 15:30.
                        if (temp > mAsyncReceiptNullCutoff) mAsyncReceiptNullCutoff = temp;
                    } catch {
                    }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only ReceiptDetail rows, so header, tender and staff rows stay in
                        // asyncPersMgr04 for the receipt branch.
                        tempEntityList.ReplaceRange(asyncPersMgr04.GetEntities<Model.ReceiptDetail>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes just these details.
                        cEntity.RemoveEntities_Basic(asyncPersMgr04, tempEntityList);
                    }
                }
                // Restarts timer group 004.
                timerAsync004_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncReceiptTendToken) {
                // Tender refresh on asyncPersMgr04 and timer group 004.
                _asyncUpdateLogging004();

                if (e.Entities.Count > 0) {
                    try {
                        // Tender rows have no ModifyDate, so this cutoff uses the tender's
                        // DateTime column.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.ReceiptTenderDataRow)e.Entities[0]).DateTime);
                        // For example, a cutoff of 11:00 and a first tender at 11:05 gives 11:05.
                        if (temp > mAsyncReceiptTendCutoff) mAsyncReceiptTendCutoff = temp;
                    } catch { }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Tenders come first in the list and cached charges are appended after
                        // them.
                        tempEntityList.ReplaceRange(asyncPersMgr04.GetEntities<Model.ReceiptTender>(QueryStrategy.CacheOnly));
                        // Within group 004, only this branch collects ReceiptCharge. The receipt
                        // and detail branches leave charge rows in the cache.
                        tempEntityList.AddRange(asyncPersMgr04.GetEntities<Model.ReceiptCharge>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes both tenders and charges from asyncPersMgr04.
                        cEntity.RemoveEntities_Basic(asyncPersMgr04, tempEntityList);
                    }
                }
                // Restarts timer group 004.
                timerAsync004_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncSaleCouponToken) {
                // Sale coupons and receiving share logging group 005, asyncPersMgr05 and timer
                // group 005. Sale coupons keep no cutoff.
                _asyncUpdateLogging005();
                // The _asyncAlt check wraps the count check here, so the order differs from the
                // cutoff branches but has the same effect.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Reads headers from the manager's cache, which can include rows that an
                        // earlier removal of e.Entities left behind.
                        tempEntityList.ReplaceRange(asyncPersMgr05.GetEntities<Model.SaleCouponHeader>(QueryStrategy.CacheOnly));
                        // Filters are appended to the same import as their headers.
                        tempEntityList.AddRange(asyncPersMgr05.GetEntities<Model.SaleCouponFilter>(QueryStrategy.CacheOnly));

                        // Everything in the list is imported, although only the fetched entities
                        // are removed afterward.
                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes only e.Entities, not the whole list that was imported. Other
                        // cached rows in asyncPersMgr05 stay, so they are merged again next time.
                        cEntity.RemoveEntities_Basic(asyncPersMgr05, e.Entities);
                    }
                }
                // Restarts timer group 005.
                timerAsync005_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncReceivingToken) {
                // Receiving shares logging group 005 with sale coupons.
                _asyncUpdateLogging005();
                // Logs the count even when it is zero, to trace how often receiving is refreshed.
                Helper_Classes.cDebug.log_Async("Retrieved Receiving Entity Count: " + e.Entities.Count.ToString());
                // Guards the first-row read.
                if (e.Entities.Count > 0) {
                    try {
                        // First receiving header's ModifyDate sets the cutoff. A failure is
                        // absorbed.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.ReceivingHeaderDataRow)e.Entities[0]).ModifyDate);
                        // For example, a cutoff of 10:30 and a first header at 10:40 gives 10:40.
                        if (temp > mAsyncReceivingCutoff) mAsyncReceivingCutoff = temp;
                    } catch {
                    }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Headers from asyncPersMgr05's cache, which can also hold sale coupon
                        // rows that this list does not collect.
                        tempEntityList.ReplaceRange(asyncPersMgr05.GetEntities<Model.ReceivingHeader>(QueryStrategy.CacheOnly));
                        // Details are appended so each header's lines go in with it.
                        tempEntityList.AddRange(asyncPersMgr05.GetEntities<Model.ReceivingDetail>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes the imported receiving headers and details from asyncPersMgr05.
                        // Sale coupon rows stay.
                        cEntity.RemoveEntities_Basic(asyncPersMgr05, tempEntityList);

                        // The check runs only when a merge ran. The try keeps a failing cast
                        // inside the scan from reaching the timer restart below.
                        try {
                            // While a miscellaneous receiving entry is being created, looks for a
                            // fetched header with the same location and number, so that entry can
                            // take a new number.
                            if (CompanySettings.Default.ReceiveMiscCreating) { // Window is Open

                                // WriteLineIf with a literal true writes on every pass through
                                // here.
                                TraceFns.WriteLineIf(true, "ReceiveMisc Window Open. Checking for duplicate ReceiveNum.");

                                // Goes through e.Entities after the manager's cache was emptied.
                                // Only the entity objects are read, not the cache.
                                foreach (Model.ReceivingHeader rec in e.Entities) {

                                    TraceFns.WriteLineIf(true, "New ReceiveHeaders retrieved");

                                    // Location is tested first. A matching number at another
                                    // location does not set the flag.
                                    if (((ReceivingHeaderDataRow)rec).LocationId == CompanySettings.Default.ReceiveMiscCurrentLocId) {
                                        // For example, current location 3 and number 120: only a
                                        // fetched header with both LocationId 3 and ReceivingNum
                                        // 120 sets the flag.
                                        if (((ReceivingHeaderDataRow)rec).ReceivingNum == CompanySettings.Default.ReceiveMiscCurrentNum) {

                                            TraceFns.WriteLineIf(true, "Setting ReceiveMiscUpdateNum to True");

                                            // The flag is only ever set here, never cleared.
                                            // Whatever reads it is responsible for resetting it.
                                            CompanySettings.Default.ReceiveMiscUpdateNum = true;
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }
                // Restarts timer group 005.
                timerAsync005_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncInvToken) {
                // Sends the debug fetch-tracking trigger before the inventory rows are handled.
                mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.DebugTrackFetch, false));
                // Logged before the count check, so empty fetches also appear in the log.
                Helper_Classes.cDebug.log_Async(string.Format("Retrieved Inventory Entity Count: {0}", e.Entities.Count));
                // Guards the first-row cast and the merge.
                if (e.Entities.Count > 0) {
                    try {
                        // The first inventory row's ModifyDate. A failure leaves mAsyncInvCutoff
                        // unchanged.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.InventoryDataRow)e.Entities[0]).ModifyDate);
                        // For example, 07:00 becomes 07:12 if the first row is 07:12, and stays
                        // 07:00 if it is 06:58.
                        if (temp > mAsyncInvCutoff) mAsyncInvCutoff = temp;
                    } catch {
                    }

                    if (!_asyncAlt) {
                        // Holds everything imported below, all taken from asyncPersMgr06.
                        var tempEntityList = new EntityList<Entity>();
                        var tempEntityList2 = new EntityList<Entity>();

                        // Inventory, style attributes, sizes, barcodes and vendor links from
                        // asyncPersMgr06 are merged in one import, so an item and its related rows
                        // arrive together.
                        tempEntityList.ReplaceRange(asyncPersMgr06.GetEntities<Model.Inventory>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr06.GetEntities<Model.StyleAttr>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr06.GetEntities<Model.StyleSize>(QueryStrategy.CacheOnly));
                        // These Barcodes come from asyncPersMgr06. The barcode token uses a
                        // separate manager, asyncPersMgr07.
                        tempEntityList.AddRange(asyncPersMgr06.GetEntities<Model.Barcodes>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr06.GetEntities<Model.InvVend>(QueryStrategy.CacheOnly));

                        // tempEntityList2 is filled but never read after this.
                        tempEntityList2.AddRange(asyncPersMgr06.GetEntities<Model.InvVend>(QueryStrategy.CacheOnly));

                        // Builds a "sku, qty" line for each inventory row with a nonzero TempQty.
                        // A null TempQty is skipped by the first test.
                        string qtyList = "";
                        // The try covers the whole loop, so an exception on one item ends the scan
                        // there.
                        try {
                            foreach (Entity ent in tempEntityList) {
                                // GetType() == typeof matches only objects whose type is exactly
                                // Inventory. Style, size, barcode and vendor rows in the list are
                                // skipped.
                                if(ent.GetType() == typeof(Model.Inventory)) {
                                    Model.Inventory inv = (Model.Inventory)ent;
                                    // For example, TempQty 3 adds a line of the trimmed sku, a
                                    // comma and 3. TempQty 0 adds nothing.
                                    if (((InventoryDataRow)inv).TempQty != null && ((InventoryDataRow)inv).TempQty != 0) {
                                        // A newline goes before every entry except the first, so
                                        // the text has no leading or trailing break.
                                        if (qtyList != "") qtyList += Environment.NewLine;
                                        qtyList += string.Format("{0}, {1}", Helper_Classes.cString.Trim(((InventoryDataRow)inv).Sku), ((InventoryDataRow)inv).TempQty);
                                    }
                                }
                            }
                        } catch { }
                        // Uses ms for inventory, along with the style, size, barcode and vendor
                        // rows fetched with it.
                        this.mPersMgr_ImportEntities(tempEntityList, ms);
                        // Removes all five types just imported from asyncPersMgr06.
                        cEntity.RemoveEntities_Basic(asyncPersMgr06, tempEntityList);
                    }
                }
                // Logged even on an empty fetch, so the log shows the cutoff on every cycle.
                Helper_Classes.cDebug.log_Async("Current Async Inv Cutoff: " + mAsyncInvCutoff.ToString());
                // Restarts timer group 006, the only group that uses asyncPersMgr06.
                timerAsync006_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncBarcodeToken) {
                // Barcodes on asyncPersMgr07 keep no cutoff. The _asyncAlt test comes first, as in
                // the other no-cutoff branches.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only Barcodes rows are taken, so Departments rows in asyncPersMgr07 stay
                        // for the department branch.
                        tempEntityList.ReplaceRange(asyncPersMgr07.GetEntities<Model.Barcodes>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes the barcodes that were imported.
                        cEntity.RemoveEntities_Basic(asyncPersMgr07, tempEntityList);
                    }
                }
                // Barcodes and departments both restart timer group 007.
                timerAsync007_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncDepartmentToken) {
                // Department refresh on asyncPersMgr07. The count check guards the first-row read.
                if (e.Entities.Count > 0) {
                    try {
                        // A failed cast or conversion leaves mAsyncDepartmentCutoff unchanged.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.DepartmentsDataRow)e.Entities[0]).ModifyDate);
                        // For example, a cutoff of 13:00 and a first row at 13:30 gives 13:30.
                        if (temp > mAsyncDepartmentCutoff) mAsyncDepartmentCutoff = temp;
                    } catch { }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only Departments rows, leaving barcodes in asyncPersMgr07 alone.
                        tempEntityList.ReplaceRange(asyncPersMgr07.GetEntities<Model.Departments>(QueryStrategy.CacheOnly));
                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr07, tempEntityList);
                    }
                }
                // Restarts timer group 007.
                timerAsync007_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncZoutToken) {
                // Zout refresh on asyncPersMgr08, shared with AP payments and timer group 008.
                if (e.Entities.Count > 0) {
                    try {
                        // The first Zout row's ModifyDate. A failure is absorbed.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.ZoutDataRow)e.Entities[0]).ModifyDate);
                        // For example, a cutoff of 18:00 and a first row at 18:45 gives 18:45.
                        if (temp > mAsyncZoutCutoff) mAsyncZoutCutoff = temp;
                    } catch { }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only Zout rows are collected, so AP payments cached in asyncPersMgr08
                        // stay.
                        tempEntityList.ReplaceRange(asyncPersMgr08.GetEntities<Model.Zout>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr08, tempEntityList);
                    }
                }
                // Restarts timer group 008.
                timerAsync008_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncAPPaymentToken) {
                // AP payments keep no cutoff and share asyncPersMgr08 and timer group 008 with
                // Zout.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only APPayment rows from asyncPersMgr08.
                        tempEntityList.ReplaceRange(asyncPersMgr08.GetEntities<Model.APPayment>(QueryStrategy.CacheOnly));

                        // Merged with ms.
                        this.mPersMgr_ImportEntities(tempEntityList, ms);
                        cEntity.RemoveEntities_Basic(asyncPersMgr08, tempEntityList);
                    }
                }
                // Restarts timer group 008.
                timerAsync008_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncCustomerToken) {
                // Customer refresh on asyncPersMgr09, shared with discount levels and timer group
                // 009.
                if (e.Entities.Count > 0) {
                    try {
                        // The first customer row's ModifyDate. A failure is absorbed.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.CustomerDataRow)e.Entities[0]).ModifyDate);
                        // For example, 09:00 becomes 09:20 if the first row is 09:20.
                        if (temp > mAsyncCustomerCutoff) mAsyncCustomerCutoff = temp;
                    } catch { }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Customers come first in the list.
                        tempEntityList.ReplaceRange(asyncPersMgr09.GetEntities<Model.Customer>(QueryStrategy.CacheOnly));
                        // CustomerAddress and Addresses rows from asyncPersMgr09 go in with the
                        // customers.
                        tempEntityList.AddRange(asyncPersMgr09.GetEntities<Model.CustomerAddress>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr09.GetEntities<Model.Addresses>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes customers and both address types from asyncPersMgr09.
                        // DiscountLevel rows are not in this list and stay.
                        cEntity.RemoveEntities_Basic(asyncPersMgr09, tempEntityList);
                    }

                    // Outside the _asyncAlt block, so UpdateCustomers runs on any non-empty fetch,
                    // and only when mCustomerListTP is not null.
                    if (mCustomerListTP != null) {
                        mCustomerListTP.UpdateCustomers();
                    }
                }
                // Restarts timer group 009.
                timerAsync009_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncDiscountLvlToken) {
                // Discount levels keep no cutoff and share asyncPersMgr09 with customers.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only DiscountLevel rows, so customer rows in asyncPersMgr09 stay.
                        tempEntityList.ReplaceRange(asyncPersMgr09.GetEntities<Model.DiscountLevel>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr09, tempEntityList);
                    }
                }
                // Restarts timer group 009.
                timerAsync009_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncInvQtyToken) {
                // "First Run" is logged only until asyncInvQtyTime is first set.
                string timeSpan = "First Run";
                // Both quantity tokens set asyncInvQtyTime, so the span measures from the previous
                // completion of either one. For example, a last completion at 10:00:00 and this
                // one at 10:00:45 give 45 seconds.
                if (asyncInvQtyTime != null) {
                    // The span is also stored in asyncInvQtyTimeSpan, a form field that keeps its
                    // value between completions.
                    asyncInvQtyTimeSpan = DateTime.Now.Subtract(Helper_Classes.cConvert.ToDateTime(asyncInvQtyTime));
                    // The span is formatted into the log text with ToTimeDuration.
                    timeSpan = Helper_Classes.cConvert.ToTimeDuration(asyncInvQtyTimeSpan);
                }

                // Time is stamped before the count check, so an empty result still resets the
                // interval measured next time.
                asyncInvQtyTime = DateTime.Now;
                // Logged on every completion of this token, empty or not.
                Helper_Classes.cDebug.log_Async("Async InvQty. Time Since Last Query Completed: " + timeSpan);

                // Guards the first-row read and the import.
                if (e.Entities.Count > 0) {

                    // Starting point for the cutoff-timing log below.
                    DateTime cutoffStart = DateTime.Now;

                    try {
                        // Uses the first row's ModifyDate. The second quantity token uses the last
                        // row.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.InvStoreQuantityDataRow)e.Entities[0]).ModifyDate);
                        // Both quantity tokens advance the same mAsyncInvQtyCutoff, and neither
                        // lowers it.
                        if (temp > mAsyncInvQtyCutoff) mAsyncInvQtyCutoff = temp;
                    } catch {
                    }
                    // Logs the time spent updating the cutoff, measured from cutoffStart.
                    Helper_Classes.cDebug.log_General("Async UpdateCutoffTime", cutoffStart);

                    // Import New Entities
                    if (!_asyncAlt) {
                        // Times only the copy from asyncPersMgr10's cache into the list, because
                        // the log call comes right after ReplaceRange. The import itself happens
                        // later.
                        DateTime importStart = DateTime.Now;
               
                        var tempEntityList = new EntityList<Entity>();
                        // InvStoreQuantity rows from asyncPersMgr10, the manager both quantity
                        // tokens use.
                        tempEntityList.ReplaceRange(asyncPersMgr10.GetEntities<Model.InvStoreQuantity>(QueryStrategy.CacheOnly));
                        Helper_Classes.cDebug.log_General("Async Import Updated Entities", importStart); 

                        // Add To StockPortal/ Update QOH
                        EntityList<Model.Inventory> tempEntityList2 = new EntityList<Model.Inventory>();
                        // Starting point for the record-timing log after the walk.
                        DateTime recordStart = DateTime.Now;
                        // Only the first 5 quantity rows are traced. i keeps going below zero, but
                        // only its sign matters.
                        int i = 5;
 
                        // Written only when RecordAsyncQty is on. It reports the count of the list
                        // built from the cache.
                        TraceFns.WriteLineIf(Settings.DebugSettings.Default.RecordAsyncQty, string.Format("InvQty Retrieved Entity Count: {0}", tempEntityList.Count.ToString()));
                        // Inventory to forward is collected only when stock updates are being
                        // sent, which saves the walk when they are off.
                        if (ApiClasses.cWebApi.sendStockUpdates) {
                            // Skipped entirely when stock updates are off, so tempEntityList2 then
                            // stays empty.
                            foreach (Entity ent in tempEntityList) {
                                // Each row has its own try, so one failing row is skipped and the
                                // rest are still collected.
                                try {
                                    if (ent.GetType() == typeof(Model.InvStoreQuantity)) {
                                        Model.InvStoreQuantity invQty = (Model.InvStoreQuantity)ent;
                                        // Trace: rows one to five see i as 5, 4, 3, 2 and 1 and
                                        // are written. The sixth sees 0 and is not.
                                        if (i > 0) {
                                            string t = "";
                                            t += "Item Sku: " + invQty.Barcode;
                                            t += " On Hand Qty: " + Helper_Classes.cConvert.ToString(invQty.LocationOHQty);
                                            t += " ModifyDate: " + Helper_Classes.cConvert.ToString(invQty.ModifyDate);

                                            TraceFns.WriteLineIf(Settings.DebugSettings.Default.RecordAsyncQty, t);
                                        }
                                        // Decremented for every quantity row, traced or not.
                                        i--;
                                        // Adds the related Inventory entity. The same item can be
                                        // added more than once if it has several store rows.
                                        tempEntityList2.Add(invQty.Inventory);
                                    }
                                } catch { }
                            }
                        }
                        // Logged whether or not the walk ran.
                        Helper_Classes.cDebug.log_General("Async Record New Entities", recordStart);

                        // This branch imports through ImportAsyncEntities, not
                        // mPersMgr_ImportEntities, and does not call RemoveEntities_Basic here.
                        ImportAsyncEntities(asyncPersMgr10, tempEntityList, true);

                        // The flag is tested again at send time, so its value at this point
                        // decides whether the collected inventory is sent.
                        if (ApiClasses.cWebApi.sendStockUpdates) {
                            // Stock updates are sent after the import, so the main cache already
                            // holds the new quantities when they are forwarded.
                            ApiClasses.cWebApi.StockUpdateMulti_Add(mPersMgr, tempEntityList2);
                        }
                    }                   
                }

                // Set on every completion of this token, even when nothing was fetched.
                Settings.TempSettings.Default.AsyncStrategyTest = true;

                // Both quantity tokens restart timer group 010.
                timerAsync010_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncInvQtyToken2) {
                // Same timing and import as the first quantity token, but the cutoff is read from
                // the last row.
                string timeSpan = "First Run";
                // Reads the same asyncInvQtyTime as the first token, so the span covers the
                // previous completion of either.
                if (asyncInvQtyTime != null) {
                    asyncInvQtyTimeSpan = DateTime.Now.Subtract(Helper_Classes.cConvert.ToDateTime(asyncInvQtyTime));
                    timeSpan = Helper_Classes.cConvert.ToTimeDuration(asyncInvQtyTimeSpan);
                }

                // Stamped before the count check, as in the first token.
                asyncInvQtyTime = DateTime.Now;
                Helper_Classes.cDebug.log_Async("Async InvQty. Time Since Last Query Completed: " + timeSpan);

                // Guards the last-row read and the import.
                if (e.Entities.Count > 0) {
                    // Update Async Cutoff Time
                    DateTime cutoffStart = DateTime.Now;

                    try {
                        // Uses the last row, so this relies on the query returning rows oldest
                        // first. Count is greater than 0 here, so the index is at least 0.
                        int index = e.Entities.Count - 1;
                        // For example, with four rows the index is 3, and that fourth row's
                        // ModifyDate is compared with the cutoff.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.InvStoreQuantityDataRow)e.Entities[index]).ModifyDate);
                        // Same shared cutoff as the first quantity token. It only moves forward.
                        if (temp > mAsyncInvQtyCutoff) mAsyncInvQtyCutoff = temp;
                    } catch {
                    }
                    // Logs time spent since cutoffStart.
                    Helper_Classes.cDebug.log_General("Async UpdateCutoffTime", cutoffStart);

                    // Import New Entities
                    if (!_asyncAlt) {
                        // Times the copy from the cache into the list, as in the first token.
                        DateTime importStart = DateTime.Now;
                       
                        var tempEntityList = new EntityList<Entity>();
                        // InvStoreQuantity rows from asyncPersMgr10.
                        tempEntityList.ReplaceRange(asyncPersMgr10.GetEntities<Model.InvStoreQuantity>(QueryStrategy.CacheOnly));
                        Helper_Classes.cDebug.log_General("Async Import Updated Entities", importStart);

                        // Add To StockPortal/ Update QOH
                        EntityList<Model.Inventory> tempEntityList2 = new EntityList<Model.Inventory>();
                        DateTime recordStart = DateTime.Now;
                        // Same limit of five traced rows.
                        int i = 5;

                        // Written only when RecordAsyncQty is on.
                        TraceFns.WriteLineIf(Settings.DebugSettings.Default.RecordAsyncQty, string.Format("InvQty Retrieved Entity Count: {0}", tempEntityList.Count.ToString()));
                        // Unlike the first token, rows are collected without checking
                        // sendStockUpdates. The send below still checks it.
                        foreach (Entity ent in tempEntityList) {
                            // A failure on one row skips only that row.
                            try {
                                if (ent.GetType() == typeof(Model.InvStoreQuantity)) {
                                    Model.InvStoreQuantity invQty = (Model.InvStoreQuantity)ent;
                                    if (i > 0) {
                                        string t = "";
                                        t += "Item Sku: " + invQty.Barcode;
                                        t += " On Hand Qty: " + Helper_Classes.cConvert.ToString(invQty.LocationOHQty);
                                        t += " ModifyDate: " + Helper_Classes.cConvert.ToString(invQty.ModifyDate);

                                        TraceFns.WriteLineIf(Settings.DebugSettings.Default.RecordAsyncQty, t);
                                    }
                                    i--;
                                    // When sendStockUpdates is false at the check below, this list
                                    // is discarded.
                                    tempEntityList2.Add(invQty.Inventory);
                                }
                            } catch { }
                        }
                        // Logs the time spent walking the rows.
                        Helper_Classes.cDebug.log_General("Async Record New Entities", recordStart);

                        // Same import path and arguments as the first quantity token.
                        ImportAsyncEntities(asyncPersMgr10, tempEntityList, true);

                        // Sent only after the import above.
                        if (ApiClasses.cWebApi.sendStockUpdates) {
                            ApiClasses.cWebApi.StockUpdateMulti_Add(mPersMgr, tempEntityList2);
                        }
                    }
                }

                // Set on every completion of either quantity token.
                Settings.TempSettings.Default.AsyncStrategyTest = true;

                // Restarts timer group 010.
                timerAsync010_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncCategoryToken) {
                // Category refresh on asyncPersMgr11, shared with customer discount levels and
                // timer group 011.
                if (e.Entities.Count > 0) {
                    try {
                        // The first category row's ModifyDate. A failure is absorbed.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.CategoriesDataRow)e.Entities[0]).ModifyDate);
                        // For example, a cutoff of 08:00 and a first row at 08:05 gives 08:05.
                        if (temp > mAsyncCategoryCutoff) mAsyncCategoryCutoff = temp;
                    } catch { }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only Categories rows, leaving CustomerDiscLvls in asyncPersMgr11.
                        tempEntityList.ReplaceRange(asyncPersMgr11.GetEntities<Model.Categories>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr11, tempEntityList);
                    }
                }
                // Restarts timer group 011.
                timerAsync011_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncCustDiscLvlToken) {
                // Customer discount levels keep no cutoff and share asyncPersMgr11 with
                // categories.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only CustomerDiscLvls rows from asyncPersMgr11.
                        tempEntityList.ReplaceRange(asyncPersMgr11.GetEntities<Model.CustomerDiscLvls>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr11, tempEntityList);
                    }
                }
                // Restarts timer group 011.
                timerAsync011_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncInvKitItemToken) {
                // Kit items, package groups and package items share asyncPersMgr12 and timer group
                // 012, and none keeps a cutoff.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only InvKitItems rows, so package rows in asyncPersMgr12 stay.
                        tempEntityList.ReplaceRange(asyncPersMgr12.GetEntities<Model.InvKitItems>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr12, tempEntityList);
                    }
                }
                // Restarts timer group 012.
                timerAsync012_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncPackageGroupToken) {
                // Package groups on asyncPersMgr12 with no cutoff.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only PackagesGroup rows.
                        tempEntityList.ReplaceRange(asyncPersMgr12.GetEntities<Model.PackagesGroup>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr12, tempEntityList);
                    }
                }
                // Restarts timer group 012.
                timerAsync012_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncPackageItemToken) {
                // Package items on asyncPersMgr12 with no cutoff.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only PackagesItem rows.
                        tempEntityList.ReplaceRange(asyncPersMgr12.GetEntities<Model.PackagesItem>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr12, tempEntityList);
                    }
                }
                // Restarts timer group 012.
                timerAsync012_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncSpeedMenuToken) {
                // Speed menus share asyncPersMgr13 with purchases, PO details and speed pages.
                // Only speed menus and purchases restart timer group 013.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        tempEntityList.ReplaceRange(asyncPersMgr13.GetEntities<Model.SpeedMenu>(QueryStrategy.CacheOnly));
                        // Any SpeedPage rows in asyncPersMgr13 are collected too, so they can be
                        // imported and removed here before the speed page branch runs.
                        tempEntityList.AddRange(asyncPersMgr13.GetEntities<Model.SpeedPage>(QueryStrategy.CacheOnly));


                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes speed menus and pages from asyncPersMgr13.
                        cEntity.RemoveEntities_Basic(asyncPersMgr13, tempEntityList);
                    }
                }
                // Restarts timer group 013.
                timerAsync013_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncPurchaseToken) {
                // Purchase order refresh on asyncPersMgr13. The count check guards the first-row
                // read.
                if (e.Entities.Count > 0) {
                    try {
                        // The first PO header's ModifyDate. A failure is absorbed.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.POHeaderDataRow)e.Entities[0]).ModifyDate);
                        // For example, a cutoff of 15:00 and a first header at 15:40 gives 15:40.
                        if (temp > mAsyncPurchaseCutoff) mAsyncPurchaseCutoff = temp;
                    } catch { }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Headers first, then details.
                        tempEntityList.ReplaceRange(asyncPersMgr13.GetEntities<Model.POHeader>(QueryStrategy.CacheOnly));
                        // PODetail rows cached in asyncPersMgr13 are collected here, including any
                        // left by the PO detail query.
                        tempEntityList.AddRange(asyncPersMgr13.GetEntities<Model.PODetail>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes headers and details from asyncPersMgr13. After this, the PO
                        // detail branch finds none of them.
                        cEntity.RemoveEntities_Basic(asyncPersMgr13, tempEntityList);
                    }
                }
                // Restarts timer group 013.
                timerAsync013_Start((string)e.UserState);
            }
            else if ((string)e.UserState == asyncPoDetailToken) {
                // No timer is restarted at the end of this branch, so the PO detail query stops
                // after one completion.
                if (e.Entities.Count > 0) {
                    // The first PO detail row's ModifyDate. A failure is absorbed.
                    try {
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.PODetailDataRow)e.Entities[0]).ModifyDate);
                        // For example, a cutoff of 10:00 and a first detail at 10:25 gives 10:25.
                        if (temp > mAsyncPoDetailCutoff) mAsyncPoDetailCutoff = temp;
                    } catch { }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only PODetail rows, so PO headers in asyncPersMgr13 stay for the
                        // purchase branch.
                        tempEntityList.ReplaceRange(asyncPersMgr13.GetEntities<Model.PODetail>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr13, tempEntityList);
                    }
                }
            }
            else if ((string)e.UserState == mAsyncSpeedPageToken) {
                // No timer is restarted at the end of this branch, so the speed page query runs
                // only once.
                if (!_asyncAlt) {
                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            var tempEntityList = new EntityList<Entity>();
                            // SpeedPage rows here may already have been taken by the speed menu
                            // branch.
                            tempEntityList.ReplaceRange(asyncPersMgr13.GetEntities<Model.SpeedPage>(QueryStrategy.CacheOnly));
                            // SpeedPageItem rows are imported with their pages.
                            tempEntityList.AddRange(asyncPersMgr13.GetEntities<Model.SpeedPageItem>(QueryStrategy.CacheOnly));

                            this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                            cEntity.RemoveEntities_Basic(asyncPersMgr13, tempEntityList);
                        }
                    }
                }
            }
            else if ((string)e.UserState == mAsyncTimeClockToken) {
                // Time clock rows share asyncPersMgr14 and timer group 014 with addresses, and
                // keep no cutoff.
                if (!_asyncAlt) {

                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only TimeClock rows, so addresses and zip codes in asyncPersMgr14 stay.
                        tempEntityList.ReplaceRange(asyncPersMgr14.GetEntities<Model.TimeClock>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr14, tempEntityList);
                    }
                }
                // Restarts timer group 014.
                timerAsync014_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncAddressToken) {
                // Address refresh on asyncPersMgr14. The count check guards the first-row read.
                if (e.Entities.Count > 0) {
                    try {
                        // The first address row's ModifyDate. This is the only cutoff read here
                        // whose catch assigns a value.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.AddressesDataRow)e.Entities[0]).ModifyDate);
                        // For example, a cutoff of 11:00 and a first row at 11:10 gives 11:10.
                        if (temp > mAsyncAddressCutoff) mAsyncAddressCutoff = temp;
                    } catch {
                        // If the cutoff read fails, it falls back to five minutes ago, so the next
                        // fetch covers a recent window rather than keeping an unknown cutoff.
                        mAsyncAddressCutoff = DateTime.Now.AddMinutes(-5.0);
                    }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Addresses come first in the list.
                        tempEntityList.ReplaceRange(asyncPersMgr14.GetEntities<Model.Addresses>(QueryStrategy.CacheOnly));
                        // ZipCodes rows cached in asyncPersMgr14 are merged together with the
                        // addresses.
                        tempEntityList.AddRange(asyncPersMgr14.GetEntities<Model.ZipCodes>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes addresses and zip codes, leaving time clock rows.
                        cEntity.RemoveEntities_Basic(asyncPersMgr14, tempEntityList);
                    }
                }
                // Restarts timer group 014.
                timerAsync014_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncRMAToken) {
                // RMAs share asyncPersMgr15 and timer group 015 with transfer defects, and keep no
                // cutoff.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // RMA headers first, then their details.
                        tempEntityList.ReplaceRange(asyncPersMgr15.GetEntities<Model.RMAHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr15.GetEntities<Model.RMADetail>(QueryStrategy.CacheOnly));

                        // Merged with ms.
                        this.mPersMgr_ImportEntities(tempEntityList, ms);
                        cEntity.RemoveEntities_Basic(asyncPersMgr15, tempEntityList);
                    }
                }
                // Restarts timer group 015.
                timerAsync015_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncTransDefectToken) {
                // Transfer defects on asyncPersMgr15 with no cutoff.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Defect headers and details are merged together.
                        tempEntityList.ReplaceRange(asyncPersMgr15.GetEntities<Model.TransferDefectHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr15.GetEntities<Model.TransferDefectDetail>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr15, tempEntityList);
                    }
                }
                // Restarts timer group 015.
                timerAsync015_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncRequestStockToken) {
                // Request stock shares asyncPersMgr16 and timer group 016 with sales orders,
                // service orders and service items.
                if (e.Entities.Count > 0) {
                    try {
                        // The first request header's ModifyDate. A failure is absorbed.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.RequestStockHeaderDataRow)e.Entities[0]).ModifyDate);
                        // For example, a cutoff of 12:00 and a first header at 12:30 gives 12:30.
                        if (temp > mAsyncRequestStockCutoff) mAsyncRequestStockCutoff = temp;
                    } catch { }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only request stock headers and details are taken from asyncPersMgr16, so
                        // the other types cached there stay.
                        tempEntityList.ReplaceRange(asyncPersMgr16.GetEntities<Model.RequestStockHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr16.GetEntities<Model.RequestStockDetail>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr16, tempEntityList);
                    }
                }
                // Restarts timer group 016.
                timerAsync016_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncSoToken) {
                // Sales order refresh on asyncPersMgr16. The count check guards the first-row
                // read.
                if (e.Entities.Count > 0) {
                    try {
                        // The first SO header's ModifyDate. A failure is absorbed.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.SOHeaderDataRow)e.Entities[0]).ModifyDate);
                        // For example, a cutoff of 17:00 and a first header at 17:05 gives 17:05.
                        if (temp > mAsyncSoCutoff) mAsyncSoCutoff = temp;
                    } catch { }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Headers, details and payments form one import.
                        tempEntityList.ReplaceRange(asyncPersMgr16.GetEntities<Model.SOHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr16.GetEntities<Model.SODetail>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr16.GetEntities<Model.SOPayment>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes the three sales order types from asyncPersMgr16.
                        cEntity.RemoveEntities_Basic(asyncPersMgr16, tempEntityList);
                    }
                }
                // Restarts timer group 016.
                timerAsync016_Start((string)e.UserState);
            }
            else if ((string)e.UserState == asyncServiceOrderToken) {
                // Service order refresh on asyncPersMgr16.
                if (e.Entities.Count > 0) {
                    try {
                        // The first service header's ModifyDate. A failure is absorbed.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.ServiceHeaderDataRow)e.Entities[0]).ModifyDate);
                        // Forward-only. For example, 14:00 stays 14:00 if the first row is 13:40.
                        if (temp > asyncServiceOrderCutoff) asyncServiceOrderCutoff = temp;
                    } catch { }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Service headers with intake, detail, work, tender and object rows make
                        // six types in one import.
                        tempEntityList.ReplaceRange(asyncPersMgr16.GetEntities<Model.ServiceHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr16.GetEntities<Model.ServiceIntake>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr16.GetEntities<Model.ServiceDetail>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr16.GetEntities<Model.ServiceWork>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr16.GetEntities<Model.ServiceTender>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr16.GetEntities<Model.ServiceObject>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes all six service types from asyncPersMgr16. ServiceItem rows are
                        // not in this list.
                        cEntity.RemoveEntities_Basic(asyncPersMgr16, tempEntityList);
                    }
                }
                // Restarts timer group 016.
                timerAsync016_Start((string)e.UserState);
            }
            else if ((string)e.UserState == asyncServiceItemToken) {
                // Service item refresh on asyncPersMgr16.
                if (e.Entities.Count > 0) {
                    try {
                        // The first service item's ModifyDate. A failure is absorbed.
                        DateTime temp = Helper_Classes.cConvert.ToDateTime(((Model.ServiceItemDataRow)e.Entities[0]).ModifyDate);
                        if (temp > asyncServiceItemCutoff) asyncServiceItemCutoff = temp;
                    } catch { }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only ServiceItem rows, so service header and child rows stay for the
                        // service order branch.
                        tempEntityList.ReplaceRange(asyncPersMgr16.GetEntities<Model.ServiceItem>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr16, tempEntityList);
                    }
                }
                // Restarts timer group 016.
                timerAsync016_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncSubCatToken) {
                // Subcategories share asyncPersMgr17 and timer group 017 with average costs, and
                // keep no cutoff.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only SubCategory rows from asyncPersMgr17.
                        tempEntityList.ReplaceRange(asyncPersMgr17.GetEntities<Model.SubCategory>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr17, tempEntityList);
                    }
                }
                // Restarts timer group 017.
                timerAsync017_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncInvAvgCostToken) {
                // Average costs on asyncPersMgr17 with no cutoff.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only InvAvgCost rows.
                        tempEntityList.ReplaceRange(asyncPersMgr17.GetEntities<Model.InvAvgCost>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr17, tempEntityList);
                    }
                }
                // Restarts timer group 017.
                timerAsync017_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncWkstDailyToken) {
                // Daily, weekly and monthly workstation totals share asyncPersMgr18 and timer
                // group 018. Their latest dates are kept in settings, not in form cutoff fields.
                if (e.Entities.Count > 0) {
                    // Set before the merge, and set even when _asyncAlt skips it.
                    Settings.AsyncSettings.Default.WkstDailyTotalsUpdated = true;
                    try {
                        // Keeps the largest ModifyDate in settings. Because the loop is inside the
                        // try, one bad row stops it, but the maximum found so far is kept.
                        foreach (WkstDailyTotal wodt in e.Entities) {
                            // The setting is read again for each row, so later rows compare
                            // against any value raised earlier. For example, a setting of 09:00
                            // and rows at 09:30 then 09:10 leave it at 09:30.
                            DateTime dateLatest = Settings.AsyncSettings.Default.WkstDailyLastAsync;
                            // A row whose conversion throws ends the loop through the surrounding
                            // catch.
                            DateTime rowLatest = Helper_Classes.cConvert.ToDateTime(((WkstDailyTotalDataRow)wodt).ModifyDate);
                            if (dateLatest < rowLatest)
                                Settings.AsyncSettings.Default.WkstDailyLastAsync = rowLatest;
                        }
                    } catch { }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only WkstDailyTotal rows, so weekly and monthly totals in asyncPersMgr18
                        // stay.
                        tempEntityList.ReplaceRange(asyncPersMgr18.GetEntities<Model.WkstDailyTotal>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr18, tempEntityList);
                    }
                }
                // Restarts timer group 018.
                timerAsync018_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncWkstWeeklyToken) {
                // Weekly totals follow the daily pattern on asyncPersMgr18.
                if (e.Entities.Count > 0) {
                    // Set before the loop and before the merge.
                    Settings.AsyncSettings.Default.WkstWeeklyTotalsUpdated = true;
                    try {
                        // Keeps the largest ModifyDate in WkstWeeklyLastAsync, like the daily
                        // loop.
                        foreach (WkstWeeklyTotal wowt in e.Entities) {
                            DateTime dateLatest = Settings.AsyncSettings.Default.WkstWeeklyLastAsync;
                            DateTime rowLatest = Helper_Classes.cConvert.ToDateTime(((WkstWeeklyTotalDataRow)wowt).ModifyDate);
                            if (dateLatest < rowLatest)
                                Settings.AsyncSettings.Default.WkstWeeklyLastAsync = rowLatest;
                        }
                    } catch { }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only WkstWeeklyTotal rows.
                        tempEntityList.ReplaceRange(asyncPersMgr18.GetEntities<Model.WkstWeeklyTotal>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr18, tempEntityList);
                    }
                }
                // Restarts timer group 018.
                timerAsync018_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncWkstMonthlyToken) {
                // Monthly totals follow the daily pattern on asyncPersMgr18.
                if (e.Entities.Count > 0) {
                    Settings.AsyncSettings.Default.WkstMonthlyTotalsUpdated = true;
                    try {
                        // Keeps the largest ModifyDate in WkstMonthlyLastAsync.
                        foreach (WkstMothlyTotal wmot in e.Entities) {
                            DateTime dateLatest = Settings.AsyncSettings.Default.WkstMonthlyLastAsync;
                            DateTime rowLatest = Helper_Classes.cConvert.ToDateTime(((WkstMothlyTotalDataRow)wmot).ModifyDate);
                            if (dateLatest < rowLatest)
                                Settings.AsyncSettings.Default.WkstMonthlyLastAsync = rowLatest;
                        }
                    } catch { }

                    if (!_asyncAlt) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only WkstMothlyTotal rows.
                        tempEntityList.ReplaceRange(asyncPersMgr18.GetEntities<Model.WkstMothlyTotal>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr18, tempEntityList);
                    }
                }
                // Restarts timer group 018.
                timerAsync018_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mOldReceiptToken) {
                // Old receipts share asyncPersMgr19 and timer group 019 with the paged receipt
                // headers. The count is logged before any check.
                Helper_Classes.cDebug.log_Async("OldReceipts Loaded: " + e.Entities.Count.ToString());
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Header, detail, tender and staff rows from asyncPersMgr19 are merged
                        // together.
                        tempEntityList.ReplaceRange(asyncPersMgr19.GetEntities<Model.ReceiptHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr19.GetEntities<Model.ReceiptDetail>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr19.GetEntities<Model.ReceiptTender>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr19.GetEntities<Model.ReceiptStaff>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr19, tempEntityList);
                    }
                }
                // Restarts timer group 019 without checking any page state.
                timerAsync019_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncReceiptHeaderPagedToken) {
                // The message grows through the branch and is logged once, after the merge.
                string mess = "OldReceipts Paged Loaded: " + e.Entities.Count.ToString();
                // Nothing is merged on an empty page, but paging still moves on below.
                if (e.Entities.Count > 0) {
                    if (!_asyncAlt) {
                        // A typed list, so ApplySort can order the headers by ModifyDate.
                        EntityList<ReceiptHeader> tempEntityList2 = new EntityList<ReceiptHeader>();
                        tempEntityList2.ReplaceRange(asyncPersMgr19.GetEntities<Model.ReceiptHeader>(QueryStrategy.CacheOnly));
                        // Sorted ascending, so element 0 is the oldest header in the page. The
                        // cutoff moves back to it, and the next page can load older receipts.
                        tempEntityList2.ApplySort("ModifyDate", ListSortDirection.Ascending, false);
                        // For example, headers modified at 10:00, 09:00 and 11:00 sort to 09:00
                        // first, so the cutoff becomes 09:00.
                        ReceiptHeader rh = tempEntityList2[0];

                        // Assigned directly, without comparing, so this cutoff can move backward,
                        // unlike the refresh cutoffs.
                        mOldReceiptCutoff = Helper_Classes.cConvert.ToDateTime(rh.ModifyDate);
                        mess += ", Cutoff Time: " + mOldReceiptCutoff.ToString();

                        var tempEntityList = new EntityList<Entity>();
                        // The import list is built separately from the sorted list.
                        tempEntityList.ReplaceRange(asyncPersMgr19.GetEntities<Model.ReceiptHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr19.GetEntities<Model.ReceiptDetail>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr19.GetEntities<Model.ReceiptTender>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr19.GetEntities<Model.ReceiptStaff>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes all four receipt types from asyncPersMgr19.
                        cEntity.RemoveEntities_Basic(asyncPersMgr19, tempEntityList);
                    }

                    // Called even when _asyncAlt skipped the merge, as long as the page was not
                    // empty.
                    BuildReceiptHeaderPaged();
                }
                
                // IsLastPage is read on every completion, including empty pages, and ToBool
                // formats it for the message.
                mess += ", IsLastPage: " + Helper_Classes.cConvert.ToBool(pagedReceiptHeader.IsLastPage).ToString();
                Helper_Classes.cDebug.log_Async(mess);
                // NextPage is called before the timer restarts, so the next run fetches the
                // following page. Once the last page is reached, the timer is not restarted and
                // paging stops.
                if (!pagedReceiptHeader.IsLastPage) {
                    pagedReceiptHeader.NextPage();
                    timerAsync019_Start((string)e.UserState);
                }
            }
            else if ((string)e.UserState == mOldSalesOrderToken) {
                // Old sales orders share asyncPersMgr20 and timer group 020 with paged SO headers.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Headers, details and payments from asyncPersMgr20 form one import.
                        tempEntityList.ReplaceRange(asyncPersMgr20.GetEntities<Model.SOHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr20.GetEntities<Model.SODetail>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr20.GetEntities<Model.SOPayment>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr20, tempEntityList);
                    }
                }
                // Restarts timer group 020 whatever the count.
                timerAsync020_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncSoHeaderPagedToken) {
                // The message is logged once, at the end of the branch.
                string mess = "OldSalesOrder Paged Loaded: " + e.Entities.Count.ToString();
                if (e.Entities.Count > 0) {
                    if (!_asyncAlt) {
                        // A typed list used only to find the oldest header.
                        EntityList<SOHeader> tempEntityList2 = new EntityList<SOHeader>();
                        tempEntityList2.ReplaceRange(asyncPersMgr20.GetEntities<Model.SOHeader>(QueryStrategy.CacheOnly));
                        // Ascending by ModifyDate, so element 0 is the oldest cached header.
                        tempEntityList2.ApplySort("ModifyDate", ListSortDirection.Ascending, false);
                        SOHeader rh = tempEntityList2[0];

                        // Assigned directly, so it can move backward. For example, a page spanning
                        // 08:00 to 12:00 sets it to 08:00.
                        mOldSalesOrderCutoff = Helper_Classes.cConvert.ToDateTime(rh.ModifyDate);
                        // The count was already put in the message on the branch's first line.
                        try {
                            mess += ", Entity Count: " + e.Entities.Count.ToString();
                        } catch { }
                        mess += ", Cutoff Time: " + mOldSalesOrderCutoff.ToString();

                        var tempEntityList = new EntityList<Entity>();
                        tempEntityList.ReplaceRange(asyncPersMgr20.GetEntities<Model.SOHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr20.GetEntities<Model.SODetail>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr20.GetEntities<Model.SOPayment>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes headers, details and payments from asyncPersMgr20.
                        cEntity.RemoveEntities_Basic(asyncPersMgr20, tempEntityList);
                    }
                    // The timer restarts only when a page had rows, and IsLastPage is not checked,
                    // so an empty page ends this paging.
                    timerAsync020_Start((string)e.UserState);
                }
                // Logged whether or not the timer restarted.
                Helper_Classes.cDebug.log_Async(mess);
            }
            else if ((string)e.UserState == mOldReceiptChargeToken) {
                // Old receipt charges share asyncPersMgr21 and timer group 021 with paged charges
                // and paged tenders.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only ReceiptCharge rows, leaving tenders in asyncPersMgr21.
                        tempEntityList.ReplaceRange(asyncPersMgr21.GetEntities<Model.ReceiptCharge>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr21, tempEntityList);
                    }
                }
                // Restarts timer group 021.
                timerAsync021_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncReceiptChargePagedToken) {
                // The count is logged before the empty check.
                Helper_Classes.cDebug.log_Async("OldReceiptCharge Paged Loaded: " + e.Entities.Count.ToString());
                if (e.Entities.Count > 0) {
                    if (!_asyncAlt) {
                        EntityList<ReceiptCharge> tempEntityList2 = new EntityList<ReceiptCharge>();
                        // A typed list, so the charges can be sorted by TimeStamp.
                        tempEntityList2.ReplaceRange(asyncPersMgr21.GetEntities<Model.ReceiptCharge>(QueryStrategy.CacheOnly));
                        // ReceiptCharge is sorted by TimeStamp, so element 0 is the oldest charge.
                        // Paging here depends only on the timer restarting.
                        tempEntityList2.ApplySort("TimeStamp", ListSortDirection.Ascending, false);
                        // For example, charges stamped 14:00, 13:30 and 15:00 give 13:30 as
                        // element 0.
                        ReceiptCharge rc = tempEntityList2[0];

                        // Assigned directly, so it can move backward.
                        mOldReceiptChargeCutoff = Helper_Classes.cConvert.ToDateTime(rc.TimeStamp);

                        var tempEntityList = new EntityList<Entity>();
                        tempEntityList.ReplaceRange(asyncPersMgr21.GetEntities<Model.ReceiptCharge>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes the imported charges from asyncPersMgr21.
                        cEntity.RemoveEntities_Basic(asyncPersMgr21, tempEntityList);
                    }
                }
                // Restarts timer group 021 whether or not rows came back.
                timerAsync021_Start((string)e.UserState);
            }
            else if ((string)e.UserState == asyncReceiptTenderPagedToken) {
                // Paged tenders on asyncPersMgr21 keep no cutoff.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Tenders first, then any charges cached in asyncPersMgr21, which may
                        // include rows fetched by the charge queries.
                        tempEntityList.ReplaceRange(asyncPersMgr21.GetEntities<Model.ReceiptTender>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr21.GetEntities<Model.ReceiptCharge>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes tenders and charges, so the charge branches find none of these
                        // afterward.
                        cEntity.RemoveEntities_Basic(asyncPersMgr21, tempEntityList);
                    }
                }
                // Restarts timer group 021.
                timerAsync021_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mOldTransferToken) {
                // Old transfers share asyncPersMgr22 and timer group 022 with paged transfers.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Headers and details from asyncPersMgr22 form one import.
                        tempEntityList.ReplaceRange(asyncPersMgr22.GetEntities<Model.TransferHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr22.GetEntities<Model.TransferDetail>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr22, tempEntityList);
                    }
                }
                // Restarts timer group 022.
                timerAsync022_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncTransferPagedToken) {
                // The message is logged after the merge, whatever the count.
                string mess = "OldTransfer Paged Loaded: " + e.Entities.Count.ToString();
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        // Uses the first fetched row as the cutoff, so it relies on the order the
                        // server returns.
                        TransferHeader th = (TransferHeader)e.Entities[0];

                        // Assigned directly, so the cutoff follows whatever the first fetched
                        // header holds, earlier or later.
                        mOldTransferCutoff = Helper_Classes.cConvert.ToDateTime(th.ModifyDate);
                        mess += ", Cutoff Time: " + mOldTransferCutoff.ToString();

                        var tempEntityList = new EntityList<Entity>();
                        tempEntityList.ReplaceRange(asyncPersMgr22.GetEntities<Model.TransferHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr22.GetEntities<Model.TransferDetail>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes headers and details from asyncPersMgr22.
                        cEntity.RemoveEntities_Basic(asyncPersMgr22, tempEntityList);
                    }
                }
                Helper_Classes.cDebug.log_Async(mess);
                // Paging continues on IsLastPage alone, whatever _asyncAlt or the count is, so
                // pages advance even while merging is off.
                if (!pagedTransfer.IsLastPage) {
                    pagedTransfer.NextPage();
                    timerAsync022_Start((string)e.UserState);
                }
            }
            else if ((string)e.UserState == mOldReceiveToken) {
                // Old receiving shares asyncPersMgr23 and timer group 023 with paged receiving.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Headers and details from asyncPersMgr23 form one import.
                        tempEntityList.ReplaceRange(asyncPersMgr23.GetEntities<Model.ReceivingHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr23.GetEntities<Model.ReceivingDetail>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr23, tempEntityList);
                    }
                }
                // Restarts timer group 023.
                timerAsync023_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mAsyncReceivePagedToken) {
                // Logged after the merge.
                string mess = "OldReceive Paged Loaded: " + e.Entities.Count.ToString();
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        // Uses the last fetched row as the cutoff, unlike the transfer and PO
                        // pages.
                        ReceivingHeader rch = (ReceivingHeader)e.Entities[e.Entities.Count - 1];

                        // Assigned directly. For example, three rows put the third row's
                        // ModifyDate here.
                        mOldReceiveCutoff = Helper_Classes.cConvert.ToDateTime(rch.ModifyDate);
                        mess += ", Cutoff Time: " + mOldReceiveCutoff.ToString();

                        var tempEntityList = new EntityList<Entity>();
                        tempEntityList.ReplaceRange(asyncPersMgr23.GetEntities<Model.ReceivingHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr23.GetEntities<Model.ReceivingDetail>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes headers and details from asyncPersMgr23.
                        cEntity.RemoveEntities_Basic(asyncPersMgr23, tempEntityList);
                    }
                }
                Helper_Classes.cDebug.log_Async(mess);
                // As with transfers, only IsLastPage decides whether the next page is requested.
                if (!pagedReceive.IsLastPage) {
                    pagedReceive.NextPage();
                    timerAsync023_Start((string)e.UserState);
                }
            }
            else if ((string)e.UserState == mOldPoToken) {
                // Old purchase orders share asyncPersMgr24 and timer group 024 with paged PO
                // headers.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Headers and details from asyncPersMgr24 form one import.
                        tempEntityList.ReplaceRange(asyncPersMgr24.GetEntities<Model.POHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr24.GetEntities<Model.PODetail>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr24, tempEntityList);
                    }
                }
                // Restarts timer group 024.
                timerAsync024_Start((string)e.UserState);
            }
            else if ((string)e.UserState == pagedPoHeaderToken) {
                // Logged after the merge and the page check.
                string mess = "Old PoHeader Paged Loaded: " + e.Entities.Count.ToString();
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        // The first fetched element is cast directly to POHeader, outside any try.
                        POHeader nextPoH = (POHeader)e.Entities[0];

                        // Assigned directly, so the cutoff can move in either direction.
                        mOldPoCutoff = Helper_Classes.cConvert.ToDateTime(nextPoH.ModifyDate);
                        mess += ", Cutoff Time: " + mOldPoCutoff.ToString();

                        var tempEntityList = new EntityList<Entity>();
                        tempEntityList.ReplaceRange(asyncPersMgr24.GetEntities<Model.POHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr24.GetEntities<Model.PODetail>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        // Removes headers and details from asyncPersMgr24.
                        cEntity.RemoveEntities_Basic(asyncPersMgr24, tempEntityList);
                    }
                }

                // The last-page state goes into the message before the page moves.
                mess += ", IsLastPage: " + Helper_Classes.cConvert.ToBool(pagedPoHeader.IsLastPage).ToString();
                Helper_Classes.cDebug.log_Async(mess);
                // NextPage is called before the restart, so the next run asks for the following
                // page.
                if (!pagedPoHeader.IsLastPage) {
                    pagedPoHeader.NextPage();
                    timerAsync024_Start((string)e.UserState);
                }
            }
            else if ((string)e.UserState == mOldSaleCouponToken) {
                // Old sale coupons use asyncPersMgr25 and timer group 025 alone.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Headers, filters and items from asyncPersMgr25 form one import.
                        tempEntityList.ReplaceRange(asyncPersMgr25.GetEntities<Model.SaleCouponHeader>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr25.GetEntities<Model.SaleCouponFilter>(QueryStrategy.CacheOnly));
                        tempEntityList.AddRange(asyncPersMgr25.GetEntities<Model.SaleCouponItems>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr25, tempEntityList);
                    }
                }
                // Restarts timer group 025.
                timerAsync025_Start((string)e.UserState);
            }
            else if ((string)e.UserState == mOldApPaymentToken) {
                // Old AP payments use asyncPersMgr26 and timer group 026 alone.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only APPayment rows from asyncPersMgr26.
                        tempEntityList.ReplaceRange(asyncPersMgr26.GetEntities<Model.APPayment>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr26, tempEntityList);
                    }
                }
                // Restarts timer group 026.
                timerAsync026_Start((string)e.UserState);
            }
            else if ((string)e.UserState == pagedInvQtyAuditToken) {
                // Paged quantity audits use asyncPersMgr27 and keep no cutoff.
                if (!_asyncAlt) {
                    if (e.Entities.Count > 0) {
                        var tempEntityList = new EntityList<Entity>();
                        // Only InvQtyAudit rows from asyncPersMgr27.
                        tempEntityList.ReplaceRange(asyncPersMgr27.GetEntities<Model.InvQtyAudit>(QueryStrategy.CacheOnly));

                        this.mPersMgr_ImportEntities(tempEntityList, MergeStrategy.PreserveChangesAndMarkAsUnchanged);
                        cEntity.RemoveEntities_Basic(asyncPersMgr27, tempEntityList);
                    }
                }

                // Paging goes on whatever the count or _asyncAlt, and stops at the last page.
                if (!pagedInvQtyAudit.IsLastPage) {
                    pagedInvQtyAudit.NextPage();
                    timerAsync027_Start((string)e.UserState);
                }
                else {
                    // After the last audit page, this clears the flag that allows paging.
                    pagedInvQtyAuditAllow = false;
                }
            }
            else {
                // No timer restarts for an unmatched token, but the statistics below still count
                // it.
                Helper_Classes.cDebug.log_Async("Async Token did not match any running queries. Token: " + (string)e.UserState);
            }

            // Counts every completion that gets past the early returns, including tokens that
            // match no branch.
            asyncCount000 += 1;
            // Measured from processStart, so it includes logging, merging and the timer restart.
            TimeSpan processTime = DateTime.Now.Subtract(processStart);
            // The test is strict, so on a tie the earlier token stays recorded as the slowest.
            if (processTime > asyncMax000) { asyncMax000 = processTime; asyncMaxToken000 = Helper_Classes.cConvert.ToString(e.UserState); }
            // The running total feeds the average below.
            asyncSpan000 = asyncSpan000.Add(processTime);
            // Average = total time / run count. For example, 3 s total over 6 runs gives 0.5 s.
            // The check protects against dividing by zero.
            if (asyncCount000 > 0) asyncAvg000 = new TimeSpan(asyncSpan000.Ticks / asyncCount000);

            // IEEERemainder(n, 500) is 0 at multiples of 500, such as 500 or 1000, so the
            // statistics are written once every 500 completions.
            if (Math.IEEERemainder(asyncCount000, 500) == 0) {
                // Written only on every 500th completion, so the figures cover all completions
                // since the counters began.
                string message = "Async Stats:" + string.Format("{0}Average Async Processing: {1}, Run Count: {2}",
                    Environment.NewLine, Helper_Classes.cConvert.ToTimeDuration(asyncAvg000), asyncCount000);
                message += Environment.NewLine + "Max Processing Time: " + Helper_Classes.cConvert.ToTimeDuration(asyncMax000);
                message += Environment.NewLine + "Max Processing Token: " + asyncMaxToken000;

                // asyncRunAvg006 and asyncRunCount006 are only read here. This handler does not
                // change them.
                message += string.Format("{0}RunAsync006 Time: {1}, Run Count: {2}",
                    Environment.NewLine, Helper_Classes.cConvert.ToTimeDuration(asyncRunAvg006), asyncRunCount006);
                // Only group 001 reports the token of its slowest run.
                message += string.Format("{0}_async001 Time: {1}, Run Count: {2}, Max Time: {3}, Max Token: {4}",
                    Environment.NewLine, Helper_Classes.cConvert.ToTimeDuration(_asyncAvg001), _asyncCount001,
                    Helper_Classes.cConvert.ToTimeDuration(_asyncMax001), _asyncMaxToken001);
                // Groups 002 to 005 report average, count and maximum, without a token.
                message += string.Format("{0}_async002 Time: {1}, Run Count: {2}, Max Time: {3}",
                    Environment.NewLine, Helper_Classes.cConvert.ToTimeDuration(_asyncAvg002), _asyncCount002,
                    Helper_Classes.cConvert.ToTimeDuration(_asyncMax002));
                message += string.Format("{0}_async003 Time: {1}, Run Count: {2}, Max Time: {3}",
                    Environment.NewLine, Helper_Classes.cConvert.ToTimeDuration(_asyncAvg003), _asyncCount003,
                    Helper_Classes.cConvert.ToTimeDuration(_asyncMax003));
                message += string.Format("{0}_async004 Time: {1}, Run Count: {2}, Max Time: {3}",
                    Environment.NewLine, Helper_Classes.cConvert.ToTimeDuration(_asyncAvg004), _asyncCount004,
                    Helper_Classes.cConvert.ToTimeDuration(_asyncMax004));
                message += string.Format("{0}_async005 Time: {1}, Run Count: {2}, Max Time: {3}",
                    Environment.NewLine, Helper_Classes.cConvert.ToTimeDuration(_asyncAvg005), _asyncCount005,
                    Helper_Classes.cConvert.ToTimeDuration(_asyncMax005));

                // Goes through the general debug log with true, not through the async log used
                // elsewhere in this handler.
                Helper_Classes.cDebug.log(message, true);
            }
        }
        #endregion
    }
}
