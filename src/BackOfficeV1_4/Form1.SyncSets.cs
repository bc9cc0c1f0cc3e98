/*
 * Drives a round-robin sync, table by table, between the persistence manager and the local
 * database. async_switch_getCutoff(int) advances one of nine rotating sets of table names. It
 * records timing stats for that set, moves the set's head name to its tail, and hands that name to
 * the string overload, which starts the table's getCutoff step. Each table shown here then follows
 * the same chain of asynchronous requests: getCutoff asks the local table for its newest
 * ModifyDate, getDelta fetches the company's rows modified after a given date, update sends queued
 * insert/update scripts as one transactional batch, and updateSingle resends those scripts one at
 * a time. Each request is matched to its result only by a token built from a prefix, the table
 * name, a per-step counter and a step suffix.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Timers;
using System.Windows.Forms;
using Microsoft.Win32;
using AppHelper;
using DevExpress.XtraEditors;
using BackOfficeV1_4.Helper_Classes;
using Model;
using Dapper;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using IdeaBlade.Util;

namespace BackOfficeV1_4
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {

        #region init : Async Entity Methods
        

        /// <summary>
        /// Advances set setNum, numbered 1 to 9, and starts the next table in it. A setNum outside
        /// that range runs no set block, but the stats log and the round-out pass still run. For
        /// each set n, the shared state is the start count, last start time, total and average gap,
        /// and the name list async_set0n. That list must not be empty: First throws on an empty
        /// list, and that call sits outside any try.
        /// </summary>
        private void async_switch_getCutoff(int setNum)
        {

            // Stats are written only once set 1 has started at least async00_logMinCount times,
            // whatever setNum is. The counts of the other eight sets never gate this log.
            if ((async01_count >= async00_logMinCount))
            {
                TimeSpan timeSinceLog = DateTime.Now.Subtract(async00_lastLog);
                // Limits the log to one entry per async00_logSpan. async00_lastLog moves forward
                // before the entry is built, so the next entry waits a full span from here.
                if ((timeSinceLog >= async00_logSpan))
                {
                    async00_lastLog = DateTime.Now;
                    string logEntry = "Async Stats: " + Environment.NewLine
                        + string.Format("Async Set 01 Count: {0}, Last Start: {1}, {2}{3}", new object[] { async01_count, async01_lastStart, cConvert.ToTimeDuration(async01_AvgSpan), Environment.NewLine })
                        + string.Format("Async Set 02 Count: {0}, Last Start: {1}, {2}{3}", new object[] { async02_count, async02_lastStart, cConvert.ToTimeDuration(async02_AvgSpan), Environment.NewLine })
                        + string.Format("Async Set 03 Count: {0}, Last Start: {1}, {2}{3}", new object[] { async03_count, async03_lastStart, cConvert.ToTimeDuration(async03_AvgSpan), Environment.NewLine })
                        + string.Format("Async Set 04 Count: {0}, Last Start: {1}, {2}{3}", new object[] { async04_count, async04_lastStart, cConvert.ToTimeDuration(async04_AvgSpan), Environment.NewLine })
                        + string.Format("Async Set 05 Count: {0}, Last Start: {1}, {2}{3}", new object[] { async05_count, async05_lastStart, cConvert.ToTimeDuration(async05_AvgSpan), Environment.NewLine })
                        + string.Format("Async Set 06 Count: {0}, Last Start: {1}, {2}{3}", new object[] { async06_count, async06_lastStart, cConvert.ToTimeDuration(async06_AvgSpan), Environment.NewLine })
                        + string.Format("Async Set 07 Count: {0}, Last Start: {1}, {2}{3}", new object[] { async07_count, async07_lastStart, cConvert.ToTimeDuration(async07_AvgSpan), Environment.NewLine })
                        + string.Format("Async Set 08 Count: {0}, Last Start: {1}, {2}{3}", new object[] { async08_count, async08_lastStart, cConvert.ToTimeDuration(async08_AvgSpan), Environment.NewLine })
                        + string.Format("Async Set 09 Count: {0}, Last Start: {1}, {2}", new object[] { async09_count, async09_lastStart, cConvert.ToTimeDuration(async09_AvgSpan) });
                    cDebug.log_AsyncQueries(logEntry);
                }
            }

            if ((setNum == 1))
            {
                // The average is over the gaps between consecutive starts. With starts at 0s, 10s
                // and 30s, the first call has count 0 and adds nothing. The second adds 10s for a
                // total of 10s and divides by count 1, giving 10s. The third adds 20s for a total
                // of 30s and divides by count 2, giving 15s. Dividing before the increment makes
                // the divisor equal the number of gaps.
                if ((async01_count > 0))
                {
                    TimeSpan timeSpan = DateTime.Now.Subtract(async01_lastStart);
                    async01_TotalSpan = async01_TotalSpan.Add(timeSpan);
                    async01_AvgSpan = new TimeSpan((async01_TotalSpan.Ticks / async01_count));
                }
                async01_lastStart = DateTime.Now;
                async01_count = (async01_count + 1);                
                // Rotates the list: the head name moves to the tail and is then started, so
                // repeated calls for one set cycle through its names in order. For a list A, B, C,
                // the calls start A, then B, then C, then A again.
                string nextType = async_set01.First();
                async_set01.RemoveAt(0);
                async_set01.Add(nextType);
                async_switch_getCutoff(nextType);
            }

            // Sets 2 through 9 repeat the set 1 steps against their own fields, and only the block
            // whose number equals setNum runs.
            if ((setNum == 2))
            {
                if ((async02_count > 0))
                {
                    TimeSpan timeSpan = DateTime.Now.Subtract(async02_lastStart);
                    async02_TotalSpan = async02_TotalSpan.Add(timeSpan);
                    async02_AvgSpan = new TimeSpan((async02_TotalSpan.Ticks / async02_count));
                }
                async02_lastStart = DateTime.Now;
                async02_count = (async02_count + 1);
                string nextType = async_set02.First();
                async_set02.RemoveAt(0);
                async_set02.Add(nextType);
                async_switch_getCutoff(nextType);
            }

            if ((setNum == 3))
            {
                if ((async03_count > 0))
                {
                    TimeSpan timeSpan = DateTime.Now.Subtract(async03_lastStart);
                    async03_TotalSpan = async03_TotalSpan.Add(timeSpan);
                    async03_AvgSpan = new TimeSpan((async03_TotalSpan.Ticks / async03_count));
                }
                async03_lastStart = DateTime.Now;
                async03_count = (async03_count + 1);
                string nextType = async_set03.First();
                async_set03.RemoveAt(0);
                async_set03.Add(nextType);
                async_switch_getCutoff(nextType);
            }

            if ((setNum == 4))
            {
                if ((async04_count > 0))
                {
                    TimeSpan timeSpan = DateTime.Now.Subtract(async04_lastStart);
                    async04_TotalSpan = async04_TotalSpan.Add(timeSpan);
                    async04_AvgSpan = new TimeSpan((async04_TotalSpan.Ticks / async04_count));
                }
                async04_lastStart = DateTime.Now;
                async04_count = (async04_count + 1);
                string nextType = async_set04.First();
                async_set04.RemoveAt(0);
                async_set04.Add(nextType);
                async_switch_getCutoff(nextType);
            }

            if ((setNum == 5))
            {
                if ((async05_count > 0))
                {
                    TimeSpan timeSpan = DateTime.Now.Subtract(async05_lastStart);
                    async05_TotalSpan = async05_TotalSpan.Add(timeSpan);
                    async05_AvgSpan = new TimeSpan((async05_TotalSpan.Ticks / async05_count));
                }
                async05_lastStart = DateTime.Now;
                async05_count = (async05_count + 1);
                string nextType = async_set05.First();
                async_set05.RemoveAt(0);
                async_set05.Add(nextType);
                async_switch_getCutoff(nextType);
            }

            if ((setNum == 6))
            {
                if ((async06_count > 0))
                {
                    TimeSpan timeSpan = DateTime.Now.Subtract(async06_lastStart);
                    async06_TotalSpan = async06_TotalSpan.Add(timeSpan);
                    async06_AvgSpan = new TimeSpan((async06_TotalSpan.Ticks / async06_count));
                }
                async06_lastStart = DateTime.Now;
                async06_count = (async06_count + 1);
                string nextType = async_set06.First();
                async_set06.RemoveAt(0);
                async_set06.Add(nextType);
                async_switch_getCutoff(nextType);
            }

            if ((setNum == 7))
            {
                if ((async07_count > 0))
                {
                    TimeSpan timeSpan = DateTime.Now.Subtract(async07_lastStart);
                    async07_TotalSpan = async07_TotalSpan.Add(timeSpan);
                    async07_AvgSpan = new TimeSpan((async07_TotalSpan.Ticks / async07_count));
                }
                async07_lastStart = DateTime.Now;
                async07_count = (async07_count + 1);
                string nextType = async_set07.First();
                async_set07.RemoveAt(0);
                async_set07.Add(nextType);
                async_switch_getCutoff(nextType);
            }

            if ((setNum == 8))
            {
                if ((async08_count > 0))
                {
                    TimeSpan timeSpan = DateTime.Now.Subtract(async08_lastStart);
                    async08_TotalSpan = async08_TotalSpan.Add(timeSpan);
                    async08_AvgSpan = new TimeSpan((async08_TotalSpan.Ticks / async08_count));
                }
                async08_lastStart = DateTime.Now;
                async08_count = (async08_count + 1);
                string nextType = async_set08.First();
                async_set08.RemoveAt(0);
                async_set08.Add(nextType);
                async_switch_getCutoff(nextType);
            }

            if ((setNum == 9))
            {
                if ((async09_count > 0))
                {
                    TimeSpan timeSpan = DateTime.Now.Subtract(async09_lastStart);
                    async09_TotalSpan = async09_TotalSpan.Add(timeSpan);
                    async09_AvgSpan = new TimeSpan((async09_TotalSpan.Ticks / async09_count));
                }
                async09_lastStart = DateTime.Now;
                async09_count = (async09_count + 1);
                string nextType = async_set09.First();
                async_set09.RemoveAt(0);
                async_set09.Add(nextType);
                async_switch_getCutoff(nextType);
            }

            //ROUND OUT
            try
            {
                // Round-out pass: a set that has started at least once but not within the last
                // minute is advanced again here. This way a stalled set restarts on the next call
                // for any set. Sets with count 0 are left alone, so a set joins the rotation only
                // after something first starts it.
                TimeSpan limitSpan = new TimeSpan(0, 1, 0);
                TimeSpan timeSinceStart = DateTime.Now.Subtract(async01_lastStart);
                // The nested call updates this set's lastStart before it runs its own round-out
                // pass, so it does not recurse into the same set again. Any later sets it advances
                // look fresh by the time this pass reaches them.
                if ((timeSinceStart > limitSpan) && (async01_count > 0))
                    async_switch_getCutoff(1);

                timeSinceStart = DateTime.Now.Subtract(async02_lastStart);
                if ((timeSinceStart > limitSpan) && (async02_count > 0))
                    async_switch_getCutoff(2);

                timeSinceStart = DateTime.Now.Subtract(async03_lastStart);
                if ((timeSinceStart > limitSpan) && (async03_count > 0))
                    async_switch_getCutoff(3);

                timeSinceStart = DateTime.Now.Subtract(async04_lastStart);
                if ((timeSinceStart > limitSpan) && (async04_count > 0))
                    async_switch_getCutoff(4);

                timeSinceStart = DateTime.Now.Subtract(async05_lastStart);
                if ((timeSinceStart > limitSpan) && (async05_count > 0))
                    async_switch_getCutoff(5);

                timeSinceStart = DateTime.Now.Subtract(async06_lastStart);
                if ((timeSinceStart > limitSpan) && (async06_count > 0))
                    async_switch_getCutoff(6);

                timeSinceStart = DateTime.Now.Subtract(async07_lastStart);
                if ((timeSinceStart > limitSpan) && (async07_count > 0))
                    async_switch_getCutoff(7);

                timeSinceStart = DateTime.Now.Subtract(async08_lastStart);
                if ((timeSinceStart > limitSpan) && (async08_count > 0))
                    async_switch_getCutoff(8);

                timeSinceStart = DateTime.Now.Subtract(async09_lastStart);
                // An exception from any nested call is caught just below, which ends the rest of
                // this pass without a log entry.
                if ((timeSinceStart > limitSpan) && (async09_count > 0))
                    async_switch_getCutoff(9);
            }
            catch { }


        }



        /// <summary>
        /// Maps a table name to its getCutoff step by comparing it with each async_* name field.
        /// Every comparison runs, since there is no else: a name that matches no field does
        /// nothing, and if two fields held the same string, both steps would start. The names
        /// arrive from the set lists through the int overload.
        /// </summary>
        private void async_switch_getCutoff(string typeName)
        {
            if (typeName == async_AccountAudit)
                async_AccountAudit_getCutoff();
            if (typeName == async_Addresses)
                async_Addresses_getCutoff();
            if (typeName == async_AutoAction)
                async_AutoAction_getCutoff();
            if (typeName == async_AutoActionAudit)
                async_AutoActionAudit_getCutoff();
            if (typeName == async_Barcodes)
                async_Barcodes_getCutoff();
            if (typeName == async_CashDrawerAudit)
                async_CashDrawerAudit_getCutoff();
            if (typeName == async_CashDrawerCount)
                async_CashDrawerCount_getCutoff();
            if (typeName == async_Categories)
                async_Categories_getCutoff();
            if (typeName == async_COAExport)
                async_COAExport_getCutoff();
            if (typeName == async_COAImport)
                async_COAImport_getCutoff();
            if (typeName == async_CommissionLevels)
                async_CommissionLevels_getCutoff();
            if (typeName == async_CompanyAddress)
                async_CompanyAddress_getCutoff();
            if (typeName == async_CompanyInfo)
                async_CompanyInfo_getCutoff();
            if (typeName == async_Customer)
                async_Customer_getCutoff();
            if (typeName == async_CustomerDiscLvls)
                async_CustomerDiscLvls_getCutoff();
            if (typeName == async_Departments)
                async_Departments_getCutoff();
            if (typeName == async_DiscountLevels)
                async_DiscountLevels_getCutoff();
            if (typeName == async_DocComment)
                async_DocComment_getCutoff();
            if (typeName == async_Employee)
                async_Employee_getCutoff();
            if (typeName == async_EmployeeAssignStore)
                async_EmployeeAssignStore_getCutoff();
            if (typeName == async_EmployeeRole)
                async_EmployeeRole_getCutoff();
            if (typeName == async_ExportSet)
                async_ExportSet_getCutoff();
            if (typeName == async_InvChangeHistory)
                async_InvChangeHistory_getCutoff();
            if (typeName == async_Inventory)
                async_Inventory_getCutoff();
            if (typeName == async_InvGroup)
                async_InvGroup_getCutoff();
            if (typeName == async_InvKitItems)
                async_InvKitItems_getCutoff();
            if (typeName == async_InvMapTemplate)
                async_InvMapTemplate_getCutoff();
            if (typeName == async_InvQtyAudit)
                async_InvQtyAudit_getCutoff();
            if (typeName == async_InvSN)
                async_InvSN_getCutoff();
            if (typeName == async_InvStateCustom)
                async_InvStateCustom_getCutoff();
            if (typeName == async_InvStoreQuantity)
                async_InvStoreQuantity_getCutoff();
            if (typeName == async_InvWebField)
                async_InvWebField_getCutoff();
            if (typeName == async_InvVend)
                async_InvVend_getCutoff();
            if (typeName == async_PackagesGroup)
                async_PackagesGroup_getCutoff();
            if (typeName == async_PODetail)
                async_PODetail_getCutoff();
            if (typeName == async_POHeader)
                async_POHeader_getCutoff();
            if (typeName == async_ReceiptCharge)
                async_ReceiptCharge_getCutoff();
            if (typeName == async_ReceiptDetail)
                async_ReceiptDetail_getCutoff();
            if (typeName == async_ReceiptHeader)
                async_ReceiptHeader_getCutoff();
            if (typeName == async_ReceiptTender)
                async_ReceiptTender_getCutoff();
            if (typeName == async_ReceivingHeader)
                async_ReceivingHeader_getCutoff();
            if (typeName == async_ReferalType)
                async_ReferalType_getCutoff();
            if (typeName == async_RequestStockHeader)
                async_RequestStockHeader_getCutoff();
            if (typeName == async_Role)
                async_Role_getCutoff();
            if (typeName == async_RoleRights)
                async_RoleRights_getCutoff();
            if (typeName == async_SaleCouponHeader)
                async_SaleCouponHeader_getCutoff();
            if (typeName == async_SecurityRights)
                async_SecurityRights_getCutoff();
            if (typeName == async_ServiceHeader)
                async_ServiceHeader_getCutoff();
            if (typeName == async_ServiceItem)
                async_ServiceItem_getCutoff();
            if (typeName == async_ServiceObject)
                async_ServiceObject_getCutoff();
            if (typeName == async_SODetail)
                async_SODetail_getCutoff();
            if (typeName == async_SOHeader)
                async_SOHeader_getCutoff();
            if (typeName == async_SOPayment)
                async_SOPayment_getCutoff();
            if (typeName == async_SpeedMenu)
                async_SpeedMenu_getCutoff();
            if (typeName == async_SpeedPage)
                async_SpeedPage_getCutoff();
            if (typeName == async_StyleTemplate)
                async_StyleTemplate_getCutoff();
            if (typeName == async_SubCategory)
                async_SubCategory_getCutoff();
            if (typeName == async_TaxGroups)
                async_TaxGroups_getCutoff();
            if (typeName == async_TenderType)
                async_TenderType_getCutoff();
            if (typeName == async_TimeClock)
                async_TimeClock_getCutoff();
            if (typeName == async_TransferDefectHeader)
                async_TransferDefectHeader_getCutoff();
            if (typeName == async_TransferDetail)
                async_TransferDetail_getCutoff();
            if (typeName == async_TransferHeader)
                async_TransferHeader_getCutoff();
            if (typeName == async_WebOrderHeader)
                async_WebOrderHeader_getCutoff();
            if (typeName == async_WkstDailyTotal)
                async_WkstDailyTotal_getCutoff();
            if (typeName == async_WkstMothlyTotal)
                async_WkstMothlyTotal_getCutoff();
            if (typeName == async_WkstWeeklyTotal)
                async_WkstWeeklyTotal_getCutoff();
            if (typeName == async_Vendor)
                async_Vendor_getCutoff();
            if (typeName == async_Zout)
                async_Zout_getCutoff();
        }

        #endregion

        /// <summary>
        /// Writes the script to the async query log only when errorCheck equals async_errorCheck;
        /// any other value is ignored. The token and the statement text are logged as given, each
        /// on its own line.
        /// </summary>
        private void async_errorCheckLog(string asyncToken, string errorCheck, string sqlSingle)
        {
            if (errorCheck == async_errorCheck)
            {
                string logEntry = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine
                    + "asyncToken: " + asyncToken + Environment.NewLine
                    + sqlSingle;                
                cDebug.log_AsyncQueries(logEntry);
            }
        }        
        /// <summary>
        /// The first step for a table is to ask for the newest ModifyDate in the local table. The
        /// result comes back on the async callback, keyed by token.
        /// </summary>
        private void async_AccountAudit_getCutoff()
        {
            // Token parts are joined with underscores. The counter is read before it is bumped, so
            // the first cutoff request for this table carries 0 and the next carries 1, which
            // keeps repeated requests apart.
            try
            {
                string typeName = "async_AccountAudit_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_AccountAudit, async_AccountAudit_countCutoff, asyncSuffix_cutoff });
                async_AccountAudit_countCutoff = (async_AccountAudit_countCutoff + 1);
                // Takes MAX over the whole local table with no company filter. On an empty table,
                // MAX returns a single NULL value, not an empty result.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM AccountAudit isq ";
                // This query runs against the local database through cDynamicEntity, not through
                // mPersMgr as the delta step does.
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Second step: asks mPersMgr for the current company's AccountAudit rows changed after
        /// cutoff.
        /// </summary>
        private void async_AccountAudit_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_AccountAudit_cutoff";
                // Uses its own counter and the query suffix, so delta tokens differ from cutoff
                // tokens for the same table.
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_AccountAudit, async_AccountAudit_countDelta, asyncSuffix_query });
                async_AccountAudit_countDelta = (async_AccountAudit_countDelta + 1);
                RdbQuery deltaQuery = new RdbQuery(typeof(AccountAudit));
                deltaQuery.AddClause(AccountAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // GT is strict, so a row whose ModifyDate equals cutoff is not fetched again. For
                // example, a cutoff of 10:00:00 skips a row stamped 10:00:00 but returns one
                // stamped 10:00:01.
                deltaQuery.AddClause(AccountAuditDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The typed results arrive later under the token and are fetched with
                // cCompany.StrategyVar as the query strategy.
                mPersMgr.GetEntitiesAsync<AccountAudit>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Drains queued scripts from async_AccountAudit_sqlList into one batch that runs in a
        /// single transaction. The loop test is sqlCount &lt;= 50, so positions 0 through 50 all
        /// pass, up to 51 scripts per call. With 120 queued, one call sends 51 and leaves 69. With
        /// none queued, nothing is sent and the update counter does not move.
        /// </summary>
        private void async_AccountAudit_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                while (sqlCount <= recsPerCall)
                {                    
                    if (async_AccountAudit_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_AccountAudit_sqlList.First();
                    async_AccountAudit_sqlList.RemoveAt(0);
                    // The script is copied to sqlTemp before it is rewritten. Because strings are
                    // immutable, sqlTemp keeps the original text, which updateSingle can later
                    // send on its own.
                    async_AccountAudit_sqlTemp.Add(sqlSingle);
                    // Each script uses a variable named @count followed by a space, and adding the
                    // batch position keeps the names unique within the shared batch. For example,
                    // the third script's variable becomes @count2. Only the exact text with the
                    // trailing space is matched.
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    // The per-script marker selects become increments of the two batch totals, so
                    // the batch returns one row of insert and update counts instead of one result
                    // per script.
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // On success, the two totals are selected and the transaction commits. On any
                    // error in the batch, an open transaction is rolled back and the batch returns
                    // ERROR HAPPENED, so no script in that batch is kept.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_AccountAudit_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_AccountAudit, async_AccountAudit_countUpdate, asyncSuffix_update });
                    // The counter advances only when a batch is actually sent.
                    async_AccountAudit_countUpdate = (async_AccountAudit_countUpdate + 1);
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        private void async_AccountAudit_updateSingle()
        {
            try
            {
                string sqlString = async_AccountAudit_sqlTemp.First();
                async_AccountAudit_sqlTemp.RemoveAt(0);
                // The raw text is stored in async_AccountAudit_sqlSingle, so that field holds the
                // last script taken for a single run.
                async_AccountAudit_sqlSingle = sqlString;
                // A failure returns ERROR HAPPENED instead of raising an exception. A success
                // returns whatever the script itself selects, such as its InsertDone or UpdateDone
                // marker, since those markers are not rewritten here.
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_AccountAudit_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_AccountAudit, async_AccountAudit_countSingle, asyncSuffix_updateSingle });
                async_AccountAudit_countSingle = (async_AccountAudit_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Addresses runs the same four-step chain as AccountAudit, with its own name, counters and
        /// queues; only the table and the entity types differ.
        /// </summary>
        private void async_Addresses_getCutoff()
        {
            try
            {
                string typeName = "async_Addresses_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Addresses, async_Addresses_countCutoff, asyncSuffix_cutoff });
                async_Addresses_countCutoff = (async_Addresses_countCutoff + 1);
                // The table name is part of the SQL text, and a cutoff result for Addresses is
                // told apart from other tables only by the Addresses part of its token.
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM Addresses isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        private void async_Addresses_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_Addresses_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Addresses, async_Addresses_countDelta, asyncSuffix_query });
                async_Addresses_countDelta = (async_Addresses_countDelta + 1);
                RdbQuery deltaQuery = new RdbQuery(typeof(Addresses));
                // Both clauses must hold: the row belongs to cCompany.CompanyCode and was modified
                // after cutoff.
                deltaQuery.AddClause(AddressesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                deltaQuery.AddClause(AddressesDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<Addresses>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Batches Addresses scripts in the same way as AccountAudit, drawing on
        /// async_Addresses_sqlList and copying each original into async_Addresses_sqlTemp.
        /// </summary>
        private void async_Addresses_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                while (sqlCount <= recsPerCall)
                {                    
                    if (async_Addresses_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_Addresses_sqlList.First();
                    async_Addresses_sqlList.RemoveAt(0);
                    async_Addresses_sqlTemp.Add(sqlSingle);
                    // Position numbering restarts at 0 on each call, so @count0 appears in every
                    // batch but never twice within one.
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_Addresses_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_Addresses, async_Addresses_countUpdate, asyncSuffix_update });
                    async_Addresses_countUpdate = (async_Addresses_countUpdate + 1);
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
        /// Takes scripts from sqlTemp in the order the batch step queued them, one per call. Every
        /// batch adds its scripts to sqlTemp, and only this method removes them.
        /// </summary>
        private void async_Addresses_updateSingle()
        {
            try
            {
                string sqlString = async_Addresses_sqlTemp.First();
                async_Addresses_sqlTemp.RemoveAt(0);
                async_Addresses_sqlSingle = sqlString;
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_Addresses_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_Addresses, async_Addresses_countSingle, asyncSuffix_updateSingle });
                async_Addresses_countSingle = (async_Addresses_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        private void async_AutoAction_getCutoff()
        {
            try
            {
                string typeName = "async_AutoAction_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_AutoAction, async_AutoAction_countCutoff, asyncSuffix_cutoff });
                // Counters grow by one per request and are not reset anywhere in this code.
                async_AutoAction_countCutoff = (async_AutoAction_countCutoff + 1);
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM AutoAction isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        private void async_AutoAction_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_AutoAction_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_AutoAction, async_AutoAction_countDelta, asyncSuffix_query });
                async_AutoAction_countDelta = (async_AutoAction_countDelta + 1);
                // The entity type given to RdbQuery and to GetEntitiesAsync must be the same, here
                // AutoAction, so the results come back as AutoAction entities.
                RdbQuery deltaQuery = new RdbQuery(typeof(AutoAction));
                deltaQuery.AddClause(AutoActionDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                deltaQuery.AddClause(AutoActionDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<AutoAction>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same batching as AccountAudit over async_AutoAction_sqlList. A queue of exactly 51
        /// scripts empties in one call, while 52 needs two.
        /// </summary>
        private void async_AutoAction_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                while (sqlCount <= recsPerCall)
                {                    
                    if (async_AutoAction_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_AutoAction_sqlList.First();
                    async_AutoAction_sqlList.RemoveAt(0);
                    async_AutoAction_sqlTemp.Add(sqlSingle);
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_AutoAction_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_AutoAction, async_AutoAction_countUpdate, asyncSuffix_update });
                    async_AutoAction_countUpdate = (async_AutoAction_countUpdate + 1);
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
        /// Same single-script send for AutoAction; each call that succeeds in reading the queue
        /// removes exactly one entry from async_AutoAction_sqlTemp.
        /// </summary>
        private void async_AutoAction_updateSingle()
        {
            try
            {
                string sqlString = async_AutoAction_sqlTemp.First();
                async_AutoAction_sqlTemp.RemoveAt(0);
                async_AutoAction_sqlSingle = sqlString;
                sqlString = "BEGIN TRY " + sqlString + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string typeName = "async_AutoAction_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}",
                    new object[] { asyncPrefix_token, async_AutoAction, async_AutoAction_countSingle, asyncSuffix_updateSingle });
                async_AutoAction_countSingle = (async_AutoAction_countSingle + 1);
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Same cutoff step for AutoActionAudit. If the send throws, the counter has already moved,
        /// so the next token skips a number.
        /// </summary>
        private void async_AutoActionAudit_getCutoff()
        {
            try
            {
                string typeName = "async_AutoActionAudit_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_AutoActionAudit, async_AutoActionAudit_countCutoff, asyncSuffix_cutoff });
                async_AutoActionAudit_countCutoff = (async_AutoActionAudit_countCutoff + 1);
                string sqlString = "SELECT MAX(isq.ModifyDate) FROM AutoActionAudit isq ";
                cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Delta step for AutoActionAudit: the company's rows with ModifyDate after cutoff, fetched
        /// through mPersMgr.
        /// </summary>
        private void async_AutoActionAudit_getDelta(System.DateTime cutoff)
        {
            try
            {
                string typeName = "async_AutoActionAudit_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_AutoActionAudit, async_AutoActionAudit_countDelta, asyncSuffix_query });
                async_AutoActionAudit_countDelta = (async_AutoActionAudit_countDelta + 1);
                RdbQuery deltaQuery = new RdbQuery(typeof(AutoActionAudit));
                deltaQuery.AddClause(AutoActionAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                deltaQuery.AddClause(AutoActionAuditDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<AutoActionAudit>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
        /// <summary>
        /// Batch step for AutoActionAudit. Scripts leave sqlList as soon as they are read, before
        /// the batch is sent, so a batch that fails on the server is not put back there; the
        /// originals remain only in sqlTemp.
        /// </summary>
        private void async_AutoActionAudit_update()
        {
            try
            {
                int recsPerCall = 50;
                string sqlString = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;
                while (sqlCount <= recsPerCall)
                {                    
                    if (async_AutoActionAudit_sqlList.Count < 1)
                    {
                        break;
                    }
                    string sqlSingle = async_AutoActionAudit_sqlList.First();
                    async_AutoActionAudit_sqlList.RemoveAt(0);
                    async_AutoActionAudit_sqlTemp.Add(sqlSingle);
                    sqlSingle = sqlSingle.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sqlSingle = sqlSingle.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlSingle = sqlSingle.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlString = sqlString + sqlSingle;
                    sqlCount = (sqlCount + 1);
                }
                if (sqlCount > 0)
                {
                    // The batch body is plain concatenation, so each queued script needs its own
                    // trailing space, or its text runs into the next script's.
                    sqlString = sqlString + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_AutoActionAudit_update";
                    string token = string.Format("{0}_{1}_{2}_{3}",
                        new object[] { asyncPrefix_token, async_AutoActionAudit, async_AutoActionAudit_countUpdate, asyncSuffix_update });
                    async_AutoActionAudit_countUpdate = (async_AutoActionAudit_countUpdate + 1);
                    // The update label and the update suffix tell this batch result apart from the
                    // cutoff, delta and single results for the same table.
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sqlString, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return;
            }
        }
    }
}
