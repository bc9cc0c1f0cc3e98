/*
 * Reads change data for several inventory tables and writes SQL back in batches, all through
 * asynchronous requests labelled with string tokens. For each table, getCutoff asks for the newest
 * ModifyDate and getDelta queries the current company's rows modified after a given cutoff. update
 * drains queued statements from the table's sqlList into one transactional batch and copies each
 * original into sqlTemp. updateSingle then sends sqlTemp statements back one per call, each in its
 * own TRY/CATCH. Each request builds a token from a shared prefix, the table's name field, a
 * counter for that table and request kind, and a kind suffix, then increments the counter. Every
 * method logs and swallows any exception through cDebug.log_Exception.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using CsvHelper;
using CsvHelper.Configuration;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.Timers;
using System.Reflection;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using System.Security.Cryptography;
using AppHelper;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4
{
    public partial class Form1 : XtraForm
    {
        #region Async InvKitItems section

        /// <summary>
        /// Sends the oldest statement in async_InvKitItems_sqlTemp on its own, outside any
        /// transaction. Each call uses up exactly one entry, so draining n queued statements takes
        /// n calls. On an empty list First() throws InvalidOperationException, the catch below logs
        /// it, and nothing is sent.
        /// </summary>
        private void async_InvKitItems_updateSingle()
        {
            try
            {
                // check for done sql
                string nextSql = async_InvKitItems_sqlTemp.First();
                // The entry is removed before the request is built. If a later step in the try
                // throws, the statement is already gone from sqlTemp and is not put back;
                // async_InvKitItems_sqlSingle still holds it.
                async_InvKitItems_sqlTemp.RemoveAt(0);

                // then proceed with the next sql and delegate
                async_InvKitItems_sqlSingle = nextSql;
                // The statement is sent in its original text, with no @count renaming and no
                // marker rewriting, unlike the batched form built by the update methods. On a SQL
                // error the CATCH selects 'ERROR HAPPENED' instead of letting the error reach the
                // caller.
                string sql = $"BEGIN TRY {nextSql} END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                // GetCurrentMethod().Name yields "async_InvKitItems_updateSingle" here, so the
                // name passed on always matches the running method.
                string method = MethodBase.GetCurrentMethod().Name;
                // The token joins four parts with underscores: the shared prefix, the table field,
                // the counter's value before the increment, and the single-update suffix. With the
                // counter at 4, the middle reads "_4_".
                string token = $"{asyncPrefix_token}_{async_InvKitItems}_{async_InvKitItems_countSingle}_{asyncSuffix_updateSingle}";
                // The counter is incremented only after the token is built, so the next call's
                // token differs from this one.
                async_InvKitItems_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);                

            }
            catch (Exception ex)
            {
                // Any exception, including the empty-list case, is logged and swallowed, so the
                // caller gets no signal that nothing was sent.
                cDebug.log_Exception(ex);
            }
        }


        #endregion Async InvKitItems


        #region Async InvMapTemplate section

        /// <summary>
        /// Asks for the latest ModifyDate in InvMapTemplate. MAX runs over every row of the table
        /// with no company filter, and on an empty table SQL returns NULL rather than a date.
        /// </summary>
        private void async_InvMapTemplate_getCutoff()
        {
            try
            {
                // The name passed on is this literal rather than GetCurrentMethod().Name, so it
                // ends in "_cutoff" even though the method itself is named "_getCutoff".
                string method = "async_InvMapTemplate_cutoff";
                // The cutoff suffix and a separate cutoff counter keep this token apart from the
                // delta, batch and single tokens of the same table.
                string token = $"{asyncPrefix_token}_{async_InvMapTemplate}_{async_InvMapTemplate_countCutoff}_{asyncSuffix_cutoff}";
                async_InvMapTemplate_countCutoff++;
                string sql = "SELECT MAX(isq.ModifyDate) FROM InvMapTemplate isq ";
                // The return value is not used here. getDelta takes its cutoff as a parameter and
                // reads no field set by this method.
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Queries InvMapTemplate rows for the current company whose ModifyDate is strictly later
        /// than cutoff. Because the operator is GT, a row stamped exactly at the cutoff is skipped:
        /// with cutoff 10:00:00, a row at 10:00:00 is left out and one at 10:00:01 is fetched.
        /// </summary>
        private void async_InvMapTemplate_getDelta(DateTime cutoff)
        {
            try
            {
                string token = $"{asyncPrefix_token}_{async_InvMapTemplate}_{async_InvMapTemplate_countDelta}_{asyncSuffix_query}";
                async_InvMapTemplate_countDelta++;

                // The query is built through the IdeaBlade RdbQuery API rather than as a SQL
                // string, so the cutoff is passed as a DateTime value and never formatted into
                // text.
                RdbQuery qSyndata = new RdbQuery(typeof(InvMapTemplate));
                // The company filter uses cCompany.CompanyCode as it reads at call time.
                qSyndata.AddClause(InvMapTemplateDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                qSyndata.AddClause(InvMapTemplateDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The query runs through mPersMgr with cCompany.StrategyVar, unlike the other
                // requests in this section, which pass raw SQL to
                // cDynamicEntity.GetEntitiesAsync_local.
                mPersMgr.GetEntitiesAsync<InvMapTemplate>(qSyndata, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Drains queued statements from the front of async_InvMapTemplate_sqlList and sends them
        /// as one transaction. Each original statement is copied to sqlTemp before it is rewritten,
        /// so updateSingle can later send the same statements one at a time in their unaltered
        /// text.
        /// </summary>
        private void async_InvMapTemplate_update()
        {
            try
            {
                // The loop runs while count <= batchSize, so a full batch holds 51 statements
                // (count 0 through 50). Anything beyond that stays in sqlList for a later call.
                int batchSize = 50;
                // This header opens the TRY, the transaction and two bigint counters. It is
                // discarded when no statement follows.
                string sql = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= batchSize)
                {
                    // An empty list ends the batch early. With 3 queued statements the batch holds
                    // those 3, and count ends at 3.
                    if (async_InvMapTemplate_sqlList.Count > 0)
                    {
                        // check for done sql
                        string nextSql = async_InvMapTemplate_sqlList.First();
                        // Taking index 0 each time keeps queue order, so statements run in the
                        // order they were added.
                        async_InvMapTemplate_sqlList.RemoveAt(0);

                        // then proceed with the next sql and delegate
                        async_InvMapTemplate_sqlTemp.Add(nextSql);
                        // Each "@count " becomes @count0, @count1 and so on, by position in the
                        // batch, because T-SQL rejects declaring one variable twice in a single
                        // batch. Only an exact match that includes the trailing space is renamed.
                        nextSql = nextSql.Replace("@count ", $"@count{count} ");
                        // Each 'InsertDone' marker becomes an increment of @insertCount, so the
                        // batch returns one total instead of one result set per statement.
                        nextSql = nextSql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        // UpdateDone markers become increments in the same way. With two inserting
                        // statements and one updating statement, the final select returns 2 and 1.
                        nextSql = nextSql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        // Statements are appended with no separator, so each queued statement
                        // needs its own trailing space or terminator to stay apart from the next.
                        sql += nextSql;
                        count++;
                    }
                    else
                    {
                        break;
                    }
                }

                // With count at 0 no request is sent and no counter moves, so an empty sqlList
                // makes this call a no-op.
                if (count > 0)
                {
                    // On success the batch returns the two totals and commits. On any error the
                    // CATCH rolls back the open transaction and returns 'ERROR HAPPENED', so every
                    // statement in the batch is applied or none is.
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string method = MethodBase.GetCurrentMethod().Name;
                    // The token comes from the batch counter and the update suffix, which are
                    // separate from the single-update counter used by updateSingle.
                    string token = $"{asyncPrefix_token}_{async_InvMapTemplate}_{async_InvMapTemplate_countUpdate}_{asyncSuffix_update}";
                    async_InvMapTemplate_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(method, sql, token);                    
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
        /// <summary>
        /// Sends the front statement of async_InvMapTemplate_sqlTemp alone, in the original text
        /// that update saved before rewriting it. Each call consumes one entry; on an empty list
        /// First() throws and the catch only logs.
        /// </summary>
        private void async_InvMapTemplate_updateSingle()
        {
            try
            {
                // check for done sql
                string nextSql = async_InvMapTemplate_sqlTemp.First();
                // The entry is removed before the request goes out, so a failure later in the try
                // loses it from sqlTemp. Only async_InvMapTemplate_sqlSingle keeps the text.
                async_InvMapTemplate_sqlTemp.RemoveAt(0);

                // then proceed with the next sql and delegate
                async_InvMapTemplate_sqlSingle = nextSql;
                // There is no transaction here, so a failing statement affects only itself. The
                // CATCH returns 'ERROR HAPPENED' in place of the SQL error.
                string sql = $"BEGIN TRY {nextSql} END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string method = MethodBase.GetCurrentMethod().Name;
                string token = $"{asyncPrefix_token}_{async_InvMapTemplate}_{async_InvMapTemplate_countSingle}_{asyncSuffix_updateSingle}";
                async_InvMapTemplate_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);                

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }


        #endregion Async InvMapTemplate


        #region Async InvQtyAudit section

        /// <summary>
        /// Requests MAX(ModifyDate) across all of InvQtyAudit, over every company's rows. An empty
        /// table yields NULL.
        /// </summary>
        private void async_InvQtyAudit_getCutoff()
        {
            try
            {
                // This literal ends in "_cutoff", which differs from the method's own name, so the
                // name sent is fixed text rather than the method name.
                string method = "async_InvQtyAudit_cutoff";
                string token = $"{asyncPrefix_token}_{async_InvQtyAudit}_{async_InvQtyAudit_countCutoff}_{asyncSuffix_cutoff}";
                async_InvQtyAudit_countCutoff++;
                string sql = "SELECT MAX(isq.ModifyDate) FROM InvQtyAudit isq ";
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Fetches the current company's InvQtyAudit rows changed strictly after cutoff. Rows whose
        /// ModifyDate equals the cutoff are not returned.
        /// </summary>
        private void async_InvQtyAudit_getDelta(DateTime cutoff)
        {
            try
            {
                string token = $"{asyncPrefix_token}_{async_InvQtyAudit}_{async_InvQtyAudit_countDelta}_{asyncSuffix_query}";
                async_InvQtyAudit_countDelta++;

                RdbQuery qSyndata = new RdbQuery(typeof(InvQtyAudit));
                qSyndata.AddClause(InvQtyAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // The delta query goes through mPersMgr and cCompany.StrategyVar, and the query
                // suffix keeps its token distinct from this table's cutoff token.
                qSyndata.AddClause(InvQtyAuditDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<InvQtyAudit>(qSyndata, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Works like the InvMapTemplate batch. Up to 51 statements move from
        /// async_InvQtyAudit_sqlList to one transaction, and each original is saved in
        /// async_InvQtyAudit_sqlTemp first.
        /// </summary>
        private void async_InvQtyAudit_update()
        {
            try
            {
                int batchSize = 50;
                string sql = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                // count starts at 0 and the condition is <=, so the last statement taken in a full
                // batch has index 50.
                while (count <= batchSize)
                {
                    if (async_InvQtyAudit_sqlList.Count > 0)
                    {
                        // check for done sql
                        string nextSql = async_InvQtyAudit_sqlList.First();
                        // Removing the statement from sqlList here means it will not be picked up
                        // again by a later batch, whatever this batch's outcome.
                        async_InvQtyAudit_sqlList.RemoveAt(0);

                        // then proceed with the next sql and delegate
                        async_InvQtyAudit_sqlTemp.Add(nextSql);
                        // With count at 2, "@count " becomes "@count2 ", so no two statements in
                        // the batch declare the same variable.
                        nextSql = nextSql.Replace("@count ", $"@count{count} ");
                        // After this rewrite the per-statement results disappear from the batch,
                        // and only the two totals selected at the end report what happened.
                        nextSql = nextSql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        nextSql = nextSql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        sql += nextSql;
                        count++;
                    }
                    else
                    {
                        break;
                    }
                }

                // The transaction text is completed and sent only when at least one statement was
                // taken.
                if (count > 0)
                {
                    // ROLLBACK runs only if @@TRANCOUNT > 0, so an error raised before BEGIN
                    // TRANSACTION takes effect does not attempt a rollback with no open
                    // transaction.
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string method = MethodBase.GetCurrentMethod().Name;
                    string token = $"{asyncPrefix_token}_{async_InvQtyAudit}_{async_InvQtyAudit_countUpdate}_{asyncSuffix_update}";
                    // The batch counter advances once per batch sent, not once per statement.
                    async_InvQtyAudit_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(method, sql, token);                    
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
        /// <summary>
        /// Sends one saved InvQtyAudit statement per call from the front of sqlTemp, which update
        /// fills in the same order it empties sqlList.
        /// </summary>
        private void async_InvQtyAudit_updateSingle()
        {
            try
            {
                // check for done sql
                string nextSql = async_InvQtyAudit_sqlTemp.First();
                // Once removed, the entry cannot be retried from sqlTemp even if the request
                // fails.
                async_InvQtyAudit_sqlTemp.RemoveAt(0);

                // then proceed with the next sql and delegate
                async_InvQtyAudit_sqlSingle = nextSql;
                // The saved statement is wrapped in its own TRY/CATCH, with 'ERROR HAPPENED'
                // selected on failure.
                string sql = $"BEGIN TRY {nextSql} END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string method = MethodBase.GetCurrentMethod().Name;
                string token = $"{asyncPrefix_token}_{async_InvQtyAudit}_{async_InvQtyAudit_countSingle}_{asyncSuffix_updateSingle}";
                // A separate single-update counter keeps these tokens apart from batch tokens even
                // when both counters hold the same number.
                async_InvQtyAudit_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);                

            }
            catch (Exception ex)
            {
                // An empty sqlTemp ends here, logged, with nothing sent.
                cDebug.log_Exception(ex);
            }
        }


        #endregion Async InvQtyAudit


        #region Async InvSN section

        /// <summary>
        /// Gets the newest ModifyDate in InvSN across all companies. If the table has no rows, the
        /// single value returned is NULL.
        /// </summary>
        private void async_InvSN_getCutoff()
        {
            try
            {
                string method = "async_InvSN_cutoff";
                string token = $"{asyncPrefix_token}_{async_InvSN}_{async_InvSN_countCutoff}_{asyncSuffix_cutoff}";
                async_InvSN_countCutoff++;
                // The alias isq is only a table alias inside the aggregate.
                string sql = "SELECT MAX(isq.ModifyDate) FROM InvSN isq ";
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Queries InvSN for the current company with ModifyDate strictly greater than cutoff. For
        /// cutoff 09:15:00, only rows stamped after 09:15:00 come back.
        /// </summary>
        private void async_InvSN_getDelta(DateTime cutoff)
        {
            try
            {
                string token = $"{asyncPrefix_token}_{async_InvSN}_{async_InvSN_countDelta}_{asyncSuffix_query}";
                async_InvSN_countDelta++;

                // Both clauses are added to one RdbQuery, so the two conditions apply together.
                RdbQuery qSyndata = new RdbQuery(typeof(InvSN));
                qSyndata.AddClause(InvSNDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                qSyndata.AddClause(InvSNDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<InvSN>(qSyndata, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Batches queued InvSN statements exactly as the other update methods do: front first, at
        /// most 51, one transaction, originals saved in async_InvSN_sqlTemp.
        /// </summary>
        private void async_InvSN_update()
        {
            try
            {
                int batchSize = 50;
                string sql = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= batchSize)
                {
                    if (async_InvSN_sqlList.Count > 0)
                    {
                        // check for done sql
                        string nextSql = async_InvSN_sqlList.First();
                        // The statement leaves sqlList before it is rewritten, so sqlList never
                        // holds the rewritten form.
                        async_InvSN_sqlList.RemoveAt(0);

                        // then proceed with the next sql and delegate
                        async_InvSN_sqlTemp.Add(nextSql);
                        // Renaming by batch position, not by a global counter, means the names
                        // restart at @count0 in every batch.
                        nextSql = nextSql.Replace("@count ", $"@count{count} ");
                        nextSql = nextSql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        nextSql = nextSql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        sql += nextSql;
                        count++;
                    }
                    else
                    {
                        break;
                    }
                }

                // When sqlList was empty, the header text built above is simply dropped.
                if (count > 0)
                {
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string method = MethodBase.GetCurrentMethod().Name;
                    string token = $"{asyncPrefix_token}_{async_InvSN}_{async_InvSN_countUpdate}_{asyncSuffix_update}";
                    async_InvSN_countUpdate++;
                    // The name passed on comes from GetCurrentMethod().Name, so it reads
                    // "async_InvSN_update".
                    cDynamicEntity.GetEntitiesAsync_local(method, sql, token);                    
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
        /// <summary>
        /// Replays the front entry of async_InvSN_sqlTemp by itself. One entry is taken per call,
        /// and an empty list is logged, not sent.
        /// </summary>
        private void async_InvSN_updateSingle()
        {
            try
            {
                // check for done sql
                string nextSql = async_InvSN_sqlTemp.First();
                async_InvSN_sqlTemp.RemoveAt(0);

                // then proceed with the next sql and delegate
                async_InvSN_sqlSingle = nextSql;
                // Without a transaction, this single statement commits on its own if it succeeds.
                string sql = $"BEGIN TRY {nextSql} END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string method = MethodBase.GetCurrentMethod().Name;
                string token = $"{asyncPrefix_token}_{async_InvSN}_{async_InvSN_countSingle}_{asyncSuffix_updateSingle}";
                async_InvSN_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);                

            }
            catch (Exception ex)
            {
                // A failure here leaves the removed statement only in async_InvSN_sqlSingle.
                cDebug.log_Exception(ex);
            }
        }


        #endregion Async InvSN


        #region Async InvStateCustom section

        /// <summary>
        /// Requests the maximum ModifyDate of InvStateCustom. There is no company filter, and an
        /// empty table gives NULL.
        /// </summary>
        private void async_InvStateCustom_getCutoff()
        {
            try
            {
                string method = "async_InvStateCustom_cutoff";
                string token = $"{asyncPrefix_token}_{async_InvStateCustom}_{async_InvStateCustom_countCutoff}_{asyncSuffix_cutoff}";
                async_InvStateCustom_countCutoff++;
                string sql = "SELECT MAX(isq.ModifyDate) FROM InvStateCustom isq ";
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Loads the current company's InvStateCustom rows modified strictly after cutoff, tagged
        /// with the query-suffix token.
        /// </summary>
        private void async_InvStateCustom_getDelta(DateTime cutoff)
        {
            try
            {
                string token = $"{asyncPrefix_token}_{async_InvStateCustom}_{async_InvStateCustom_countDelta}_{asyncSuffix_query}";
                async_InvStateCustom_countDelta++;

                RdbQuery qSyndata = new RdbQuery(typeof(InvStateCustom));
                qSyndata.AddClause(InvStateCustomDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // GT, not GE: a row saved at exactly the cutoff instant is excluded.
                qSyndata.AddClause(InvStateCustomDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<InvStateCustom>(qSyndata, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Collects up to 51 queued InvStateCustom statements into one transaction. Each original
        /// is kept in async_InvStateCustom_sqlTemp for later single replay.
        /// </summary>
        private void async_InvStateCustom_update()
        {
            try
            {
                int batchSize = 50;
                string sql = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= batchSize)
                {
                    if (async_InvStateCustom_sqlList.Count > 0)
                    {
                        // check for done sql
                        string nextSql = async_InvStateCustom_sqlList.First();
                        // First() followed by RemoveAt(0) treats the list as a queue.
                        async_InvStateCustom_sqlList.RemoveAt(0);

                        // then proceed with the next sql and delegate
                        async_InvStateCustom_sqlTemp.Add(nextSql);
                        nextSql = nextSql.Replace("@count ", $"@count{count} ");
                        // Replaced markers and renamed variables exist only in the batch text; the
                        // copies already saved in sqlTemp keep the original markers.
                        nextSql = nextSql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        nextSql = nextSql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        sql += nextSql;
                        count++;
                    }
                    else
                    {
                        break;
                    }
                }

                if (count > 0)
                {
                    // The batch ends by selecting @insertCount and @updateCount, then commits. On
                    // error everything is rolled back and 'ERROR HAPPENED' is returned.
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string method = MethodBase.GetCurrentMethod().Name;
                    string token = $"{asyncPrefix_token}_{async_InvStateCustom}_{async_InvStateCustom_countUpdate}_{asyncSuffix_update}";
                    async_InvStateCustom_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(method, sql, token);                    
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
        /// <summary>
        /// Sends one saved InvStateCustom statement per call from sqlTemp, outside any transaction.
        /// </summary>
        private void async_InvStateCustom_updateSingle()
        {
            try
            {
                // check for done sql
                string nextSql = async_InvStateCustom_sqlTemp.First();
                // The entry is dequeued before the request is issued.
                async_InvStateCustom_sqlTemp.RemoveAt(0);

                // then proceed with the next sql and delegate
                async_InvStateCustom_sqlSingle = nextSql;
                // The saved text still carries its original 'InsertDone' or 'UpdateDone' marker,
                // if it had one.
                string sql = $"BEGIN TRY {nextSql} END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string method = MethodBase.GetCurrentMethod().Name;
                string token = $"{asyncPrefix_token}_{async_InvStateCustom}_{async_InvStateCustom_countSingle}_{asyncSuffix_updateSingle}";
                async_InvStateCustom_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);                

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }


        #endregion Async InvStateCustom


        #region Async InvStoreQuantity section

        /// <summary>
        /// Asks for the latest InvStoreQuantity ModifyDate over the whole table. NULL comes back
        /// when the table is empty.
        /// </summary>
        private void async_InvStoreQuantity_getCutoff()
        {
            try
            {
                string method = "async_InvStoreQuantity_cutoff";
                string token = $"{asyncPrefix_token}_{async_InvStoreQuantity}_{async_InvStoreQuantity_countCutoff}_{asyncSuffix_cutoff}";
                async_InvStoreQuantity_countCutoff++;
                // The same SELECT MAX pattern is used for every table in this section; only the
                // table name changes.
                string sql = "SELECT MAX(isq.ModifyDate) FROM InvStoreQuantity isq ";
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Fetches current-company InvStoreQuantity rows whose ModifyDate is later than cutoff,
        /// using the query counter in the token.
        /// </summary>
        private void async_InvStoreQuantity_getDelta(DateTime cutoff)
        {
            try
            {
                string token = $"{asyncPrefix_token}_{async_InvStoreQuantity}_{async_InvStoreQuantity_countDelta}_{asyncSuffix_query}";
                async_InvStoreQuantity_countDelta++;

                RdbQuery qSyndata = new RdbQuery(typeof(InvStoreQuantity));
                qSyndata.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // Strict comparison: with cutoff 12:00:00.000, a row at 12:00:00.000 is skipped.
                qSyndata.AddClause(InvStoreQuantityDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<InvStoreQuantity>(qSyndata, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Bundles pending InvStoreQuantity statements into one all-or-nothing transaction, at most
        /// 51 per call. Originals go to async_InvStoreQuantity_sqlTemp.
        /// </summary>
        private void async_InvStoreQuantity_update()
        {
            try
            {
                // batchSize is local, so the limit is fixed per call and cannot be changed from
                // outside.
                int batchSize = 50;
                string sql = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= batchSize)
                {
                    if (async_InvStoreQuantity_sqlList.Count > 0)
                    {
                        // check for done sql
                        string nextSql = async_InvStoreQuantity_sqlList.First();
                        async_InvStoreQuantity_sqlList.RemoveAt(0);

                        // then proceed with the next sql and delegate
                        async_InvStoreQuantity_sqlTemp.Add(nextSql);
                        // A statement with no "@count " text passes through this rename unchanged.
                        nextSql = nextSql.Replace("@count ", $"@count{count} ");
                        nextSql = nextSql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        nextSql = nextSql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        sql += nextSql;
                        count++;
                    }
                    else
                    {
                        break;
                    }
                }

                // Only a non-empty batch consumes a batch counter value and issues a request.
                if (count > 0)
                {
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string method = MethodBase.GetCurrentMethod().Name;
                    string token = $"{asyncPrefix_token}_{async_InvStoreQuantity}_{async_InvStoreQuantity_countUpdate}_{asyncSuffix_update}";
                    async_InvStoreQuantity_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(method, sql, token);                    
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
        /// <summary>
        /// Dequeues and sends one saved InvStoreQuantity statement wrapped in TRY/CATCH. An empty
        /// sqlTemp throws, and the exception is logged.
        /// </summary>
        private void async_InvStoreQuantity_updateSingle()
        {
            try
            {
                // check for done sql
                string nextSql = async_InvStoreQuantity_sqlTemp.First();
                // The dequeued statement is kept in async_InvStoreQuantity_sqlSingle, which is
                // overwritten on every call.
                async_InvStoreQuantity_sqlTemp.RemoveAt(0);

                // then proceed with the next sql and delegate
                async_InvStoreQuantity_sqlSingle = nextSql;
                string sql = $"BEGIN TRY {nextSql} END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string method = MethodBase.GetCurrentMethod().Name;
                string token = $"{asyncPrefix_token}_{async_InvStoreQuantity}_{async_InvStoreQuantity_countSingle}_{asyncSuffix_updateSingle}";
                async_InvStoreQuantity_countSingle++;
                // The request is labelled with this method's own name and a single-update token.
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);                

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }


        #endregion Async InvStoreQuantity


        #region Async InvWebField section

        /// <summary>
        /// Gets MAX(ModifyDate) from InvWebField for all companies. An empty table returns NULL.
        /// </summary>
        private void async_InvWebField_getCutoff()
        {
            try
            {
                string method = "async_InvWebField_cutoff";
                string token = $"{asyncPrefix_token}_{async_InvWebField}_{async_InvWebField_countCutoff}_{asyncSuffix_cutoff}";
                async_InvWebField_countCutoff++;
                string sql = "SELECT MAX(isq.ModifyDate) FROM InvWebField isq ";
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Requests InvWebField rows for cCompany.CompanyCode modified strictly after cutoff.
        /// </summary>
        private void async_InvWebField_getDelta(DateTime cutoff)
        {
            try
            {
                string token = $"{asyncPrefix_token}_{async_InvWebField}_{async_InvWebField_countDelta}_{asyncSuffix_query}";
                async_InvWebField_countDelta++;

                RdbQuery qSyndata = new RdbQuery(typeof(InvWebField));
                qSyndata.AddClause(InvWebFieldDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                qSyndata.AddClause(InvWebFieldDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<InvWebField>(qSyndata, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Drains queued InvWebField statements in order into a single transaction of up to 51,
        /// saving each original in async_InvWebField_sqlTemp.
        /// </summary>
        private void async_InvWebField_update()
        {
            try
            {
                int batchSize = 50;
                string sql = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                // The loop ends on whichever comes first: 51 statements taken or sqlList empty.
                while (count <= batchSize)
                {
                    if (async_InvWebField_sqlList.Count > 0)
                    {
                        // check for done sql
                        string nextSql = async_InvWebField_sqlList.First();
                        async_InvWebField_sqlList.RemoveAt(0);

                        // then proceed with the next sql and delegate
                        async_InvWebField_sqlTemp.Add(nextSql);
                        // Position-based names make "@count " in the fifth statement become
                        // "@count4 ".
                        nextSql = nextSql.Replace("@count ", $"@count{count} ");
                        nextSql = nextSql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        nextSql = nextSql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        sql += nextSql;
                        count++;
                    }
                    else
                    {
                        break;
                    }
                }

                if (count > 0)
                {
                    // Either both totals are returned and the work committed, or the transaction
                    // is rolled back and 'ERROR HAPPENED' is returned.
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string method = MethodBase.GetCurrentMethod().Name;
                    string token = $"{asyncPrefix_token}_{async_InvWebField}_{async_InvWebField_countUpdate}_{asyncSuffix_update}";
                    async_InvWebField_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(method, sql, token);                    
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
        /// <summary>
        /// Sends the front InvWebField statement from sqlTemp alone, one per call. Calling with an
        /// empty sqlTemp only logs an exception.
        /// </summary>
        private void async_InvWebField_updateSingle()
        {
            try
            {
                // check for done sql
                string nextSql = async_InvWebField_sqlTemp.First();
                async_InvWebField_sqlTemp.RemoveAt(0);

                // then proceed with the next sql and delegate
                async_InvWebField_sqlSingle = nextSql;
                string sql = $"BEGIN TRY {nextSql} END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string method = MethodBase.GetCurrentMethod().Name;
                // The single-update counter for this table is separate from its batch, cutoff and
                // delta counters.
                string token = $"{asyncPrefix_token}_{async_InvWebField}_{async_InvWebField_countSingle}_{asyncSuffix_updateSingle}";
                async_InvWebField_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);                

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }


        #endregion Async InvWebField


        #region Async InvVend section

        /// <summary>
        /// Asks for the newest ModifyDate in InvVend across all rows. NULL comes back if there are
        /// none.
        /// </summary>
        private void async_InvVend_getCutoff()
        {
            try
            {
                string method = "async_InvVend_cutoff";
                string token = $"{asyncPrefix_token}_{async_InvVend}_{async_InvVend_countCutoff}_{asyncSuffix_cutoff}";
                async_InvVend_countCutoff++;
                string sql = "SELECT MAX(isq.ModifyDate) FROM InvVend isq ";
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Queries InvVend rows for the current company with ModifyDate after cutoff, excluding
        /// rows equal to it.
        /// </summary>
        private void async_InvVend_getDelta(DateTime cutoff)
        {
            try
            {
                string token = $"{asyncPrefix_token}_{async_InvVend}_{async_InvVend_countDelta}_{asyncSuffix_query}";
                async_InvVend_countDelta++;

                // The RdbQuery targets the InvVend entity type, and GetEntitiesAsync<InvVend>
                // matches it.
                RdbQuery qSyndata = new RdbQuery(typeof(InvVend));
                qSyndata.AddClause(InvVendDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                qSyndata.AddClause(InvVendDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<InvVend>(qSyndata, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Packs up to 51 queued InvVend statements into one transaction after saving each original
        /// in async_InvVend_sqlTemp.
        /// </summary>
        private void async_InvVend_update()
        {
            try
            {
                int batchSize = 50;
                string sql = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= batchSize)
                {
                    if (async_InvVend_sqlList.Count > 0)
                    {
                        // check for done sql
                        string nextSql = async_InvVend_sqlList.First();
                        async_InvVend_sqlList.RemoveAt(0);

                        // then proceed with the next sql and delegate
                        async_InvVend_sqlTemp.Add(nextSql);
                        nextSql = nextSql.Replace("@count ", $"@count{count} ");
                        nextSql = nextSql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        // Update markers feed @updateCount, which the final select returns
                        // alongside @insertCount.
                        nextSql = nextSql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        sql += nextSql;
                        count++;
                    }
                    else
                    {
                        break;
                    }
                }

                // An empty async_InvVend_sqlList yields no request at all.
                if (count > 0)
                {
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string method = MethodBase.GetCurrentMethod().Name;
                    string token = $"{asyncPrefix_token}_{async_InvVend}_{async_InvVend_countUpdate}_{asyncSuffix_update}";
                    async_InvVend_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(method, sql, token);                    
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
        /// <summary>
        /// Sends one saved InvVend statement per call, taken from the front of sqlTemp, with its
        /// own error catch.
        /// </summary>
        private void async_InvVend_updateSingle()
        {
            try
            {
                // check for done sql
                string nextSql = async_InvVend_sqlTemp.First();
                async_InvVend_sqlTemp.RemoveAt(0);

                // then proceed with the next sql and delegate
                async_InvVend_sqlSingle = nextSql;
                // A SQL failure returns 'ERROR HAPPENED' for this statement only.
                string sql = $"BEGIN TRY {nextSql} END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string method = MethodBase.GetCurrentMethod().Name;
                string token = $"{asyncPrefix_token}_{async_InvVend}_{async_InvVend_countSingle}_{asyncSuffix_updateSingle}";
                async_InvVend_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);                

            }
            catch (Exception ex)
            {
                // Exceptions, including an empty sqlTemp, are logged and not rethrown.
                cDebug.log_Exception(ex);
            }
        }
        /// <summary>
        /// Requests MAX(ModifyDate) over all rows of PackagesGroup, using the same cutoff pattern
        /// as the inventory tables. An empty table yields NULL.
        /// </summary>
        private void async_PackagesGroup_getCutoff()
        {
            try
            {
                // The label is a fixed string ending in "_cutoff", not this method's own name.
                string method = "async_PackagesGroup_cutoff";
                string token = $"{asyncPrefix_token}_{async_PackagesGroup}_{async_PackagesGroup_countCutoff}_{asyncSuffix_cutoff}";
                async_PackagesGroup_countCutoff++;
                // The query has no company filter, so the result can come from any company's rows.
                string sql = "SELECT MAX(isq.ModifyDate) FROM PackagesGroup isq ";
                cDynamicEntity.GetEntitiesAsync_local(method, sql, token);
            }
            catch (Exception ex)
            {
                // Any exception while building or starting the request is logged and swallowed.
                cDebug.log_Exception(ex);
            }
        }


        #endregion Async InvVend
    }
}
