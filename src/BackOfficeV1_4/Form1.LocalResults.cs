/*
 * Handles the completion of every background query in a per-table sync over sixty-nine tables, and
 * picks and starts the next query for the table that the completed query belonged to. Each query
 * carries a string token that names a table and a stage. The result rows are read as a sync point,
 * as batch counts or as a single-script status, and one next call is chosen. For each table the
 * handler reads three fields: the sqlList and sqlTemp queues, of which only Count is used, and
 * sqlSingle, which is only passed to logging. It never changes them. A table leaves the chain only
 * through async_switch_cutoff_1, while an exception anywhere in the dispatch is passed to
 * cDebug.log_Exception and sets async_notRunning.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using Dapper;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using cConvert = BackOfficeV1_4.Helper_Classes.cConvert;

namespace BackOfficeV1_4
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        #region Framework

        #region Async
        /// <summary>
        /// Completion handler for background queries. The token's table part picks one of the
        /// tables, and its stage part picks a delta pull after the last sync point, a batch
        /// insert/update step, or a one-by-one retry step. Every branch either starts the next
        /// query for that table or hands the table name to async_switch_cutoff_1.
        /// </summary>
        private void localPersMgr_GetEntitiesCompleted(object sender, GetEntitiesCompletedEventArgs e)
        {
            // "N/A" does not start with "async_", so if reading UserState fails below the request
            // is ignored rather than dispatched.
            string asyncToken = "N/A";
            // Only the cast is guarded here. If it fails, the token keeps its fallback, the
            // handler drops to the final else, and async_notRunning is left as it was, unlike a
            // failure inside the dispatch try below.
            try
            {
                // A null UserState casts to null without throwing, which is why the null check
                // below is still needed. A UserState that is not a string throws here, and the
                // catch leaves "N/A" in place.
                asyncToken = (string)e.UserState;
            }
            catch
            {

            }
            // The one-argument StartsWith compares using the current culture, not ordinal.
            if (asyncToken != null && asyncToken.StartsWith("async_"))
            {
                // The getDelta, update and updateSingle calls all run inside this try, so an
                // exception from any of them also lands in the catch at the end.
                try
                {
                    // The token is split on every underscore, and only parts 1 and 3 are read:
                    // "async_A_B_C" gives ["async", "A", "B", "C"], so "A" picks the table and "C"
                    // picks the stage. A table name that itself holds an underscore would push the
                    // stage to a later part, so names compared below must not contain one.
                    List<string> asyncTokenList = asyncToken.Split('_').ToList();
                    // Part 3 exists only with four or more parts. "async_A_B" gives three parts
                    // and goes straight to async_switch_cutoff_1 with "A". Extra parts are
                    // ignored: "async_A_B_C_D" still reads "C" as the stage.
                    if (asyncTokenList.Count >= 4)
                    {
                        // Stage suffixes are compared with ordinal, case-sensitive equality; a
                        // suffix matching none of the three stages ends the table with
                        // async_switch_cutoff_1.
                        if (asyncTokenList[3] == asyncSuffix_cutoff)
                        {
                            // A null or empty result skips the delta pull and ends the table with
                            // async_switch_cutoff_1.
                            if (e.Entities != null)
                            {
                                // Null and empty are tested separately because reading Count on a
                                // null result would throw into the catch and set async_notRunning
                                // instead of ending the table through async_switch_cutoff_1.
                                if (e.Entities.Count > 0)
                                {
                                    // Becomes the argument of the chosen getDelta call, and it is
                                    // the only value from this result that reaches the next query.
                                    DateTime lastPulled;
                                    // Starts at DateTime.MinValue (0001-01-01 00:00:00), but the
                                    // loop below always replaces it because the result has at
                                    // least one row.
                                    lastPulled = new DateTime();
                                    // foreach with an explicit DynamicEntity type casts each
                                    // element, so a result element of another type throws
                                    // InvalidCastException into the catch.
                                    foreach (DynamicEntity row in e.Entities)
                                    {
                                        // Each row overwrites the value, so only the last row's
                                        // column 0 counts. With rows t1, t2, t3 the sync point is
                                        // t3 even if t1 is later.
                                        lastPulled = cConvert.ToDateTime_Sql(row.getItem(0));
                                    }
                                    // A sync point equal to async_cutoffDefault still pulls; only
                                    // an earlier one skips the pull and goes to
                                    // async_switch_cutoff_1.
                                    if (lastPulled >= async_cutoffDefault)
                                    {
                                        // Names are tried in order and the first equal one wins; a
                                        // name matching none of them ends with
                                        // async_switch_cutoff_1.
                                        if (asyncTokenList[1] == async_AccountAudit) { async_AccountAudit_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_Addresses) { async_Addresses_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_AutoAction) { async_AutoAction_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_AutoActionAudit) { async_AutoActionAudit_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_Barcodes) { async_Barcodes_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_CashDrawerAudit) { async_CashDrawerAudit_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_CashDrawerCount) { async_CashDrawerCount_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_Categories) { async_Categories_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_COAExport) { async_COAExport_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_COAImport) { async_COAImport_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_CommissionLevels) { async_CommissionLevels_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_CompanyAddress) { async_CompanyAddress_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_CompanyInfo) { async_CompanyInfo_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_Customer) { async_Customer_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_CustomerDiscLvls) { async_CustomerDiscLvls_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_Departments) { async_Departments_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_DiscountLevels) { async_DiscountLevels_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_DocComment) { async_DocComment_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_Employee) { async_Employee_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_EmployeeAssignStore) { async_EmployeeAssignStore_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_EmployeeRole) { async_EmployeeRole_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_ExportSet) { async_ExportSet_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_InvChangeHistory) { async_InvChangeHistory_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_Inventory) { async_Inventory_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_InvGroup) { async_InvGroup_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_InvKitItems) { async_InvKitItems_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_InvMapTemplate) { async_InvMapTemplate_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_InvQtyAudit) { async_InvQtyAudit_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_InvSN) { async_InvSN_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_InvStateCustom) { async_InvStateCustom_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_InvStoreQuantity) { async_InvStoreQuantity_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_InvWebField) { async_InvWebField_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_InvVend) { async_InvVend_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_PackagesGroup) { async_PackagesGroup_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_PODetail) { async_PODetail_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_POHeader) { async_POHeader_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_ReceiptCharge) { async_ReceiptCharge_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_ReceiptDetail) { async_ReceiptDetail_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_ReceiptHeader) { async_ReceiptHeader_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_ReceiptTender) { async_ReceiptTender_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_ReceivingHeader) { async_ReceivingHeader_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_ReferalType) { async_ReferalType_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_RequestStockHeader) { async_RequestStockHeader_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_Role) { async_Role_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_RoleRights) { async_RoleRights_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_SaleCouponHeader) { async_SaleCouponHeader_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_SecurityRights) { async_SecurityRights_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_ServiceHeader) { async_ServiceHeader_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_ServiceItem) { async_ServiceItem_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_ServiceObject) { async_ServiceObject_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_SODetail) { async_SODetail_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_SOHeader) { async_SOHeader_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_SOPayment) { async_SOPayment_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_SpeedMenu) { async_SpeedMenu_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_SpeedPage) { async_SpeedPage_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_StyleTemplate) { async_StyleTemplate_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_SubCategory) { async_SubCategory_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_TaxGroups) { async_TaxGroups_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_TenderType) { async_TenderType_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_TimeClock) { async_TimeClock_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_TransferDefectHeader) { async_TransferDefectHeader_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_TransferDetail) { async_TransferDetail_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_TransferHeader) { async_TransferHeader_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_WebOrderHeader) { async_WebOrderHeader_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_WkstDailyTotal) { async_WkstDailyTotal_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_WkstMothlyTotal) { async_WkstMothlyTotal_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_WkstWeeklyTotal) { async_WkstWeeklyTotal_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_Vendor) { async_Vendor_getDelta(lastPulled); }
                                        else if (asyncTokenList[1] == async_Zout) { async_Zout_getDelta(lastPulled); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else async_switch_cutoff_1(asyncTokenList[1]);
                                }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else async_switch_cutoff_1(asyncTokenList[1]);
                        }
                        else if (asyncTokenList[3] == asyncSuffix_update)
                        {
                            // Starts false so a null or empty batch result counts as success and
                            // the next batch, if any, is sent.
                            bool errorCheckFlag = false;
                            // Null is tested before Count so a null result never touches Count and
                            // stays on the normal batch path instead of reaching the catch.
                            if (e.Entities != null)
                            {
                                // An empty result writes no count line, so only batch replies that
                                // return rows appear in the async query log.
                                if (e.Entities.Count > 0)
                                {
                                    // Per-reply totals that start at zero on every completion, so
                                    // the log line reports only this batch and never a running
                                    // total for the table.
                                    int tempDefaultInserted = 0;
                                    // Summed from column 1 only for rows that are not the marker.
                                    int tempDefaultUpdated = 0;
                                    // Each row is either the error marker in column 0 or a pair of
                                    // counts, column 0 inserted and column 1 updated. Rows (3, 1)
                                    // and (2, 0) log Insert Count 5 and Update Count 1.
                                    foreach (DynamicEntity row in e.Entities)
                                    {
                                        // Column 0 is turned into text only for the marker test. A
                                        // count whose text equals async_errorCheck would be taken
                                        // as the marker, so the marker value must never look like
                                        // a count.
                                        string tempDefaultName = cConvert.ToString(row.getItem(0));
                                        // The loop stops at the first marker row, so counts from
                                        // rows after it are not added and the logged totals can be
                                        // partial.
                                        if (tempDefaultName == async_errorCheck) { errorCheckFlag = true; break; }
                                        else
                                        {
                                            // The same column 0 that was checked against the
                                            // marker is read here as the insert count.
                                            tempDefaultInserted += cConvert.ToInt(row.getItem(0));
                                            // Column 1 is read only on non-marker rows, so a
                                            // marker row does not need a second column.
                                            tempDefaultUpdated += cConvert.ToInt(row.getItem(1));
                                        }
                                    }
                                    // Written once per non-empty batch result, before the next
                                    // step is chosen, so a batch that failed still logs whatever
                                    // counts came before the marker.
                                    cDebug.log_AsyncQueries("Async Update " + asyncTokenList[1] + ", Insert Count: " + tempDefaultInserted + ", Update Count: " + tempDefaultUpdated);
                                }
                            }
                            // The same three-way rule applies to every table in this chain. A
                            // failed batch switches to one-by-one retries before any further batch
                            // is sent; a clean batch sends the next one while sqlList still holds
                            // scripts; only an empty sqlList ends the table with
                            // async_switch_cutoff_1. A table name with no match here also ends
                            // with async_switch_cutoff_1, so a new table needs an entry in all
                            // three chains.
                            if (asyncTokenList[1] == async_AccountAudit)
                            {
                                // A failed batch goes to single retries even when sqlList is
                                // empty, so its scripts are retried one by one before the table
                                // can finish.
                                if (errorCheckFlag) { async_AccountAudit_updateSingle(); }
                                else if (async_AccountAudit_sqlList.Count > 0) { async_AccountAudit_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_Addresses)
                            {
                                // Example: a batch reply of rows (2, 1) and (0, 3) leaves
                                // errorCheckFlag false. With async_Addresses_sqlList.Count at 4,
                                // async_Addresses_update starts the next batch, and at 0 the table
                                // part goes to async_switch_cutoff_1.
                                if (errorCheckFlag) { async_Addresses_updateSingle(); }
                                else if (async_Addresses_sqlList.Count > 0) { async_Addresses_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_AutoAction)
                            {
                                // A marker in the last row still sets errorCheckFlag. Rows (5, 0)
                                // and then the marker log Insert Count 5 and send AutoAction to
                                // async_AutoAction_updateSingle instead of another batch.
                                if (errorCheckFlag) { async_AutoAction_updateSingle(); }
                                else if (async_AutoAction_sqlList.Count > 0) { async_AutoAction_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_AutoActionAudit)
                            {
                                // The retry call here is made without looking at
                                // async_AutoActionAudit_sqlTemp. Only the single-stage branch
                                // further down tests that queue's Count.
                                if (errorCheckFlag) { async_AutoActionAudit_updateSingle(); }
                                else if (async_AutoActionAudit_sqlList.Count > 0) { async_AutoActionAudit_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_Barcodes)
                            {
                                // This handler only reads async_Barcodes_sqlList.Count and never
                                // removes scripts from it, so Barcodes reaches
                                // async_switch_cutoff_1 only after the list has been emptied
                                // outside this handler.
                                if (errorCheckFlag) { async_Barcodes_updateSingle(); }
                                else if (async_Barcodes_sqlList.Count > 0) { async_Barcodes_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_CashDrawerAudit)
                            {
                                // A null batch result keeps errorCheckFlag false and writes no
                                // count line. With three scripts still in
                                // async_CashDrawerAudit_sqlList, the next batch goes out just as
                                // it would after a clean reply.
                                if (errorCheckFlag) { async_CashDrawerAudit_updateSingle(); }
                                else if (async_CashDrawerAudit_sqlList.Count > 0) { async_CashDrawerAudit_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_CashDrawerCount)
                            {
                                // The test is whole-string and case-sensitive, so a token part
                                // that differs from async_CashDrawerCount only in letter case
                                // skips this branch and ends at the final async_switch_cutoff_1.
                                if (errorCheckFlag) { async_CashDrawerCount_updateSingle(); }
                                else if (async_CashDrawerCount_sqlList.Count > 0) { async_CashDrawerCount_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_Categories)
                            {
                                // Example: errorCheckFlag true with async_Categories_sqlList.Count
                                // 0 still calls async_Categories_updateSingle. Categories ends
                                // only on a later single-stage reply that finds both queues empty.
                                if (errorCheckFlag) { async_Categories_updateSingle(); }
                                else if (async_Categories_sqlList.Count > 0) { async_Categories_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_COAExport)
                            {
                                // Nothing here counts attempts or waits between steps, so each
                                // COAExport completion immediately starts the next COAExport query
                                // or ends the table.
                                if (errorCheckFlag) { async_COAExport_updateSingle(); }
                                else if (async_COAExport_sqlList.Count > 0) { async_COAExport_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_COAImport)
                            {
                                // async_COAImport_update is called from inside this handler, so
                                // the next batch starts before the handler returns, and any
                                // exception it throws lands in the catch below and sets
                                // async_notRunning.
                                if (errorCheckFlag) { async_COAImport_updateSingle(); }
                                else if (async_COAImport_sqlList.Count > 0) { async_COAImport_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_CommissionLevels)
                            {
                                // Rows (1, 0), marker, (7, 7) log Insert Count 1 and Update Count
                                // 0 because the loop stops at the marker, and CommissionLevels
                                // then goes to async_CommissionLevels_updateSingle.
                                if (errorCheckFlag) { async_CommissionLevels_updateSingle(); }
                                else if (async_CommissionLevels_sqlList.Count > 0) { async_CommissionLevels_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_CompanyAddress)
                            {
                                // Inside this branch asyncTokenList[1] equals
                                // async_CompanyAddress, so async_switch_cutoff_1 receives the same
                                // text it would get from the field.
                                if (errorCheckFlag) { async_CompanyAddress_updateSingle(); }
                                else if (async_CompanyAddress_sqlList.Count > 0) { async_CompanyAddress_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_CompanyInfo)
                            {
                                // If async_CompanyInfo held the same text as a name tested
                                // earlier, that earlier branch would take every CompanyInfo reply,
                                // so each table name in this chain must be distinct.
                                if (errorCheckFlag) { async_CompanyInfo_updateSingle(); }
                                else if (async_CompanyInfo_sqlList.Count > 0) { async_CompanyInfo_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_Customer)
                            {
                                // Example: a clean reply with async_Customer_sqlList.Count 1 sends
                                // one more batch. When that batch comes back clean with the list
                                // at 0, Customer is ended.
                                if (errorCheckFlag) { async_Customer_updateSingle(); }
                                else if (async_Customer_sqlList.Count > 0) { async_Customer_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_CustomerDiscLvls)
                            {
                                // The count line is written before this branch runs, so a
                                // CustomerDiscLvls reply that ends the table still leaves its
                                // totals in the log.
                                if (errorCheckFlag) { async_CustomerDiscLvls_updateSingle(); }
                                else if (async_CustomerDiscLvls_sqlList.Count > 0) { async_CustomerDiscLvls_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_Departments)
                            {
                                // Any column 0 text other than the exact marker is treated as a
                                // count row and passed to cConvert.ToInt, so Departments stays on
                                // the batch path.
                                if (errorCheckFlag) { async_Departments_updateSingle(); }
                                else if (async_Departments_sqlList.Count > 0) { async_Departments_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_DiscountLevels)
                            {
                                // Example: a reply holding only the marker row logs Insert Count 0
                                // and Update Count 0, sets errorCheckFlag, and sends
                                // DiscountLevels to async_DiscountLevels_updateSingle even while
                                // async_DiscountLevels_sqlList still has scripts.
                                if (errorCheckFlag) { async_DiscountLevels_updateSingle(); }
                                else if (async_DiscountLevels_sqlList.Count > 0) { async_DiscountLevels_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_DocComment)
                            {
                                // async_DocComment_sqlList is tested only after a clean batch.
                                // After a failed batch its remaining scripts wait until the single
                                // stage finds async_DocComment_sqlTemp empty.
                                if (errorCheckFlag) { async_DocComment_updateSingle(); }
                                else if (async_DocComment_sqlList.Count > 0) { async_DocComment_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_Employee)
                            {
                                // Employee follows the same rule as every table, and no shared
                                // helper picks the step, so a change to the rule has to be
                                // repeated in each table's branch.
                                if (errorCheckFlag) { async_Employee_updateSingle(); }
                                else if (async_Employee_sqlList.Count > 0) { async_Employee_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_EmployeeAssignStore)
                            {
                                // Example: rows (10, 0) and (0, 10) with
                                // async_EmployeeAssignStore_sqlList.Count 2 log Insert Count 10
                                // and Update Count 10, then start
                                // async_EmployeeAssignStore_update.
                                if (errorCheckFlag) { async_EmployeeAssignStore_updateSingle(); }
                                else if (async_EmployeeAssignStore_sqlList.Count > 0) { async_EmployeeAssignStore_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_EmployeeRole)
                            {
                                // The retry call takes no argument, so nothing from this reply is
                                // handed to async_EmployeeRole_updateSingle.
                                if (errorCheckFlag) { async_EmployeeRole_updateSingle(); }
                                else if (async_EmployeeRole_sqlList.Count > 0) { async_EmployeeRole_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_ExportSet)
                            {
                                // Example: errorCheckFlag false with async_ExportSet_sqlList.Count
                                // 0 ends ExportSet through async_switch_cutoff_1 right after the
                                // count line is logged.
                                if (errorCheckFlag) { async_ExportSet_updateSingle(); }
                                else if (async_ExportSet_sqlList.Count > 0) { async_ExportSet_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_InvChangeHistory)
                            {
                                // If reading a row throws inside the loop above, InvChangeHistory
                                // never reaches this branch. The catch passes the exception to
                                // cDebug.log_Exception and sets async_notRunning.
                                if (errorCheckFlag) { async_InvChangeHistory_updateSingle(); }
                                else if (async_InvChangeHistory_sqlList.Count > 0) { async_InvChangeHistory_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_Inventory)
                            {
                                // Example: three clean batch replies, with
                                // async_Inventory_sqlList.Count at 2, 1 and 0 when each is read,
                                // give update, update and then async_switch_cutoff_1 for
                                // Inventory.
                                if (errorCheckFlag) { async_Inventory_updateSingle(); }
                                else if (async_Inventory_sqlList.Count > 0) { async_Inventory_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_InvGroup)
                            {
                                // There is no sqlTemp test here, so a failed InvGroup batch calls
                                // async_InvGroup_updateSingle even when async_InvGroup_sqlTemp is
                                // empty.
                                if (errorCheckFlag) { async_InvGroup_updateSingle(); }
                                else if (async_InvGroup_sqlList.Count > 0) { async_InvGroup_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_InvKitItems)
                            {
                                // Example: errorCheckFlag true with
                                // async_InvKitItems_sqlList.Count 6 calls
                                // async_InvKitItems_updateSingle. The six queued batches wait
                                // until the single stage finds async_InvKitItems_sqlTemp empty.
                                if (errorCheckFlag) { async_InvKitItems_updateSingle(); }
                                else if (async_InvKitItems_sqlList.Count > 0) { async_InvKitItems_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_InvMapTemplate)
                            {
                                // Only one of the three calls runs per completion, so one
                                // InvMapTemplate reply never starts both a batch and a single
                                // retry.
                                if (errorCheckFlag) { async_InvMapTemplate_updateSingle(); }
                                else if (async_InvMapTemplate_sqlList.Count > 0) { async_InvMapTemplate_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_InvQtyAudit)
                            {
                                // Example: a batch reply of rows (0, 0) is clean and logs zeros.
                                // With scripts left in async_InvQtyAudit_sqlList it sends the next
                                // batch, because zero counts are not treated as failure.
                                if (errorCheckFlag) { async_InvQtyAudit_updateSingle(); }
                                else if (async_InvQtyAudit_sqlList.Count > 0) { async_InvQtyAudit_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_InvSN)
                            {
                                // This branch is reached only when token part 1 equals async_InvSN
                                // and part 3 equals asyncSuffix_update. Part 2 of the token is
                                // never read anywhere in the handler.
                                if (errorCheckFlag) { async_InvSN_updateSingle(); }
                                else if (async_InvSN_sqlList.Count > 0) { async_InvSN_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_InvStateCustom)
                            {
                                // Example: errorCheckFlag false with
                                // async_InvStateCustom_sqlList.Count 1 sends one more batch
                                // through async_InvStateCustom_update. The Count is read fresh on
                                // every completion.
                                if (errorCheckFlag) { async_InvStateCustom_updateSingle(); }
                                else if (async_InvStateCustom_sqlList.Count > 0) { async_InvStateCustom_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_InvStoreQuantity)
                            {
                                // Example: rows (3, 2), marker, (1, 1) log totals 3 and 2, and
                                // async_InvStoreQuantity_updateSingle runs next.
                                if (errorCheckFlag) { async_InvStoreQuantity_updateSingle(); }
                                else if (async_InvStoreQuantity_sqlList.Count > 0) { async_InvStoreQuantity_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_InvWebField)
                            {
                                // If async_InvWebField_update throws, control goes to the catch,
                                // which sets async_notRunning and does not end InvWebField through
                                // async_switch_cutoff_1.
                                if (errorCheckFlag) { async_InvWebField_updateSingle(); }
                                else if (async_InvWebField_sqlList.Count > 0) { async_InvWebField_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_InvVend)
                            {
                                // Example: a clean reply with async_InvVend_sqlList.Count 0 ends
                                // InvVend here. Neither sqlTemp nor sqlSingle is consulted on this
                                // path.
                                if (errorCheckFlag) { async_InvVend_updateSingle(); }
                                else if (async_InvVend_sqlList.Count > 0) { async_InvVend_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_PackagesGroup)
                            {
                                // This stage writes only the count line and never the failing
                                // batch text. Per-script entries appear later, when the single
                                // stage sees the marker.
                                if (errorCheckFlag) { async_PackagesGroup_updateSingle(); }
                                else if (async_PackagesGroup_sqlList.Count > 0) { async_PackagesGroup_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_PODetail)
                            {
                                // PODetail and POHeader have separate branches, and nothing here
                                // orders one table's chain after another's. Each table advances
                                // only on its own replies.
                                if (errorCheckFlag) { async_PODetail_updateSingle(); }
                                else if (async_PODetail_sqlList.Count > 0) { async_PODetail_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_POHeader)
                            {
                                // Example: a clean POHeader reply with
                                // async_POHeader_sqlList.Count 5 calls async_POHeader_update. The
                                // five scripts are not consumed here, so the next reply reads
                                // whatever Count remains then.
                                if (errorCheckFlag) { async_POHeader_updateSingle(); }
                                else if (async_POHeader_sqlList.Count > 0) { async_POHeader_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_ReceiptCharge)
                            {
                                // The three tests run in a fixed order with the flag first, so a
                                // non-empty async_ReceiptCharge_sqlList is bypassed after a failed
                                // batch.
                                if (errorCheckFlag) { async_ReceiptCharge_updateSingle(); }
                                else if (async_ReceiptCharge_sqlList.Count > 0) { async_ReceiptCharge_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_ReceiptDetail)
                            {
                                // Example: a null e.Entities for ReceiptDetail writes no log line
                                // and, with async_ReceiptDetail_sqlList empty, leads straight to
                                // async_switch_cutoff_1.
                                if (errorCheckFlag) { async_ReceiptDetail_updateSingle(); }
                                else if (async_ReceiptDetail_sqlList.Count > 0) { async_ReceiptDetail_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_ReceiptHeader)
                            {
                                // A ReceiptHeader batch is judged by its whole reply: one marker
                                // row anywhere turns the next step into
                                // async_ReceiptHeader_updateSingle.
                                if (errorCheckFlag) { async_ReceiptHeader_updateSingle(); }
                                else if (async_ReceiptHeader_sqlList.Count > 0) { async_ReceiptHeader_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_ReceiptTender)
                            {
                                // Example: rows (1, 0), (1, 0), (1, 0) log Insert Count 3 and
                                // Update Count 0 and, with async_ReceiptTender_sqlList.Count 2,
                                // start the next batch.
                                if (errorCheckFlag) { async_ReceiptTender_updateSingle(); }
                                else if (async_ReceiptTender_sqlList.Count > 0) { async_ReceiptTender_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_ReceivingHeader)
                            {
                                // The handler keeps no per-table status, so whether
                                // ReceivingHeader is mid-batch or finished shows only in which of
                                // the three calls is made here.
                                if (errorCheckFlag) { async_ReceivingHeader_updateSingle(); }
                                else if (async_ReceivingHeader_sqlList.Count > 0) { async_ReceivingHeader_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_ReferalType)
                            {
                                // The field is spelled async_ReferalType in the test and in all
                                // three calls, and a rename must be carried through all three
                                // chains.
                                if (errorCheckFlag) { async_ReferalType_updateSingle(); }
                                else if (async_ReferalType_sqlList.Count > 0) { async_ReferalType_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_RequestStockHeader)
                            {
                                // Example: errorCheckFlag false with
                                // async_RequestStockHeader_sqlList.Count 0 ends the table even
                                // when async_RequestStockHeader_sqlTemp is not empty, because
                                // sqlTemp is not read in this stage.
                                if (errorCheckFlag) { async_RequestStockHeader_updateSingle(); }
                                else if (async_RequestStockHeader_sqlList.Count > 0) { async_RequestStockHeader_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_Role)
                            {
                                // Matching is whole-string equality and not a prefix test, so a
                                // name that begins with another table's name still reaches only
                                // its own branch.
                                if (errorCheckFlag) { async_Role_updateSingle(); }
                                else if (async_Role_sqlList.Count > 0) { async_Role_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_RoleRights)
                            {
                                // Example: a marker-only reply for RoleRights with
                                // async_RoleRights_sqlList.Count 0 logs zero counts and still
                                // calls async_RoleRights_updateSingle.
                                if (errorCheckFlag) { async_RoleRights_updateSingle(); }
                                else if (async_RoleRights_sqlList.Count > 0) { async_RoleRights_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_SaleCouponHeader)
                            {
                                // A clean SaleCouponHeader reply with
                                // async_SaleCouponHeader_sqlList.Count 3 starts a batch. The same
                                // reply with a marker row starts a single retry instead, whatever
                                // the Count.
                                if (errorCheckFlag) { async_SaleCouponHeader_updateSingle(); }
                                else if (async_SaleCouponHeader_sqlList.Count > 0) { async_SaleCouponHeader_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_SecurityRights)
                            {
                                // An exception from async_SecurityRights_update or
                                // async_SecurityRights_updateSingle ends in the catch, which never
                                // calls async_switch_cutoff_1, so SecurityRights is left
                                // unfinished.
                                if (errorCheckFlag) { async_SecurityRights_updateSingle(); }
                                else if (async_SecurityRights_sqlList.Count > 0) { async_SecurityRights_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_ServiceHeader)
                            {
                                // Example: ServiceHeader replies go batch, batch, failed batch.
                                // The third reply calls async_ServiceHeader_updateSingle, and
                                // batches resume only from the single stage.
                                if (errorCheckFlag) { async_ServiceHeader_updateSingle(); }
                                else if (async_ServiceHeader_sqlList.Count > 0) { async_ServiceHeader_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_ServiceItem)
                            {
                                // Only columns 0 and 1 of each row were read above, so extra
                                // columns in a ServiceItem reply play no part in choosing this
                                // step.
                                if (errorCheckFlag) { async_ServiceItem_updateSingle(); }
                                else if (async_ServiceItem_sqlList.Count > 0) { async_ServiceItem_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_ServiceObject)
                            {
                                // Example: a ServiceObject reply with zero rows skips logging and
                                // keeps the flag false. It then sends the next batch or ends,
                                // depending only on async_ServiceObject_sqlList.Count.
                                if (errorCheckFlag) { async_ServiceObject_updateSingle(); }
                                else if (async_ServiceObject_sqlList.Count > 0) { async_ServiceObject_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_SODetail)
                            {
                                // Branch position matters only for duplicate names. A distinct
                                // SODetail name is matched wherever it sits, after one string
                                // compare per earlier table.
                                if (errorCheckFlag) { async_SODetail_updateSingle(); }
                                else if (async_SODetail_sqlList.Count > 0) { async_SODetail_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_SOHeader)
                            {
                                // Example: errorCheckFlag true for SOHeader with
                                // async_SOHeader_sqlList.Count 2 calls
                                // async_SOHeader_updateSingle. Those two scripts go out as batches
                                // only after the single stage finds async_SOHeader_sqlTemp empty.
                                if (errorCheckFlag) { async_SOHeader_updateSingle(); }
                                else if (async_SOHeader_sqlList.Count > 0) { async_SOHeader_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_SOPayment)
                            {
                                // The sync point from the cutoff stage is not passed to
                                // async_SOPayment_update, because batch calls take no argument,
                                // unlike getDelta.
                                if (errorCheckFlag) { async_SOPayment_updateSingle(); }
                                else if (async_SOPayment_sqlList.Count > 0) { async_SOPayment_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_SpeedMenu)
                            {
                                // Example: rows (0, 4) and (0, 4) log Insert Count 0 and Update
                                // Count 8, and with async_SpeedMenu_sqlList.Count 0 SpeedMenu ends
                                // through async_switch_cutoff_1.
                                if (errorCheckFlag) { async_SpeedMenu_updateSingle(); }
                                else if (async_SpeedMenu_sqlList.Count > 0) { async_SpeedMenu_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_SpeedPage)
                            {
                                // For a failed SpeedPage batch, this stage records only the
                                // counts, and the async_errorCheck text itself never appears in
                                // its log line.
                                if (errorCheckFlag) { async_SpeedPage_updateSingle(); }
                                else if (async_SpeedPage_sqlList.Count > 0) { async_SpeedPage_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_StyleTemplate)
                            {
                                // Example: a clean reply with async_StyleTemplate_sqlList.Count 1
                                // starts the final batch. The reply after it ends StyleTemplate if
                                // it is clean.
                                if (errorCheckFlag) { async_StyleTemplate_updateSingle(); }
                                else if (async_StyleTemplate_sqlList.Count > 0) { async_StyleTemplate_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_SubCategory)
                            {
                                // errorCheckFlag is a local reset to false on every completion, so
                                // a failure in one SubCategory batch does not carry over to the
                                // next reply.
                                if (errorCheckFlag) { async_SubCategory_updateSingle(); }
                                else if (async_SubCategory_sqlList.Count > 0) { async_SubCategory_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_TaxGroups)
                            {
                                // Example: TaxGroups reply null, errorCheckFlag false,
                                // async_TaxGroups_sqlList.Count 2: async_TaxGroups_update is
                                // called and no count line is written.
                                if (errorCheckFlag) { async_TaxGroups_updateSingle(); }
                                else if (async_TaxGroups_sqlList.Count > 0) { async_TaxGroups_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_TenderType)
                            {
                                // This stage reads async_TenderType_sqlList but never
                                // async_TenderType_sqlTemp, so from here singles for TenderType
                                // are reached only through a failed batch.
                                if (errorCheckFlag) { async_TenderType_updateSingle(); }
                                else if (async_TenderType_sqlList.Count > 0) { async_TenderType_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_TimeClock)
                            {
                                // Example: rows (1, 1) and then the marker log Insert Count 1 and
                                // Update Count 1. async_TimeClock_updateSingle then runs even with
                                // scripts still in async_TimeClock_sqlList.
                                if (errorCheckFlag) { async_TimeClock_updateSingle(); }
                                else if (async_TimeClock_sqlList.Count > 0) { async_TimeClock_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_TransferDefectHeader)
                            {
                                // TransferDefectHeader, TransferDetail and TransferHeader each use
                                // their own sqlList, so a clean reply for one never starts a batch
                                // for the others.
                                if (errorCheckFlag) { async_TransferDefectHeader_updateSingle(); }
                                else if (async_TransferDefectHeader_sqlList.Count > 0) { async_TransferDefectHeader_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_TransferDetail)
                            {
                                // Example: a clean TransferDetail reply with
                                // async_TransferDetail_sqlList.Count 0 ends the table, and the
                                // count line for that reply has already been written above.
                                if (errorCheckFlag) { async_TransferDetail_updateSingle(); }
                                else if (async_TransferDetail_sqlList.Count > 0) { async_TransferDetail_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_TransferHeader)
                            {
                                // If async_TransferHeader_update throws, the catch passes the
                                // exception to cDebug.log_Exception and sets async_notRunning
                                // instead of ending TransferHeader through async_switch_cutoff_1.
                                if (errorCheckFlag) { async_TransferHeader_updateSingle(); }
                                else if (async_TransferHeader_sqlList.Count > 0) { async_TransferHeader_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_WebOrderHeader)
                            {
                                // Example: errorCheckFlag false with
                                // async_WebOrderHeader_sqlList.Count 7 starts
                                // async_WebOrderHeader_update, and at Count 0 WebOrderHeader ends.
                                if (errorCheckFlag) { async_WebOrderHeader_updateSingle(); }
                                else if (async_WebOrderHeader_sqlList.Count > 0) { async_WebOrderHeader_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_WkstDailyTotal)
                            {
                                // The daily, weekly and monthly Wkst tables are matched by exact
                                // names, so each reply advances only its own table's queue.
                                if (errorCheckFlag) { async_WkstDailyTotal_updateSingle(); }
                                else if (async_WkstDailyTotal_sqlList.Count > 0) { async_WkstDailyTotal_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_WkstMothlyTotal)
                            {
                                // The field is spelled async_WkstMothlyTotal in the test and in
                                // all three calls. Token part 1 must equal that same text for the
                                // reply to reach this branch.
                                if (errorCheckFlag) { async_WkstMothlyTotal_updateSingle(); }
                                else if (async_WkstMothlyTotal_sqlList.Count > 0) { async_WkstMothlyTotal_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_WkstWeeklyTotal)
                            {
                                // Example: a marker-only reply sets errorCheckFlag, logs zero
                                // counts, and starts async_WkstWeeklyTotal_updateSingle whatever
                                // async_WkstWeeklyTotal_sqlList holds.
                                if (errorCheckFlag) { async_WkstWeeklyTotal_updateSingle(); }
                                else if (async_WkstWeeklyTotal_sqlList.Count > 0) { async_WkstWeeklyTotal_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_Vendor)
                            {
                                // Vendor sits after the Wkst tables. Its position affects only how
                                // many compares run before it matches.
                                if (errorCheckFlag) { async_Vendor_updateSingle(); }
                                else if (async_Vendor_sqlList.Count > 0) { async_Vendor_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else if (asyncTokenList[1] == async_Zout)
                            {
                                // Last named table in this chain. A clean Zout reply with
                                // async_Zout_sqlList.Count 0 ends Zout, and any other name falls
                                // to the final async_switch_cutoff_1 below.
                                if (errorCheckFlag) { async_Zout_updateSingle(); }
                                else if (async_Zout_sqlList.Count > 0) { async_Zout_update(); }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else async_switch_cutoff_1(asyncTokenList[1]);
                        }
                        else if (asyncTokenList[3] == asyncSuffix_updateSingle)
                        {
                            // Only a non-empty result continues the queues. A null or empty result
                            // goes straight to async_switch_cutoff_1 without looking at sqlTemp or
                            // sqlList.
                            if (e.Entities != null)
                            {
                                // Tested before e.Entities[0] is read, because indexing an empty
                                // result would throw into the catch and set async_notRunning
                                // instead of ending the table.
                                if (e.Entities.Count > 0)
                                {
                                    // Only the first row is read; a single-script run is judged by
                                    // that row alone and any further rows are ignored.
                                    DynamicEntity row = e.Entities[0] as DynamicEntity;
                                    // Column 0 equal to async_errorCheck marks the single script
                                    // as failed; any other value, including a number, is treated
                                    // as success and nothing is logged.
                                    string tempDefaultName = cConvert.ToString(row.getItem(0));

                                    #region updateSingle errors
                                    // row comes from an as cast, so a first element that is not a
                                    // DynamicEntity leaves row null. The getItem call above then
                                    // throws into the catch before any table is matched. Otherwise
                                    // the table chain below runs in the same order as in the other
                                    // two stages.
                                    if (asyncTokenList[1] == async_AccountAudit)
                                    {
                                        // Receives the token, the first-column value and the
                                        // script just run, the same three values the inline blocks
                                        // below use.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_AccountAudit_sqlSingle);
                                        // sqlTemp is checked before sqlList, so every queued
                                        // single retry finishes before batch sending resumes, and
                                        // async_switch_cutoff_1 is reached only when both are
                                        // empty.
                                        if (async_AccountAudit_sqlTemp.Count > 0) { async_AccountAudit_updateSingle(); }
                                        else if (async_AccountAudit_sqlList.Count > 0) { async_AccountAudit_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_Addresses)
                                    {
                                        // This block builds its own log message instead of calling
                                        // async_errorCheckLog, so a change to that method's output
                                        // does not reach this table.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // The entry has three lines: the fixed heading,
                                            // "asyncToken: " followed by the full token, then the
                                            // text of the single script that was run.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_Addresses_sqlSingle;
                                            // Logged before the next step is chosen, so the
                                            // failing script is recorded even if the next call
                                            // throws.
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Same order as every table: remaining singles first, then
                                        // batches, then async_switch_cutoff_1.
                                        if (async_Addresses_sqlTemp.Count > 0) { async_Addresses_updateSingle(); }
                                        else if (async_Addresses_sqlList.Count > 0) { async_Addresses_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_AutoAction)
                                    {
                                        // Logging goes through async_errorCheckLog here, with the
                                        // same three values the inline blocks use.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_AutoAction_sqlSingle);
                                        // Example: async_AutoAction_sqlTemp.Count 2 and
                                        // sqlList.Count 4 give two more single runs before the
                                        // next batch. A failed single run does not change that
                                        // order, since the step is chosen the same way whether or
                                        // not the marker came back.
                                        if (async_AutoAction_sqlTemp.Count > 0) { async_AutoAction_updateSingle(); }
                                        else if (async_AutoAction_sqlList.Count > 0) { async_AutoAction_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_AutoActionAudit)
                                    {
                                        // tempDefaultName is passed whether or not it equals
                                        // async_errorCheck. Unlike the inline blocks, this call
                                        // does not test the marker first.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_AutoActionAudit_sqlSingle);
                                        // Example: sqlTemp empty and sqlList.Count 1 mean the
                                        // single retries for AutoActionAudit are done, and
                                        // async_AutoActionAudit_update sends the remaining batch.
                                        if (async_AutoActionAudit_sqlTemp.Count > 0) { async_AutoActionAudit_updateSingle(); }
                                        else if (async_AutoActionAudit_sqlList.Count > 0) { async_AutoActionAudit_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_Barcodes)
                                    {
                                        // async_Barcodes_sqlSingle is read only when the reply
                                        // arrives, so it must still hold the script that produced
                                        // this reply at that time.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_Barcodes_sqlSingle);
                                        // Example: sqlTemp.Count 0 and sqlList.Count 0 end
                                        // Barcodes. A marker on this last single run is handed to
                                        // async_errorCheckLog but does not keep the table open.
                                        if (async_Barcodes_sqlTemp.Count > 0) { async_Barcodes_updateSingle(); }
                                        else if (async_Barcodes_sqlList.Count > 0) { async_Barcodes_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_CashDrawerAudit)
                                    {
                                        // Called before the next step, so async_errorCheckLog gets
                                        // the async_CashDrawerAudit_sqlSingle value that was
                                        // judged, before any next single run starts.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_CashDrawerAudit_sqlSingle);
                                        // Example: three scripts in async_CashDrawerAudit_sqlTemp
                                        // keep choosing async_CashDrawerAudit_updateSingle on each
                                        // reply, as long as the queue is not empty when it is
                                        // read.
                                        if (async_CashDrawerAudit_sqlTemp.Count > 0) { async_CashDrawerAudit_updateSingle(); }
                                        else if (async_CashDrawerAudit_sqlList.Count > 0) { async_CashDrawerAudit_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_CashDrawerCount)
                                    {
                                        // A marker reply and a clean reply make the same call
                                        // here. Only tempDefaultName differs between them.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_CashDrawerCount_sqlSingle);
                                        // Singles take priority over batches. While
                                        // async_CashDrawerCount_sqlTemp is non-empty, no script in
                                        // async_CashDrawerCount_sqlList is sent, however many
                                        // there are.
                                        if (async_CashDrawerCount_sqlTemp.Count > 0) { async_CashDrawerCount_updateSingle(); }
                                        else if (async_CashDrawerCount_sqlList.Count > 0) { async_CashDrawerCount_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_Categories)
                                    {
                                        // Builds its own message like Addresses; it does not go
                                        // through async_errorCheckLog.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // Environment.NewLine puts the three parts on separate
                                            // lines of the entry. The script text is appended as
                                            // it is, including any line breaks of its own.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_Categories_sqlSingle;
                                            // Written only on the marker branch, so a clean single
                                            // run for Categories leaves no entry.
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: async_Categories_sqlTemp.Count 1 sends one more
                                        // single run. Once it is 0 and
                                        // async_Categories_sqlList.Count is 0 too, Categories
                                        // ends.
                                        if (async_Categories_sqlTemp.Count > 0) { async_Categories_updateSingle(); }
                                        else if (async_Categories_sqlList.Count > 0) { async_Categories_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_COAExport)
                                    {
                                        // tempDefaultName is column 0 of the first row, read as
                                        // text, the only value this stage judges a single run by.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_COAExport_sqlSingle);
                                        // Example: sqlTemp 0 and sqlList 2 for COAExport resume
                                        // batch sending through async_COAExport_update. A later
                                        // failed batch would route the table back to single runs.
                                        if (async_COAExport_sqlTemp.Count > 0) { async_COAExport_updateSingle(); }
                                        else if (async_COAExport_sqlList.Count > 0) { async_COAExport_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_COAImport)
                                    {
                                        // The script argument is async_COAImport_sqlSingle.
                                        // Passing another table's field here would hand over the
                                        // wrong script.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_COAImport_sqlSingle);
                                        // Example: async_COAImport_sqlTemp.Count 4 continues
                                        // single runs whether this one failed or not. This handler
                                        // records a failure but never queues the script again.
                                        if (async_COAImport_sqlTemp.Count > 0) { async_COAImport_updateSingle(); }
                                        else if (async_COAImport_sqlList.Count > 0) { async_COAImport_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]); 
                                    }
                                    else if (asyncTokenList[1] == async_CommissionLevels)
                                    {
                                        // Inline log block, so this table's message text is kept
                                        // separately from async_errorCheckLog.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // The token is logged whole, prefix and stage
                                            // included, so the entry shows which table and stage
                                            // reported the marker.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_CommissionLevels_sqlSingle;
                                            // Goes to cDebug.log_AsyncQueries, the same log that
                                            // receives the batch count lines.
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: async_CommissionLevels_sqlTemp.Count 0 and
                                        // sqlList.Count 3 resume batches with
                                        // async_CommissionLevels_update.
                                        if (async_CommissionLevels_sqlTemp.Count > 0) { async_CommissionLevels_updateSingle(); }
                                        else if (async_CommissionLevels_sqlList.Count > 0) { async_CommissionLevels_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_CompanyAddress)
                                    {
                                        // Inline log block; an edit to the shared message wording
                                        // must be repeated here.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // Built fresh on each failing reply and never
                                            // accumulated, so two failed CompanyAddress single
                                            // runs give two separate entries.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_CompanyAddress_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: both queues empty after a failed final single
                                        // run. The entry above is written and CompanyAddress still
                                        // ends through async_switch_cutoff_1.
                                        if (async_CompanyAddress_sqlTemp.Count > 0) { async_CompanyAddress_updateSingle(); }
                                        else if (async_CompanyAddress_sqlList.Count > 0) { async_CompanyAddress_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_CompanyInfo)
                                    {
                                        // Inline log block; the logged script is
                                        // async_CompanyInfo_sqlSingle, the one just run.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // The marker test is exact and case-sensitive. A
                                            // column 0 that differs only in letter case counts as
                                            // success, and nothing is logged.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_CompanyInfo_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: async_CompanyInfo_sqlTemp.Count 2 calls
                                        // async_CompanyInfo_updateSingle whether this run failed
                                        // or not.
                                        if (async_CompanyInfo_sqlTemp.Count > 0) { async_CompanyInfo_updateSingle(); }
                                        else if (async_CompanyInfo_sqlList.Count > 0) { async_CompanyInfo_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_Customer)
                                    {
                                        // Inline log block; nothing is logged unless column 0
                                        // equals async_errorCheck exactly.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // asyncToken is the string read from UserState, left
                                            // unchanged by the split, so the entry shows the token
                                            // exactly as it was issued.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_Customer_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: Customer with sqlTemp 0 and sqlList 5 resumes
                                        // batches, and each of their replies is judged by the
                                        // batch-stage rules.
                                        if (async_Customer_sqlTemp.Count > 0) { async_Customer_updateSingle(); }
                                        else if (async_Customer_sqlList.Count > 0) { async_Customer_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_CustomerDiscLvls)
                                    {
                                        // Inline log block; the logged script is
                                        // async_CustomerDiscLvls_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // Each entry names one script only: the current
                                            // async_CustomerDiscLvls_sqlSingle, not the whole
                                            // batch that failed earlier.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_CustomerDiscLvls_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: sqlTemp.Count 1 calls
                                        // async_CustomerDiscLvls_updateSingle again. A null reply
                                        // to that run would end the table without either queue
                                        // being read.
                                        if (async_CustomerDiscLvls_sqlTemp.Count > 0) { async_CustomerDiscLvls_updateSingle(); }
                                        else if (async_CustomerDiscLvls_sqlList.Count > 0) { async_CustomerDiscLvls_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_Departments)
                                    {
                                        // Inline log block; the logged script is
                                        // async_Departments_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // The heading is a literal repeated in each inline
                                            // block, so editing it here changes only the
                                            // Departments entry.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_Departments_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: async_Departments_sqlTemp.Count 0 and
                                        // sqlList.Count 0 end Departments, whether the last single
                                        // run failed or not.
                                        if (async_Departments_sqlTemp.Count > 0) { async_Departments_updateSingle(); }
                                        else if (async_Departments_sqlList.Count > 0) { async_Departments_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_DiscountLevels)
                                    {
                                        // Inline log block; the logged script is
                                        // async_DiscountLevels_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // String concatenation turns a null
                                            // async_DiscountLevels_sqlSingle into an empty third
                                            // line instead of throwing.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_DiscountLevels_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: sqlTemp 3 and sqlList 0 for DiscountLevels give
                                        // more single runs, and the table ends once both queues
                                        // read empty.
                                        if (async_DiscountLevels_sqlTemp.Count > 0) { async_DiscountLevels_updateSingle(); }
                                        else if (async_DiscountLevels_sqlList.Count > 0) { async_DiscountLevels_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_DocComment)
                                    {
                                        // async_DocComment_sqlSingle is the table-specific
                                        // argument. The token and the column 0 text are the same
                                        // kind of values every table passes.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_DocComment_sqlSingle);
                                        // Example: DocComment with sqlTemp 0 and sqlList 1 sends
                                        // one batch through async_DocComment_update.
                                        if (async_DocComment_sqlTemp.Count > 0) { async_DocComment_updateSingle(); }
                                        else if (async_DocComment_sqlList.Count > 0) { async_DocComment_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_Employee)
                                    {
                                        // Inline log block; the logged script is
                                        // async_Employee_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // Set off by the first row's column 0 only. Later rows
                                            // in the reply are never checked for the marker.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_Employee_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: async_Employee_sqlTemp.Count 0 and
                                        // sqlList.Count 0 after a clean single run end Employee
                                        // with no entry from this stage.
                                        if (async_Employee_sqlTemp.Count > 0) { async_Employee_updateSingle(); }
                                        else if (async_Employee_sqlList.Count > 0) { async_Employee_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]); 
                                    }
                                    else if (asyncTokenList[1] == async_EmployeeAssignStore)
                                    {
                                        // Inline log block; the logged script is
                                        // async_EmployeeAssignStore_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // The heading line is the same for every table, so the
                                            // entry names the table only through the token line.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_EmployeeAssignStore_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: sqlTemp 1 for EmployeeAssignStore calls
                                        // async_EmployeeAssignStore_updateSingle next, even right
                                        // after logging a failure.
                                        if (async_EmployeeAssignStore_sqlTemp.Count > 0) { async_EmployeeAssignStore_updateSingle(); }
                                        else if (async_EmployeeAssignStore_sqlList.Count > 0) { async_EmployeeAssignStore_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_EmployeeRole)
                                    {
                                        // Inline log block; the logged script is
                                        // async_EmployeeRole_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // async_EmployeeRole_sqlSingle is only read here, so
                                            // its value is unchanged after the entry is written.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_EmployeeRole_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: EmployeeRole with sqlTemp 0 and sqlList 2 calls
                                        // async_EmployeeRole_update. A failed batch reply would
                                        // send it back to single runs.
                                        if (async_EmployeeRole_sqlTemp.Count > 0) { async_EmployeeRole_updateSingle(); }
                                        else if (async_EmployeeRole_sqlList.Count > 0) { async_EmployeeRole_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_ExportSet)
                                    {
                                        // ExportSet uses the shared helper, so whatever
                                        // async_errorCheckLog writes for a marker applies to
                                        // ExportSet as well.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_ExportSet_sqlSingle);
                                        // Example: ExportSet with sqlTemp 0 and sqlList 0 ends
                                        // through async_switch_cutoff_1.
                                        if (async_ExportSet_sqlTemp.Count > 0) { async_ExportSet_updateSingle(); }
                                        else if (async_ExportSet_sqlList.Count > 0) { async_ExportSet_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_InvChangeHistory)
                                    {
                                        // Inline log block; the logged script is
                                        // async_InvChangeHistory_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // The string is built only after the marker test, so
                                            // clean single runs build no message.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_InvChangeHistory_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: async_InvChangeHistory_sqlTemp.Count 5 keeps
                                        // this table on single runs for at least five more replies
                                        // if each run takes one script off the queue.
                                        if (async_InvChangeHistory_sqlTemp.Count > 0) { async_InvChangeHistory_updateSingle(); }
                                        else if (async_InvChangeHistory_sqlList.Count > 0) { async_InvChangeHistory_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_Inventory)
                                    {
                                        // Inline log block; the logged script is
                                        // async_Inventory_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // The test uses the text returned by cConvert.ToString
                                            // for column 0, and that text must equal
                                            // async_errorCheck for this entry to be written.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_Inventory_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: Inventory with sqlTemp 0 and sqlList 4 calls
                                        // async_Inventory_update next. Single runs come back only
                                        // after a failed batch.
                                        if (async_Inventory_sqlTemp.Count > 0) { async_Inventory_updateSingle(); }
                                        else if (async_Inventory_sqlList.Count > 0) { async_Inventory_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_InvGroup)
                                    {
                                        // Inline log block; the logged script is
                                        // async_InvGroup_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // The parts are joined with Environment.NewLine, which
                                            // on Windows is a carriage return and line feed.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_InvGroup_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: InvGroup with sqlTemp 2 and sqlList 0 gives two
                                        // more single runs and then the end, if each run removes
                                        // one script.
                                        if (async_InvGroup_sqlTemp.Count > 0) { async_InvGroup_updateSingle(); }
                                        else if (async_InvGroup_sqlList.Count > 0) { async_InvGroup_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_InvKitItems)
                                    {
                                        // A failed InvKitItems single run is passed to the helper
                                        // with its script text, and the next step below is chosen
                                        // the same way either way.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_InvKitItems_sqlSingle);
                                        // Example: sqlTemp 0 and sqlList 3 for InvKitItems send
                                        // the first of the remaining batches.
                                        if (async_InvKitItems_sqlTemp.Count > 0) { async_InvKitItems_updateSingle(); }
                                        else if (async_InvKitItems_sqlList.Count > 0) { async_InvKitItems_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_InvMapTemplate)
                                    {
                                        // Passes async_InvMapTemplate_sqlSingle so the helper gets
                                        // this table's script and not another's.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_InvMapTemplate_sqlSingle);
                                        // Example: InvMapTemplate with both queues empty ends at
                                        // async_switch_cutoff_1 on this reply.
                                        if (async_InvMapTemplate_sqlTemp.Count > 0) { async_InvMapTemplate_updateSingle(); }
                                        else if (async_InvMapTemplate_sqlList.Count > 0) { async_InvMapTemplate_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_InvQtyAudit)
                                    {
                                        // The full token is passed, the same text the inline
                                        // blocks put on their second line.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_InvQtyAudit_sqlSingle);
                                        // Example: InvQtyAudit with sqlTemp 1 and sqlList 6 runs
                                        // the single script first and the batches after.
                                        if (async_InvQtyAudit_sqlTemp.Count > 0) { async_InvQtyAudit_updateSingle(); }
                                        else if (async_InvQtyAudit_sqlList.Count > 0) { async_InvQtyAudit_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_InvSN)
                                    {
                                        // Called before the next step, so the script passed is the
                                        // one just judged, even if the next call changes
                                        // async_InvSN_sqlSingle.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_InvSN_sqlSingle);
                                        // Example: InvSN with sqlTemp 0 and sqlList 0 after a
                                        // marker reply calls the helper and then ends the table.
                                        if (async_InvSN_sqlTemp.Count > 0) { async_InvSN_updateSingle(); }
                                        else if (async_InvSN_sqlList.Count > 0) { async_InvSN_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_InvStateCustom)
                                    {
                                        // tempDefaultName is handed over as text, and this stage
                                        // computes no failure flag of its own.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_InvStateCustom_sqlSingle);
                                        // Example: InvStateCustom with sqlTemp 3 continues single
                                        // runs, and sqlList is not read until sqlTemp is empty.
                                        if (async_InvStateCustom_sqlTemp.Count > 0) { async_InvStateCustom_updateSingle(); }
                                        else if (async_InvStateCustom_sqlList.Count > 0) { async_InvStateCustom_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_InvStoreQuantity)
                                    {
                                        // Inline log block; the logged script is
                                        // async_InvStoreQuantity_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // The third line is the script exactly as held in
                                            // async_InvStoreQuantity_sqlSingle, so a long script
                                            // makes a long entry.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_InvStoreQuantity_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: sqlTemp 0 and sqlList 1 for InvStoreQuantity
                                        // start the last queued batch through
                                        // async_InvStoreQuantity_update.
                                        if (async_InvStoreQuantity_sqlTemp.Count > 0) { async_InvStoreQuantity_updateSingle(); }
                                        else if (async_InvStoreQuantity_sqlList.Count > 0) { async_InvStoreQuantity_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_InvWebField)
                                    {
                                        // Inline log block; the logged script is
                                        // async_InvWebField_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // Reached only when column 0 matches the marker. An
                                            // empty reply never gets here, because it ends the
                                            // table earlier.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_InvWebField_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: InvWebField with sqlTemp 0 and sqlList 0 ends
                                        // the table, and a failure, if any, is kept only in the
                                        // log.
                                        if (async_InvWebField_sqlTemp.Count > 0) { async_InvWebField_updateSingle(); }
                                        else if (async_InvWebField_sqlList.Count > 0) { async_InvWebField_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_InvVend)
                                    {
                                        // Inline log block; the logged script is
                                        // async_InvVend_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // asyncToken already holds the async_ prefix and the
                                            // stage part, so the entry shows them without further
                                            // formatting.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_InvVend_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: InvVend with sqlTemp 2 and sqlList 2 gives two
                                        // single runs and then two batches, if each step takes one
                                        // script.
                                        if (async_InvVend_sqlTemp.Count > 0) { async_InvVend_updateSingle(); }
                                        else if (async_InvVend_sqlList.Count > 0) { async_InvVend_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_PackagesGroup)
                                    {
                                        // Inline log block; the logged script is
                                        // async_PackagesGroup_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // Inline heading text, which has to be kept in line
                                            // with the other blocks by hand if its wording
                                            // changes.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_PackagesGroup_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: PackagesGroup with sqlTemp 0 and sqlList 0
                                        // calls async_switch_cutoff_1 with the token's table part.
                                        if (async_PackagesGroup_sqlTemp.Count > 0) { async_PackagesGroup_updateSingle(); }
                                        else if (async_PackagesGroup_sqlList.Count > 0) { async_PackagesGroup_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_PODetail)
                                    {
                                        // PODetail passes its own sqlSingle field. The token and
                                        // column 0 arguments have the same form for every table.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_PODetail_sqlSingle);
                                        // Example: PODetail with sqlTemp 1 after a failed run
                                        // starts the next single run. The failed script is not
                                        // queued again by this handler.
                                        if (async_PODetail_sqlTemp.Count > 0) { async_PODetail_updateSingle(); }
                                        else if (async_PODetail_sqlList.Count > 0) { async_PODetail_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_POHeader)
                                    {
                                        // The helper call and the next step both run inside the
                                        // try, so an exception from the helper also ends in the
                                        // catch and the next step is skipped.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_POHeader_sqlSingle);
                                        // Example: POHeader with sqlTemp 0 and sqlList 3 resumes
                                        // batch sending with async_POHeader_update.
                                        if (async_POHeader_sqlTemp.Count > 0) { async_POHeader_updateSingle(); }
                                        else if (async_POHeader_sqlList.Count > 0) { async_POHeader_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_ReceiptCharge)
                                    {
                                        // Called for every non-empty single-stage reply of
                                        // ReceiptCharge, failed or not.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_ReceiptCharge_sqlSingle);
                                        // Example: ReceiptCharge with sqlTemp 4 and sqlList 0
                                        // keeps calling async_ReceiptCharge_updateSingle until
                                        // sqlTemp reads empty, and only then can the table end.
                                        if (async_ReceiptCharge_sqlTemp.Count > 0) { async_ReceiptCharge_updateSingle(); }
                                        else if (async_ReceiptCharge_sqlList.Count > 0) { async_ReceiptCharge_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_ReceiptDetail)
                                    {
                                        // Receives async_ReceiptDetail_sqlSingle, the field that
                                        // belongs with this branch's name.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_ReceiptDetail_sqlSingle);
                                        // Example: ReceiptDetail with sqlTemp 0 and sqlList 2
                                        // calls async_ReceiptDetail_update, and its reply is
                                        // judged by the batch rules again.
                                        if (async_ReceiptDetail_sqlTemp.Count > 0) { async_ReceiptDetail_updateSingle(); }
                                        else if (async_ReceiptDetail_sqlList.Count > 0) { async_ReceiptDetail_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_ReceiptHeader)
                                    {
                                        // Like every helper call here, it is made even when column
                                        // 0 holds a normal value, so clean runs are passed on too.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_ReceiptHeader_sqlSingle);
                                        // Example: ReceiptHeader with both queues empty ends after
                                        // this call, once the single run's result has gone to the
                                        // helper.
                                        if (async_ReceiptHeader_sqlTemp.Count > 0) { async_ReceiptHeader_updateSingle(); }
                                        else if (async_ReceiptHeader_sqlList.Count > 0) { async_ReceiptHeader_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_ReceiptTender)
                                    {
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_ReceiptTender_sqlSingle);
                                        // Example: ReceiptTender with sqlTemp 1 and sqlList 1 runs
                                        // the single script first and then the batch.
                                        if (async_ReceiptTender_sqlTemp.Count > 0) { async_ReceiptTender_updateSingle(); }
                                        else if (async_ReceiptTender_sqlList.Count > 0) { async_ReceiptTender_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_ReceivingHeader)
                                    {
                                        // Passes async_ReceivingHeader_sqlSingle. A wrongly paired
                                        // field would hand over another table's script.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_ReceivingHeader_sqlSingle);
                                        // Example: ReceivingHeader with sqlTemp 0 and sqlList 0
                                        // ends the table with async_switch_cutoff_1.
                                        if (async_ReceivingHeader_sqlTemp.Count > 0) { async_ReceivingHeader_updateSingle(); }
                                        else if (async_ReceivingHeader_sqlList.Count > 0) { async_ReceivingHeader_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_ReferalType)
                                    {
                                        // Inline log block; the logged script is
                                        // async_ReferalType_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // Uses the field as spelled,
                                            // async_ReferalType_sqlSingle, matching the other two
                                            // stages.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_ReferalType_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: ReferalType with sqlTemp 2 calls
                                        // async_ReferalType_updateSingle again, whatever the
                                        // marker result was.
                                        if (async_ReferalType_sqlTemp.Count > 0) { async_ReferalType_updateSingle(); }
                                        else if (async_ReferalType_sqlList.Count > 0) { async_ReferalType_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_RequestStockHeader)
                                    {
                                        // Called for both outcomes, and the step below does not
                                        // depend on tempDefaultName.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_RequestStockHeader_sqlSingle);
                                        // Example: RequestStockHeader with sqlTemp 0 and sqlList 5
                                        // starts the first of five batches.
                                        if (async_RequestStockHeader_sqlTemp.Count > 0) { async_RequestStockHeader_updateSingle(); }
                                        else if (async_RequestStockHeader_sqlList.Count > 0) { async_RequestStockHeader_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_Role)
                                    {
                                        // Role passes async_Role_sqlSingle, and RoleRights below
                                        // passes its own field.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_Role_sqlSingle);
                                        // Example: Role with sqlTemp 0 and sqlList 0 ends the
                                        // table.
                                        if (async_Role_sqlTemp.Count > 0) { async_Role_updateSingle(); }
                                        else if (async_Role_sqlList.Count > 0) { async_Role_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_RoleRights)
                                    {
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_RoleRights_sqlSingle);
                                        // Example: RoleRights with sqlTemp 1 and sqlList 0 makes
                                        // one single run and ends if the queue is empty on its
                                        // reply.
                                        if (async_RoleRights_sqlTemp.Count > 0) { async_RoleRights_updateSingle(); }
                                        else if (async_RoleRights_sqlList.Count > 0) { async_RoleRights_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_SaleCouponHeader)
                                    {
                                        // Inline log block; the logged script is
                                        // async_SaleCouponHeader_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // Five parts are joined in order: heading, line break,
                                            // token line, line break, script.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_SaleCouponHeader_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: SaleCouponHeader with sqlTemp 0 and sqlList 1
                                        // sends the last batch through
                                        // async_SaleCouponHeader_update.
                                        if (async_SaleCouponHeader_sqlTemp.Count > 0) { async_SaleCouponHeader_updateSingle(); }
                                        else if (async_SaleCouponHeader_sqlList.Count > 0) { async_SaleCouponHeader_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_SecurityRights)
                                    {
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_SecurityRights_sqlSingle);
                                        // Example: SecurityRights with sqlTemp 3 after a marker
                                        // reply passes the marker to the helper and continues
                                        // single runs.
                                        if (async_SecurityRights_sqlTemp.Count > 0) { async_SecurityRights_updateSingle(); }
                                        else if (async_SecurityRights_sqlList.Count > 0) { async_SecurityRights_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_ServiceHeader)
                                    {
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_ServiceHeader_sqlSingle);
                                        // Example: ServiceHeader with sqlTemp 0 and sqlList 0 ends
                                        // the table, even though the run just passed to the helper
                                        // may have failed.
                                        if (async_ServiceHeader_sqlTemp.Count > 0) { async_ServiceHeader_updateSingle(); }
                                        else if (async_ServiceHeader_sqlList.Count > 0) { async_ServiceHeader_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_ServiceItem)
                                    {
                                        // Only one call is made per reply. A reply with several
                                        // rows is still judged by its first row alone.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_ServiceItem_sqlSingle);
                                        // Example: ServiceItem with sqlTemp 0 and sqlList 2
                                        // resumes batches.
                                        if (async_ServiceItem_sqlTemp.Count > 0) { async_ServiceItem_updateSingle(); }
                                        else if (async_ServiceItem_sqlList.Count > 0) { async_ServiceItem_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_ServiceObject)
                                    {
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_ServiceObject_sqlSingle);
                                        // Example: ServiceObject with sqlTemp 1 and sqlList 1
                                        // makes a single run next.
                                        if (async_ServiceObject_sqlTemp.Count > 0) { async_ServiceObject_updateSingle(); }
                                        else if (async_ServiceObject_sqlList.Count > 0) { async_ServiceObject_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_SODetail)
                                    {
                                        // SODetail, SOHeader and SOPayment each pass their own
                                        // sqlSingle field to the same helper.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_SODetail_sqlSingle);
                                        // Example: SODetail with sqlTemp 0 and sqlList 0 calls
                                        // async_switch_cutoff_1.
                                        if (async_SODetail_sqlTemp.Count > 0) { async_SODetail_updateSingle(); }
                                        else if (async_SODetail_sqlList.Count > 0) { async_SODetail_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_SOHeader)
                                    {
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_SOHeader_sqlSingle);
                                        // Example: SOHeader with sqlTemp 2 and sqlList 4 runs the
                                        // singles first and the batches after.
                                        if (async_SOHeader_sqlTemp.Count > 0) { async_SOHeader_updateSingle(); }
                                        else if (async_SOHeader_sqlList.Count > 0) { async_SOHeader_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_SOPayment)
                                    {
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_SOPayment_sqlSingle);
                                        // Example: SOPayment with sqlTemp 0 and sqlList 1 sends
                                        // one batch.
                                        if (async_SOPayment_sqlTemp.Count > 0) { async_SOPayment_updateSingle(); }
                                        else if (async_SOPayment_sqlList.Count > 0) { async_SOPayment_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_SpeedMenu)
                                    {
                                        // Inline log block; the logged script is
                                        // async_SpeedMenu_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // Token text and script text go into the entry
                                            // unescaped, exactly as held.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_SpeedMenu_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: SpeedMenu with sqlTemp 0 and sqlList 0 ends
                                        // after the entry, if there is one, is written.
                                        if (async_SpeedMenu_sqlTemp.Count > 0) { async_SpeedMenu_updateSingle(); }
                                        else if (async_SpeedMenu_sqlList.Count > 0) { async_SpeedMenu_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_SpeedPage)
                                    {
                                        // Inline log block; the logged script is
                                        // async_SpeedPage_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // Same three-line layout as every inline block, with
                                            // async_SpeedPage_sqlSingle as the last part.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_SpeedPage_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: SpeedPage with sqlTemp 1 makes another single
                                        // run, regardless of this run's outcome.
                                        if (async_SpeedPage_sqlTemp.Count > 0) { async_SpeedPage_updateSingle(); }
                                        else if (async_SpeedPage_sqlList.Count > 0) { async_SpeedPage_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_StyleTemplate)
                                    {
                                        // Inline log block; the logged script is
                                        // async_StyleTemplate_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_StyleTemplate_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: StyleTemplate with sqlTemp 0 and sqlList 3
                                        // calls async_StyleTemplate_update.
                                        if (async_StyleTemplate_sqlTemp.Count > 0) { async_StyleTemplate_updateSingle(); }
                                        else if (async_StyleTemplate_sqlList.Count > 0) { async_StyleTemplate_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_SubCategory)
                                    {
                                        // Inline log block; the logged script is
                                        // async_SubCategory_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // A failed SubCategory single run is logged once,
                                            // here. The batch stage writes only counts, never this
                                            // script.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_SubCategory_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: SubCategory with sqlTemp 0 and sqlList 0 ends
                                        // through async_switch_cutoff_1.
                                        if (async_SubCategory_sqlTemp.Count > 0) { async_SubCategory_updateSingle(); }
                                        else if (async_SubCategory_sqlList.Count > 0) { async_SubCategory_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_TaxGroups) 
                                    {
                                        // Inline log block; the logged script is
                                        // async_TaxGroups_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // Built the same way as the other inline blocks, with
                                            // the TaxGroups script as the last part.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_TaxGroups_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: TaxGroups with sqlTemp 2 and sqlList 1 runs the
                                        // singles first.
                                        if (async_TaxGroups_sqlTemp.Count > 0) { async_TaxGroups_updateSingle(); }
                                        else if (async_TaxGroups_sqlList.Count > 0) { async_TaxGroups_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_TenderType) 
                                    {
                                        // TenderType goes through the helper, as do TimeClock and
                                        // the Transfer tables after it.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_TenderType_sqlSingle);
                                        // Example: TenderType with sqlTemp 0 and sqlList 0 ends
                                        // the table.
                                        if (async_TenderType_sqlTemp.Count > 0) { async_TenderType_updateSingle(); }
                                        else if (async_TenderType_sqlList.Count > 0) { async_TenderType_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_TimeClock)
                                    {
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_TimeClock_sqlSingle);
                                        // Example: TimeClock with sqlTemp 0 and sqlList 2 resumes
                                        // batches.
                                        if (async_TimeClock_sqlTemp.Count > 0) { async_TimeClock_updateSingle(); }
                                        else if (async_TimeClock_sqlList.Count > 0) { async_TimeClock_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_TransferDefectHeader)
                                    {
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_TransferDefectHeader_sqlSingle);
                                        // Example: TransferDefectHeader with sqlTemp 1 makes a
                                        // single run next.
                                        if (async_TransferDefectHeader_sqlTemp.Count > 0) { async_TransferDefectHeader_updateSingle(); }
                                        else if (async_TransferDefectHeader_sqlList.Count > 0) { async_TransferDefectHeader_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_TransferDetail)
                                    {
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_TransferDetail_sqlSingle);
                                        // Example: TransferDetail with sqlTemp 0 and sqlList 0
                                        // ends the table.
                                        if (async_TransferDetail_sqlTemp.Count > 0) { async_TransferDetail_updateSingle(); }
                                        else if (async_TransferDetail_sqlList.Count > 0) { async_TransferDetail_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_TransferHeader)
                                    {
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_TransferHeader_sqlSingle);
                                        // Example: TransferHeader with sqlTemp 0 and sqlList 4
                                        // starts the first of four batches.
                                        if (async_TransferHeader_sqlTemp.Count > 0) { async_TransferHeader_updateSingle(); }
                                        else if (async_TransferHeader_sqlList.Count > 0) { async_TransferHeader_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_WebOrderHeader)
                                    {
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_WebOrderHeader_sqlSingle);
                                        // Example: WebOrderHeader with sqlTemp 3 continues single
                                        // runs.
                                        if (async_WebOrderHeader_sqlTemp.Count > 0) { async_WebOrderHeader_updateSingle(); }
                                        else if (async_WebOrderHeader_sqlList.Count > 0) { async_WebOrderHeader_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_WkstDailyTotal)
                                    {
                                        // Inline log block; the logged script is
                                        // async_WkstDailyTotal_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // The Wkst tables and Vendor build their entries
                                            // inline, so only the helper path is shared with the
                                            // other tables.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_WkstDailyTotal_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: WkstDailyTotal with sqlTemp 0 and sqlList 0
                                        // ends the table.
                                        if (async_WkstDailyTotal_sqlTemp.Count > 0) { async_WkstDailyTotal_updateSingle(); }
                                        else if (async_WkstDailyTotal_sqlList.Count > 0) { async_WkstDailyTotal_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_WkstMothlyTotal)
                                    {
                                        // Inline log block; the logged script is
                                        // async_WkstMothlyTotal_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // The script logged is
                                            // async_WkstMothlyTotal_sqlSingle, spelled as the
                                            // field is.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_WkstMothlyTotal_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: WkstMothlyTotal with sqlTemp 1 makes one more
                                        // single run before any batch.
                                        if (async_WkstMothlyTotal_sqlTemp.Count > 0) { async_WkstMothlyTotal_updateSingle(); }
                                        else if (async_WkstMothlyTotal_sqlList.Count > 0) { async_WkstMothlyTotal_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_WkstWeeklyTotal)
                                    {
                                        // Inline log block; the logged script is
                                        // async_WkstWeeklyTotal_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // Logs async_WkstWeeklyTotal_sqlSingle with the same
                                            // heading and token line as the other inline blocks.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_WkstWeeklyTotal_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: WkstWeeklyTotal with sqlTemp 0 and sqlList 2
                                        // resumes batch sending.
                                        if (async_WkstWeeklyTotal_sqlTemp.Count > 0) { async_WkstWeeklyTotal_updateSingle(); }
                                        else if (async_WkstWeeklyTotal_sqlList.Count > 0) { async_WkstWeeklyTotal_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_Vendor)
                                    {
                                        // Inline log block; the logged script is
                                        // async_Vendor_sqlSingle.
                                        if (tempDefaultName == async_errorCheck)
                                        {
                                            // Logs async_Vendor_sqlSingle, and only on an exact
                                            // marker match.
                                            string tempInfoString = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                                        "asyncToken: " + asyncToken + Environment.NewLine +
                                                        async_Vendor_sqlSingle;
                                            cDebug.log_AsyncQueries(tempInfoString);
                                        }
                                        // Example: Vendor with sqlTemp 0 and sqlList 0 ends the
                                        // table.
                                        if (async_Vendor_sqlTemp.Count > 0) { async_Vendor_updateSingle(); }
                                        else if (async_Vendor_sqlList.Count > 0) { async_Vendor_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    else if (asyncTokenList[1] == async_Zout)
                                    {
                                        // Last table in the retry chain; any other name ends with
                                        // async_switch_cutoff_1 after the region.
                                        async_errorCheckLog(asyncToken, tempDefaultName, async_Zout_sqlSingle);
                                        // Example: Zout with sqlTemp 0 and sqlList 2 calls
                                        // async_Zout_update. Zout reaches async_switch_cutoff_1
                                        // only once both queues are empty.
                                        if (async_Zout_sqlTemp.Count > 0) { async_Zout_updateSingle(); }
                                        else if (async_Zout_sqlList.Count > 0) { async_Zout_update(); }
                                        else async_switch_cutoff_1(asyncTokenList[1]);
                                    }
                                    #endregion
                                    else async_switch_cutoff_1(asyncTokenList[1]);
                                }
                                else async_switch_cutoff_1(asyncTokenList[1]);
                            }
                            else async_switch_cutoff_1(asyncTokenList[1]);
                        }
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else async_switch_cutoff_1(asyncTokenList[1]);
                }
                catch (Exception ex)
                {
                    // Reached by a failure in parsing or in any call started above. This path
                    // never calls async_switch_cutoff_1, so the table's run stops here.
                    cDebug.log_Exception(ex);
                    // This is the only place in this handler that sets async_notRunning; every
                    // successful path leaves it unchanged.
                    async_notRunning = true;
                }
            }
            else
            {
                // A null token, the "N/A" fallback or any token without the async_ prefix ends
                // here. No query is started, async_switch_cutoff_1 is not called, and
                // async_notRunning keeps its value.
                string tempInfoString = "Test";
            }
        }
        #endregion
        #endregion
    }
}
