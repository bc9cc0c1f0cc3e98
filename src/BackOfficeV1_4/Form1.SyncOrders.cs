/*
 * Keeps local tables in step with the server through asynchronous calls for several service, order
 * and speed-menu tables. A getCutoff method sends raw SQL through cDynamicEntity to read the
 * newest ModifyDate of a table. A getDelta method takes a cutoff date and asks the persistence
 * manager for this company's rows modified after it. An update method drains that table's queued
 * SQL statements into one transactional batch, and an updateSingle method resends one kept
 * statement on its own. Replies arrive later and are matched by a token built from a shared
 * prefix, the table's tag field, a per-method counter and a suffix.
 */
using System;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;


namespace BackOfficeV1_4 {
    public partial class Form1 : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Requests ServiceHeader rows of the current company whose ModifyDate is later than
        /// cutoff, together with their detail, tender and work rows. The call only starts the load;
        /// results arrive later under the token built here, so this method returns nothing.
        /// </summary>
        private void async_ServiceHeader_getDelta(DateTime cutoff) {
            try
            {
                string desc = "async_ServiceHeader_cutoff";
                // The token joins four parts with underscores. The counter makes it differ per
                // call, so two overlapping delta loads for this table can be told apart. For
                // example, with async_ServiceHeader_countDelta at 3 the third part is "3".
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceHeader, async_ServiceHeader_countDelta, asyncSuffix_query);
                // Incremented after the token is formatted, so the first call uses 0. If the query
                // setup below throws, the counter has still moved on, so a number is skipped but
                // never reused.
                async_ServiceHeader_countDelta++;

                RdbQuery deltaQuery = new RdbQuery(typeof(Model.ServiceHeader));
                deltaQuery.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // GT is strict: a row whose ModifyDate equals cutoff exactly is not fetched, only
                // rows stamped later than it.
                deltaQuery.AddClause(ServiceHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The three spans load the related ServiceDetail, ServiceTender and ServiceWork
                // rows in the same fetch. They follow the relation from the headers that match the
                // filter, so child rows are brought in only for headers changed after cutoff.
                deltaQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
                deltaQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
                deltaQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
                // Passes cCompany.StrategyVar as the fetch strategy and the token as the value
                // that identifies this load when it completes; the call returns at once.
                mPersMgr.GetEntitiesAsync<Model.ServiceHeader>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception e)
            {
                // Any exception while building or starting the query is logged and swallowed, so
                // the caller gets no signal that no load began.
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Sends queued ServiceHeader statements to the database in one batch and copies them to
        /// async_ServiceHeader_sqlTemp, where async_ServiceHeader_updateSingle can take them.
        /// Nothing is sent when the queue is empty.
        /// </summary>
        private void async_ServiceHeader_update() {
            try {
                // The loop runs while list_count is at most bulkCount, so a batch holds up to 51
                // statements: list_count goes 0 through 50 before the test fails. With 120 queued,
                // three calls send 51, 51 and 18.
                int bulkCount = 50;
                // Batch prefix: everything runs inside one transaction, and two counters start at
                // zero to total the inserts and updates the statements report.
                string bulk = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int list_count = 0;
                while (list_count <= bulkCount)
                {
                    if (async_ServiceHeader_sqlList.Count > 0)
                    {
                        // Takes statements in queue order from the front; RemoveAt(0) shifts the
                        // rest down, so the next pass sees the next oldest.
                        string sql = async_ServiceHeader_sqlList.First(); async_ServiceHeader_sqlList.RemoveAt(0);
                        // The unmodified statement is kept before the rewrites below, so a later
                        // single resend runs it exactly as it was queued.
                        async_ServiceHeader_sqlTemp.Add(sql);
                        // Renames "@count " to "@count" plus the position in this batch, e.g. the
                        // third statement (list_count 2) gets "@count2 ". T-SQL variables are
                        // scoped to the whole batch, so the same name in several concatenated
                        // statements would clash. The match needs the trailing space; "@count"
                        // followed by any other character is left alone.
                        sql = sql.Replace("@count ", string.Format("@count{0} ", list_count));
                        // The 'InsertDone' and 'UpdateDone' result selects become counter
                        // increments, so the batch yields one summary row instead of one row per
                        // statement. As with @count, only the exact text with its trailing space
                        // is replaced.
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        bulk += sql;
                        list_count++;
                        // Together with the break below this forms the exit test: the loop ends
                        // when the cap is passed or the queue runs dry.
                        continue;
                    }
                    break;
                }

                // list_count is zero only when the queue was empty at the start; then no SQL is
                // sent and async_ServiceHeader_countUpdate stays the same.
                if (list_count > 0)
                {
                    // Batch suffix: on success it returns @insertCount and @updateCount and
                    // commits. If any statement raises an error, CATCH rolls back everything since
                    // BEGIN TRANSACTION, so the whole batch is undone and the only result is the
                    // 'ERROR HAPPENED' row. The statements stay in sqlTemp either way.
                    bulk += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'END CATCH ";
                    string desc = "async_ServiceHeader_update";
                    string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceHeader, async_ServiceHeader_countUpdate, asyncSuffix_update);
                    async_ServiceHeader_countUpdate++;
                    // Sent with the update suffix and its own counter, so bulk replies are told
                    // apart from cutoff and single-statement replies of the same table.
                    cDynamicEntity.GetEntitiesAsync_local(desc, bulk, token);
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Resends the oldest statement kept in async_ServiceHeader_sqlTemp by itself, after
        /// storing it in async_ServiceHeader_sqlSingle, where it can be read while its reply is
        /// pending.
        /// </summary>
        private void async_ServiceHeader_updateSingle() {
            try {
                // First() on an empty list throws InvalidOperationException before RemoveAt runs;
                // the catch logs it and nothing is sent or counted.
                string sql = async_ServiceHeader_sqlTemp.First(); async_ServiceHeader_sqlTemp.RemoveAt(0);
                async_ServiceHeader_sqlSingle = sql;
                // Wrapped in TRY/CATCH but not in a transaction and without the bulk rewrites, so
                // any @count name and any 'InsertDone' or 'UpdateDone' select in the statement run
                // as written; on failure the reply is 'ERROR HAPPENED'.
                string single = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string desc = "async_ServiceHeader_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceHeader, async_ServiceHeader_countSingle, asyncSuffix_updateSingle);
                async_ServiceHeader_countSingle++;
                // Same send path as the bulk update, under a token with the single-update suffix
                // and its own counter.
                cDynamicEntity.GetEntitiesAsync_local(desc, single, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Asks for the newest ModifyDate in the ServiceItem table. The reply is matched later by
        /// the cutoff-suffixed token and is not returned here.
        /// </summary>
        private void async_ServiceItem_getCutoff() {
            try
            {
                string desc = "async_ServiceItem_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceItem, async_ServiceItem_countCutoff, asyncSuffix_cutoff);
                async_ServiceItem_countCutoff++;
                // The query has no WHERE clause, so MAX covers rows of all companies in the table;
                // on an empty table MAX yields NULL rather than a date.
                string csql = "SELECT MAX(isq.ModifyDate) FROM ServiceItem isq ";
                cDynamicEntity.GetEntitiesAsync_local(desc, csql, token);
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Loads this company's ServiceItem rows changed after cutoff. Unlike the ServiceHeader
        /// load there are no spans, so only the ServiceItem rows themselves are fetched.
        /// </summary>
        private void async_ServiceItem_getDelta(DateTime cutoff) {
            try
            {
                string desc = "async_ServiceItem_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceItem, async_ServiceItem_countDelta, asyncSuffix_query);
                // This counter is separate from async_ServiceItem_countCutoff, so cutoff and delta
                // tokens for the same table number independently: after two cutoff calls and one
                // delta call, the next tokens carry 2 and 1.
                async_ServiceItem_countDelta++;
                RdbQuery deltaQuery = new RdbQuery(typeof(Model.ServiceItem));
                deltaQuery.AddClause(Model.ServiceItemDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                deltaQuery.AddClause(Model.ServiceItemDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<Model.ServiceItem>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Same batching as async_ServiceHeader_update, drawing from async_ServiceItem_sqlList and
        /// feeding async_ServiceItem_sqlTemp. Each table's batch is its own transaction, so a
        /// failed ServiceItem batch does not roll back another table's statements.
        /// </summary>
        private void async_ServiceItem_update() {
            try {
                int bulkCount = 50;
                string bulk = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int list_count = 0;
                // Checking the cap: with exactly 51 queued, all are taken in one call; with 52,
                // one is left for the next call.
                while (list_count <= bulkCount)
                {
                    if (async_ServiceItem_sqlList.Count > 0)
                    {
                        // First() cannot throw here because Count was checked just above.
                        string sql = async_ServiceItem_sqlList.First(); async_ServiceItem_sqlList.RemoveAt(0);
                        // sqlTemp grows by one per sent statement and shrinks only when
                        // async_ServiceItem_updateSingle takes from it, so entries remain even
                        // after a batch succeeds.
                        async_ServiceItem_sqlTemp.Add(sql);
                        sql = sql.Replace("@count ", string.Format("@count{0} ", list_count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        bulk += sql;
                        list_count++;
                        continue;
                    }
                    break;
                }

                if (list_count > 0)
                {
                    // The totals SELECT comes before COMMIT, so it is produced inside the
                    // transaction; an error raised by the COMMIT itself also lands in CATCH.
                    bulk += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'END CATCH ";
                    string desc = "async_ServiceItem_update";
                    string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceItem, async_ServiceItem_countUpdate, asyncSuffix_update);
                    async_ServiceItem_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(desc, bulk, token);
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Single resend for ServiceItem; repeated calls walk through sqlTemp oldest first, one
        /// statement per call.
        /// </summary>
        private void async_ServiceItem_updateSingle() {
            try {
                string sql = async_ServiceItem_sqlTemp.First(); async_ServiceItem_sqlTemp.RemoveAt(0);
                // Overwritten on every successful call, so it holds only the most recent single
                // statement sent.
                async_ServiceItem_sqlSingle = sql;
                string single = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string desc = "async_ServiceItem_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceItem, async_ServiceItem_countSingle, asyncSuffix_updateSingle);
                async_ServiceItem_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(desc, single, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Cutoff lookup for ServiceObject; like the others, a failure to start it is logged and
        /// the caller sees nothing.
        /// </summary>
        private void async_ServiceObject_getCutoff() {
            try
            {
                string desc = "async_ServiceObject_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceObject, async_ServiceObject_countCutoff, asyncSuffix_cutoff);
                async_ServiceObject_countCutoff++;
                string csql = "SELECT MAX(isq.ModifyDate) FROM ServiceObject isq ";
                cDynamicEntity.GetEntitiesAsync_local(desc, csql, token);
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Delta load for ServiceObject, filtered by company code and a ModifyDate strictly later
        /// than cutoff, with no related rows spanned.
        /// </summary>
        private void async_ServiceObject_getDelta(DateTime cutoff) {
            try
            {
                string desc = "async_ServiceObject_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceObject, async_ServiceObject_countDelta, asyncSuffix_query);
                async_ServiceObject_countDelta++;

                RdbQuery deltaQuery = new RdbQuery(typeof(Model.ServiceObject));
                deltaQuery.AddClause(Model.ServiceObjectDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                deltaQuery.AddClause(Model.ServiceObjectDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<Model.ServiceObject>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
        }

        private void async_ServiceObject_update() {
            try {
                int bulkCount = 50;
                string bulk = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int list_count = 0;
                while (list_count <= bulkCount)
                {
                    if (async_ServiceObject_sqlList.Count > 0)
                    {
                        string sql = async_ServiceObject_sqlList.First(); async_ServiceObject_sqlList.RemoveAt(0);
                        async_ServiceObject_sqlTemp.Add(sql);
                        sql = sql.Replace("@count ", string.Format("@count{0} ", list_count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        bulk += sql;
                        list_count++;
                        continue;
                    }
                    break;
                }

                if (list_count > 0)
                {
                    // If a statement fails, control jumps to CATCH before the totals SELECT runs,
                    // so no partial totals are returned for a rolled-back batch.
                    bulk += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'END CATCH ";
                    string desc = "async_ServiceObject_update";
                    string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceObject, async_ServiceObject_countUpdate, asyncSuffix_update);
                    async_ServiceObject_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(desc, bulk, token);
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Single resend for ServiceObject, taking from async_ServiceObject_sqlTemp in the order
        /// the bulk update filled it.
        /// </summary>
        private void async_ServiceObject_updateSingle() {
            try {
                string sql = async_ServiceObject_sqlTemp.First(); async_ServiceObject_sqlTemp.RemoveAt(0);
                async_ServiceObject_sqlSingle = sql;
                string single = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string desc = "async_ServiceObject_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceObject, async_ServiceObject_countSingle, asyncSuffix_updateSingle);
                async_ServiceObject_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(desc, single, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Cutoff lookup for SODetail, sent as raw SQL rather than through the persistence
        /// manager's query API.
        /// </summary>
        private void async_SODetail_getCutoff() {
            try
            {
                string desc = "async_SODetail_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SODetail, async_SODetail_countCutoff, asyncSuffix_cutoff);
                async_SODetail_countCutoff++;
                string csql = "SELECT MAX(isq.ModifyDate) FROM SODetail isq ";
                cDynamicEntity.GetEntitiesAsync_local(desc, csql, token);
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Delta load for SODetail rows of the current company; detail rows come on their own here,
        /// not as a span of a header query.
        /// </summary>
        private void async_SODetail_getDelta(DateTime cutoff) {
            try {
                string desc = "async_SODetail_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SODetail, async_SODetail_countDelta, asyncSuffix_query);
                async_SODetail_countDelta++;
                RdbQuery deltaQuery = new RdbQuery(typeof(Model.SODetail));
                deltaQuery.AddClause(Model.SODetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                deltaQuery.AddClause(Model.SODetailDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<Model.SODetail>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Bulk update for SODetail from async_SODetail_sqlList into one transaction.
        /// </summary>
        private void async_SODetail_update() {
            try {
                int bulkCount = 50;
                string bulk = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int list_count = 0;
                while (list_count <= bulkCount)
                {
                    if (async_SODetail_sqlList.Count > 0)
                    {
                        string sql = async_SODetail_sqlList.First(); async_SODetail_sqlList.RemoveAt(0);
                        async_SODetail_sqlTemp.Add(sql);
                        // Positions start at 0, so even the first statement is renamed, to
                        // "@count0 "; no renamed name matches another within one batch.
                        sql = sql.Replace("@count ", string.Format("@count{0} ", list_count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        bulk += sql;
                        list_count++;
                        continue;
                    }
                    break;
                }

                if (list_count > 0)
                {
                    bulk += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'END CATCH ";
                    string desc = "async_SODetail_update";
                    string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SODetail, async_SODetail_countUpdate, asyncSuffix_update);
                    async_SODetail_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(desc, bulk, token);
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Single resend for SODetail; an empty async_SODetail_sqlTemp ends in a logged exception
        /// rather than a send.
        /// </summary>
        private void async_SODetail_updateSingle() {
            try {
                string sql = async_SODetail_sqlTemp.First(); async_SODetail_sqlTemp.RemoveAt(0);
                async_SODetail_sqlSingle = sql;
                string single = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string desc = "async_SODetail_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SODetail, async_SODetail_countSingle, asyncSuffix_updateSingle);
                async_SODetail_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(desc, single, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Cutoff lookup for SOHeader; the token counter async_SOHeader_countCutoff advances once
        /// per call that reaches the format step.
        /// </summary>
        private void async_SOHeader_getCutoff() {
            try {
                string desc = "async_SOHeader_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOHeader, async_SOHeader_countCutoff, asyncSuffix_cutoff);
                async_SOHeader_countCutoff++;
                string csql = "SELECT MAX(isq.ModifyDate) FROM SOHeader isq ";
                cDynamicEntity.GetEntitiesAsync_local(desc, csql, token);
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Delta load for SOHeader. No spans are added, so related SO detail or payment rows are
        /// not brought in by this query.
        /// </summary>
        private void async_SOHeader_getDelta(DateTime cutoff) {
            try
            {
                string desc = "async_SOHeader_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOHeader, async_SOHeader_countDelta, asyncSuffix_query);
                async_SOHeader_countDelta++;

                RdbQuery deltaQuery = new RdbQuery(typeof(Model.SOHeader));
                deltaQuery.AddClause(Model.SOHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                deltaQuery.AddClause(Model.SOHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<Model.SOHeader>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Bulk update for SOHeader; at most 51 statements leave async_SOHeader_sqlList per call,
        /// and the rest wait for later calls.
        /// </summary>
        private void async_SOHeader_update() {
            try {
                int bulkCount = 50;
                string bulk = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int list_count = 0;
                while (list_count <= bulkCount)
                {
                    if (async_SOHeader_sqlList.Count > 0)
                    {
                        string sql = async_SOHeader_sqlList.First(); async_SOHeader_sqlList.RemoveAt(0);
                        async_SOHeader_sqlTemp.Add(sql);
                        sql = sql.Replace("@count ", string.Format("@count{0} ", list_count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        bulk += sql;
                        list_count++;
                        continue;
                    }
                    break;
                }

                if (list_count > 0)
                {
                    bulk += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'END CATCH ";
                    string desc = "async_SOHeader_update";
                    string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOHeader, async_SOHeader_countUpdate, asyncSuffix_update);
                    async_SOHeader_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(desc, bulk, token);
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Single resend for SOHeader, running the kept statement outside any transaction the bulk
        /// path opens.
        /// </summary>
        private void async_SOHeader_updateSingle() {
            try {
                string sql = async_SOHeader_sqlTemp.First(); async_SOHeader_sqlTemp.RemoveAt(0);
                async_SOHeader_sqlSingle = sql;
                string single = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string desc = "async_SOHeader_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOHeader, async_SOHeader_countSingle, asyncSuffix_updateSingle);
                async_SOHeader_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(desc, single, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Cutoff lookup for SOPayment; the MAX is taken over the whole SOPayment table.
        /// </summary>
        private void async_SOPayment_getCutoff() {
            try
            {
                string desc = "async_SOPayment_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOPayment, async_SOPayment_countCutoff, asyncSuffix_cutoff);
                async_SOPayment_countCutoff++;
                string csql = "SELECT MAX(isq.ModifyDate) FROM SOPayment isq ";
                cDynamicEntity.GetEntitiesAsync_local(desc, csql, token);
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Delta load for SOPayment rows of the current company changed strictly after cutoff.
        /// </summary>
        private void async_SOPayment_getDelta(DateTime cutoff) {
            try
            {
                string desc = "async_SOPayment_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOPayment, async_SOPayment_countDelta, asyncSuffix_query);
                async_SOPayment_countDelta++;

                RdbQuery deltaQuery = new RdbQuery(typeof(Model.SOPayment));
                deltaQuery.AddClause(Model.SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                deltaQuery.AddClause(Model.SOPaymentDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<Model.SOPayment>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Bulk update for SOPayment; async_SOPayment_countUpdate advances only when a batch is
        /// actually sent.
        /// </summary>
        private void async_SOPayment_update() {
            try {
                int bulkCount = 50;
                string bulk = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int list_count = 0;
                while (list_count <= bulkCount)
                {
                    if (async_SOPayment_sqlList.Count > 0)
                    {
                        string sql = async_SOPayment_sqlList.First(); async_SOPayment_sqlList.RemoveAt(0);
                        async_SOPayment_sqlTemp.Add(sql);
                        sql = sql.Replace("@count ", string.Format("@count{0} ", list_count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        bulk += sql;
                        list_count++;
                        continue;
                    }
                    break;
                }

                if (list_count > 0)
                {
                    // Same suffix as the other tables: the reply is either one row with the two
                    // totals or the 'ERROR HAPPENED' row.
                    bulk += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'END CATCH ";
                    string desc = "async_SOPayment_update";
                    string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOPayment, async_SOPayment_countUpdate, asyncSuffix_update);
                    async_SOPayment_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(desc, bulk, token);
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Single resend for SOPayment; async_SOPayment_sqlSingle keeps the statement text as
        /// queued, without the bulk rewrites.
        /// </summary>
        private void async_SOPayment_updateSingle() {
            try {
                string sql = async_SOPayment_sqlTemp.First(); async_SOPayment_sqlTemp.RemoveAt(0);
                async_SOPayment_sqlSingle = sql;
                string single = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string desc = "async_SOPayment_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOPayment, async_SOPayment_countSingle, asyncSuffix_updateSingle);
                async_SOPayment_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(desc, single, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Cutoff lookup for SpeedMenu, matched later by a token ending in the cutoff suffix.
        /// </summary>
        private void async_SpeedMenu_getCutoff() {
            try
            {
                string desc = "async_SpeedMenu_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedMenu, async_SpeedMenu_countCutoff, asyncSuffix_cutoff);
                async_SpeedMenu_countCutoff++;
                string csql = "SELECT MAX(isq.ModifyDate) FROM SpeedMenu isq ";
                cDynamicEntity.GetEntitiesAsync_local(desc, csql, token);
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Delta load for SpeedMenu rows of the current company, without spans.
        /// </summary>
        private void async_SpeedMenu_getDelta(DateTime cutoff) {
            try
            {
                string desc = "async_SpeedMenu_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedMenu, async_SpeedMenu_countDelta, asyncSuffix_query);
                async_SpeedMenu_countDelta++;
                RdbQuery deltaQuery = new RdbQuery(typeof(Model.SpeedMenu));
                deltaQuery.AddClause(Model.SpeedMenuDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                deltaQuery.AddClause(Model.SpeedMenuDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<Model.SpeedMenu>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Bulk update for SpeedMenu, wrapping up to 51 queued statements in one TRY and
        /// transaction.
        /// </summary>
        private void async_SpeedMenu_update() {
            try {
                int bulkCount = 50;
                string bulk = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int list_count = 0;
                while (list_count <= bulkCount)
                {
                    if (async_SpeedMenu_sqlList.Count > 0)
                    {
                        string sql = async_SpeedMenu_sqlList.First(); async_SpeedMenu_sqlList.RemoveAt(0);
                        async_SpeedMenu_sqlTemp.Add(sql);
                        sql = sql.Replace("@count ", string.Format("@count{0} ", list_count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        bulk += sql;
                        list_count++;
                        continue;
                    }
                    break;
                }

                if (list_count > 0)
                {
                    bulk += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'END CATCH ";
                    string desc = "async_SpeedMenu_update";
                    string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedMenu, async_SpeedMenu_countUpdate, asyncSuffix_update);
                    async_SpeedMenu_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(desc, bulk, token);
                }
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Single resend for SpeedMenu; on an empty async_SpeedMenu_sqlTemp, First() throws, the
        /// exception is logged and nothing is sent.
        /// </summary>
        private void async_SpeedMenu_updateSingle() {
            try {
                string sql = async_SpeedMenu_sqlTemp.First(); async_SpeedMenu_sqlTemp.RemoveAt(0);
                async_SpeedMenu_sqlSingle = sql;
                string single = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string desc = "async_SpeedMenu_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedMenu, async_SpeedMenu_countSingle, asyncSuffix_updateSingle);
                async_SpeedMenu_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(desc, single, token);
            }
            catch (Exception e) {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Cutoff lookup for SpeedPage, using its own counter async_SpeedPage_countCutoff.
        /// </summary>
        private void async_SpeedPage_getCutoff() {
            try
            {
                string desc = "async_SpeedPage_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedPage, async_SpeedPage_countCutoff, asyncSuffix_cutoff);
                async_SpeedPage_countCutoff++;

                string csql = "SELECT MAX(isq.ModifyDate) FROM SpeedPage isq ";
                cDynamicEntity.GetEntitiesAsync_local(desc, csql, token);
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
        }

        /// <summary>
        /// Delta load for SpeedPage rows of the current company changed after cutoff.
        /// </summary>
        private void async_SpeedPage_getDelta(DateTime cutoff) {
            try
            {
                string desc = "async_SpeedPage_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedPage, async_SpeedPage_countDelta, asyncSuffix_query);
                async_SpeedPage_countDelta++;
                RdbQuery deltaQuery = new RdbQuery(typeof(Model.SpeedPage));
                deltaQuery.AddClause(Model.SpeedPageDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                deltaQuery.AddClause(Model.SpeedPageDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The span brings each matching page's SpeedPageItem rows in the same fetch; items
                // belong to the result only through a page whose own ModifyDate passed the filter.
                deltaQuery.AddSpan(EntityRelations.SpeedPage_SpeedPageItem);

                mPersMgr.GetEntitiesAsync<Model.SpeedPage>(deltaQuery, cCompany.StrategyVar, token);
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
        }
    }
}
