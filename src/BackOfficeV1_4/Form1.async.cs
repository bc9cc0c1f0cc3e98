/*
 * Keeps local copies of several tables in step with the database through asynchronous requests,
 * with one family of methods per table. For each table, a getCutoff call asks for the newest
 * ModifyDate. A getDelta call fetches through mPersMgr the rows changed after a given cutoff. An
 * update call drains pending SQL statements from that table's sqlList into one transactional batch
 * and parks their raw text in sqlTemp, and an updateSingle call replays the oldest parked
 * statement by itself. Every request carries a token built from asyncPrefix_token, the table key,
 * a per-kind counter and a kind suffix. Each counter is bumped after use, so no two requests of
 * one kind share a token.
 */
using System;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Device.Location;
using System.Web;
using System.Windows.Forms;
using Dapper;
using System.Data.SqlClient;
using System.Web.Services;
using MailChimp.Net.Models;
using System.Security.Cryptography;
using RTModels;
using Model;

namespace BackOfficeV1_4
{
    public partial class Form1
    {
        /// <summary>
        /// Requests every ReceivingHeader whose ModifyDate is strictly later than cutoff, together
        /// with its ReceivingDetail rows, without any company filter.
        /// </summary>
        private void async_ReceivingHeader_getDelta(DateTime cutoff)
        {
            try
            {
                var typeName = "async_ReceivingHeader_cutoff";
                // The token is assembled before the counter is bumped, so this request carries the
                // current countDelta value. With prefix P, key K, counter 3 and suffix S it reads
                // P_K_3_S, and the next delta request gets P_K_4_S.
                var token = asyncPrefix_token + "_" + async_ReceivingHeader + "_" + async_ReceivingHeader_countDelta + "_" + asyncSuffix_query;
                async_ReceivingHeader_countDelta++;
                var q = new RdbQuery(typeof(ReceivingHeader));
                // GT is strict, so a row whose ModifyDate equals cutoff is not returned; only rows
                // modified later than that instant come back.
                q.AddClause(Model.ReceivingHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The span makes the same fetch bring back the ReceivingDetail children of each
                // matching header, so they need no separate request.
                q.AddSpan(EntityRelations.ReceivingHeader_ReceivingDetail);
                // The call only starts the fetch under the company's StrategyVar; the token
                // travels with it so the reply can be matched to this particular request.
                mPersMgr.GetEntitiesAsync<Model.ReceivingHeader>(q, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                // Any exception, including one raised while building the query, is logged and
                // swallowed. The delta counter has already been advanced by then, so that token
                // number is simply skipped.
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Packs queued ReceivingHeader statements into one T-SQL script that runs them in a single
        /// transaction and reports how many inserts and updates it performed.
        /// </summary>
        private void async_ReceivingHeader_update()
        {
            try
            {
                // The loop bound is inclusive, so i runs from 0 to 50 and one batch takes at most
                // 51 statements.
                int maxCount = 50; int i = 0;
                // The opening declares the two bigint tallies that the rewritten statements
                // increment, and starts the transaction that the closing part commits or rolls
                // back.
                var sql = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                
                // Trace: with 3 queued statements, iterations 0, 1 and 2 append them and iteration
                // 3 breaks with i = 3. With 60 queued, the loop ends at i = 51 after taking 51 and
                // leaves 9 for a later call. With none queued, it breaks at once with i = 0.
                for (i = 0; i <= maxCount; i++)
                {
                    if (async_ReceivingHeader_sqlList.Count > 0)
                    {
                        // Statements are taken from the head of the list, so they run in the order
                        // they were queued.
                        var statement = async_ReceivingHeader_sqlList.First();
                        // The statement goes into sqlTemp before any rewriting, so sqlTemp keeps
                        // the original text with its own @count name and marker selects.
                        // updateSingle later runs that text unchanged.
                        async_ReceivingHeader_sqlList.RemoveAt(0); async_ReceivingHeader_sqlTemp.Add(statement);
                        // One T-SQL batch cannot declare the same variable twice, so a @count in
                        // each statement is renamed with the loop index (@count0, @count1, …). The
                        // pattern includes the trailing space, so only "@count" followed by a
                        // space is renamed.
                        statement = statement.Replace("@count ", $"@count{i} ");
                        // Each statement's marker select becomes an increment of the shared tally,
                        // so the whole batch yields one summary row instead of one result per
                        // statement.
                        statement = statement.Replace("SELECT 'InsertDone' ", $"SELECT @insertCount = @insertCount + 1 ");
                        statement = statement.Replace("SELECT 'UpdateDone' ", $"SELECT @updateCount = @updateCount + 1 ");
                        sql += statement;
                    }
                    else
                    {
                        break;
                    }
                };

                // i equals the number of statements taken, so an empty queue sends nothing and
                // leaves the update counter unchanged.
                if (i > 0)
                {
                    // COMMIT runs only if no statement threw. Any error jumps to the CATCH block,
                    // which rolls back and returns the literal 'ERROR HAPPENED' in place of the
                    // count row, and the result handler has to recognise that string.
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    var typeName = "async_ReceivingHeader_update";
                    // The update counter and suffix form a token sequence separate from the
                    // cutoff, delta and single-statement requests of the same table.
                    var token = $"{asyncPrefix_token}_{async_ReceivingHeader}_{async_ReceivingHeader_countUpdate}_{asyncSuffix_update}";
                    async_ReceivingHeader_countUpdate++;
                    // The script is handed to cDynamicEntity under this typeName and token;
                    // nothing is awaited here.
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Takes the oldest statement parked in sqlTemp by an earlier update call and runs it
        /// alone, in its original unrewritten form.
        /// </summary>
        private void async_ReceivingHeader_updateSingle()
        {
            try
            {
                // If sqlTemp is empty, First throws InvalidOperationException, which the catch
                // below logs. In that case nothing is sent and the single counter is not bumped.
                var sql = async_ReceivingHeader_sqlTemp.First(); async_ReceivingHeader_sqlTemp.RemoveAt(0);
                // The raw statement is kept in async_ReceivingHeader_sqlSingle before wrapping, so
                // the exact text being run stays available after this call returns.
                async_ReceivingHeader_sqlSingle = sql;
                // There is no transaction here. An error inside the statement is caught on the
                // server and turned into an 'ERROR HAPPENED' row, while on success any
                // 'InsertDone' or 'UpdateDone' select the statement contains comes back as
                // written.
                sql = $"BEGIN TRY {sql} END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                var typeName = "async_ReceivingHeader_updateSingle";
                var token = $"{asyncPrefix_token}_{async_ReceivingHeader}_{async_ReceivingHeader_countSingle}_{asyncSuffix_updateSingle}";
                async_ReceivingHeader_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Asks the database for the latest ModifyDate in ReferalType, tagged with a token from the
        /// cutoff counter.
        /// </summary>
        private void async_ReferalType_getCutoff()
        {
            try
            {
                var typeName = "async_ReferalType_cutoff";
                var token = asyncPrefix_token + "_" + async_ReferalType + "_" + async_ReferalType_countCutoff + "_" + asyncSuffix_cutoff;
                async_ReferalType_countCutoff++;
                // MAX runs over the whole table with no company filter. On an empty table SQL
                // Server returns a single row holding NULL rather than no rows.
                var sql = @"SELECT MAX(isq.ModifyDate) FROM ReferalType isq ";
                cDynamicEntity.
                    GetEntitiesAsync_local(typeName, sql, token);

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Requests ReferalType rows for the current company that were modified strictly after
        /// cutoff; no related entities are spanned.
        /// </summary>
        private void async_ReferalType_getDelta(DateTime cutoff)
        {
            try
            {
                var typeName = "async_ReferalType_cutoff";
                var token = asyncPrefix_token + "_" + async_ReferalType + "_" + async_ReferalType_countDelta + "_" + asyncSuffix_query;
                async_ReferalType_countDelta++;
                var q = new RdbQuery(typeof(ReferalType));
                // Both clauses must hold, so the company filter and the date filter narrow the
                // same query.
                q.AddClause(Model.ReferalTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                q.AddClause(Model.ReferalTypeDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<Model.ReferalType>(q, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Batches queued ReferalType statements exactly as async_ReceivingHeader_update does,
        /// using the ReferalType sqlList, sqlTemp and update counter.
        /// </summary>
        private void async_ReferalType_update()
        {
            try
            {
                int maxCount = 50; int i = 0;
                var sql = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                
                for (i = 0; i <= maxCount; i++)
                {
                    if (async_ReferalType_sqlList.Count > 0)
                    {
                        var statement = async_ReferalType_sqlList.First();
                        // Moving each statement into sqlTemp keeps, in queue order, the raw copies
                        // that updateSingle consumes one at a time from the front.
                        async_ReferalType_sqlList.RemoveAt(0); async_ReferalType_sqlTemp.Add(statement);
                        // The index suffix keeps @count names distinct inside the single batch.
                        statement = statement.Replace("@count ", $"@count{i} ");
                        statement = statement.Replace("SELECT 'InsertDone' ", $"SELECT @insertCount = @insertCount + 1 ");
                        statement = statement.Replace("SELECT 'UpdateDone' ", $"SELECT @updateCount = @updateCount + 1 ");
                        sql += statement;
                    }
                    else
                    {
                        break;
                    }
                };

                // With nothing queued, i stays 0 and no request or counter change happens.
                if (i > 0)
                {
                    // The closing part returns the two tallies and commits; on any error the CATCH
                    // rolls back and returns 'ERROR HAPPENED' instead.
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    var typeName = "async_ReferalType_update";
                    var token = $"{asyncPrefix_token}_{async_ReferalType}_{async_ReferalType_countUpdate}_{asyncSuffix_update}";
                    async_ReferalType_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Replays the oldest parked ReferalType statement by itself and records it in
        /// async_ReferalType_sqlSingle.
        /// </summary>
        private void async_ReferalType_updateSingle()
        {
            try
            {
                // An empty sqlTemp makes First throw; the exception is logged and nothing is sent.
                var sql = async_ReferalType_sqlTemp.First(); async_ReferalType_sqlTemp.RemoveAt(0);
                async_ReferalType_sqlSingle = sql;
                sql = $"BEGIN TRY {sql} END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                var typeName = "async_ReferalType_updateSingle";
                var token = $"{asyncPrefix_token}_{async_ReferalType}_{async_ReferalType_countSingle}_{asyncSuffix_updateSingle}";
                async_ReferalType_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Asks for the newest ModifyDate across the whole RequestStockHeader table, without a
        /// company filter.
        /// </summary>
        private void async_RequestStockHeader_getCutoff()
        {
            try
            {
                var typeName = "async_RequestStockHeader_cutoff";
                var token = asyncPrefix_token + "_" + async_RequestStockHeader + "_" + async_RequestStockHeader_countCutoff + "_" + asyncSuffix_cutoff;
                async_RequestStockHeader_countCutoff++;
                var sql = @"SELECT MAX(isq.ModifyDate) FROM RequestStockHeader isq ";
                cDynamicEntity.
                    GetEntitiesAsync_local(typeName, sql, token);

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Fetches the current company's RequestStockHeader rows changed strictly after cutoff,
        /// each with its RequestStockDetail rows loaded through the span.
        /// </summary>
        private void async_RequestStockHeader_getDelta(DateTime cutoff)
        {
            try
            {
                var typeName = "async_RequestStockHeader_cutoff";
                var token = asyncPrefix_token + "_" + async_RequestStockHeader + "_" + async_RequestStockHeader_countDelta + "_" + asyncSuffix_query;
                async_RequestStockHeader_countDelta++;
                var q = new RdbQuery(typeof(RequestStockHeader));
                q.AddClause(Model.RequestStockHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                q.AddClause(Model.RequestStockHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                q.AddSpan(EntityRelations.RequestStockHeader_RequestStockDetail);
                mPersMgr.GetEntitiesAsync<Model.RequestStockHeader>(q, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Same batching as the other update methods, over the RequestStockHeader queue: at most 51
        /// statements, one transaction, one row of insert and update counts.
        /// </summary>
        private void async_RequestStockHeader_update()
        {
            try
            {
                int maxCount = 50; int i = 0;
                var sql = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                
                for (i = 0; i <= maxCount; i++)
                {
                    if (async_RequestStockHeader_sqlList.Count > 0)
                    {
                        var statement = async_RequestStockHeader_sqlList.First();
                        async_RequestStockHeader_sqlList.RemoveAt(0); async_RequestStockHeader_sqlTemp.Add(statement);
                        // Renaming @count per position avoids a duplicate-declaration error when
                        // several statements share that variable name.
                        statement = statement.Replace("@count ", $"@count{i} ");
                        statement = statement.Replace("SELECT 'InsertDone' ", $"SELECT @insertCount = @insertCount + 1 ");
                        statement = statement.Replace("SELECT 'UpdateDone' ", $"SELECT @updateCount = @updateCount + 1 ");
                        sql += statement;
                    }
                    else
                    {
                        break;
                    }
                };

                // Skips sending when the queue was empty.
                if (i > 0)
                {
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    var typeName = "async_RequestStockHeader_update";
                    var token = $"{asyncPrefix_token}_{async_RequestStockHeader}_{async_RequestStockHeader_countUpdate}_{asyncSuffix_update}";
                    async_RequestStockHeader_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        private void async_RequestStockHeader_updateSingle()
        {
            try
            {
                var sql = async_RequestStockHeader_sqlTemp.First(); async_RequestStockHeader_sqlTemp.RemoveAt(0);
                async_RequestStockHeader_sqlSingle = sql;
                sql = $"BEGIN TRY {sql} END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                var typeName = "async_RequestStockHeader_updateSingle";
                var token = $"{asyncPrefix_token}_{async_RequestStockHeader}_{async_RequestStockHeader_countSingle}_{asyncSuffix_updateSingle}";
                async_RequestStockHeader_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Asks for the newest ModifyDate in the Role table, tagged with a token from the cutoff
        /// counter.
        /// </summary>
        private void async_Role_getCutoff()
        {
            try
            {
                var typeName = "async_Role_cutoff";
                var token = asyncPrefix_token + "_" + async_Role + "_" + async_Role_countCutoff + "_" + asyncSuffix_cutoff;
                async_Role_countCutoff++;
                var sql = @"SELECT MAX(isq.ModifyDate) FROM Role isq ";
                cDynamicEntity.
                    GetEntitiesAsync_local(typeName, sql, token);

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Fetches the current company's Role rows changed strictly after cutoff, with no related
        /// entities spanned.
        /// </summary>
        private void async_Role_getDelta(DateTime cutoff)
        {
            try
            {
                var typeName = "async_Role_cutoff";
                var token = asyncPrefix_token + "_" + async_Role + "_" + async_Role_countDelta + "_" + asyncSuffix_query;
                async_Role_countDelta++;
                var q = new RdbQuery(typeof(Model.Role));
                q.AddClause(Model.RoleDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                q.AddClause(Model.RoleDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<Model.Role>(q, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Batches queued Role statements into one transaction, as async_ReceivingHeader_update
        /// does.
        /// </summary>
        private void async_Role_update()
        {
            try
            {
                int maxCount = 50; int i = 0;
                var sql = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                
                for (i = 0; i <= maxCount; i++)
                {
                    if (async_Role_sqlList.Count > 0)
                    {
                        var statement = async_Role_sqlList.First();
                        // The original text goes to sqlTemp first; the lines below change only the
                        // copy that is appended to this batch.
                        async_Role_sqlList.RemoveAt(0); async_Role_sqlTemp.Add(statement);
                        statement = statement.Replace("@count ", $"@count{i} ");
                        statement = statement.Replace("SELECT 'InsertDone' ", $"SELECT @insertCount = @insertCount + 1 ");
                        statement = statement.Replace("SELECT 'UpdateDone' ", $"SELECT @updateCount = @updateCount + 1 ");
                        sql += statement;
                    }
                    else
                    {
                        break;
                    }
                };

                // Sends only when at least one statement was taken.
                if (i > 0)
                {
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    var typeName = "async_Role_update";
                    var token = $"{asyncPrefix_token}_{async_Role}_{async_Role_countUpdate}_{asyncSuffix_update}";
                    async_Role_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Replays the oldest parked Role statement by itself and stores it in
        /// async_Role_sqlSingle.
        /// </summary>
        private void async_Role_updateSingle()
        {
            try
            {
                var sql = async_Role_sqlTemp.First(); async_Role_sqlTemp.RemoveAt(0);
                async_Role_sqlSingle = sql;
                sql = $"BEGIN TRY {sql} END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                var typeName = "async_Role_updateSingle";
                var token = $"{asyncPrefix_token}_{async_Role}_{async_Role_countSingle}_{asyncSuffix_updateSingle}";
                async_Role_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Asks for the newest ModifyDate in RoleRights, over the whole table.
        /// </summary>
        private void async_RoleRights_getCutoff()
        {
            try
            {
                var typeName = "async_RoleRights_cutoff";
                var token = asyncPrefix_token + "_" + async_RoleRights + "_" + async_RoleRights_countCutoff + "_" + asyncSuffix_cutoff;
                async_RoleRights_countCutoff++;
                var sql = @"SELECT MAX(isq.ModifyDate) FROM RoleRights isq ";
                cDynamicEntity.
                    GetEntitiesAsync_local(typeName, sql, token);

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Fetches all RoleRights rows changed strictly after cutoff. Unlike Role, this query has
        /// no CompanyCode clause, so rows of every company come back.
        /// </summary>
        private void async_RoleRights_getDelta(DateTime cutoff)
        {
            try
            {
                var typeName = "async_RoleRights_cutoff";
                var token = asyncPrefix_token + "_" + async_RoleRights + "_" + async_RoleRights_countDelta + "_" + asyncSuffix_query;
                async_RoleRights_countDelta++;
                var q = new RdbQuery(typeof(RoleRights));
                q.AddClause(Model.RoleRightsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<Model.RoleRights>(q, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Batches queued RoleRights statements into one transaction, as the other update methods
        /// do.
        /// </summary>
        private void async_RoleRights_update()
        {
            try
            {
                int maxCount = 50; int i = 0;
                var sql = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                
                for (i = 0; i <= maxCount; i++)
                {
                    if (async_RoleRights_sqlList.Count > 0)
                    {
                        var statement = async_RoleRights_sqlList.First();
                        async_RoleRights_sqlList.RemoveAt(0); async_RoleRights_sqlTemp.Add(statement);
                        statement = statement.Replace("@count ", $"@count{i} ");
                        statement = statement.Replace("SELECT 'InsertDone' ", $"SELECT @insertCount = @insertCount + 1 ");
                        statement = statement.Replace("SELECT 'UpdateDone' ", $"SELECT @updateCount = @updateCount + 1 ");
                        sql += statement;
                    }
                    else
                    {
                        break;
                    }
                };

                // No statements taken means no request and no bump of the update counter.
                if (i > 0)
                {
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    var typeName = "async_RoleRights_update";
                    var token = $"{asyncPrefix_token}_{async_RoleRights}_{async_RoleRights_countUpdate}_{asyncSuffix_update}";
                    async_RoleRights_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Replays the oldest parked RoleRights statement alone, reporting failure through the
        /// 'ERROR HAPPENED' row.
        /// </summary>
        private void async_RoleRights_updateSingle()
        {
            try
            {
                var sql = async_RoleRights_sqlTemp.First(); async_RoleRights_sqlTemp.RemoveAt(0);
                async_RoleRights_sqlSingle = sql;
                sql = $"BEGIN TRY {sql} END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                var typeName = "async_RoleRights_updateSingle";
                var token = $"{asyncPrefix_token}_{async_RoleRights}_{async_RoleRights_countSingle}_{asyncSuffix_updateSingle}";
                async_RoleRights_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Asks for the newest ModifyDate in SaleCouponHeader, over the whole table.
        /// </summary>
        private void async_SaleCouponHeader_getCutoff()
        {
            try
            {
                var typeName = "async_SaleCouponHeader_cutoff";
                var token = asyncPrefix_token + "_" + async_SaleCouponHeader + "_" + async_SaleCouponHeader_countCutoff + "_" + asyncSuffix_cutoff;
                async_SaleCouponHeader_countCutoff++;
                var sql = @"SELECT MAX(isq.ModifyDate) FROM SaleCouponHeader isq ";
                cDynamicEntity.
                    GetEntitiesAsync_local(typeName, sql, token);

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Fetches the current company's SaleCouponHeader rows changed strictly after cutoff,
        /// spanning three relations so their filter and store rows arrive in the same fetch.
        /// </summary>
        private void async_SaleCouponHeader_getDelta(DateTime cutoff)
        {
            try
            {
                var typeName = "async_SaleCouponHeader_cutoff";
                var token = asyncPrefix_token + "_" + async_SaleCouponHeader + "_" + async_SaleCouponHeader_countDelta + "_" + asyncSuffix_query;
                async_SaleCouponHeader_countDelta++;
                var q = new RdbQuery(typeof(SaleCouponHeader));
                q.AddClause(Model.SaleCouponHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                q.AddClause(Model.SaleCouponHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // Two separate relations lead to SaleCouponFilter, and both are spanned so rows
                // reachable through either are loaded.
                q.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter);
                q.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter_1);
                q.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponStore);
                mPersMgr.GetEntitiesAsync<Model.SaleCouponHeader>(q, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Batches queued SaleCouponHeader statements into one transaction, as the other update
        /// methods do.
        /// </summary>
        private void async_SaleCouponHeader_update()
        {
            try
            {
                int maxCount = 50; int i = 0;
                var sql = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                
                for (i = 0; i <= maxCount; i++)
                {
                    if (async_SaleCouponHeader_sqlList.Count > 0)
                    {
                        var statement = async_SaleCouponHeader_sqlList.First();
                        async_SaleCouponHeader_sqlList.RemoveAt(0); async_SaleCouponHeader_sqlTemp.Add(statement);
                        // The loop index makes each statement's @count name unique within the
                        // batch.
                        statement = statement.Replace("@count ", $"@count{i} ");
                        statement = statement.Replace("SELECT 'InsertDone' ", $"SELECT @insertCount = @insertCount + 1 ");
                        statement = statement.Replace("SELECT 'UpdateDone' ", $"SELECT @updateCount = @updateCount + 1 ");
                        sql += statement;
                    }
                    else
                    {
                        break;
                    }
                };

                if (i > 0)
                {
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    var typeName = "async_SaleCouponHeader_update";
                    var token = $"{asyncPrefix_token}_{async_SaleCouponHeader}_{async_SaleCouponHeader_countUpdate}_{asyncSuffix_update}";
                    async_SaleCouponHeader_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Replays the oldest parked SaleCouponHeader statement alone and keeps its text in
        /// async_SaleCouponHeader_sqlSingle.
        /// </summary>
        private void async_SaleCouponHeader_updateSingle()
        {
            try
            {
                var sql = async_SaleCouponHeader_sqlTemp.First(); async_SaleCouponHeader_sqlTemp.RemoveAt(0);
                async_SaleCouponHeader_sqlSingle = sql;
                sql = $"BEGIN TRY {sql} END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                var typeName = "async_SaleCouponHeader_updateSingle";
                var token = $"{asyncPrefix_token}_{async_SaleCouponHeader}_{async_SaleCouponHeader_countSingle}_{asyncSuffix_updateSingle}";
                async_SaleCouponHeader_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Asks for the newest ModifyDate in SecurityRights, over the whole table.
        /// </summary>
        private void async_SecurityRights_getCutoff()
        {
            try
            {
                var typeName = "async_SecurityRights_cutoff";
                var token = asyncPrefix_token + "_" + async_SecurityRights + "_" + async_SecurityRights_countCutoff + "_" + asyncSuffix_cutoff;
                async_SecurityRights_countCutoff++;
                var sql = @"SELECT MAX(isq.ModifyDate) FROM SecurityRights isq ";
                cDynamicEntity.
                    GetEntitiesAsync_local(typeName, sql, token);

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Fetches all SecurityRights rows changed strictly after cutoff; like RoleRights, there is
        /// no company clause and no span.
        /// </summary>
        private void async_SecurityRights_getDelta(DateTime cutoff)
        {
            try
            {
                var typeName = "async_SecurityRights_cutoff";
                var token = asyncPrefix_token + "_" + async_SecurityRights + "_" + async_SecurityRights_countDelta + "_" + asyncSuffix_query;
                async_SecurityRights_countDelta++;
                var q = new RdbQuery(typeof(SecurityRights));
                q.AddClause(Model.SecurityRightsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<Model.SecurityRights>(q, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Batches queued SecurityRights statements into one transaction, as the other update
        /// methods do.
        /// </summary>
        private void async_SecurityRights_update()
        {
            try
            {
                int maxCount = 50; int i = 0;
                var sql = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                
                for (i = 0; i <= maxCount; i++)
                {
                    if (async_SecurityRights_sqlList.Count > 0)
                    {
                        var statement = async_SecurityRights_sqlList.First();
                        async_SecurityRights_sqlList.RemoveAt(0); async_SecurityRights_sqlTemp.Add(statement);
                        statement = statement.Replace("@count ", $"@count{i} ");
                        statement = statement.Replace("SELECT 'InsertDone' ", $"SELECT @insertCount = @insertCount + 1 ");
                        statement = statement.Replace("SELECT 'UpdateDone' ", $"SELECT @updateCount = @updateCount + 1 ");
                        sql += statement;
                    }
                    else
                    {
                        break;
                    }
                };

                // Sends only when the loop took at least one statement.
                if (i > 0)
                {
                    sql += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH  IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    var typeName = "async_SecurityRights_update";
                    var token = $"{asyncPrefix_token}_{async_SecurityRights}_{async_SecurityRights_countUpdate}_{asyncSuffix_update}";
                    async_SecurityRights_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Replays the oldest parked SecurityRights statement alone; an empty sqlTemp is logged as
        /// an exception and nothing is sent.
        /// </summary>
        private void async_SecurityRights_updateSingle()
        {
            try
            {
                var sql = async_SecurityRights_sqlTemp.First(); async_SecurityRights_sqlTemp.RemoveAt(0);
                async_SecurityRights_sqlSingle = sql;
                sql = $"BEGIN TRY {sql} END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                var typeName = "async_SecurityRights_updateSingle";
                var token = $"{asyncPrefix_token}_{async_SecurityRights}_{async_SecurityRights_countSingle}_{asyncSuffix_updateSingle}";
                async_SecurityRights_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(typeName, sql, token);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Asks for the newest ModifyDate in ServiceHeader, tagged with a token from the
        /// ServiceHeader cutoff counter.
        /// </summary>
        private void async_ServiceHeader_getCutoff()
        {
            try
            {
                var typeName = "async_ServiceHeader_cutoff";
                var token = asyncPrefix_token + "_" + async_ServiceHeader + "_" + async_ServiceHeader_countCutoff + "_" + asyncSuffix_cutoff;
                async_ServiceHeader_countCutoff++;
                // The query spans the whole table; on an empty table it yields one row holding
                // NULL.
                var sql = @"SELECT MAX(isq.ModifyDate) FROM ServiceHeader isq ";
                cDynamicEntity.
                    GetEntitiesAsync_local(typeName, sql, token);

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
    }
}
