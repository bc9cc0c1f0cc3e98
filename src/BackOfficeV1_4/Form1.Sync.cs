/*
 * Keeps a local database in step with the data server, table by table, through a chain of
 * asynchronous requests whose completions are told apart by a string token of the form
 * prefix_table_counter_suffix. async_Start wires the completion events of both persistence
 * managers and arms nine one-shot timers, one per set; each tick starts a set's cutoff step, which
 * asks the local database for the table's latest ModifyDate. The delta step asks the data server
 * for this company's rows changed after that cutoff, and mPersMgr_GetEntitiesCompleted turns them
 * into insert-or-update scripts in the table's sqlList. The update step then sends up to 51 of
 * them in one transaction and keeps each in sqlTemp, so updateSingle can replay them one at a
 * time. Tokens, per-stage counters, queues and async_notRunning are form fields shared by every
 * step, and each method logs and swallows its own exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Common;
using BackOfficeV1_4.Helper_Classes;
using Model;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using cTableInfo = BackOfficeV1_4.Common.ModelInfo.cTableInfo;

namespace BackOfficeV1_4
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        #region init : Async Entity Methods (the tables whose steps the other parts do not hold)

        /// <summary>
        /// Ends the current round for one table: the set (1 to 9) whose rotation list holds the
        /// table name is advanced, so the next table of that set starts its cutoff step. A name
        /// that is in no set ends the chain.
        /// </summary>
        private void async_switch_cutoff_1(string typeName)
        {
            try
            {
                // The sets are tested from 1 to 9 and the first match wins, so a name listed in
                // two sets only ever advances the lower-numbered one. The order of these tests
                // therefore decides which rotation a shared name belongs to.
                if (async_set01.Contains(typeName)) async_switch_getCutoff(1);
                else if (async_set02.Contains(typeName)) async_switch_getCutoff(2);
                else if (async_set03.Contains(typeName)) async_switch_getCutoff(3);
                else if (async_set04.Contains(typeName)) async_switch_getCutoff(4);
                else if (async_set05.Contains(typeName)) async_switch_getCutoff(5);
                else if (async_set06.Contains(typeName)) async_switch_getCutoff(6);
                else if (async_set07.Contains(typeName)) async_switch_getCutoff(7);
                else if (async_set08.Contains(typeName)) async_switch_getCutoff(8);
                else if (async_set09.Contains(typeName)) async_switch_getCutoff(9);
            }
            catch (Exception ex)
            {
                // A failure here, for example while reading one of the set lists, is only logged:
                // async_notRunning keeps its value and no set is moved on.
                cDebug.log_Exception(ex);
            }
        }
        /// <summary>
        /// Replays one kept AutoActionAudit script on its own, oldest first.
        /// </summary>
        private void async_AutoActionAudit_updateSingle()
        {
            try
            {
                // Takes the oldest kept script. On an empty sqlTemp, First() throws
                // InvalidOperationException, which the catch logs, so nothing is sent and no
                // counter moves.
                string sqlString = async_AutoActionAudit_sqlTemp.First();
                // The script leaves sqlTemp before it is sent, so a replay that fails is not
                // picked up again by the next call.
                async_AutoActionAudit_sqlTemp.RemoveAt(0);
                // The unwrapped script goes into the sqlSingle field, so that field always holds
                // the last script sent on its own, without the TRY wrapper added next.
                async_AutoActionAudit_sqlSingle = sqlString;
                // The wrapper is TRY/CATCH with no transaction, so a failing script makes the
                // server return the 'ERROR HAPPENED' row as its result instead of raising. The
                // script's own 'InsertDone' or 'UpdateDone' select and its plain @count variable
                // stay as built, since only one script runs in this batch.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_AutoActionAudit_updateSingle";
                // mPersMgr_GetEntitiesCompleted splits tokens of this layout on '_' and reads the
                // table at index 1 and the stage at index 3. None of the four parts may therefore
                // contain an underscore, or the indices shift.
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_AutoActionAudit, async_AutoActionAudit_countSingle, asyncSuffix_updateSingle });
                // The counter is raised after the token is built, so the token carries the value
                // from before this call. If counting starts at 0, the fifth replay carries 4.
                async_AutoActionAudit_countSingle = (async_AutoActionAudit_countSingle + 1);
                // The request is sent to the local database and the call returns at once; the
                // outcome arrives later, tagged with this token.
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Completion handler for the delta pulls (getDelta) that run on the data server's
        /// manager. Each changed row is turned into an insert-or-update script for the local
        /// table and queued in the table's sqlList; the batch step (update) then sends them to
        /// the local database. With no changed rows the table's round ends (async_switch_cutoff_1).
        /// Tokens of other stages, and requests that are not async_ ones, are left alone.
        /// </summary>
        private void mPersMgr_GetEntitiesCompleted(object sender, GetEntitiesCompletedEventArgs e)
        {
            // The value starts as "N/A", so a failed cast below still leaves a value that fails
            // the "async_" test and is ignored.
            string asyncToken = "N/A";
            try
            {
                // UserState is whatever the caller passed with the request. A non-string makes the
                // cast throw, which is swallowed here; a null reference reaches the null test
                // below.
                asyncToken = (string)e.UserState;
            }
            catch
            {

            }
            // Every completed GetEntitiesAsync on mPersMgr raises this event, so requests from the
            // rest of the form without an async_ token return at once, without logging.
            if (asyncToken == null || !asyncToken.StartsWith("async_"))
                return;
            // Splitting a token built as prefix_table_count_suffix gives four parts:
            // asyncTokenList[1] is the table name compared below and asyncTokenList[3] is the
            // stage.
            List<string> asyncTokenList = asyncToken.Split('_').ToList();
            // Only the delta stage (asyncSuffix_query) is handled here. Short tokens are rejected
            // before index 3 is read, which would otherwise throw ArgumentOutOfRangeException
            // outside the try.
            if (asyncTokenList.Count < 4 || asyncTokenList[3] != asyncSuffix_query)
                return;
            try
            {
                // A failed pull is logged and the table's round still ends, so its set keeps
                // rotating instead of waiting on rows that will never arrive.
                if (e.Error != null)
                {
                    cDebug.log_Exception(e.Error);
                    async_switch_cutoff_1(asyncTokenList[1]);
                    return;
                }
                    // Branches differ only in the three per-table members they pass: the name
                    // field, the cTableInfo and the sqlList. A new table needs all three here,
                    // plus its own _update method, and names must be distinct, since the first
                    // equal name wins.
                    if (asyncTokenList[1] == async_AccountAudit)
                    {
                        // The batch step starts only when this pull added scripts. Scripts left in
                        // the list from an earlier round do not by themselves start a batch; with
                        // zero new rows the round ends even if older scripts are waiting.
                        if (async_queueDelta(e.Entities, _tableInfo_AccountAudit, async_AccountAudit_sqlList) > 0) async_AccountAudit_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_Addresses)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_Addresses, async_Addresses_sqlList) > 0) async_Addresses_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_AutoAction)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_AutoAction, async_AutoAction_sqlList) > 0) async_AutoAction_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_AutoActionAudit)
                    {
                        // The scripts that async_AutoActionAudit_update moves into sqlTemp are the
                        // ones async_AutoActionAudit_updateSingle later replays, oldest first.
                        if (async_queueDelta(e.Entities, _tableInfo_AutoActionAudit, async_AutoActionAudit_sqlList) > 0) async_AutoActionAudit_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_Barcodes)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_Barcodes, async_Barcodes_sqlList) > 0) async_Barcodes_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_CashDrawerAudit)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_CashDrawerAudit, async_CashDrawerAudit_sqlList) > 0) async_CashDrawerAudit_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_CashDrawerCount)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_CashDrawerCount, async_CashDrawerCount_sqlList) > 0) async_CashDrawerCount_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_Categories)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_Categories, async_Categories_sqlList) > 0) async_Categories_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_COAExport)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_COAExport, async_COAExport_sqlList) > 0) async_COAExport_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_COAImport)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_COAImport, async_COAImport_sqlList) > 0) async_COAImport_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_CommissionLevels)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_CommissionLevels, async_CommissionLevels_sqlList) > 0) async_CommissionLevels_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_CompanyAddress)
                    {
                        // CompanyAddress rows come from a CompanyLocation query (see
                        // async_CompanyAddress_getDelta), but their scripts are built with
                        // _tableInfo_CompanyAddress.
                        if (async_queueDelta(e.Entities, _tableInfo_CompanyAddress, async_CompanyAddress_sqlList) > 0) async_CompanyAddress_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_CompanyInfo)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_CompanyInfo, async_CompanyInfo_sqlList) > 0) async_CompanyInfo_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_Customer)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_Customer, async_Customer_sqlList) > 0) async_Customer_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_CustomerDiscLvls)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_CustomerDiscLvls, async_CustomerDiscLvls_sqlList) > 0) async_CustomerDiscLvls_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_Departments)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_Departments, async_Departments_sqlList) > 0) async_Departments_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_DiscountLevels)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_DiscountLevels, async_DiscountLevels_sqlList) > 0) async_DiscountLevels_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_DocComment)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_DocComment, async_DocComment_sqlList) > 0) async_DocComment_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_Employee)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_Employee, async_Employee_sqlList) > 0) async_Employee_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_EmployeeAssignStore)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_EmployeeAssignStore, async_EmployeeAssignStore_sqlList) > 0) async_EmployeeAssignStore_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_EmployeeRole)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_EmployeeRole, async_EmployeeRole_sqlList) > 0) async_EmployeeRole_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_ExportSet)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_ExportSet, async_ExportSet_sqlList) > 0) async_ExportSet_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_Inventory)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_Inventory, async_Inventory_sqlList) > 0) async_Inventory_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_InvGroup)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_InvGroup, async_InvGroup_sqlList) > 0) async_InvGroup_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_InvKitItems)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_InvKitItems, async_InvKitItems_sqlList) > 0) async_InvKitItems_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_InvMapTemplate)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_InvMapTemplate, async_InvMapTemplate_sqlList) > 0) async_InvMapTemplate_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_InvQtyAudit)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_InvQtyAudit, async_InvQtyAudit_sqlList) > 0) async_InvQtyAudit_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_InvSN)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_InvSN, async_InvSN_sqlList) > 0) async_InvSN_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_InvStateCustom)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_InvStateCustom, async_InvStateCustom_sqlList) > 0) async_InvStateCustom_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_InvStoreQuantity)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_InvStoreQuantity, async_InvStoreQuantity_sqlList) > 0) async_InvStoreQuantity_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_InvVend)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_InvVend, async_InvVend_sqlList) > 0) async_InvVend_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_InvWebField)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_InvWebField, async_InvWebField_sqlList) > 0) async_InvWebField_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_PackagesGroup)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_PackagesGroup, async_PackagesGroup_sqlList) > 0) async_PackagesGroup_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_PODetail)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_PODetail, async_PODetail_sqlList) > 0) async_PODetail_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_POHeader)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_POHeader, async_POHeader_sqlList) > 0) async_POHeader_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_ReceiptCharge)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_ReceiptCharge, async_ReceiptCharge_sqlList) > 0) async_ReceiptCharge_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_ReceiptDetail)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_ReceiptDetail, async_ReceiptDetail_sqlList) > 0) async_ReceiptDetail_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_ReceiptHeader)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_ReceiptHeader, async_ReceiptHeader_sqlList) > 0) async_ReceiptHeader_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_ReceiptTender)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_ReceiptTender, async_ReceiptTender_sqlList) > 0) async_ReceiptTender_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_ReceivingHeader)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_ReceivingHeader, async_ReceivingHeader_sqlList) > 0) async_ReceivingHeader_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_ReferalType)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_ReferalType, async_ReferalType_sqlList) > 0) async_ReferalType_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_RequestStockHeader)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_RequestStockHeader, async_RequestStockHeader_sqlList) > 0) async_RequestStockHeader_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_Role)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_Role, async_Role_sqlList) > 0) async_Role_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_RoleRights)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_RoleRights, async_RoleRights_sqlList) > 0) async_RoleRights_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_SaleCouponHeader)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_SaleCouponHeader, async_SaleCouponHeader_sqlList) > 0) async_SaleCouponHeader_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_SecurityRights)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_SecurityRights, async_SecurityRights_sqlList) > 0) async_SecurityRights_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_ServiceHeader)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_ServiceHeader, async_ServiceHeader_sqlList) > 0) async_ServiceHeader_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_ServiceItem)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_ServiceItem, async_ServiceItem_sqlList) > 0) async_ServiceItem_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_ServiceObject)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_ServiceObject, async_ServiceObject_sqlList) > 0) async_ServiceObject_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_SODetail)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_SODetail, async_SODetail_sqlList) > 0) async_SODetail_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_SOHeader)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_SOHeader, async_SOHeader_sqlList) > 0) async_SOHeader_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_SOPayment)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_SOPayment, async_SOPayment_sqlList) > 0) async_SOPayment_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_SpeedMenu)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_SpeedMenu, async_SpeedMenu_sqlList) > 0) async_SpeedMenu_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_SpeedPage)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_SpeedPage, async_SpeedPage_sqlList) > 0) async_SpeedPage_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_StyleTemplate)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_StyleTemplate, async_StyleTemplate_sqlList) > 0) async_StyleTemplate_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_SubCategory)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_SubCategory, async_SubCategory_sqlList) > 0) async_SubCategory_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_TaxGroups)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_TaxGroups, async_TaxGroups_sqlList) > 0) async_TaxGroups_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_TenderType)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_TenderType, async_TenderType_sqlList) > 0) async_TenderType_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_TimeClock)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_TimeClock, async_TimeClock_sqlList) > 0) async_TimeClock_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_TransferDefectHeader)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_TransferDefectHeader, async_TransferDefectHeader_sqlList) > 0) async_TransferDefectHeader_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_TransferDetail)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_TransferDetail, async_TransferDetail_sqlList) > 0) async_TransferDetail_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_TransferHeader)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_TransferHeader, async_TransferHeader_sqlList) > 0) async_TransferHeader_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_Vendor)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_Vendor, async_Vendor_sqlList) > 0) async_Vendor_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_WebOrderHeader)
                    {
                        if (async_queueDelta(e.Entities, _tableInfo_WebOrderHeader, async_WebOrderHeader_sqlList) > 0) async_WebOrderHeader_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                    else if (asyncTokenList[1] == async_Zout)
                    {
                        // The final else below pairs with the whole if-chain, not with this Zout
                        // test, despite its indentation: a table name that matches no branch also
                        // ends its round.
                        if (async_queueDelta(e.Entities, _tableInfo_Zout, async_Zout_sqlList) > 0) async_Zout_update();
                        else async_switch_cutoff_1(asyncTokenList[1]);
                    }
                else async_switch_cutoff_1(asyncTokenList[1]);
            }
            catch (Exception ex)
            {
                // As in the local handler, a failure stops this table's run; the set is started
                // again by the idle check in async_switch_getCutoff.
                cDebug.log_Exception(ex);
                // Unlike the e.Error path, no round is ended here. Setting the flag back to true
                // also lets async_Start pass its guard again.
                async_notRunning = true;
            }
        }

        /// <summary>
        /// Queues one insert-or-update script per changed row; returns how many were queued. A
        /// row whose script can't be built (empty) is skipped.
        /// </summary>
        private int async_queueDelta(IList<Entity> entities, cTableInfo tableInfo, List<string> sqlList)
        {
            // Counts only the scripts added by this call, not the list's total, so leftovers from
            // earlier calls never make the result nonzero.
            int count = 0;
            // A null result yields 0, as an empty one does, and 0 makes the caller end the table's
            // round.
            if (entities == null)
                return count;
            foreach (Entity entity in entities)
            {
                // cSqlBuilder turns one entity into an insert-or-update script for the table that
                // tableInfo describes. The batch step rewrites the "@count " variable and the
                // 'InsertDone'/'UpdateDone' selects inside it, so the script must contain them in
                // exactly that form to be counted.
                string sqlSingle = cSqlBuilder.ConvertEntity_InsertUpdate(entity, tableInfo);
                if (string.IsNullOrEmpty(sqlSingle))
                    continue;
                // Each script is appended at the end, so scripts still waiting from earlier pulls
                // are sent first. Nothing removes duplicates: a row returned by two pulls is
                // queued twice.
                sqlList.Add(sqlSingle);
                count++;
            }
            // Three entities of which one builds an empty script return 2, so the caller starts
            // the batch step.
            return count;
        }

        /// <summary>
        /// Starts the local-database sync when the local database is connected and in use: the
        /// local manager answers the cutoff and batch steps, the data server's manager the delta
        /// pulls, and timer N (asyncTimer0N_Interval) starts set N once; each set then goes on
        /// table after table through async_switch_cutoff_1.
        /// </summary>
        private void async_Start()
        {
            // Every condition must hold: sync enabled, no run under way, a local connection with
            // its manager, and the UseLocalDB setting. Otherwise the call does nothing and leaves
            // all state untouched.
            if (!async_enable || !async_notRunning || !isLocalConnected || localPersMgr == null || !Settings.AsyncSettings.Default.UseLocalDB)
                return;
            // The flag is cleared before anything else, so a second call stops at the guard.
            // async_Stop and the catch in mPersMgr_GetEntitiesCompleted set it back to true.
            async_notRunning = false;
            // Removing before adding keeps exactly one subscription per manager across repeated
            // starts. Removing a handler that is not attached does nothing in .NET, so this also
            // works on the first start.
            localPersMgr.GetEntitiesCompleted -= localPersMgr_GetEntitiesCompleted;
            localPersMgr.GetEntitiesCompleted += localPersMgr_GetEntitiesCompleted;
            // In this code mPersMgr receives only the delta pulls, which is why its handler
            // accepts only the query stage.
            mPersMgr.GetEntitiesCompleted -= mPersMgr_GetEntitiesCompleted;
            mPersMgr.GetEntitiesCompleted += mPersMgr_GetEntitiesCompleted;
            // async_NewTimer reuses a timer that already exists, so a restart after async_Stop
            // rearms the same timer objects, each still bound to its set number.
            asyncTimer01 = async_NewTimer(asyncTimer01, asyncTimer01_Interval, 1);
            asyncTimer02 = async_NewTimer(asyncTimer02, asyncTimer02_Interval, 2);
            asyncTimer03 = async_NewTimer(asyncTimer03, asyncTimer03_Interval, 3);
            asyncTimer04 = async_NewTimer(asyncTimer04, asyncTimer04_Interval, 4);
            asyncTimer05 = async_NewTimer(asyncTimer05, asyncTimer05_Interval, 5);
            asyncTimer06 = async_NewTimer(asyncTimer06, asyncTimer06_Interval, 6);
            asyncTimer07 = async_NewTimer(asyncTimer07, asyncTimer07_Interval, 7);
            asyncTimer08 = async_NewTimer(asyncTimer08, asyncTimer08_Interval, 8);
            // Each set has its own interval field, which spaces out the first round of the nine
            // sets. Every timer fires once and then stops itself in its Tick handler.
            asyncTimer09 = async_NewTimer(asyncTimer09, asyncTimer09_Interval, 9);
        }

        /// <summary>
        /// Creates or rearms the one-shot timer of set setNum and returns it, so the caller stores
        /// the result back into its field.
        /// </summary>
        private System.Windows.Forms.Timer async_NewTimer(System.Windows.Forms.Timer timer, int interval, int setNum)
        {
            // The Tick handler is attached only when the timer is created. A reused timer keeps
            // the set number it captured then, so each field must always be passed the same
            // setNum.
            if (timer == null)
            {
                // A Windows Forms timer raises Tick on the UI thread, so a set's first step runs
                // on the same thread as the form's other handlers.
                timer = new System.Windows.Forms.Timer();
                timer.Tick += (sender, e) =>
                {
                    ((System.Windows.Forms.Timer)sender).Stop();
                    // The timer is stopped first, so it fires once per Start. async_enable is read
                    // at tick time, so turning sync off between Start and the tick skips the
                    // round.
                    if (async_enable)
                        async_switch_getCutoff(setNum);
                };
            }
            // Interval is in milliseconds and must be at least 1, or the setter throws
            // ArgumentOutOfRangeException, which async_Start does not catch. A value of 5000 fires
            // once after five seconds.
            timer.Interval = interval;
            timer.Start();
            return timer;
        }

        /// <summary>Stops the sync timers; rounds already under way end with their callbacks.</summary>
        private void async_Stop()
        {
            // Only the timers are stopped here. Requests already sent still complete, but once the
            // handlers are removed below, their completions are no longer handled here, and queued
            // scripts stay in their lists.
            foreach (System.Windows.Forms.Timer timer in new[] { asyncTimer01, asyncTimer02, asyncTimer03, asyncTimer04, asyncTimer05, asyncTimer06, asyncTimer07, asyncTimer08, asyncTimer09 })
            {
                if (timer != null) timer.Stop();
            }
            // The null checks let async_Stop run before any async_Start, or when no local
            // connection was made.
            if (localPersMgr != null) localPersMgr.GetEntitiesCompleted -= localPersMgr_GetEntitiesCompleted;
            if (mPersMgr != null) mPersMgr.GetEntitiesCompleted -= mPersMgr_GetEntitiesCompleted;
            // This flag is what lets a later async_Start pass its guard.
            async_notRunning = true;
        }
        /// <summary>
        /// Same cutoff step as for AccountAudit, run against the Barcodes table.
        /// </summary>
        private void async_Barcodes_getCutoff()
        {
            try
            {
                // The type name given to the local call labels the stage; tokens, not this name,
                // are what the delta handler in this code matches on.
                string typeName = "async_Barcodes_cutoff";
                // The token ends in asyncSuffix_cutoff and carries the Barcodes name field, so its
                // answer can be told apart from the delta and batch replies of the same table.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Barcodes, async_Barcodes_countCutoff, asyncSuffix_cutoff });
                // Each stage has its own counter (countCutoff, countDelta, countUpdate,
                // countSingle), so tokens of one table never repeat within a stage. The counter
                // rises before the send, so a send that throws still uses up its number.
                async_Barcodes_countCutoff = (async_Barcodes_countCutoff + 1);
                // MAX covers the whole local Barcodes table with no company filter, while the
                // delta pull filters by company. On an empty table MAX returns a single NULL, not
                // zero rows.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM Barcodes isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same delta step, for Barcodes rows of this company changed after the cutoff.
        /// </summary>
        private void async_Barcodes_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_Barcodes_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Barcodes, async_Barcodes_countDelta, asyncSuffix_query });
                async_Barcodes_countDelta = (async_Barcodes_countDelta + 1);
                // The query targets the Barcodes entity on the data server. Both clauses must
                // hold, so rows of other companies are never pulled.
                RdbQuery deltaQuery = new RdbQuery(typeof(Barcodes));
                deltaQuery.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // GT is strict: a row whose ModifyDate equals the cutoff is not pulled again, so
                // the row that set the local maximum is skipped.
                deltaQuery.AddClause(BarcodesDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The token travels as the request's user state and comes back as e.UserState in
                // mPersMgr_GetEntitiesCompleted. cCompany.StrategyVar is passed as the query
                // strategy.
                mPersMgr.GetEntitiesAsync<Barcodes>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching: up to 51 queued Barcodes scripts in one transaction.
        /// </summary>
        private void async_Barcodes_update()
        {
            try
            {
                // With <= in the loop test, sqlCount runs from 0 through 50, so one batch holds up
                // to 51 scripts. With 120 queued, this call takes 51 and leaves 69.
                int recsPerCall = 50;
                // The header opens a TRY block and a transaction, and declares the two totals that
                // the rewritten markers add to.
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                while (sqlCount <= recsPerCall)
                {
                    if (async_Barcodes_sqlList.Count < 1)
                    {
                        break;
                    }
                    // Scripts are taken from the head, so they run in the order the delta rows
                    // were queued.
                    string sqlSingle = async_Barcodes_sqlList.First();
                    async_Barcodes_sqlList.RemoveAt(0);
                    // The untouched copy goes into sqlTemp before the rewrite, so a later single
                    // replay sends it with its own @count name and markers.
                    async_Barcodes_sqlTemp.Add(sqlSingle);
                    // Each script declares @count. Renaming it to @count0, @count1 and so on
                    // avoids declaring the same variable twice in one batch, which T-SQL rejects;
                    // the trailing space in the pattern limits the match to the bare name.
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    // The per-script 'InsertDone' and 'UpdateDone' selects become counter
                    // increments, so the batch returns one row of totals instead of one row per
                    // script.
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                // With an empty queue nothing is sent, no token is used and countUpdate keeps its
                // value.
                if (sqlCount > 0)
                {
                    // The whole batch is one transaction: any failing script rolls back all of
                    // them, and the reply is the 'ERROR HAPPENED' row instead of the two totals.
                    // The @@TRANCOUNT test keeps ROLLBACK from raising a second error when no
                    // transaction is open.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_Barcodes_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Barcodes, async_Barcodes_countUpdate, asyncSuffix_update });
                    async_Barcodes_countUpdate = (async_Barcodes_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Replays one kept Barcodes script on its own, oldest first.
        /// </summary>
        private void async_Barcodes_updateSingle()
        {
            try
            {
                // An empty sqlTemp makes First() throw; the catch logs it and nothing is sent.
                string sqlString = async_Barcodes_sqlTemp.First();
                async_Barcodes_sqlTemp.RemoveAt(0);
                // Only the last replayed Barcodes script is held here; each call overwrites it.
                async_Barcodes_sqlSingle = sqlString;
                // There is no transaction and no marker rewrite here: the script runs alone, so
                // its single @count declaration and its own result select need no change.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_Barcodes_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_Barcodes, async_Barcodes_countSingle, asyncSuffix_updateSingle });
                async_Barcodes_countSingle = (async_Barcodes_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same cutoff step as for AccountAudit, run against the CashDrawerAudit table.
        /// </summary>
        private void async_CashDrawerAudit_getCutoff()
        {
            try
            {
                string typeName = "async_CashDrawerAudit_cutoff";
                // The token is built before the counter rises, so the cutoff request carries the
                // count from before this call.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CashDrawerAudit, async_CashDrawerAudit_countCutoff, asyncSuffix_cutoff });
                async_CashDrawerAudit_countCutoff = (async_CashDrawerAudit_countCutoff + 1);
                // The local maximum of ModifyDate across every CashDrawerAudit row is what the
                // delta pull later compares against.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM CashDrawerAudit isq ";
                // This goes to the local database, not to mPersMgr, so its reply is not seen by
                // mPersMgr_GetEntitiesCompleted.
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same delta step, for CashDrawerAudit rows of this company changed after the cutoff.
        /// </summary>
        private void async_CashDrawerAudit_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_CashDrawerAudit_cutoff";
                // The suffix asyncSuffix_query is the only stage that
                // mPersMgr_GetEntitiesCompleted acts on, and asyncTokenList[1] selects the
                // CashDrawerAudit branch there.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CashDrawerAudit, async_CashDrawerAudit_countDelta, asyncSuffix_query });
                async_CashDrawerAudit_countDelta = (async_CashDrawerAudit_countDelta + 1);
                RdbQuery deltaQuery = new RdbQuery(typeof(CashDrawerAudit));
                // CompanyCode must equal the current company and ModifyDate must be later than the
                // cutoff; both clauses must hold.
                deltaQuery.AddClause(CashDrawerAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                deltaQuery.AddClause(CashDrawerAuditDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // GetEntitiesAsync returns at once. The rows, or an error, arrive later in
                // mPersMgr_GetEntitiesCompleted, which ends the round when nothing comes back.
                mPersMgr.GetEntitiesAsync<CashDrawerAudit>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching: up to 51 queued CashDrawerAudit scripts in one transaction.
        /// </summary>
        private void async_CashDrawerAudit_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                // The loop stops at 51 scripts or at an empty queue, whichever comes first. For 7
                // queued scripts it runs 7 times, naming their variables @count0 to @count6.
                while (sqlCount <= recsPerCall)
                {
                    if (async_CashDrawerAudit_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_CashDrawerAudit_sqlList.First();
                    async_CashDrawerAudit_sqlList.RemoveAt(0);
                    // Every script sent in a batch stays in sqlTemp, so if the transaction rolls
                    // back, each one is still available for async_CashDrawerAudit_updateSingle.
                    async_CashDrawerAudit_sqlTemp.Add(sqlSingle);
                    // The rename must happen before appending, since all scripts share one batch
                    // and the server sees every declaration at once.
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // The closing text selects the two totals and commits. In the CATCH path, the
                    // open transaction is rolled back and only the 'ERROR HAPPENED' row is
                    // returned.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_CashDrawerAudit_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CashDrawerAudit, async_CashDrawerAudit_countUpdate, asyncSuffix_update });
                    // countUpdate rises only when a batch is actually sent, since this block is
                    // skipped for an empty queue.
                    async_CashDrawerAudit_countUpdate = (async_CashDrawerAudit_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Replays one kept CashDrawerAudit script on its own, oldest first.
        /// </summary>
        private void async_CashDrawerAudit_updateSingle()
        {
            try
            {
                // The head of sqlTemp is the oldest script that went out in a batch.
                string sqlString = async_CashDrawerAudit_sqlTemp.First();
                async_CashDrawerAudit_sqlTemp.RemoveAt(0);
                async_CashDrawerAudit_sqlSingle = sqlString;
                // Only TRY/CATCH is added, so a script that fails alone returns 'ERROR HAPPENED'
                // without touching the other replays.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_CashDrawerAudit_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_CashDrawerAudit, async_CashDrawerAudit_countSingle, asyncSuffix_updateSingle });
                // countSingle keeps the replay tokens of this table distinct from its batch
                // tokens, which use countUpdate.
                async_CashDrawerAudit_countSingle = (async_CashDrawerAudit_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same cutoff step as for AccountAudit, run against the CashDrawerCount table.
        /// </summary>
        private void async_CashDrawerCount_getCutoff()
        {
            try
            {
                string typeName = "async_CashDrawerCount_cutoff";
                // The cutoff token joins prefix, table name, count and stage with underscores, the
                // same layout every stage uses.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CashDrawerCount, async_CashDrawerCount_countCutoff, asyncSuffix_cutoff });
                async_CashDrawerCount_countCutoff = (async_CashDrawerCount_countCutoff + 1);
                // The MAX query returns one row with one column even when CashDrawerCount is
                // empty, in which case its value is NULL.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM CashDrawerCount isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same delta step, for CashDrawerCount rows of this company changed after the cutoff.
        /// </summary>
        private void async_CashDrawerCount_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_CashDrawerCount_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CashDrawerCount, async_CashDrawerCount_countDelta, asyncSuffix_query });
                async_CashDrawerCount_countDelta = (async_CashDrawerCount_countDelta + 1);
                // The entity type fixes which server table is read; the column constants from
                // CashDrawerCountDataRow must belong to that same type.
                RdbQuery deltaQuery = new RdbQuery(typeof(CashDrawerCount));
                deltaQuery.AddClause(CashDrawerCountDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // Because the comparison is strictly later than the cutoff, repeating the pull
                // with an unchanged cutoff brings back only rows changed since then.
                deltaQuery.AddClause(CashDrawerCountDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<CashDrawerCount>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching: up to 51 queued CashDrawerCount scripts in one transaction.
        /// </summary>
        private void async_CashDrawerCount_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                // Fifty-one passes at most: sqlCount values 0 to 50 each pass the <= 50 test.
                while (sqlCount <= recsPerCall)
                {
                    if (async_CashDrawerCount_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_CashDrawerCount_sqlList.First();
                    // The script is removed from sqlList as soon as it is taken, so a send that
                    // throws later leaves it only in sqlTemp.
                    async_CashDrawerCount_sqlList.RemoveAt(0);
                    async_CashDrawerCount_sqlTemp.Add(sqlSingle);
                    // The second script of this batch declares @count1. Replace changes every
                    // occurrence of "@count " within the script, so its own uses of the variable
                    // are renamed with it.
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // The transaction commits only if every script in the batch ran without
                    // raising.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_CashDrawerCount_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CashDrawerCount, async_CashDrawerCount_countUpdate, asyncSuffix_update });
                    async_CashDrawerCount_countUpdate = (async_CashDrawerCount_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Replays one kept CashDrawerCount script on its own, oldest first.
        /// </summary>
        private void async_CashDrawerCount_updateSingle()
        {
            try
            {
                // This replay does not check sqlTemp for emptiness; the catch handles the empty
                // case by logging.
                string sqlString = async_CashDrawerCount_sqlTemp.First();
                async_CashDrawerCount_sqlTemp.RemoveAt(0);
                async_CashDrawerCount_sqlSingle = sqlString;
                // The replay batch has no BEGIN TRANSACTION, so a successful script stays written
                // whatever happens to the next replay.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_CashDrawerCount_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_CashDrawerCount, async_CashDrawerCount_countSingle, asyncSuffix_updateSingle });
                async_CashDrawerCount_countSingle = (async_CashDrawerCount_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same cutoff step as for AccountAudit, run against the Categories table.
        /// </summary>
        private void async_Categories_getCutoff()
        {
            try
            {
                string typeName = "async_Categories_cutoff";
                // A per-table name field, such as async_Categories, goes into the token, so all
                // three stages of Categories share that second part.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Categories, async_Categories_countCutoff, asyncSuffix_cutoff });
                async_Categories_countCutoff = (async_Categories_countCutoff + 1);
                // Only the local Categories table is read here; the data server is asked nothing
                // until the delta step.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM Categories isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same delta step, for Categories rows of this company changed after the cutoff.
        /// </summary>
        private void async_Categories_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_Categories_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Categories, async_Categories_countDelta, asyncSuffix_query });
                async_Categories_countDelta = (async_Categories_countDelta + 1);
                // Categories rows are read from the data server through mPersMgr, not from the
                // local database.
                RdbQuery deltaQuery = new RdbQuery(typeof(Categories));
                deltaQuery.AddClause(CategoriesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // Rows with a ModifyDate exactly at the cutoff are left out by GT, so only rows
                // changed later are queued.
                deltaQuery.AddClause(CategoriesDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<Categories>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching: up to 51 queued Categories scripts in one transaction.
        /// </summary>
        private void async_Categories_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                // Breaking on an empty queue keeps the batch shorter than 51 when fewer scripts
                // wait, for example 12 scripts make one batch of 12.
                while (sqlCount <= recsPerCall)
                {
                    if (async_Categories_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_Categories_sqlList.First();
                    async_Categories_sqlList.RemoveAt(0);
                    // The copy in sqlTemp keeps the plain @count name and the marker selects,
                    // since the rewrite below applies only to the local string.
                    async_Categories_sqlTemp.Add(sqlSingle);
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    // After the rewrite, an insert adds 1 to @insertCount and an update adds 1 to
                    // @updateCount, so a batch of 3 inserts and 2 updates returns 3 and 2.
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // SELECT @insertCount, @updateCount is the batch's only result row on success.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_Categories_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Categories, async_Categories_countUpdate, asyncSuffix_update });
                    async_Categories_countUpdate = (async_Categories_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Replays one kept Categories script on its own, oldest first.
        /// </summary>
        private void async_Categories_updateSingle()
        {
            try
            {
                // Replays run oldest first because scripts enter sqlTemp at the end and leave from
                // the head.
                string sqlString = async_Categories_sqlTemp.First();
                async_Categories_sqlTemp.RemoveAt(0);
                async_Categories_sqlSingle = sqlString;
                // Wrapping only in TRY/CATCH keeps each replay independent: one script's failure
                // returns the 'ERROR HAPPENED' row for that call alone.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_Categories_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_Categories, async_Categories_countSingle, asyncSuffix_updateSingle });
                async_Categories_countSingle = (async_Categories_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same cutoff step as for AccountAudit, run against the COAExport table.
        /// </summary>
        private void async_COAExport_getCutoff()
        {
            try
            {
                string typeName = "async_COAExport_cutoff";
                // The token's stage suffix, asyncSuffix_cutoff, separates this request from the
                // delta and batch requests of COAExport.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_COAExport, async_COAExport_countCutoff, asyncSuffix_cutoff });
                async_COAExport_countCutoff = (async_COAExport_countCutoff + 1);
                // COAExport is read locally with no company filter, so the local maximum covers
                // every company's rows stored there.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM COAExport isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same delta step, for COAExport rows of this company changed after the cutoff.
        /// </summary>
        private void async_COAExport_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_COAExport_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_COAExport, async_COAExport_countDelta, asyncSuffix_query });
                async_COAExport_countDelta = (async_COAExport_countDelta + 1);
                // Only COAExport rows of the current company are asked for; the strategy variable
                // of cCompany goes with the request.
                RdbQuery deltaQuery = new RdbQuery(typeof(COAExport));
                deltaQuery.AddClause(COAExportDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // The cutoff is compared with GT, so the local newest row is not fetched again.
                deltaQuery.AddClause(COAExportDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The token returns as e.UserState; with the query suffix and the COAExport name
                // it reaches the COAExport branch of the handler.
                mPersMgr.GetEntitiesAsync<COAExport>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching: up to 51 queued COAExport scripts in one transaction.
        /// </summary>
        private void async_COAExport_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                // sqlCount doubles as the @count suffix and the number of scripts in this batch.
                while (sqlCount <= recsPerCall)
                {
                    if (async_COAExport_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_COAExport_sqlList.First();
                    async_COAExport_sqlList.RemoveAt(0);
                    // Scripts reach sqlTemp in the order they are batched, which is the order a
                    // later replay uses.
                    async_COAExport_sqlTemp.Add(sqlSingle);
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // The trailing text closes the TRY opened in the header; without it the batch
                    // would not parse, since the header's BEGIN TRY needs its END TRY and CATCH.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_COAExport_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_COAExport, async_COAExport_countUpdate, asyncSuffix_update });
                    // The update counter moves only for batches that were sent, keeping update
                    // tokens consecutive.
                    async_COAExport_countUpdate = (async_COAExport_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Replays one kept COAExport script on its own, oldest first.
        /// </summary>
        private void async_COAExport_updateSingle()
        {
            try
            {
                // Each call replays exactly one script; draining the whole of sqlTemp takes one
                // call per script.
                string sqlString = async_COAExport_sqlTemp.First();
                async_COAExport_sqlTemp.RemoveAt(0);
                async_COAExport_sqlSingle = sqlString;
                // The marker select 'InsertDone' or 'UpdateDone' stays in the replayed script, so
                // a successful replay returns that row instead of counts.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_COAExport_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_COAExport, async_COAExport_countSingle, asyncSuffix_updateSingle });
                async_COAExport_countSingle = (async_COAExport_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same cutoff step as for AccountAudit, run against the COAImport table.
        /// </summary>
        private void async_COAImport_getCutoff()
        {
            try
            {
                string typeName = "async_COAImport_cutoff";
                // All per-table counters are form fields, so their values persist across rounds
                // for the life of the form.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_COAImport, async_COAImport_countCutoff, asyncSuffix_cutoff });
                async_COAImport_countCutoff = (async_COAImport_countCutoff + 1);
                // The local COAImport table supplies the cutoff, so rows already written locally
                // are not asked for again.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM COAImport isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same delta step, for COAImport rows of this company changed after the cutoff.
        /// </summary>
        private void async_COAImport_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_COAImport_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_COAImport, async_COAImport_countDelta, asyncSuffix_query });
                async_COAImport_countDelta = (async_COAImport_countDelta + 1);
                // The delta query targets the COAImport entity and filters by company and by
                // ModifyDate.
                RdbQuery deltaQuery = new RdbQuery(typeof(COAImport));
                deltaQuery.AddClause(COAImportDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // GT on ModifyDate: equal timestamps are excluded, later ones included.
                deltaQuery.AddClause(COAImportDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<COAImport>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching: up to 51 queued COAImport scripts in one transaction.
        /// </summary>
        private void async_COAImport_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                // At most 51 scripts per call; 51 queued scripts empty the queue in one call, 52
                // leave one for the next call.
                while (sqlCount <= recsPerCall)
                {
                    if (async_COAImport_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_COAImport_sqlList.First();
                    async_COAImport_sqlList.RemoveAt(0);
                    // The unmodified script is kept before renaming, so sqlTemp never holds
                    // numbered @count variables.
                    async_COAImport_sqlTemp.Add(sqlSingle);
                    // Numbering by sqlCount restarts at @count0 in every batch, which is enough,
                    // since variables only need to be unique within one batch.
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // On failure, everything in this batch is rolled back together, and the single
                    // 'ERROR HAPPENED' row replaces the totals.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_COAImport_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_COAImport, async_COAImport_countUpdate, asyncSuffix_update });
                    async_COAImport_countUpdate = (async_COAImport_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Replays one kept COAImport script on its own, oldest first.
        /// </summary>
        private void async_COAImport_updateSingle()
        {
            try
            {
                string sqlString = async_COAImport_sqlTemp.First();
                async_COAImport_sqlTemp.RemoveAt(0);
                // sqlSingle holds the plain script, not the wrapped text that is sent.
                async_COAImport_sqlSingle = sqlString;
                // With only TRY/CATCH around it, the replayed script keeps its own @count
                // declaration unchanged.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_COAImport_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_COAImport, async_COAImport_countSingle, asyncSuffix_updateSingle });
                async_COAImport_countSingle = (async_COAImport_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same cutoff step as for AccountAudit, run against the CommissionLevels table.
        /// </summary>
        private void async_CommissionLevels_getCutoff()
        {
            try
            {
                string typeName = "async_CommissionLevels_cutoff";
                // The countCutoff value in the token comes from before the increment on the next
                // step.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CommissionLevels, async_CommissionLevels_countCutoff, asyncSuffix_cutoff });
                async_CommissionLevels_countCutoff = (async_CommissionLevels_countCutoff + 1);
                // A CommissionLevels table with no rows gives a NULL maximum from this query.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM CommissionLevels isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same delta step, for CommissionLevels rows of this company changed after the cutoff.
        /// </summary>
        private void async_CommissionLevels_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_CommissionLevels_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CommissionLevels, async_CommissionLevels_countDelta, asyncSuffix_query });
                async_CommissionLevels_countDelta = (async_CommissionLevels_countDelta + 1);
                // The delta pull for CommissionLevels uses the entity type and its DataRow column
                // constants from the model namespace.
                RdbQuery deltaQuery = new RdbQuery(typeof(CommissionLevels));
                deltaQuery.AddClause(CommissionLevelsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // Both clauses hold together: this company and strictly newer than the local
                // maximum.
                deltaQuery.AddClause(CommissionLevelsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<CommissionLevels>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching: up to 51 queued CommissionLevels scripts in one transaction.
        /// </summary>
        private void async_CommissionLevels_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                // The <= test allows sqlCount 50 to enter the loop, so the fifty-first script is
                // still added.
                while (sqlCount <= recsPerCall)
                {
                    if (async_CommissionLevels_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_CommissionLevels_sqlList.First();
                    async_CommissionLevels_sqlList.RemoveAt(0);
                    // Moving a script into sqlTemp is what makes it available to
                    // async_CommissionLevels_updateSingle.
                    async_CommissionLevels_sqlTemp.Add(sqlSingle);
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    // The marker patterns include a trailing space, so a script must contain
                    // exactly "SELECT 'InsertDone' " with that space for its insert to be counted.
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // The transaction covers every script in this batch; COMMIT is reached only if
                    // none raised.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_CommissionLevels_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CommissionLevels, async_CommissionLevels_countUpdate, asyncSuffix_update });
                    async_CommissionLevels_countUpdate = (async_CommissionLevels_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Replays one kept CommissionLevels script on its own, oldest first.
        /// </summary>
        private void async_CommissionLevels_updateSingle()
        {
            try
            {
                // The oldest kept CommissionLevels script is taken first; an empty list throws,
                // and the catch only logs.
                string sqlString = async_CommissionLevels_sqlTemp.First();
                async_CommissionLevels_sqlTemp.RemoveAt(0);
                async_CommissionLevels_sqlSingle = sqlString;
                // A replay runs outside any transaction, so its effect stands on its own once the
                // script succeeds.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_CommissionLevels_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_CommissionLevels, async_CommissionLevels_countSingle, asyncSuffix_updateSingle });
                async_CommissionLevels_countSingle = (async_CommissionLevels_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same cutoff step as for AccountAudit, run against the CompanyAddress table.
        /// </summary>
        private void async_CompanyAddress_getCutoff()
        {
            try
            {
                string typeName = "async_CompanyAddress_cutoff";
                // The token for the CompanyAddress cutoff uses the async_CompanyAddress name
                // field, which also selects the CompanyAddress branch in the delta handler.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CompanyAddress, async_CompanyAddress_countCutoff, asyncSuffix_cutoff });
                async_CompanyAddress_countCutoff = (async_CompanyAddress_countCutoff + 1);
                // The cutoff comes from the local CompanyAddress table.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM CompanyAddress isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same delta step, for CompanyAddress rows of this company changed after the cutoff.
        /// </summary>
        private void async_CompanyAddress_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_CompanyAddress_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CompanyAddress, async_CompanyAddress_countDelta, asyncSuffix_query });
                async_CompanyAddress_countDelta = (async_CompanyAddress_countDelta + 1);
                // The delta for this table is read through the CompanyLocation entity and its
                // CompanyLocationDataRow columns, while the cutoff above is read from the local
                // CompanyAddress table.
                RdbQuery deltaQuery = new RdbQuery(typeof(CompanyLocation));
                deltaQuery.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // CompanyLocation rows newer than the CompanyAddress cutoff are the ones pulled.
                deltaQuery.AddClause(CompanyLocationDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // Rows come back typed as CompanyLocation; the handler builds their scripts with
                // _tableInfo_CompanyAddress.
                mPersMgr.GetEntitiesAsync<CompanyLocation>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching: up to 51 queued CompanyAddress scripts in one transaction.
        /// </summary>
        private void async_CompanyAddress_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                // This batch loop drains async_CompanyAddress_sqlList 51 scripts at a time at
                // most.
                while (sqlCount <= recsPerCall)
                {
                    if (async_CompanyAddress_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_CompanyAddress_sqlList.First();
                    async_CompanyAddress_sqlList.RemoveAt(0);
                    // Every script sent is copied to sqlTemp first, whether or not the batch later
                    // succeeds.
                    async_CompanyAddress_sqlTemp.Add(sqlSingle);
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // When the batch is sent, the reply is either the two totals or the 'ERROR
                    // HAPPENED' row.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_CompanyAddress_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CompanyAddress, async_CompanyAddress_countUpdate, asyncSuffix_update });
                    async_CompanyAddress_countUpdate = (async_CompanyAddress_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Replays one kept CompanyAddress script on its own, oldest first.
        /// </summary>
        private void async_CompanyAddress_updateSingle()
        {
            try
            {
                // The replay queue for CompanyAddress is consumed one script per call, from the
                // head.
                string sqlString = async_CompanyAddress_sqlTemp.First();
                async_CompanyAddress_sqlTemp.RemoveAt(0);
                async_CompanyAddress_sqlSingle = sqlString;
                // The replay batch holds a single script, so no renaming of @count is needed.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_CompanyAddress_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_CompanyAddress, async_CompanyAddress_countSingle, asyncSuffix_updateSingle });
                async_CompanyAddress_countSingle = (async_CompanyAddress_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same cutoff step as for AccountAudit, run against the CompanyInfo table.
        /// </summary>
        private void async_CompanyInfo_getCutoff()
        {
            try
            {
                string typeName = "async_CompanyInfo_cutoff";
                // Each CompanyInfo cutoff request carries its own count, so two cutoff tokens of
                // this table never match.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CompanyInfo, async_CompanyInfo_countCutoff, asyncSuffix_cutoff });
                async_CompanyInfo_countCutoff = (async_CompanyInfo_countCutoff + 1);
                // Only the highest local ModifyDate is read, not the rows themselves.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM CompanyInfo isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same delta step, for CompanyInfo rows of this company changed after the cutoff.
        /// </summary>
        private void async_CompanyInfo_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_CompanyInfo_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CompanyInfo, async_CompanyInfo_countDelta, asyncSuffix_query });
                async_CompanyInfo_countDelta = (async_CompanyInfo_countDelta + 1);
                // CompanyInfo rows are filtered on the server by company code and ModifyDate.
                RdbQuery deltaQuery = new RdbQuery(typeof(CompanyInfo));
                deltaQuery.AddClause(CompanyInfoDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // Strictly greater than the cutoff: the locally newest CompanyInfo row is not
                // pulled back.
                deltaQuery.AddClause(CompanyInfoDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<CompanyInfo>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching: up to 51 queued CompanyInfo scripts in one transaction.
        /// </summary>
        private void async_CompanyInfo_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                // Up to 51 CompanyInfo scripts per batch, taken in queue order.
                while (sqlCount <= recsPerCall)
                {
                    if (async_CompanyInfo_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_CompanyInfo_sqlList.First();
                    async_CompanyInfo_sqlList.RemoveAt(0);
                    // sqlTemp receives the script as queued, before the @count and marker rewrite.
                    async_CompanyInfo_sqlTemp.Add(sqlSingle);
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    // Insert markers become @insertCount increments, so the batch reports how many
                    // inserts ran rather than naming each one.
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // The batch ends with the totals select and COMMIT inside the TRY; the CATCH
                    // rolls back only when a transaction is open.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_CompanyInfo_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CompanyInfo, async_CompanyInfo_countUpdate, asyncSuffix_update });
                    async_CompanyInfo_countUpdate = (async_CompanyInfo_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Replays one kept CompanyInfo script on its own, oldest first.
        /// </summary>
        private void async_CompanyInfo_updateSingle()
        {
            try
            {
                // Replays take the oldest kept CompanyInfo script; the field below records it.
                string sqlString = async_CompanyInfo_sqlTemp.First();
                async_CompanyInfo_sqlTemp.RemoveAt(0);
                async_CompanyInfo_sqlSingle = sqlString;
                // The script is sent on its own inside TRY/CATCH, with no transaction around it.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_CompanyInfo_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_CompanyInfo, async_CompanyInfo_countSingle, asyncSuffix_updateSingle });
                async_CompanyInfo_countSingle = (async_CompanyInfo_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same cutoff step as for AccountAudit, run against the Customer table.
        /// </summary>
        private void async_Customer_getCutoff()
        {
            try
            {
                string typeName = "async_Customer_cutoff";
                // The Customer cutoff token uses countCutoff; the delta and batch steps use their
                // own counters.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Customer, async_Customer_countCutoff, asyncSuffix_cutoff });
                async_Customer_countCutoff = (async_Customer_countCutoff + 1);
                // The local Customer table supplies the newest ModifyDate, regardless of company.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM Customer isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same delta step, for Customer rows of this company changed after the cutoff.
        /// </summary>
        private void async_Customer_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_Customer_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Customer, async_Customer_countDelta, asyncSuffix_query });
                async_Customer_countDelta = (async_Customer_countDelta + 1);
                // Customer rows are pulled from the data server for the current company only.
                RdbQuery deltaQuery = new RdbQuery(typeof(Customer));
                deltaQuery.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // The GT clause leaves out rows whose ModifyDate equals the cutoff.
                deltaQuery.AddClause(CustomerDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<Customer>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching: up to 51 queued Customer scripts in one transaction.
        /// </summary>
        private void async_Customer_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                // The loop adds scripts until 51 are in the batch or the Customer queue is empty.
                while (sqlCount <= recsPerCall)
                {
                    if (async_Customer_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_Customer_sqlList.First();
                    async_Customer_sqlList.RemoveAt(0);
                    // A copy kept in sqlTemp lets a single replay send this script again later.
                    async_Customer_sqlTemp.Add(sqlSingle);
                    // Renaming gives each Customer script in the batch its own @count variable,
                    // @count0 up to @count50.
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // The totals row reports inserts and updates for the whole Customer batch; a
                    // failure rolls back the batch and returns 'ERROR HAPPENED' instead.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_Customer_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Customer, async_Customer_countUpdate, asyncSuffix_update });
                    async_Customer_countUpdate = (async_Customer_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Replays one kept Customer script on its own, oldest first.
        /// </summary>
        private void async_Customer_updateSingle()
        {
            try
            {
                // Customer replays take the head of sqlTemp, the oldest script batched.
                string sqlString = async_Customer_sqlTemp.First();
                async_Customer_sqlTemp.RemoveAt(0);
                async_Customer_sqlSingle = sqlString;
                // One script per replay, wrapped only in TRY/CATCH.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_Customer_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_Customer, async_Customer_countSingle, asyncSuffix_updateSingle });
                async_Customer_countSingle = (async_Customer_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same cutoff step as for AccountAudit, run against the CustomerDiscLvls table.
        /// </summary>
        private void async_CustomerDiscLvls_getCutoff()
        {
            try
            {
                string typeName = "async_CustomerDiscLvls_cutoff";
                // The CustomerDiscLvls cutoff token carries the count from before the increment.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CustomerDiscLvls, async_CustomerDiscLvls_countCutoff, asyncSuffix_cutoff });
                async_CustomerDiscLvls_countCutoff = (async_CustomerDiscLvls_countCutoff + 1);
                // With no local CustomerDiscLvls rows, the maximum is NULL.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM CustomerDiscLvls isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same delta step, for CustomerDiscLvls rows of this company changed after the cutoff.
        /// </summary>
        private void async_CustomerDiscLvls_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_CustomerDiscLvls_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CustomerDiscLvls, async_CustomerDiscLvls_countDelta, asyncSuffix_query });
                async_CustomerDiscLvls_countDelta = (async_CustomerDiscLvls_countDelta + 1);
                // The delta pull reads the CustomerDiscLvls entity on the data server through
                // mPersMgr.
                RdbQuery deltaQuery = new RdbQuery(typeof(CustomerDiscLvls));
                deltaQuery.AddClause(CustomerDiscLvlsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // Only rows changed strictly after the cutoff are returned.
                deltaQuery.AddClause(CustomerDiscLvlsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<CustomerDiscLvls>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching: up to 51 queued CustomerDiscLvls scripts in one transaction.
        /// </summary>
        private void async_CustomerDiscLvls_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                // Batches of at most 51 scripts; 100 queued need two calls, 51 and then 49.
                while (sqlCount <= recsPerCall)
                {
                    if (async_CustomerDiscLvls_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_CustomerDiscLvls_sqlList.First();
                    async_CustomerDiscLvls_sqlList.RemoveAt(0);
                    // sqlTemp keeps the original CustomerDiscLvls script for later single replays.
                    async_CustomerDiscLvls_sqlTemp.Add(sqlSingle);
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    // Marker selects become counter increments so one totals row reports the
                    // batch.
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // If any script fails, none of this batch stays written, and the reply is
                    // 'ERROR HAPPENED'.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_CustomerDiscLvls_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_CustomerDiscLvls, async_CustomerDiscLvls_countUpdate, asyncSuffix_update });
                    async_CustomerDiscLvls_countUpdate = (async_CustomerDiscLvls_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Replays one kept CustomerDiscLvls script on its own, oldest first.
        /// </summary>
        private void async_CustomerDiscLvls_updateSingle()
        {
            try
            {
                // The oldest kept CustomerDiscLvls script is replayed first; the list throws when
                // empty and the catch logs it.
                string sqlString = async_CustomerDiscLvls_sqlTemp.First();
                async_CustomerDiscLvls_sqlTemp.RemoveAt(0);
                async_CustomerDiscLvls_sqlSingle = sqlString;
                // A replay has no transaction and no counter rewrite.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_CustomerDiscLvls_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_CustomerDiscLvls, async_CustomerDiscLvls_countSingle, asyncSuffix_updateSingle });
                async_CustomerDiscLvls_countSingle = (async_CustomerDiscLvls_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same cutoff step as for AccountAudit, run against the Departments table.
        /// </summary>
        private void async_Departments_getCutoff()
        {
            try
            {
                string typeName = "async_Departments_cutoff";
                // The Departments cutoff token's second part is the async_Departments field, which
                // the delta handler compares against.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Departments, async_Departments_countCutoff, asyncSuffix_cutoff });
                async_Departments_countCutoff = (async_Departments_countCutoff + 1);
                // The local newest ModifyDate for Departments becomes the next delta's lower
                // bound.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM Departments isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same delta step, for Departments rows of this company changed after the cutoff.
        /// </summary>
        private void async_Departments_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_Departments_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Departments, async_Departments_countDelta, asyncSuffix_query });
                async_Departments_countDelta = (async_Departments_countDelta + 1);
                // Departments rows for this company are pulled from the data server.
                RdbQuery deltaQuery = new RdbQuery(typeof(Departments));
                deltaQuery.AddClause(DepartmentsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // ModifyDate must be strictly later than the cutoff.
                deltaQuery.AddClause(DepartmentsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<Departments>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching: up to 51 queued Departments scripts in one transaction.
        /// </summary>
        private void async_Departments_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                // The batch takes up to 51 Departments scripts, stopping early when the queue runs
                // out.
                while (sqlCount <= recsPerCall)
                {
                    if (async_Departments_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_Departments_sqlList.First();
                    async_Departments_sqlList.RemoveAt(0);
                    // The original script is kept in sqlTemp before the batch-only rewrite.
                    async_Departments_sqlTemp.Add(sqlSingle);
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // The closing select reports the batch totals, then COMMIT ends the
                    // transaction.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_Departments_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Departments, async_Departments_countUpdate, asyncSuffix_update });
                    async_Departments_countUpdate = (async_Departments_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Replays one kept Departments script on its own, oldest first.
        /// </summary>
        private void async_Departments_updateSingle()
        {
            try
            {
                // Replays consume sqlTemp from the front, one Departments script per call.
                string sqlString = async_Departments_sqlTemp.First();
                async_Departments_sqlTemp.RemoveAt(0);
                async_Departments_sqlSingle = sqlString;
                // Each replayed Departments script runs outside a transaction.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_Departments_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_Departments, async_Departments_countSingle, asyncSuffix_updateSingle });
                async_Departments_countSingle = (async_Departments_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same cutoff step as for AccountAudit, run against the DiscountLevels table.
        /// </summary>
        private void async_DiscountLevels_getCutoff()
        {
            try
            {
                string typeName = "async_DiscountLevels_cutoff";
                // The DiscountLevels cutoff request uses its own counter for the token.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_DiscountLevels, async_DiscountLevels_countCutoff, asyncSuffix_cutoff });
                async_DiscountLevels_countCutoff = (async_DiscountLevels_countCutoff + 1);
                // The cutoff query reads every local DiscountLevels row, with no company filter.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM DiscountLevels isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same delta step, for DiscountLevels rows of this company changed after the cutoff.
        /// </summary>
        private void async_DiscountLevels_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_DiscountLevels_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_DiscountLevels, async_DiscountLevels_countDelta, asyncSuffix_query });
                async_DiscountLevels_countDelta = (async_DiscountLevels_countDelta + 1);
                // DiscountLevels rows of the current company come from the data server.
                RdbQuery deltaQuery = new RdbQuery(typeof(DiscountLevels));
                deltaQuery.AddClause(DiscountLevelsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // GT keeps out rows whose timestamps equal the local maximum.
                deltaQuery.AddClause(DiscountLevelsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<DiscountLevels>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching: up to 51 queued DiscountLevels scripts in one transaction.
        /// </summary>
        private void async_DiscountLevels_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                // Up to 51 DiscountLevels scripts go into one batch.
                while (sqlCount <= recsPerCall)
                {
                    if (async_DiscountLevels_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_DiscountLevels_sqlList.First();
                    async_DiscountLevels_sqlList.RemoveAt(0);
                    // sqlTemp keeps each DiscountLevels script unrenamed.
                    async_DiscountLevels_sqlTemp.Add(sqlSingle);
                    // Renaming @count by position keeps each declaration unique within this batch
                    // only.
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // A failure anywhere rolls back the whole DiscountLevels batch.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_DiscountLevels_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_DiscountLevels, async_DiscountLevels_countUpdate, asyncSuffix_update });
                    async_DiscountLevels_countUpdate = (async_DiscountLevels_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Replays one kept DiscountLevels script on its own, oldest first.
        /// </summary>
        private void async_DiscountLevels_updateSingle()
        {
            try
            {
                // The oldest DiscountLevels script in sqlTemp is replayed next.
                string sqlString = async_DiscountLevels_sqlTemp.First();
                async_DiscountLevels_sqlTemp.RemoveAt(0);
                async_DiscountLevels_sqlSingle = sqlString;
                // A single DiscountLevels script is sent inside TRY/CATCH, with no transaction.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_DiscountLevels_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_DiscountLevels, async_DiscountLevels_countSingle, asyncSuffix_updateSingle });
                async_DiscountLevels_countSingle = (async_DiscountLevels_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same cutoff step as for AccountAudit, run against the DocComment table.
        /// </summary>
        private void async_DocComment_getCutoff()
        {
            try
            {
                string typeName = "async_DocComment_cutoff";
                // The DocComment cutoff token is unique per call through countCutoff.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_DocComment, async_DocComment_countCutoff, asyncSuffix_cutoff });
                async_DocComment_countCutoff = (async_DocComment_countCutoff + 1);
                // The cutoff is the highest ModifyDate in the local DocComment table.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM DocComment isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same delta step, for DocComment rows of this company changed after the cutoff.
        /// </summary>
        private void async_DocComment_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_DocComment_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_DocComment, async_DocComment_countDelta, asyncSuffix_query });
                async_DocComment_countDelta = (async_DocComment_countDelta + 1);
                // DocComment rows are read from the data server for the current company.
                RdbQuery deltaQuery = new RdbQuery(typeof(DocComment));
                deltaQuery.AddClause(DocCommentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // Only DocComment rows changed strictly after the cutoff are returned.
                deltaQuery.AddClause(DocCommentDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<DocComment>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching: up to 51 queued DocComment scripts in one transaction.
        /// </summary>
        private void async_DocComment_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                // Each batch holds at most 51 DocComment scripts.
                while (sqlCount <= recsPerCall)
                {
                    if (async_DocComment_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_DocComment_sqlList.First();
                    async_DocComment_sqlList.RemoveAt(0);
                    // The script is stored in sqlTemp before its batch-only rewrite.
                    async_DocComment_sqlTemp.Add(sqlSingle);
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // The totals come back only when the whole DocComment batch commits.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_DocComment_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_DocComment, async_DocComment_countUpdate, asyncSuffix_update });
                    async_DocComment_countUpdate = (async_DocComment_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Replays one kept DocComment script on its own, oldest first.
        /// </summary>
        private void async_DocComment_updateSingle()
        {
            try
            {
                // DocComment replays go oldest first, one per call.
                string sqlString = async_DocComment_sqlTemp.First();
                async_DocComment_sqlTemp.RemoveAt(0);
                async_DocComment_sqlSingle = sqlString;
                // The replayed DocComment script runs on its own, without a transaction.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_DocComment_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_DocComment, async_DocComment_countSingle, asyncSuffix_updateSingle });
                async_DocComment_countSingle = (async_DocComment_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same cutoff step as for AccountAudit, run against the Employee table.
        /// </summary>
        private void async_Employee_getCutoff()
        {
            try
            {
                string typeName = "async_Employee_cutoff";
                // The Employee cutoff token carries the Employee name field and the cutoff stage
                // suffix.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Employee, async_Employee_countCutoff, asyncSuffix_cutoff });
                async_Employee_countCutoff = (async_Employee_countCutoff + 1);
                // The local Employee table's newest ModifyDate is read as the cutoff.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM Employee isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same delta step, for Employee rows of this company changed after the cutoff.
        /// </summary>
        private void async_Employee_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_Employee_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Employee, async_Employee_countDelta, asyncSuffix_query });
                async_Employee_countDelta = (async_Employee_countDelta + 1);
                // Employee rows are pulled from the data server through mPersMgr.
                RdbQuery deltaQuery = new RdbQuery(typeof(Employee));
                deltaQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // Company code must match, and ModifyDate must be strictly later than the cutoff.
                deltaQuery.AddClause(EmployeeDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The token comes back as e.UserState, so the Employee branch of the handler picks
                // up these rows.
                mPersMgr.GetEntitiesAsync<Employee>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching: up to 51 queued Zout scripts in one transaction.
        /// </summary>
        private void async_Zout_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                // Up to 51 Zout scripts per batch; with 60 queued, 9 remain after this call.
                while (sqlCount <= recsPerCall)
                {
                    if (async_Zout_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_Zout_sqlList.First();
                    async_Zout_sqlList.RemoveAt(0);
                    // Every Zout script batched here is kept in sqlTemp for
                    // async_Zout_updateSingle.
                    async_Zout_sqlTemp.Add(sqlSingle);
                    // Each Zout script's @count is renamed by its position in the batch.
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // One transaction covers the Zout batch; a failure rolls it all back and
                    // returns 'ERROR HAPPENED'.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_Zout_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Zout, async_Zout_countUpdate, asyncSuffix_update });
                    // countUpdate for Zout rises only when a batch is sent.
                    async_Zout_countUpdate = (async_Zout_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Replays one kept Zout script on its own, oldest first.
        /// </summary>
        private void async_Zout_updateSingle()
        {
            try
            {
                // The oldest kept Zout script is taken; an empty list throws, and the catch logs
                // it.
                string sqlString = async_Zout_sqlTemp.First();
                async_Zout_sqlTemp.RemoveAt(0);
                // sqlSingle for Zout holds the plain script sent last.
                async_Zout_sqlSingle = sqlString;
                // The Zout replay runs inside TRY/CATCH alone, with no transaction and no marker
                // rewrite.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_Zout_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_Zout, async_Zout_countSingle, asyncSuffix_updateSingle });
                async_Zout_countSingle = (async_Zout_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        #endregion
    }
}
