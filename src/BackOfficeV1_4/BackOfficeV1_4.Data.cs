/*
 * Keeps several tables in step through per-table asynchronous requests. Each request carries an ID
 * built from a shared prefix, the table's field, a per-kind counter and a suffix. A getCutoff
 * method asks the local database for the newest ModifyDate, and a getDelta method asks the
 * persistence manager for rows changed after a given cutoff. An update method drains a per-table
 * list of pending SQL statements into one transactional batch, copying each original statement to
 * a temp list. An updateSingle method resends those saved statements one at a time. No method here
 * reads a response, and every one logs its exceptions instead of rethrowing them.
 */
using Model;


using System;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4 {
  public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
    /// <summary>
    /// Takes pending statements from the front of async_Employee_sqlList in queued order and sends
    /// them as one SQL Server batch inside a single transaction. Either all of them commit, or any
    /// error rolls all of them back through the CATCH block.
    /// </summary>
    private void async_Employee_update() {
      try {
        // The loop runs while loopCtr is at most batchSize, so one batch holds up to 51 statements
        // (loopCtr 0 through 50). Any statements beyond that stay in the list for the next call.
        int batchSize = 50;
        // The header ends with a space because the first queued statement is appended directly
        // after it. The two counters declared here are what the rewritten marker SELECTs
        // increment.
        string sqlBatch =
          "BEGIN TRY" +
          " BEGIN TRANSACTION" +
          " DECLARE @insertCount bigint = 0" +
          " DECLARE @updateCount bigint = 0 ";
        int loopCtr = 0;
        while (loopCtr <= batchSize) {
          // Stops as soon as the list is empty. If it is empty at the start, loopCtr stays 0 and
          // nothing is sent.
          if (async_Employee_sqlList.Count <= 0) { break; }
          string sql = async_Employee_sqlList.First();
          // Removing index 0 keeps queue order. The statement goes to sqlTemp before any
          // rewriting, so the temp list holds the text exactly as it was queued.
          async_Employee_sqlList.RemoveAt(0);
          async_Employee_sqlTemp.Add(sql);

          // Adds the statement's position to its @count token. For example, the third statement
          // (loopCtr 2) gets @count2, so statements joined into one batch never share the name.
          // Only "@count" followed by a space is matched.
          sql = sql.Replace("@count ", "@count" + loopCtr.ToString() + " "); //for table alias
          // Turns each statement's marker SELECT into an increment of the batch counters, so the
          // batch returns one row of totals rather than one result per statement. For example,
          // three inserts and two updates yield 3, 2.
          sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
          sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

          sqlBatch = sqlBatch + sql;
          loopCtr = loopCtr + 1;
        }

        // loopCtr equals the number of statements taken, so only a non-empty batch is finished and
        // sent.
        if (loopCtr > 0) {
         
          // If every statement succeeds, the totals are selected and the transaction commits. If
          // any statement raises an error, control jumps to CATCH, which rolls back the open
          // transaction and returns the ERROR HAPPENED row instead of the totals.
          sqlBatch = sqlBatch +
            "SELECT @insertCount, @updateCount" +
            " COMMIT" +
            " END TRY" +
            " BEGIN CATCH " +
            " IF @@TRANCOUNT > 0 ROLLBACK" +
            " SELECT 'ERROR HAPPENED'" +
            "END CATCH ";

          string callerId = "async_Employee_update";
          // The ID joins prefix, table, update counter and update suffix with underscores. The
          // counter is read before it is incremented: with a count of 4 this request uses 4 and
          // the next uses 5, so each batch request gets its own ID.
          string reqId = asyncPrefix_token + "_" + async_Employee + "_" + async_Employee_countUpdate + "_"+ asyncSuffix_update;
          async_Employee_countUpdate = async_Employee_countUpdate + 1;
          // Returns without waiting. The batch outcome is not read here.
          cDynamicEntity.GetEntitiesAsync_local(callerId, sqlBatch, reqId);
        }
      }
      catch (Exception err) {
        // Only logs. Statements already moved into sqlTemp stay there, and those still queued stay
        // in sqlList.
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Resends the oldest statement saved in async_Employee_sqlTemp on its own, using the text it
    /// had before batch rewriting. It also keeps that statement in async_Employee_sqlSingle.
    /// </summary>
    private void async_Employee_updateSingle() {
      try {
        // Enumerable.First throws on an empty list. The catch below then logs it, so a call with
        // nothing saved changes no state.
        string sql = async_Employee_sqlTemp.First();
        async_Employee_sqlTemp.RemoveAt(0);
        async_Employee_sqlSingle = sql;

        // Wrapped in TRY/CATCH but without a transaction, so the statement commits by itself. Its
        // @count token and any InsertDone or UpdateDone marker stay as queued, so a marker SELECT
        // in it comes back unchanged on success, and ERROR HAPPENED comes back on failure.
        string sqlBatch = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH "; 
        string callerId = "async_Employee_updateSingle";
        // A separate counter and the updateSingle suffix keep single resend IDs apart from batch
        // IDs for the same table.
        string reqId = asyncPrefix_token + "_" + async_Employee + "_" + async_Employee_countSingle + "_"+ asyncSuffix_updateSingle;
        async_Employee_countSingle = async_Employee_countSingle + 1;
        cDynamicEntity.GetEntitiesAsync_local(callerId, sqlBatch, reqId);
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Asks the local database for the newest ModifyDate in EmployeeAssignStore across all rows,
    /// with no company filter. On an empty table MAX yields NULL.
    /// </summary>
    private void async_EmployeeAssignStore_getCutoff() {
      try {		
        string tokenId = "async_EmployeeAssignStore_cutoff";
        // The cutoff counter is read and then incremented, so repeated cutoff requests for this
        // table carry rising numbers.
        string reqId = asyncPrefix_token + "_" + async_EmployeeAssignStore + "_" + async_EmployeeAssignStore_countCutoff + "_"+ asyncSuffix_cutoff;
        async_EmployeeAssignStore_countCutoff = async_EmployeeAssignStore_countCutoff + 1;
        // The query returns one row with one column; isq is only a table alias.
        string sql = "SELECT MAX(isq.ModifyDate) FROM EmployeeAssignStore isq ";
        cDynamicEntity.GetEntitiesAsync_local(tokenId, sql, reqId); //local, async
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Requests EmployeeAssignStore rows of the current company whose ModifyDate is after cutoff,
    /// through the persistence manager with the company's StrategyVar. The request is tagged with a
    /// query-suffixed ID.
    /// </summary>
    private void async_EmployeeAssignStore_getDelta(DateTime cutoff) {
      try {        
        string tokenId = "async_EmployeeAssignStore_cutoff";
        // Uses the delta counter and query suffix, so delta IDs never reuse the numbering of
        // cutoff or update requests for this table.
        string reqId = asyncPrefix_token + "_" + async_EmployeeAssignStore + "_" + async_EmployeeAssignStore_countDelta + "_"+ asyncSuffix_query;
        async_EmployeeAssignStore_countDelta = async_EmployeeAssignStore_countDelta + 1;

        RdbQuery query = new RdbQuery(typeof(Model.EmployeeAssignStore));
        query.AddClause(Model.EmployeeAssignStoreDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
        // GT is strict. With a cutoff of 10:00:00, a row modified at exactly 10:00:00 is left out
        // and one at 10:00:01 is included.
        query.AddClause(Model.EmployeeAssignStoreDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
        // The typed call returns at once, and no rows are read here.
        mPersMgr.GetEntitiesAsync<Model.EmployeeAssignStore>(query, cCompany.StrategyVar, reqId);
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Same batching as the Employee update, applied to the EmployeeAssignStore pending list, temp
    /// list and update counter. It sends up to 51 statements in one transaction.
    /// </summary>
    private void async_EmployeeAssignStore_update() {
      try {
        int batchSize = 50;
        string sqlBatch =
          "BEGIN TRY" +
          " BEGIN TRANSACTION" +
          " DECLARE @insertCount bigint = 0" +
          " DECLARE @updateCount bigint = 0 ";
        int loopCtr = 0;
        while (loopCtr <= batchSize) {
          // An empty pending list at entry leaves loopCtr at 0, and the send below is skipped.
          if (async_EmployeeAssignStore_sqlList.Count <= 0) { break; }
          string sql = async_EmployeeAssignStore_sqlList.First();
          async_EmployeeAssignStore_sqlList.RemoveAt(0);
          // The statement is saved before rewriting so updateSingle can later resend its queued
          // text.
          async_EmployeeAssignStore_sqlTemp.Add(sql);

          // For example, the first statement's @count becomes @count0 and the second's becomes
          // @count1.
          sql = sql.Replace("@count ", "@count" + loopCtr.ToString() + " "); //for table alias
          sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
          sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

          sqlBatch = sqlBatch + sql;
          loopCtr = loopCtr + 1;
        }

        // Sends only when at least one statement was taken.
        if (loopCtr > 0) {
         
          // The totals row is selected before COMMIT. An error in any statement skips both and
          // ends in the rollback branch.
          sqlBatch = sqlBatch +
            "SELECT @insertCount, @updateCount" +
            " COMMIT" +
            " END TRY" +
            " BEGIN CATCH " +
            " IF @@TRANCOUNT > 0 ROLLBACK" +
            " SELECT 'ERROR HAPPENED'" +
            "END CATCH ";

          string callerId = "async_EmployeeAssignStore_update";
          // The ID is built with the current update count, and the count then rises by one for the
          // next batch.
          string reqId = asyncPrefix_token + "_" + async_EmployeeAssignStore + "_" + async_EmployeeAssignStore_countUpdate + "_"+ asyncSuffix_update;
          async_EmployeeAssignStore_countUpdate = async_EmployeeAssignStore_countUpdate + 1;
          cDynamicEntity.GetEntitiesAsync_local(callerId, sqlBatch, reqId);
        }
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Resends the oldest saved EmployeeAssignStore statement by itself and records it in
    /// async_EmployeeAssignStore_sqlSingle. An empty temp list makes First throw, which is only
    /// logged.
    /// </summary>
    private void async_EmployeeAssignStore_updateSingle() {
      try {
        string sql = async_EmployeeAssignStore_sqlTemp.First();
        async_EmployeeAssignStore_sqlTemp.RemoveAt(0);
        async_EmployeeAssignStore_sqlSingle = sql;

        // There is no transaction around the single statement. Its marker SELECT is not rewritten,
        // so that marker or ERROR HAPPENED is what comes back.
        string sqlBatch = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH "; 
        string callerId = "async_EmployeeAssignStore_updateSingle";
        string reqId = asyncPrefix_token + "_" + async_EmployeeAssignStore + "_" + async_EmployeeAssignStore_countSingle + "_"+ asyncSuffix_updateSingle;
        async_EmployeeAssignStore_countSingle = async_EmployeeAssignStore_countSingle + 1;
        cDynamicEntity.GetEntitiesAsync_local(callerId, sqlBatch, reqId);
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Asks the local database for the largest EmployeeRole ModifyDate over all rows. The result is
    /// NULL if the table has no rows.
    /// </summary>
    private void async_EmployeeRole_getCutoff() {
      try {		
        string tokenId = "async_EmployeeRole_cutoff";
        // The cutoff counter is used and then advanced, giving this request its own ID.
        string reqId = asyncPrefix_token + "_" + async_EmployeeRole + "_" + async_EmployeeRole_countCutoff + "_"+ asyncSuffix_cutoff;
        async_EmployeeRole_countCutoff = async_EmployeeRole_countCutoff + 1;
        string sql = "SELECT MAX(isq.ModifyDate) FROM EmployeeRole isq ";
        cDynamicEntity.GetEntitiesAsync_local(tokenId, sql, reqId); //local, async
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Requests EmployeeRole rows changed after cutoff, using StrategyVar and a query-suffixed ID.
    /// </summary>
    private void async_EmployeeRole_getDelta(DateTime cutoff) {
      try {        
        string tokenId = "async_EmployeeRole_cutoff";
        string reqId = asyncPrefix_token + "_" + async_EmployeeRole + "_" + async_EmployeeRole_countDelta + "_"+ asyncSuffix_query;
        async_EmployeeRole_countDelta = async_EmployeeRole_countDelta + 1;
        RdbQuery query = new RdbQuery(typeof(Model.EmployeeRole));
        // Unlike the other delta queries here, this one has no CompanyCode clause, so it matches
        // rows of every company newer than cutoff.
        query.AddClause(Model.EmployeeRoleDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff); 
        mPersMgr.GetEntitiesAsync<Model.EmployeeRole>(query, cCompany.StrategyVar, reqId);
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Packs up to 51 queued EmployeeRole statements into one transaction and sends them under an
    /// update-suffixed ID.
    /// </summary>
    private void async_EmployeeRole_update() {
      try {
        int batchSize = 50;
        string sqlBatch =
          "BEGIN TRY" +
          " BEGIN TRANSACTION" +
          " DECLARE @insertCount bigint = 0" +
          " DECLARE @updateCount bigint = 0 ";
        int loopCtr = 0;
        while (loopCtr <= batchSize) {
          // Leaves the loop once the pending list is exhausted, so a short list gives a short
          // batch.
          if (async_EmployeeRole_sqlList.Count <= 0) { break; }
          string sql = async_EmployeeRole_sqlList.First();
          async_EmployeeRole_sqlList.RemoveAt(0);
          async_EmployeeRole_sqlTemp.Add(sql);

          // Each position gets its own @count name, e.g. @count0, @count1 and so on up to @count50
          // in a full batch.
          sql = sql.Replace("@count ", "@count" + loopCtr.ToString() + " "); //for table alias
          sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
          sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

          sqlBatch = sqlBatch + sql;
          loopCtr = loopCtr + 1;
        }

        // No statements taken means no request and no counter change.
        if (loopCtr > 0) {
         
          // Ends with the totals on success, or a rollback and ERROR HAPPENED on any error.
          sqlBatch = sqlBatch +
            "SELECT @insertCount, @updateCount" +
            " COMMIT" +
            " END TRY" +
            " BEGIN CATCH " +
            " IF @@TRANCOUNT > 0 ROLLBACK" +
            " SELECT 'ERROR HAPPENED'" +
            "END CATCH ";

          string callerId = "async_EmployeeRole_update";
          string reqId = asyncPrefix_token + "_" + async_EmployeeRole + "_" + async_EmployeeRole_countUpdate + "_"+ asyncSuffix_update;
          async_EmployeeRole_countUpdate = async_EmployeeRole_countUpdate + 1;
          cDynamicEntity.GetEntitiesAsync_local(callerId, sqlBatch, reqId);
        }
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Sends the oldest saved EmployeeRole statement alone, in its queued text, and keeps it in
    /// async_EmployeeRole_sqlSingle. With nothing saved, First throws and the exception is logged.
    /// </summary>
    private void async_EmployeeRole_updateSingle() {
      try {
        string sql = async_EmployeeRole_sqlTemp.First();
        async_EmployeeRole_sqlTemp.RemoveAt(0);
        async_EmployeeRole_sqlSingle = sql;

        // Runs without a transaction, so a success is committed at once.
        string sqlBatch = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH "; 
        string callerId = "async_EmployeeRole_updateSingle";
        string reqId = asyncPrefix_token + "_" + async_EmployeeRole + "_" + async_EmployeeRole_countSingle + "_"+ asyncSuffix_updateSingle;
        async_EmployeeRole_countSingle = async_EmployeeRole_countSingle + 1;
        cDynamicEntity.GetEntitiesAsync_local(callerId, sqlBatch, reqId);
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Gets the newest ExportSet ModifyDate from the local database, over all companies. It is NULL
    /// on an empty table.
    /// </summary>
    private void async_ExportSet_getCutoff() {
      try {		
        string tokenId = "async_ExportSet_cutoff";
        string reqId = asyncPrefix_token + "_" + async_ExportSet + "_" + async_ExportSet_countCutoff + "_"+ asyncSuffix_cutoff;
        async_ExportSet_countCutoff = async_ExportSet_countCutoff + 1;
        string sql = "SELECT MAX(isq.ModifyDate) FROM ExportSet isq ";
        cDynamicEntity.GetEntitiesAsync_local(tokenId, sql, reqId); //local, async
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Requests the current company's ExportSet rows with ModifyDate strictly after cutoff.
    /// </summary>
    private void async_ExportSet_getDelta(DateTime cutoff) {
      try {        
        string tokenId = "async_ExportSet_cutoff";
        string reqId = asyncPrefix_token + "_" + async_ExportSet + "_" + async_ExportSet_countDelta + "_"+ asyncSuffix_query;
        async_ExportSet_countDelta = async_ExportSet_countDelta + 1;

        RdbQuery query = new RdbQuery(typeof(Model.ExportSet));
        query.AddClause(Model.ExportSetDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
        // A row stamped exactly at cutoff is excluded. Only later stamps pass.
        query.AddClause(Model.ExportSetDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
        mPersMgr.GetEntitiesAsync<Model.ExportSet>(query, cCompany.StrategyVar, reqId);
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Batch sender for the ExportSet pending list: up to 51 statements, one transaction, originals
    /// kept in async_ExportSet_sqlTemp.
    /// </summary>
    private void async_ExportSet_update() {
      try {
        int batchSize = 50;
        string sqlBatch =
          "BEGIN TRY" +
          " BEGIN TRANSACTION" +
          " DECLARE @insertCount bigint = 0" +
          " DECLARE @updateCount bigint = 0 ";
        int loopCtr = 0;
        while (loopCtr <= batchSize) {
          if (async_ExportSet_sqlList.Count <= 0) { break; }
          string sql = async_ExportSet_sqlList.First();
          async_ExportSet_sqlList.RemoveAt(0);
          // The unrewritten statement goes to the temp list. The rewritten copy goes only into
          // this batch.
          async_ExportSet_sqlTemp.Add(sql);

          sql = sql.Replace("@count ", "@count" + loopCtr.ToString() + " "); //for table alias
          // The replacements need the exact marker text followed by a space. A statement without a
          // marker adds nothing to the totals.
          sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
          sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

          sqlBatch = sqlBatch + sql;
          loopCtr = loopCtr + 1;
        }

        // Only a batch with statements is closed and sent.
        if (loopCtr > 0) {
         
          sqlBatch = sqlBatch +
            "SELECT @insertCount, @updateCount" +
            " COMMIT" +
            " END TRY" +
            " BEGIN CATCH " +
            " IF @@TRANCOUNT > 0 ROLLBACK" +
            " SELECT 'ERROR HAPPENED'" +
            "END CATCH ";

          string callerId = "async_ExportSet_update";
          // The ID uses the current update count, which is then incremented.
          string reqId = asyncPrefix_token + "_" + async_ExportSet + "_" + async_ExportSet_countUpdate + "_"+ asyncSuffix_update;
          async_ExportSet_countUpdate = async_ExportSet_countUpdate + 1;
          cDynamicEntity.GetEntitiesAsync_local(callerId, sqlBatch, reqId);
        }
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Resends the oldest saved ExportSet statement on its own and stores it in
    /// async_ExportSet_sqlSingle.
    /// </summary>
    private void async_ExportSet_updateSingle() {
      try {
        // If the temp list is empty, First throws and the catch only logs it.
        string sql = async_ExportSet_sqlTemp.First();
        async_ExportSet_sqlTemp.RemoveAt(0);
        async_ExportSet_sqlSingle = sql;

        string sqlBatch = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH "; 
        string callerId = "async_ExportSet_updateSingle";
        string reqId = asyncPrefix_token + "_" + async_ExportSet + "_" + async_ExportSet_countSingle + "_"+ asyncSuffix_updateSingle;
        async_ExportSet_countSingle = async_ExportSet_countSingle + 1;
        cDynamicEntity.GetEntitiesAsync_local(callerId, sqlBatch, reqId);
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Reads the maximum InvChangeHistory ModifyDate from the local database. There is no company
    /// filter, and the result is NULL if the table is empty.
    /// </summary>
    private void async_InvChangeHistory_getCutoff() {
      try {		
        string tokenId = "async_InvChangeHistory_cutoff";
        string reqId = asyncPrefix_token + "_" + async_InvChangeHistory + "_" + async_InvChangeHistory_countCutoff + "_"+ asyncSuffix_cutoff;
        async_InvChangeHistory_countCutoff = async_InvChangeHistory_countCutoff + 1;
        string sql = "SELECT MAX(isq.ModifyDate) FROM InvChangeHistory isq ";
        cDynamicEntity.GetEntitiesAsync_local(tokenId, sql, reqId); //local, async
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Requests the current company's InvChangeHistory rows modified after cutoff, tagged with the
    /// next delta ID.
    /// </summary>
    private void async_InvChangeHistory_getDelta(DateTime cutoff) {
      try {        
        string tokenId = "async_InvChangeHistory_cutoff";
        string reqId = asyncPrefix_token + "_" + async_InvChangeHistory + "_" + async_InvChangeHistory_countDelta + "_"+ asyncSuffix_query;
        async_InvChangeHistory_countDelta = async_InvChangeHistory_countDelta + 1;
        RdbQuery query = new RdbQuery(typeof(Model.InvChangeHistory));
        query.AddClause(Model.InvChangeHistoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
        // The comparison is strict, so rows whose ModifyDate equals cutoff are not fetched again.
        query.AddClause(Model.InvChangeHistoryDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff); 
        mPersMgr.GetEntitiesAsync<Model.InvChangeHistory>(query, cCompany.StrategyVar, reqId);
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Drains up to 51 InvChangeHistory statements into one all-or-nothing batch.
    /// </summary>
    private void async_InvChangeHistory_update() {
      try {
        int batchSize = 50;
        string sqlBatch =
          "BEGIN TRY" +
          " BEGIN TRANSACTION" +
          " DECLARE @insertCount bigint = 0" +
          " DECLARE @updateCount bigint = 0 ";
        int loopCtr = 0;
        while (loopCtr <= batchSize) {
          if (async_InvChangeHistory_sqlList.Count <= 0) { break; }
          string sql = async_InvChangeHistory_sqlList.First();
          async_InvChangeHistory_sqlList.RemoveAt(0);
          async_InvChangeHistory_sqlTemp.Add(sql);

          // Position-based suffixes keep the @count names in the batch distinct.
          sql = sql.Replace("@count ", "@count" + loopCtr.ToString() + " "); //for table alias
          sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
          sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

          sqlBatch = sqlBatch + sql;
          loopCtr = loopCtr + 1;
        }

        // An empty pending list means nothing is sent and the update counter stays as it was.
        if (loopCtr > 0) {
         
          // Either the totals row and COMMIT, or a rollback and ERROR HAPPENED.
          sqlBatch = sqlBatch +
            "SELECT @insertCount, @updateCount" +
            " COMMIT" +
            " END TRY" +
            " BEGIN CATCH " +
            " IF @@TRANCOUNT > 0 ROLLBACK" +
            " SELECT 'ERROR HAPPENED'" +
            "END CATCH ";

          string callerId = "async_InvChangeHistory_update";
          string reqId = asyncPrefix_token + "_" + async_InvChangeHistory + "_" + async_InvChangeHistory_countUpdate + "_"+ asyncSuffix_update;
          async_InvChangeHistory_countUpdate = async_InvChangeHistory_countUpdate + 1;
          cDynamicEntity.GetEntitiesAsync_local(callerId, sqlBatch, reqId);
        }
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Sends the oldest saved InvChangeHistory statement alone, outside any transaction, and keeps
    /// it in async_InvChangeHistory_sqlSingle.
    /// </summary>
    private void async_InvChangeHistory_updateSingle() {
      try {
        string sql = async_InvChangeHistory_sqlTemp.First();
        async_InvChangeHistory_sqlTemp.RemoveAt(0);
        async_InvChangeHistory_sqlSingle = sql;

        // The statement is not rewritten, so its own marker SELECT, if any, is the success result.
        string sqlBatch = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH "; 
        string callerId = "async_InvChangeHistory_updateSingle";
        string reqId = asyncPrefix_token + "_" + async_InvChangeHistory + "_" + async_InvChangeHistory_countSingle + "_"+ asyncSuffix_updateSingle;
        async_InvChangeHistory_countSingle = async_InvChangeHistory_countSingle + 1;
        cDynamicEntity.GetEntitiesAsync_local(callerId, sqlBatch, reqId);
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Queries the local Inventory table for its newest ModifyDate across all rows. The result is
    /// NULL when the table is empty.
    /// </summary>
    private void async_Inventory_getCutoff() {
      try {		
        string tokenId = "async_Inventory_cutoff";
        string reqId = asyncPrefix_token + "_" + async_Inventory + "_" + async_Inventory_countCutoff + "_"+ asyncSuffix_cutoff;
        async_Inventory_countCutoff = async_Inventory_countCutoff + 1;
        string sql = "SELECT MAX(isq.ModifyDate) FROM Inventory isq ";
        cDynamicEntity.GetEntitiesAsync_local(tokenId, sql, reqId); //local, async
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Requests Inventory rows of the current company with ModifyDate after cutoff, via
    /// StrategyVar.
    /// </summary>
    private void async_Inventory_getDelta(DateTime cutoff) {
      try {        
        string tokenId = "async_Inventory_cutoff";
        string reqId = asyncPrefix_token + "_" + async_Inventory + "_" + async_Inventory_countDelta + "_"+ asyncSuffix_query;
        async_Inventory_countDelta = async_Inventory_countDelta + 1;
        RdbQuery query = new RdbQuery(typeof(Model.Inventory));
        query.AddClause(Model.InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
        // Strict GT, so a cutoff of 09:30 skips a row stamped at 09:30 and returns one stamped at
        // 09:31.
        query.AddClause(Model.InventoryDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff); 
        mPersMgr.GetEntitiesAsync<Model.Inventory>(query, cCompany.StrategyVar, reqId);
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Sends up to 51 queued Inventory statements as one transaction and counts their inserts and
    /// updates.
    /// </summary>
    private void async_Inventory_update() {
      try {
        int batchSize = 50;
        string sqlBatch =
          "BEGIN TRY" +
          " BEGIN TRANSACTION" +
          " DECLARE @insertCount bigint = 0" +
          " DECLARE @updateCount bigint = 0 ";
        int loopCtr = 0;
        while (loopCtr <= batchSize) {
          if (async_Inventory_sqlList.Count <= 0) { break; }
          string sql = async_Inventory_sqlList.First();
          async_Inventory_sqlList.RemoveAt(0);
          // The original text is kept in async_Inventory_sqlTemp for later one-by-one resends.
          async_Inventory_sqlTemp.Add(sql);

          sql = sql.Replace("@count ", "@count" + loopCtr.ToString() + " "); //for table alias
          // Marker SELECTs become counter increments, so the batch reports totals only.
          sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
          sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

          sqlBatch = sqlBatch + sql;
          loopCtr = loopCtr + 1;
        }

        // The batch is closed and sent only if at least one statement was added.
        if (loopCtr > 0) {
         
          sqlBatch = sqlBatch +
            "SELECT @insertCount, @updateCount" +
            " COMMIT" +
            " END TRY" +
            " BEGIN CATCH " +
            " IF @@TRANCOUNT > 0 ROLLBACK" +
            " SELECT 'ERROR HAPPENED'" +
            "END CATCH ";

          string callerId = "async_Inventory_update";
          string reqId = asyncPrefix_token + "_" + async_Inventory + "_" + async_Inventory_countUpdate + "_"+ asyncSuffix_update;
          async_Inventory_countUpdate = async_Inventory_countUpdate + 1;
          cDynamicEntity.GetEntitiesAsync_local(callerId, sqlBatch, reqId);
        }
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Resends the oldest saved Inventory statement by itself. Calling it with an empty temp list
    /// only logs the First exception.
    /// </summary>
    private void async_Inventory_updateSingle() {
      try {
        string sql = async_Inventory_sqlTemp.First();
        async_Inventory_sqlTemp.RemoveAt(0);
        async_Inventory_sqlSingle = sql;

        // No transaction wraps this statement, so it commits on its own when it succeeds.
        string sqlBatch = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH "; 
        string callerId = "async_Inventory_updateSingle";
        string reqId = asyncPrefix_token + "_" + async_Inventory + "_" + async_Inventory_countSingle + "_"+ asyncSuffix_updateSingle;
        async_Inventory_countSingle = async_Inventory_countSingle + 1;
        cDynamicEntity.GetEntitiesAsync_local(callerId, sqlBatch, reqId);
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Reads the newest InvGroup ModifyDate from the local database for all rows. It is NULL if
    /// there are none.
    /// </summary>
    private void async_InvGroup_getCutoff() {
      try {		
        string tokenId = "async_InvGroup_cutoff";
        string reqId = asyncPrefix_token + "_" + async_InvGroup + "_" + async_InvGroup_countCutoff + "_"+ asyncSuffix_cutoff;
        async_InvGroup_countCutoff = async_InvGroup_countCutoff + 1;
        string sql = "SELECT MAX(isq.ModifyDate) FROM InvGroup isq ";
        cDynamicEntity.GetEntitiesAsync_local(tokenId, sql, reqId); //local, async
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Asks for the current company's InvGroup rows changed strictly after cutoff.
    /// </summary>
    private void async_InvGroup_getDelta(DateTime cutoff) {
      try {        
        string tokenId = "async_InvGroup_cutoff";
        string reqId = asyncPrefix_token + "_" + async_InvGroup + "_" + async_InvGroup_countDelta + "_"+ asyncSuffix_query;
        async_InvGroup_countDelta = async_InvGroup_countDelta + 1;
        RdbQuery query = new RdbQuery(typeof(Model.InvGroup));
        query.AddClause(Model.InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
        query.AddClause(Model.InvGroupDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff); 
        mPersMgr.GetEntitiesAsync<Model.InvGroup>(query, cCompany.StrategyVar, reqId);
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Sends up to 51 pending InvGroup statements as one transactional batch under an
    /// update-suffixed ID.
    /// </summary>
    private void async_InvGroup_update() {
      try {
        int batchSize = 50;
        string sqlBatch =
          "BEGIN TRY" +
          " BEGIN TRANSACTION" +
          " DECLARE @insertCount bigint = 0" +
          " DECLARE @updateCount bigint = 0 ";
        int loopCtr = 0;
        while (loopCtr <= batchSize) {
          if (async_InvGroup_sqlList.Count <= 0) { break; }
          string sql = async_InvGroup_sqlList.First();
          async_InvGroup_sqlList.RemoveAt(0);
          async_InvGroup_sqlTemp.Add(sql);

          // The first statement gets @count0, the next @count1, and so on, so names do not clash
          // within the batch.
          sql = sql.Replace("@count ", "@count" + loopCtr.ToString() + " "); //for table alias
          sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
          sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

          sqlBatch = sqlBatch + sql;
          loopCtr = loopCtr + 1;
        }

        // Nothing is sent for an empty list.
        if (loopCtr > 0) {
         
          // A failing statement undoes the whole batch and returns ERROR HAPPENED in place of the
          // totals.
          sqlBatch = sqlBatch +
            "SELECT @insertCount, @updateCount" +
            " COMMIT" +
            " END TRY" +
            " BEGIN CATCH " +
            " IF @@TRANCOUNT > 0 ROLLBACK" +
            " SELECT 'ERROR HAPPENED'" +
            "END CATCH ";

          string callerId = "async_InvGroup_update";
          string reqId = asyncPrefix_token + "_" + async_InvGroup + "_" + async_InvGroup_countUpdate + "_"+ asyncSuffix_update;
          async_InvGroup_countUpdate = async_InvGroup_countUpdate + 1;
          cDynamicEntity.GetEntitiesAsync_local(callerId, sqlBatch, reqId);
        }
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Resends the oldest saved InvGroup statement alone and keeps it in async_InvGroup_sqlSingle.
    /// An empty temp list makes First throw, which is then logged.
    /// </summary>
    private void async_InvGroup_updateSingle() {
      try {
        string sql = async_InvGroup_sqlTemp.First();
        async_InvGroup_sqlTemp.RemoveAt(0);
        async_InvGroup_sqlSingle = sql;

        string sqlBatch = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH "; 
        string callerId = "async_InvGroup_updateSingle";
        string reqId = asyncPrefix_token + "_" + async_InvGroup + "_" + async_InvGroup_countSingle + "_"+ asyncSuffix_updateSingle;
        async_InvGroup_countSingle = async_InvGroup_countSingle + 1;
        cDynamicEntity.GetEntitiesAsync_local(callerId, sqlBatch, reqId);
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Fetches the largest InvKitItems ModifyDate from the local database across all companies. It
    /// is NULL on an empty table.
    /// </summary>
    private void async_InvKitItems_getCutoff() {
      try {		
        string tokenId = "async_InvKitItems_cutoff";
        string reqId = asyncPrefix_token + "_" + async_InvKitItems + "_" + async_InvKitItems_countCutoff + "_"+ asyncSuffix_cutoff;
        async_InvKitItems_countCutoff = async_InvKitItems_countCutoff + 1;
        string sql = "SELECT MAX(isq.ModifyDate) FROM InvKitItems isq ";
        cDynamicEntity.GetEntitiesAsync_local(tokenId, sql, reqId); //local, async
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Requests the current company's InvKitItems rows with ModifyDate after cutoff.
    /// </summary>
    private void async_InvKitItems_getDelta(DateTime cutoff) {
      try {        
        string tokenId = "async_InvKitItems_cutoff";
        string reqId = asyncPrefix_token + "_" + async_InvKitItems + "_" + async_InvKitItems_countDelta + "_"+ asyncSuffix_query;
        async_InvKitItems_countDelta = async_InvKitItems_countDelta + 1;
        RdbQuery query = new RdbQuery(typeof(Model.InvKitItems));
        query.AddClause(Model.InvKitItemsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
        // Rows stamped exactly at cutoff are excluded because the comparison is strict.
        query.AddClause(Model.InvKitItemsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff); 
        mPersMgr.GetEntitiesAsync<Model.InvKitItems>(query, cCompany.StrategyVar, reqId);
      }
      catch (Exception err) {
        cDebug.log_Exception(err);
      }
    }

    /// <summary>
    /// Batches up to 51 queued InvKitItems statements into one transaction and saves each original
    /// in async_InvKitItems_sqlTemp.
    /// </summary>
    private void async_InvKitItems_update() {
      try {
        int batchSize = 50;
        string sqlBatch =
          "BEGIN TRY" +
          " BEGIN TRANSACTION" +
          " DECLARE @insertCount bigint = 0" +
          " DECLARE @updateCount bigint = 0 ";
        int loopCtr = 0;
        while (loopCtr <= batchSize) {
          if (async_InvKitItems_sqlList.Count <= 0) { break; }
          string sql = async_InvKitItems_sqlList.First();
          async_InvKitItems_sqlList.RemoveAt(0);
          async_InvKitItems_sqlTemp.Add(sql);

          // Gives every statement in the batch its own @count name by position.
          sql = sql.Replace("@count ", "@count" + loopCtr.ToString() + " "); //for table alias
          sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
          sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

          sqlBatch = sqlBatch + sql;
          loopCtr = loopCtr + 1;
        }

        // Only a non-empty batch gets the closing block and is sent.
        if (loopCtr > 0) {
         
          sqlBatch = sqlBatch +
            "SELECT @insertCount, @updateCount" +
            " COMMIT" +
            " END TRY" +
            " BEGIN CATCH " +
            " IF @@TRANCOUNT > 0 ROLLBACK" +
            " SELECT 'ERROR HAPPENED'" +
            "END CATCH ";

          string callerId = "async_InvKitItems_update";
          string reqId = asyncPrefix_token + "_" + async_InvKitItems + "_" + async_InvKitItems_countUpdate + "_"+ asyncSuffix_update;
          // The update counter moves on after building the ID, so the next batch gets a new
          // number.
          async_InvKitItems_countUpdate = async_InvKitItems_countUpdate + 1;
          cDynamicEntity.GetEntitiesAsync_local(callerId, sqlBatch, reqId);
        }
      }
      catch (Exception err) {
        // Errors are logged only, and statements already taken stay in the temp list.
        cDebug.log_Exception(err);
      }
    }
      } // End of class Form1.
    } // End of namespace BackOfficeV1_4.
