/*
 * Runs background database work for several tables using a few repeated patterns. getCutoff asks
 * for the newest ModifyDate in a whole table. getDelta fetches the current company's rows modified
 * after a given date, with child rows where spans are added. update moves up to 51 queued
 * statements from an entity's sqlList into one transactional script and keeps their original text
 * in sqlTemp. updateSingle later takes sqlTemp's oldest entry and resends it alone, so it depends
 * on update having run first. Each request carries a token built from a shared prefix, the entity
 * value, a per-entity counter for that kind of call and a kind suffix, and every method logs and
 * swallows its exceptions.
 */
#define IS_VSTO
#undef  DEBUG_PRODUCTION

using System;
using System.Deployment.Application;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Xml.XPath;

using Model;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace BackOfficeV1_4
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds and sends one script from the front of async_TransferDetail_sqlList; an empty
        /// queue sends nothing.
        /// </summary>
        private void async_TransferDetail_update()
        {
            try {
                // count starts at 0 and the test is count <= batchSize, so statements are taken at
                // count 0 through 50 and one script holds at most 51 of them.
                int batchSize = 50;
                // Opens a TRY block and a transaction and declares two running totals; the
                // rewritten statements add to these totals and the closing text appended below
                // returns them.
                string sql = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= batchSize) {
                    if (async_TransferDetail_sqlList.Count > 0) {
                        // Takes the oldest entry first, so statements go out in the order they
                        // were queued; First() cannot throw here because Count was checked just
                        // above.
                        string statement = async_TransferDetail_sqlList.First();
                        async_TransferDetail_sqlList.RemoveAt(0);
                        // Added before the rewrites below, so sqlTemp holds each statement exactly
                        // as queued, in the order it was sent.
                        async_TransferDetail_sqlTemp.Add(statement);  // To compare return values later
                        // Renames the token "@count " to carry the statement's position, e.g. the
                        // third statement gets "@count2 ", so statements joined into one script do
                        // not share the name; only occurrences followed by a space match.
                        statement = statement.Replace("@count ", String.Format("@count{0} ", count));
                        // Each marker SELECT would return its own row; turning it into an
                        // increment lets the combined script return one row of totals instead.
                        statement = statement.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        statement = statement.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        sql += statement;
                        count++;
                    }
                    else {
                        // Leaving early means a script may hold fewer than 51 statements, and none
                        // at all when the queue was already empty.
                        break;  // Nothing left in list
                    }
                }
                // With zero statements taken nothing is sent and countUpdate stays the same, so
                // calling this on an empty queue does nothing.
                if (count > 0) {
                    // On success the totals are selected and the transaction commits; an error in
                    // any statement jumps to CATCH, which rolls back the open transaction and
                    // selects 'ERROR HAPPENED' instead of the totals.
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_TransferDetail_update";
                    // The token is prefix_entity_counter_suffix; the counter is incremented only
                    // after the token is built, so the first batch uses the counter's starting
                    // value and each later batch gets the next one.
                    string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferDetail, async_TransferDetail_countUpdate, asyncSuffix_update);
                    async_TransferDetail_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
                }
            }
            catch (Exception e) {
                // Exceptions are logged and not rethrown; statements already moved to sqlTemp
                // before the failure stay there.
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Resends the oldest statement that async_TransferDetail_update moved into sqlTemp, on its
        /// own and without the batch rewrites.
        /// </summary>
        private void async_TransferDetail_updateSingle()
        {
            try {
                // If sqlTemp is empty, First() throws InvalidOperationException, which the catch
                // below logs; nothing is sent and no counter changes.
                string statement = async_TransferDetail_sqlTemp.First();
                async_TransferDetail_sqlTemp.RemoveAt(0);
                // Overwrites any earlier value, so sqlSingle holds only the statement most
                // recently sent this way.
                async_TransferDetail_sqlSingle = statement;
                // The text goes out as queued, with "@count " and any marker SELECT unchanged, so
                // the marker's own row comes back; there is no transaction here, and a failure
                // returns 'ERROR HAPPENED'.
                string sql = "BEGIN TRY " + statement + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH "; 
                string typeName = "async_TransferDetail_updateSingle";
                // Uses countSingle and the updateSingle suffix rather than the batch counter and
                // suffix.
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferDetail, async_TransferDetail_countSingle, asyncSuffix_updateSingle);
                async_TransferDetail_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        
        /// <summary>
        /// Asks for the latest ModifyDate in the whole TransferHeader table; unlike getDelta there
        /// is no CompanyCode filter, and on an empty table MAX returns NULL.
        /// </summary>
        private void async_TransferHeader_getCutoff()
        {
            try {
                string typeName = "async_TransferHeader_cutoff";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferHeader, async_TransferHeader_countCutoff, asyncSuffix_cutoff);
                // Each cutoff request gets the next countCutoff value in its token, whatever the
                // outcome of earlier requests.
                async_TransferHeader_countCutoff++;
                string sql =
                "SELECT MAX(isq.ModifyDate) FROM TransferHeader isq "; // based on DynamicEntity.cs DataRowList select generation
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Fetches the current company's TransferHeader rows whose ModifyDate is strictly after
        /// cutoff. With cutoff 10:00:00, a row stamped 10:00:00 is left out and one stamped
        /// 10:00:01 is fetched.
        /// </summary>
        private void async_TransferHeader_getDelta(DateTime cutoff)
        {
            try {
                string typeName = "async_TransferHeader_cutoff";
                // Delta tokens use countDelta and the query suffix, so they carry a different
                // counter and suffix from cutoff tokens for the same table.
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferHeader, async_TransferHeader_countDelta, asyncSuffix_query);
                async_TransferHeader_countDelta++;
                RdbQuery deltaQuery = new RdbQuery(typeof(TransferHeader));
                // cCompany.CompanyCode is read when the query is built, so the fetch covers
                // whichever company is current at the time of the call.
                deltaQuery.AddClause(TransferHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                deltaQuery.AddClause(TransferHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The span asks for each fetched header's TransferDetail rows in the same fetch.
                deltaQuery.AddSpan(EntityRelations.TransferHeader_TransferDetail);
                // The call returns at once. Results come back tagged with the token under the fetch
                // strategy set for the company.
                mPersMgr.GetEntitiesAsync<TransferHeader>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Same batching as the TransferDetail update, but it drains TransferHeader's own sqlList
        /// into its own sqlTemp and bumps its own countUpdate; the two tables share no queues.
        /// </summary>
        private void async_TransferHeader_update()
        {
            try {
                int batchSize = 50;
                string sql = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                // The same bound as above applies: up to 51 statements per script, count 0 through
                // 50.
                while (count <= batchSize) {
                    if (async_TransferHeader_sqlList.Count > 0) {
                        string statement = async_TransferHeader_sqlList.First();
                        async_TransferHeader_sqlList.RemoveAt(0);
                        async_TransferHeader_sqlTemp.Add(statement);  // To compare return values later
                        // For example, the first statement's "@count " becomes "@count0 " and the
                        // second's becomes "@count1 ".
                        statement = statement.Replace("@count ", String.Format("@count{0} ", count));
                        statement = statement.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        statement = statement.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        sql += statement;
                        count++;
                    }
                    else {
                        break;  // Nothing left in list
                    }
                }
                // An empty queue leaves countUpdate unchanged and sends nothing.
                if (count > 0) {
                    // A failure rolls back every statement in this batch together; their original
                    // text is still in sqlTemp for single resends.
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_TransferHeader_update";
                    string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferHeader, async_TransferHeader_countUpdate, asyncSuffix_update);
                    async_TransferHeader_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Resends the front of async_TransferHeader_sqlTemp alone; each call consumes one entry,
        /// so after a batch of n statements, n calls are needed to resend them all.
        /// </summary>
        private void async_TransferHeader_updateSingle()
        {
            try {
                // Throws InvalidOperationException on an empty sqlTemp; the catch below logs it.
                string statement = async_TransferHeader_sqlTemp.First();
                async_TransferHeader_sqlTemp.RemoveAt(0);
                async_TransferHeader_sqlSingle = statement;
                // No transaction wraps the single statement; a failure returns 'ERROR HAPPENED'.
                string sql = "BEGIN TRY " + statement + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH "; 
                string typeName = "async_TransferHeader_updateSingle";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferHeader, async_TransferHeader_countSingle, asyncSuffix_updateSingle);
                async_TransferHeader_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        
        /// <summary>
        /// Reads the newest ModifyDate across all WebOrderHeader rows, with no company filter; it
        /// returns NULL when the table is empty.
        /// </summary>
        private void async_WebOrderHeader_getCutoff()
        {
            try {
                string typeName = "async_WebOrderHeader_cutoff";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WebOrderHeader, async_WebOrderHeader_countCutoff, asyncSuffix_cutoff);
                // countCutoff is incremented after the token is built, so every cutoff request for
                // this table carries a different number.
                async_WebOrderHeader_countCutoff++;
                string sql =
                "SELECT MAX(isq.ModifyDate) FROM WebOrderHeader isq "; // based on DynamicEntity.cs DataRowList select generation
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Fetches the current company's WebOrderHeader rows changed strictly after cutoff, with
        /// their detail and shipping rows.
        /// </summary>
        private void async_WebOrderHeader_getDelta(DateTime cutoff)
        {
            try {
                string typeName = "async_WebOrderHeader_cutoff";
                // Like the other delta methods, the token ends with the query suffix and uses
                // countDelta.
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WebOrderHeader, async_WebOrderHeader_countDelta, asyncSuffix_query);
                async_WebOrderHeader_countDelta++;
                RdbQuery deltaQuery = new RdbQuery(typeof(WebOrderHeader));
                deltaQuery.AddClause(WebOrderHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // GT leaves out rows stamped exactly at cutoff, so a row whose ModifyDate equals
                // the cutoff value is not fetched again.
                deltaQuery.AddClause(WebOrderHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                deltaQuery.AddSpan(EntityRelations.WebOrderHeader_WebOrderDetail);
                // A second span adds the shipping rows, so one fetch brings headers, details and
                // shipping together.
                deltaQuery.AddSpan(EntityRelations.WebOrderHeader_WebOrderShipping);
                // Returns without a result here; the fetched rows arrive later, tagged with the
                // token.
                mPersMgr.GetEntitiesAsync<WebOrderHeader>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Drains up to 51 statements from async_WebOrderHeader_sqlList into one all-or-nothing
        /// script and keeps their original text in async_WebOrderHeader_sqlTemp.
        /// </summary>
        private void async_WebOrderHeader_update()
        {
            try {
                int batchSize = 50;
                string sql = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                // The loop ends either when 51 statements have been taken or when the queue runs
                // dry, whichever comes first.
                while (count <= batchSize) {
                    if (async_WebOrderHeader_sqlList.Count > 0) {
                        string statement = async_WebOrderHeader_sqlList.First();
                        async_WebOrderHeader_sqlList.RemoveAt(0);
                        async_WebOrderHeader_sqlTemp.Add(statement);  // To compare return values later
                        // Appending the position keeps each statement's "@count " distinct within
                        // the script, e.g. the tenth statement gets "@count9 ".
                        statement = statement.Replace("@count ", String.Format("@count{0} ", count));
                        statement = statement.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        statement = statement.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        sql += statement;
                        count++;
                    }
                    else {
                        break;  // Nothing left in list
                    }
                }
                if (count > 0) {
                    // One summary row of insert and update totals comes back on success; if any
                    // statement fails, the transaction is rolled back and 'ERROR HAPPENED' is
                    // returned instead.
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_WebOrderHeader_update";
                    string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WebOrderHeader, async_WebOrderHeader_countUpdate, asyncSuffix_update);
                    async_WebOrderHeader_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Sends the oldest sqlTemp statement for WebOrderHeader alone and records it in
        /// async_WebOrderHeader_sqlSingle.
        /// </summary>
        private void async_WebOrderHeader_updateSingle()
        {
            try {
                string statement = async_WebOrderHeader_sqlTemp.First();
                async_WebOrderHeader_sqlTemp.RemoveAt(0);
                // A later call replaces this value, so only the statement sent last is kept.
                async_WebOrderHeader_sqlSingle = statement;
                string sql = "BEGIN TRY " + statement + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH "; 
                string typeName = "async_WebOrderHeader_updateSingle";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WebOrderHeader, async_WebOrderHeader_countSingle, asyncSuffix_updateSingle);
                async_WebOrderHeader_countSingle++;
                // The single statement gets its own token from countSingle, separate from the
                // batch tokens.
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        
        /// <summary>
        /// Asks for the latest ModifyDate in WkstDailyTotal over all companies; an empty table
        /// gives NULL.
        /// </summary>
        private void async_WkstDailyTotal_getCutoff()
        {
            try {
                string typeName = "async_WkstDailyTotal_cutoff";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WkstDailyTotal, async_WkstDailyTotal_countCutoff, asyncSuffix_cutoff);
                async_WkstDailyTotal_countCutoff++;
                string sql =
                "SELECT MAX(isq.ModifyDate) FROM WkstDailyTotal isq "; // based on DynamicEntity.cs DataRowList select generation
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Fetches the current company's WkstDailyTotal rows modified strictly after cutoff; no
        /// span is added, so only the rows themselves come back.
        /// </summary>
        private void async_WkstDailyTotal_getDelta(DateTime cutoff)
        {
            try {
                string typeName = "async_WkstDailyTotal_cutoff";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WkstDailyTotal, async_WkstDailyTotal_countDelta, asyncSuffix_query);
                async_WkstDailyTotal_countDelta++;
                RdbQuery deltaQuery = new RdbQuery(typeof(WkstDailyTotal));
                deltaQuery.AddClause(WkstDailyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // A row stamped exactly at cutoff is excluded, e.g. cutoff 08:30:00 skips a row at
                // 08:30:00 and fetches one at 08:30:01.
                deltaQuery.AddClause(WkstDailyTotalDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<WkstDailyTotal>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Batches WkstDailyTotal statements exactly as the other update methods do: up to 51 per
        /// script, run as one transaction with combined totals.
        /// </summary>
        private void async_WkstDailyTotal_update()
        {
            try {
                int batchSize = 50;
                string sql = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= batchSize) {
                    if (async_WkstDailyTotal_sqlList.Count > 0) {
                        string statement = async_WkstDailyTotal_sqlList.First();
                        async_WkstDailyTotal_sqlList.RemoveAt(0);
                        // The original text is kept before rewriting so that
                        // async_WkstDailyTotal_updateSingle can resend it unchanged.
                        async_WkstDailyTotal_sqlTemp.Add(statement);  // To compare return values later
                        statement = statement.Replace("@count ", String.Format("@count{0} ", count));
                        statement = statement.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        statement = statement.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        sql += statement;
                        count++;
                    }
                    else {
                        break;  // Nothing left in list
                    }
                }
                // The closing text is appended only when the batch holds at least one statement,
                // so the script never commits an empty transaction.
                if (count > 0) {
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_WkstDailyTotal_update";
                    // Batch tokens for this table use countUpdate, which rises by one with each
                    // script sent.
                    string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WkstDailyTotal, async_WkstDailyTotal_countUpdate, asyncSuffix_update);
                    async_WkstDailyTotal_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Resends the oldest WkstDailyTotal statement from sqlTemp alone; an empty sqlTemp throws
        /// inside the try and is logged.
        /// </summary>
        private void async_WkstDailyTotal_updateSingle()
        {
            try {
                string statement = async_WkstDailyTotal_sqlTemp.First();
                async_WkstDailyTotal_sqlTemp.RemoveAt(0);
                async_WkstDailyTotal_sqlSingle = statement;
                // The TRY/CATCH wrapper turns a failure into an 'ERROR HAPPENED' row rather than
                // an error for the caller.
                string sql = "BEGIN TRY " + statement + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH "; 
                string typeName = "async_WkstDailyTotal_updateSingle";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WkstDailyTotal, async_WkstDailyTotal_countSingle, asyncSuffix_updateSingle);
                async_WkstDailyTotal_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        
        /// <summary>
        /// Reads the newest ModifyDate across the whole WkstMothlyTotal table, with no company
        /// filter; the result is NULL if there are no rows.
        /// </summary>
        private void async_WkstMothlyTotal_getCutoff()
        {
            try {
                string typeName = "async_WkstMothlyTotal_cutoff";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WkstMothlyTotal, async_WkstMothlyTotal_countCutoff, asyncSuffix_cutoff);
                async_WkstMothlyTotal_countCutoff++;
                string sql =
                "SELECT MAX(isq.ModifyDate) FROM WkstMothlyTotal isq "; // based on DynamicEntity.cs DataRowList select generation
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Fetches the current company's WkstMothlyTotal rows with ModifyDate strictly after
        /// cutoff, without related rows.
        /// </summary>
        private void async_WkstMothlyTotal_getDelta(DateTime cutoff)
        {
            try {
                string typeName = "async_WkstMothlyTotal_cutoff";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WkstMothlyTotal, async_WkstMothlyTotal_countDelta, asyncSuffix_query);
                async_WkstMothlyTotal_countDelta++;
                RdbQuery deltaQuery = new RdbQuery(typeof(WkstMothlyTotal));
                deltaQuery.AddClause(WkstMothlyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                deltaQuery.AddClause(WkstMothlyTotalDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The fetch uses the company's StrategyVar and returns at once, like the other
                // delta fetches.
                mPersMgr.GetEntitiesAsync<WkstMothlyTotal>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Moves up to 51 statements from async_WkstMothlyTotal_sqlList into one transactional
        /// script and records each one's original text in async_WkstMothlyTotal_sqlTemp.
        /// </summary>
        private void async_WkstMothlyTotal_update()
        {
            try {
                int batchSize = 50;
                string sql = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                // Each pass takes one statement, so a queue of 120 statements needs three calls:
                // 51, 51, then 18.
                while (count <= batchSize) {
                    if (async_WkstMothlyTotal_sqlList.Count > 0) {
                        string statement = async_WkstMothlyTotal_sqlList.First();
                        async_WkstMothlyTotal_sqlList.RemoveAt(0);
                        async_WkstMothlyTotal_sqlTemp.Add(statement);  // To compare return values later
                        // For example, the statement at position 50, the last one allowed, gets
                        // "@count50 ".
                        statement = statement.Replace("@count ", String.Format("@count{0} ", count));
                        statement = statement.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        statement = statement.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        sql += statement;
                        count++;
                    }
                    else {
                        break;  // Nothing left in list
                    }
                }
                // A zero count means the queue was empty; nothing is sent and countUpdate keeps
                // its value.
                if (count > 0) {
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_WkstMothlyTotal_update";
                    string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WkstMothlyTotal, async_WkstMothlyTotal_countUpdate, asyncSuffix_update);
                    async_WkstMothlyTotal_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Resends the front of async_WkstMothlyTotal_sqlTemp alone; it works only after the update
        /// method has put statements there.
        /// </summary>
        private void async_WkstMothlyTotal_updateSingle()
        {
            try {
                string statement = async_WkstMothlyTotal_sqlTemp.First();
                async_WkstMothlyTotal_sqlTemp.RemoveAt(0);
                async_WkstMothlyTotal_sqlSingle = statement;
                // The markers stay as queued here, so the result is the statement's own marker
                // row, or 'ERROR HAPPENED' on failure.
                string sql = "BEGIN TRY " + statement + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH "; 
                string typeName = "async_WkstMothlyTotal_updateSingle";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WkstMothlyTotal, async_WkstMothlyTotal_countSingle, asyncSuffix_updateSingle);
                async_WkstMothlyTotal_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        
        /// <summary>
        /// Reads the latest ModifyDate of WkstWeeklyTotal over every company's rows; an empty table
        /// gives NULL.
        /// </summary>
        private void async_WkstWeeklyTotal_getCutoff()
        {
            try {
                string typeName = "async_WkstWeeklyTotal_cutoff";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WkstWeeklyTotal, async_WkstWeeklyTotal_countCutoff, asyncSuffix_cutoff);
                async_WkstWeeklyTotal_countCutoff++;
                string sql =
                "SELECT MAX(isq.ModifyDate) FROM WkstWeeklyTotal isq "; // based on DynamicEntity.cs DataRowList select generation
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Fetches the current company's WkstWeeklyTotal rows modified strictly after cutoff; rows
        /// at exactly cutoff are excluded.
        /// </summary>
        private void async_WkstWeeklyTotal_getDelta(DateTime cutoff)
        {
            try {
                string typeName = "async_WkstWeeklyTotal_cutoff";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WkstWeeklyTotal, async_WkstWeeklyTotal_countDelta, asyncSuffix_query);
                async_WkstWeeklyTotal_countDelta++;
                RdbQuery deltaQuery = new RdbQuery(typeof(WkstWeeklyTotal));
                deltaQuery.AddClause(WkstWeeklyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                deltaQuery.AddClause(WkstWeeklyTotalDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // No span is added, so only WkstWeeklyTotal rows are requested.
                mPersMgr.GetEntitiesAsync<WkstWeeklyTotal>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Same 51-statement transactional batching as the other tables, using the WkstWeeklyTotal
        /// queue, temp list and countUpdate.
        /// </summary>
        private void async_WkstWeeklyTotal_update()
        {
            try {
                int batchSize = 50;
                string sql = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                // Statements beyond the first 51 stay in sqlList for a later call.
                while (count <= batchSize) {
                    if (async_WkstWeeklyTotal_sqlList.Count > 0) {
                        string statement = async_WkstWeeklyTotal_sqlList.First();
                        async_WkstWeeklyTotal_sqlList.RemoveAt(0);
                        async_WkstWeeklyTotal_sqlTemp.Add(statement);  // To compare return values later
                        statement = statement.Replace("@count ", String.Format("@count{0} ", count));
                        statement = statement.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        statement = statement.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        sql += statement;
                        count++;
                    }
                    else {
                        break;  // Nothing left in list
                    }
                }
                // The totals row is selected before COMMIT, so a successful batch reports how many
                // marker SELECTs were turned into insert and update counts.
                if (count > 0) {
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_WkstWeeklyTotal_update";
                    string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WkstWeeklyTotal, async_WkstWeeklyTotal_countUpdate, asyncSuffix_update);
                    async_WkstWeeklyTotal_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Sends the oldest WkstWeeklyTotal statement from sqlTemp as its own request and stores it
        /// in sqlSingle.
        /// </summary>
        private void async_WkstWeeklyTotal_updateSingle()
        {
            try {
                string statement = async_WkstWeeklyTotal_sqlTemp.First();
                async_WkstWeeklyTotal_sqlTemp.RemoveAt(0);
                async_WkstWeeklyTotal_sqlSingle = statement;
                // A single statement that fails leaves nothing to roll back here, because no
                // transaction is opened.
                string sql = "BEGIN TRY " + statement + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH "; 
                string typeName = "async_WkstWeeklyTotal_updateSingle";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_WkstWeeklyTotal, async_WkstWeeklyTotal_countSingle, asyncSuffix_updateSingle);
                async_WkstWeeklyTotal_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        
        /// <summary>
        /// Asks for the newest ModifyDate in the Vendor table across all companies; on an empty
        /// table MAX returns NULL.
        /// </summary>
        private void async_Vendor_getCutoff()
        {
            try {
                string typeName = "async_Vendor_cutoff";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Vendor, async_Vendor_countCutoff, asyncSuffix_cutoff);
                async_Vendor_countCutoff++;
                string sql =
                "SELECT MAX(isq.ModifyDate) FROM Vendor isq "; // based on DynamicEntity.cs DataRowList select generation
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Fetches the current company's Vendor rows whose ModifyDate is strictly after cutoff,
        /// with no related rows.
        /// </summary>
        private void async_Vendor_getDelta(DateTime cutoff)
        {
            try {
                string typeName = "async_Vendor_cutoff";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Vendor, async_Vendor_countDelta, asyncSuffix_query);
                async_Vendor_countDelta++;
                RdbQuery deltaQuery = new RdbQuery(typeof(Vendor));
                deltaQuery.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // A cutoff equal to a row's ModifyDate leaves that row out.
                deltaQuery.AddClause(VendorDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<Vendor>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Batches up to 51 queued Vendor statements into one all-or-nothing script and keeps their
        /// originals in async_Vendor_sqlTemp.
        /// </summary>
        private void async_Vendor_update()
        {
            try {
                int batchSize = 50;
                string sql = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= batchSize) {
                    if (async_Vendor_sqlList.Count > 0) {
                        string statement = async_Vendor_sqlList.First();
                        async_Vendor_sqlList.RemoveAt(0);
                        async_Vendor_sqlTemp.Add(statement);  // To compare return values later
                        // Only "@count " followed by a space is renamed; the replacement also
                        // keeps that trailing space, so later text is not joined to the name.
                        statement = statement.Replace("@count ", String.Format("@count{0} ", count));
                        statement = statement.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        statement = statement.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        sql += statement;
                        count++;
                    }
                    else {
                        break;  // Nothing left in list
                    }
                }
                // Sending happens only with at least one statement taken; the token then uses the
                // current countUpdate before it is incremented.
                if (count > 0) {
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string typeName = "async_Vendor_update";
                    string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Vendor, async_Vendor_countUpdate, asyncSuffix_update);
                    async_Vendor_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Takes one statement from the front of async_Vendor_sqlTemp, sends it alone and keeps it
        /// in async_Vendor_sqlSingle.
        /// </summary>
        private void async_Vendor_updateSingle()
        {
            try {
                string statement = async_Vendor_sqlTemp.First();
                async_Vendor_sqlTemp.RemoveAt(0);
                // Replaces any earlier single statement held for Vendor.
                async_Vendor_sqlSingle = statement;
                string sql = "BEGIN TRY " + statement + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH "; 
                string typeName = "async_Vendor_updateSingle";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Vendor, async_Vendor_countSingle, asyncSuffix_updateSingle);
                async_Vendor_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        
        /// <summary>
        /// Reads the latest ModifyDate in the Zout table with no company filter; there are no rows
        /// to read on an empty table, so the result is NULL.
        /// </summary>
        private void async_Zout_getCutoff()
        {
            try {
                string typeName = "async_Zout_cutoff";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Zout, async_Zout_countCutoff, asyncSuffix_cutoff);
                async_Zout_countCutoff++;
                string sql =
                "SELECT MAX(isq.ModifyDate) FROM Zout isq "; // based on DynamicEntity.cs DataRowList select generation
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
        /// <summary>
        /// Fetches the current company's Zout rows modified strictly after cutoff, with no related
        /// rows.
        /// </summary>
        private void async_Zout_getDelta(DateTime cutoff)
        {
            try {
                string typeName = "async_Zout_cutoff";
                string token = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Zout, async_Zout_countDelta, asyncSuffix_query);
                async_Zout_countDelta++;
                RdbQuery deltaQuery = new RdbQuery(typeof(Zout));
                deltaQuery.AddClause(ZoutDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                deltaQuery.AddClause(ZoutDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // Results return later under the token built from countDelta and the query suffix.
                mPersMgr.GetEntitiesAsync<Zout>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }
    }
}
