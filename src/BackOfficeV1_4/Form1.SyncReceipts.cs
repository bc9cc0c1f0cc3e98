/*
 * Builds and sends the background sync requests for purchase orders, receipts, packages and
 * receiving data. Each entity uses up to four request builders. A get-cutoff method asks for the
 * newest stored timestamp. A get-delta method asks for rows changed after a given cutoff. An
 * update method drains queued SQL into one transactional script, and an update-single method
 * replays one statement from that script on its own. Every request carries a param string made of
 * a shared prefix token, the entity identifier, a per-entity running counter and a suffix, and the
 * counter goes up after each use. The update method moves statements from the sqlList queue into
 * sqlTemp, and update-single takes them back out from the front, so update-single only has work
 * after an update has run. Every method catches and logs its own exceptions through cDebug, so
 * callers never see a failure.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.Http;

using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using CsvHelper;
using DevExpress.XtraReports.UI;
using RTModels;

using MailChimp.Net;
using MailChimp.Net.Interfaces;
using MailChimp.Net.Core;
using MailChimp.Net.Models;

using System.Net.NetworkInformation;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using RestSharp;

using AppHelper;
using Dapper;
using System.Data.SqlClient;
using System.Web.Services;

using Microsoft.SqlServer.Management.Smo;

using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraCharts;

namespace BackOfficeV1_4
{
    public partial class Form1 : XtraForm
    {
        #region XCaseHelpers

        #region PackagesGroup
    
    
    	#region Async
        
        /// <summary>
        /// Requests PackagesGroup rows of the current company whose ModifyDate is strictly later
        /// than cutoff. A row stamped exactly at the cutoff is not fetched again.
        /// </summary>
        private void async_PackagesGroup_getDelta(DateTime cutoff)
        {
        	try
        	{
	            string dataKey = "async_PackagesGroup_cutoff";
	            // The param is formatted before the counter is bumped. With
	            // async_PackagesGroup_countDelta at 0 the token carries 0 and the counter leaves
	            // at 1, so each later call gets its own number.
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_PackagesGroup, async_PackagesGroup_countDelta, asyncSuffix_query);
	            async_PackagesGroup_countDelta += 1;
	            RdbQuery q = new RdbQuery(typeof(PackagesGroup));
	            // The company code is read from cCompany at call time, so the filter follows
	            // whichever company is current when the request is built.
	            q.AddClause(PackagesGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
	            q.AddClause(PackagesGroupDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
	            // The span asks the persistence manager to load each matched group's related
	            // PackagesItem rows in the same fetch.
	            q.AddSpan(EntityRelations.PackagesGroup_PackagesItem);
		        // The same param string built above travels with the request, which lets the
		        // request be told apart from earlier delta requests.
		        mPersMgr.GetEntitiesAsync<PackagesGroup>(q, cCompany.StrategyVar, param);
	        }
	        catch (Exception ex)
	        {
	        	// Failures are only logged. If the failure came after the increment, the counter
	        	// has still advanced.
	        	cDebug.log_Exception(ex);
	        }
        }
        
        /// <summary>
        /// Takes statements from the front of async_PackagesGroup_sqlList and sends them as one
        /// transactional script that returns insert and update totals. Each raw statement is also
        /// appended to async_PackagesGroup_sqlTemp so it can later be replayed alone by the
        /// single-update method.
        /// </summary>
        private void async_PackagesGroup_update()
        {
       		try
        	{
	            // The loop runs while entityCount <= batch, so one script holds at most 51
	            // statements (entityCount 0 through 50). The break ends it earlier if the queue
	            // runs dry.
	            int batch = 50;
	            string sqlUpdate = "BEGIN TRY " +
					"BEGIN TRANSACTION " +
					"DECLARE @insertCount bigint = 0 " +
					"DECLARE @updateCount bigint = 0 ";
	            int entityCount = 0;
	            // Worked example: with 3 statements queued, entityCount goes 0, 1, 2, the fourth
	            // pass finds the list empty and breaks, and entityCount ends at 3.
	            while (entityCount <= batch)
	            {
	                if (async_PackagesGroup_sqlList.Count > 0)
	                {
	                    string sql;
	                    sql = async_PackagesGroup_sqlList.First();
	                    async_PackagesGroup_sqlList.RemoveAt(0);
	                    // sqlTemp receives the statement before any rewriting, so a later replay
	                    // runs the text exactly as it was queued.
	                    async_PackagesGroup_sqlTemp.Add(sql);
	                    // Renaming "@count " to "@count0 ", "@count1 " and so on gives each
	                    // statement in the script its own variable name. T-SQL lets a variable be
	                    // declared only once per batch. Only occurrences followed by a space are
	                    // renamed.
	                    sql = sql.Replace("@count ", string.Format("@count{0} ", entityCount));
	                    // Each marker SELECT would otherwise return its own row. Here they become
	                    // counter increments, so the script yields one row of totals. Only markers
	                    // followed by a space match.
	                    sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
	                    sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
	                    sqlUpdate += sql;
	                    entityCount += 1;
	                    continue;
	                }
	                break;
	            }
	            // When nothing was dequeued, no script is sent and the update counter stays as it
	            // was.
	            if (entityCount > 0)
	            {
	                // On success the totals are selected and the transaction commits. Any error
	                // inside the TRY jumps to CATCH, which rolls back every statement in the
	                // script if a transaction is open and returns the single value 'ERROR
	                // HAPPENED' instead of counts.
	                sqlUpdate += "SELECT @insertCount, @updateCount " +
					    "COMMIT END TRY BEGIN CATCH " +
					    " IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'" +
					    "END CATCH ";
	                string dataKey = "async_PackagesGroup_update";
		            // The counter goes up only when a script is actually sent, so update numbers
		            // stay consecutive across sent scripts.
		            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_PackagesGroup, async_PackagesGroup_countUpdate, asyncSuffix_update);
		            async_PackagesGroup_countUpdate += 1;
		            cDynamicEntity.GetEntitiesAsync_local(dataKey, sqlUpdate, param);
	            }
            }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        private void async_PackagesGroup_updateSingle()
        {
            try
        	{
	            string sqlUpdate;
	            // If sqlTemp is empty, First() throws InvalidOperationException, which the catch
	            // logs. The list, sqlSingle and the counter then stay unchanged.
	            sqlUpdate = async_PackagesGroup_sqlTemp.First();
	            async_PackagesGroup_sqlTemp.RemoveAt(0);
	            async_PackagesGroup_sqlSingle = sqlUpdate;
	            // The TRY/CATCH wrapper turns a failure of this one statement into the result
	            // 'ERROR HAPPENED' rather than an error raised to the caller.
	            sqlUpdate = "BEGIN TRY " + sqlUpdate + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
	            string dataKey = "async_PackagesGroup_updateSingle";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_PackagesGroup, async_PackagesGroup_countSingle, asyncSuffix_updateSingle);
	            async_PackagesGroup_countSingle += 1;
	            cDynamicEntity.GetEntitiesAsync_local(dataKey, sqlUpdate, param);
            }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        #endregion
        
        #endregion
        
        #region PODetail
    
    
    	#region Async
        
        /// <summary>
        /// Asks for the newest ModifyDate among PODetail rows that have neither POId nor PONum set.
        /// MAX yields NULL when no such row exists.
        /// </summary>
        private void async_PODetail_getCutoff()
        {
        	try
        	{
	            string dataKey = "async_PODetail_cutoff";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_PODetail, async_PODetail_countCutoff, asyncSuffix_cutoff);
	            async_PODetail_countCutoff += 1;
	            string sql = "SELECT MAX(isq.ModifyDate) " +
	                "FROM PODetail isq " +
	                "WHERE isq.POId IS NULL " +
	                "AND isq.PONum IS NULL ";
	            // The cutoff query goes through the local dynamic-entity path with raw SQL, while
	            // the delta query below goes through the persistence manager.
	            cDynamicEntity.GetEntitiesAsync_local(dataKey, sql, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
    	}
        
        /// <summary>
        /// Requests PODetail rows with null POId and PONum whose ModifyDate is after cutoff. This
        /// matches the subset whose maximum the cutoff query reads. This filter has no company-code
        /// clause.
        /// </summary>
        private void async_PODetail_getDelta(DateTime cutoff)
        {
        	try
        	{
	            string dataKey = "async_PODetail_cutoff";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_PODetail, async_PODetail_countDelta, asyncSuffix_query);
	            async_PODetail_countDelta += 1;
	            RdbQuery q = new RdbQuery(typeof(PODetail));
	            // Both null clauses use EQ, mirroring the IS NULL conditions of the cutoff SQL so
	            // the two queries cover the same rows.
	            q.AddClause(PODetailDataRow.POIdEntityColumn, EntityQueryOp.EQ, null);
	            q.AddClause(PODetailDataRow.PONumEntityColumn, EntityQueryOp.EQ, null);
	            q.AddClause(PODetailDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
		        mPersMgr.GetEntitiesAsync<PODetail>(q, cCompany.StrategyVar, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        /// <summary>
        /// Batches queued PODetail statements exactly as the PackagesGroup update does, using the
        /// PODetail queue, temp list and update counter.
        /// </summary>
        private void async_PODetail_update()
        {
       		try
        	{
	            int batch = 50;
	            string sqlUpdate = "BEGIN TRY " +
					"BEGIN TRANSACTION " +
					"DECLARE @insertCount bigint = 0 " +
					"DECLARE @updateCount bigint = 0 ";
	            int entityCount = 0;
	            // Worked example: with 60 statements queued, one call sends 51 and leaves 9 for a
	            // later call.
	            while (entityCount <= batch)
	            {
	                if (async_PODetail_sqlList.Count > 0)
	                {
	                    string sql;
	                    sql = async_PODetail_sqlList.First();
	                    async_PODetail_sqlList.RemoveAt(0);
	                    // Every dequeued statement stays in async_PODetail_sqlTemp until the
	                    // single-update method removes it, so that list grows by up to 51 per
	                    // call.
	                    async_PODetail_sqlTemp.Add(sql);
	                    sql = sql.Replace("@count ", string.Format("@count{0} ", entityCount));
	                    sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
	                    sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
	                    sqlUpdate += sql;
	                    entityCount += 1;
	                    continue;
	                }
	                break;
	            }
	            // An empty queue leaves the method without sending anything.
	            if (entityCount > 0)
	            {
	                sqlUpdate += "SELECT @insertCount, @updateCount " +
					    "COMMIT END TRY BEGIN CATCH " +
					    " IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'" +
					    "END CATCH ";
	                string dataKey = "async_PODetail_update";
		            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_PODetail, async_PODetail_countUpdate, asyncSuffix_update);
		            async_PODetail_countUpdate += 1;
		            cDynamicEntity.GetEntitiesAsync_local(dataKey, sqlUpdate, param);
	            }
            }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        /// <summary>
        /// Replays the oldest PODetail statement from the temp list alone and records it in
        /// async_PODetail_sqlSingle.
        /// </summary>
        private void async_PODetail_updateSingle()
        {
            try
        	{
	            string sqlUpdate;
	            // Throws on an empty temp list; the catch logs it, and nothing else changes.
	            sqlUpdate = async_PODetail_sqlTemp.First();
	            async_PODetail_sqlTemp.RemoveAt(0);
	            async_PODetail_sqlSingle = sqlUpdate;
	            sqlUpdate = "BEGIN TRY " + sqlUpdate + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
	            string dataKey = "async_PODetail_updateSingle";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_PODetail, async_PODetail_countSingle, asyncSuffix_updateSingle);
	            async_PODetail_countSingle += 1;
	            cDynamicEntity.GetEntitiesAsync_local(dataKey, sqlUpdate, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        #endregion
        
        #endregion
        
        #region POHeader
    
    
    	#region Async
        
        /// <summary>
        /// Asks for the newest ModifyDate over every POHeader row. The SQL has no company filter,
        /// whereas the delta query below filters by company code.
        /// </summary>
        private void async_POHeader_getCutoff()
        {
        	try
        	{
	            string dataKey = "async_POHeader_cutoff";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_POHeader, async_POHeader_countCutoff, asyncSuffix_cutoff);
	            async_POHeader_countCutoff += 1;
	            string sql = "SELECT MAX(isq.ModifyDate) " +
	                "FROM POHeader isq ";
	            cDynamicEntity.GetEntitiesAsync_local(dataKey, sql, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
    	}
        
        
        /// <summary>
        /// Requests POHeader rows of the current company changed after cutoff, with their PODetail
        /// rows spanned into the same fetch.
        /// </summary>
        private void async_POHeader_getDelta(DateTime cutoff)
        {
        	try
        	{
	            string dataKey = "async_POHeader_cutoff";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_POHeader, async_POHeader_countDelta, asyncSuffix_query);
	            async_POHeader_countDelta += 1;
	            RdbQuery q = new RdbQuery(typeof(POHeader));
	            q.AddClause(POHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
	            q.AddClause(POHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
	            // Spanned PODetail rows arrive through this request, in addition to whatever the
	            // PODetail delta query fetches on its own.
	            q.AddSpan(EntityRelations.POHeader_PODetail);
		        mPersMgr.GetEntitiesAsync<POHeader>(q, cCompany.StrategyVar, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        /// <summary>
        /// Batches queued POHeader statements into one transactional script, with the same counting
        /// and renaming rules as the other entities.
        /// </summary>
        private void async_POHeader_update()
        {
       		try
        	{
	            int batch = 50;
	            string sqlUpdate = "BEGIN TRY " +
					"BEGIN TRANSACTION " +
					"DECLARE @insertCount bigint = 0 " +
					"DECLARE @updateCount bigint = 0 ";
	            int entityCount = 0;
	            while (entityCount <= batch)
	            {
	                if (async_POHeader_sqlList.Count > 0)
	                {
	                    string sql;
	                    sql = async_POHeader_sqlList.First();
	                    async_POHeader_sqlList.RemoveAt(0);
	                    async_POHeader_sqlTemp.Add(sql);
	                    // Worked example: the second statement dequeued has entityCount 1, so its
	                    // "@count " becomes "@count1 ".
	                    sql = sql.Replace("@count ", string.Format("@count{0} ", entityCount));
	                    sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
	                    sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
	                    sqlUpdate += sql;
	                    entityCount += 1;
	                    continue;
	                }
	                break;
	            }
	            if (entityCount > 0)
	            {
	                // Totals and commit come last, so a failing statement anywhere in the script
	                // rolls back the ones before it too.
	                sqlUpdate += "SELECT @insertCount, @updateCount " +
					    "COMMIT END TRY BEGIN CATCH " +
					    " IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'" +
					    "END CATCH ";
	                string dataKey = "async_POHeader_update";
		            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_POHeader, async_POHeader_countUpdate, asyncSuffix_update);
		            async_POHeader_countUpdate += 1;
		            cDynamicEntity.GetEntitiesAsync_local(dataKey, sqlUpdate, param);
	            }
            }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        /// <summary>
        /// Replays the oldest POHeader statement from the temp list on its own and keeps it in
        /// async_POHeader_sqlSingle.
        /// </summary>
        private void async_POHeader_updateSingle()
        {
            try
        	{
	            string sqlUpdate;
	            // Statements leave the temp list in the order the update method added them.
	            sqlUpdate = async_POHeader_sqlTemp.First();
	            async_POHeader_sqlTemp.RemoveAt(0);
	            async_POHeader_sqlSingle = sqlUpdate;
	            sqlUpdate = "BEGIN TRY " + sqlUpdate + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
	            string dataKey = "async_POHeader_updateSingle";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_POHeader, async_POHeader_countSingle, asyncSuffix_updateSingle);
	            async_POHeader_countSingle += 1;
	            cDynamicEntity.GetEntitiesAsync_local(dataKey, sqlUpdate, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        #endregion
        
        #endregion
        
        #region ReceiptCharge
    
    
    	#region Async
        
        /// <summary>
        /// Asks for the newest TimeStamp in ReceiptCharge. This entity is tracked by TimeStamp
        /// rather than ModifyDate, and the delta query compares the same column.
        /// </summary>
        private void async_ReceiptCharge_getCutoff()
        {
        	try
        	{
	            string dataKey = "async_ReceiptCharge_cutoff";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptCharge, async_ReceiptCharge_countCutoff, asyncSuffix_cutoff);
	            async_ReceiptCharge_countCutoff += 1;
	            string sql = "SELECT MAX(isq.TimeStamp) " +
	                "FROM ReceiptCharge isq ";
	            cDynamicEntity.GetEntitiesAsync_local(dataKey, sql, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
    	}
        
        
        /// <summary>
        /// Requests ReceiptCharge rows of the current company whose TimeStamp is later than cutoff.
        /// No related rows are spanned.
        /// </summary>
        private void async_ReceiptCharge_getDelta(DateTime cutoff)
        {
        	try
        	{
	            string dataKey = "async_ReceiptCharge_cutoff";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptCharge, async_ReceiptCharge_countDelta, asyncSuffix_query);
	            async_ReceiptCharge_countDelta += 1;
	            RdbQuery q = new RdbQuery(typeof(ReceiptCharge));
	            q.AddClause(ReceiptChargeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
	            // Using the same column as the cutoff query keeps the two in step. A value taken
	            // from MAX(TimeStamp) excludes the row that produced it.
	            q.AddClause(ReceiptChargeDataRow.TimeStampEntityColumn, EntityQueryOp.GT, cutoff);
		        mPersMgr.GetEntitiesAsync<ReceiptCharge>(q, cCompany.StrategyVar, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        /// <summary>
        /// Batches queued ReceiptCharge statements into one script that returns insert and update
        /// totals or 'ERROR HAPPENED'.
        /// </summary>
        private void async_ReceiptCharge_update()
        {
       		try
        	{
	            int batch = 50;
	            string sqlUpdate = "BEGIN TRY " +
					"BEGIN TRANSACTION " +
					"DECLARE @insertCount bigint = 0 " +
					"DECLARE @updateCount bigint = 0 ";
	            int entityCount = 0;
	            while (entityCount <= batch)
	            {
	                if (async_ReceiptCharge_sqlList.Count > 0)
	                {
	                    string sql;
	                    sql = async_ReceiptCharge_sqlList.First();
	                    async_ReceiptCharge_sqlList.RemoveAt(0);
	                    // The raw statement is kept for replay before the @count rename and marker
	                    // rewrites are applied to the copy sent here.
	                    async_ReceiptCharge_sqlTemp.Add(sql);
	                    sql = sql.Replace("@count ", string.Format("@count{0} ", entityCount));
	                    sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
	                    sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
	                    sqlUpdate += sql;
	                    entityCount += 1;
	                    continue;
	                }
	                break;
	            }
	            if (entityCount > 0)
	            {
	                sqlUpdate += "SELECT @insertCount, @updateCount " +
					    "COMMIT END TRY BEGIN CATCH " +
					    " IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'" +
					    "END CATCH ";
	                string dataKey = "async_ReceiptCharge_update";
		            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptCharge, async_ReceiptCharge_countUpdate, asyncSuffix_update);
		            async_ReceiptCharge_countUpdate += 1;
		            cDynamicEntity.GetEntitiesAsync_local(dataKey, sqlUpdate, param);
	            }
            }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        /// <summary>
        /// Replays the oldest ReceiptCharge statement alone, wrapped only in TRY/CATCH, and records
        /// it in async_ReceiptCharge_sqlSingle.
        /// </summary>
        private void async_ReceiptCharge_updateSingle()
        {
            try
        	{
	            string sqlUpdate;
	            sqlUpdate = async_ReceiptCharge_sqlTemp.First();
	            async_ReceiptCharge_sqlTemp.RemoveAt(0);
	            async_ReceiptCharge_sqlSingle = sqlUpdate;
	            sqlUpdate = "BEGIN TRY " + sqlUpdate + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
	            string dataKey = "async_ReceiptCharge_updateSingle";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptCharge, async_ReceiptCharge_countSingle, asyncSuffix_updateSingle);
	            async_ReceiptCharge_countSingle += 1;
	            cDynamicEntity.GetEntitiesAsync_local(dataKey, sqlUpdate, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        #endregion
        
        #endregion
        
        #region ReceiptDetail
    
    
    	#region Async
        
        /// <summary>
        /// Asks for the newest ModifyDate in ReceiptDetail. The SQL has no company filter.
        /// </summary>
        private void async_ReceiptDetail_getCutoff()
        {
        	try
        	{
	            string dataKey = "async_ReceiptDetail_cutoff";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptDetail, async_ReceiptDetail_countCutoff, asyncSuffix_cutoff);
	            async_ReceiptDetail_countCutoff += 1;
	            string sql = "SELECT MAX(isq.ModifyDate) " +
	                "FROM ReceiptDetail isq ";
	            cDynamicEntity.GetEntitiesAsync_local(dataKey, sql, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
    	}
        
        
        /// <summary>
        /// Requests ReceiptDetail rows of the current company with ModifyDate after cutoff.
        /// </summary>
        private void async_ReceiptDetail_getDelta(DateTime cutoff)
        {
        	try
        	{
	            string dataKey = "async_ReceiptDetail_cutoff";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptDetail, async_ReceiptDetail_countDelta, asyncSuffix_query);
	            async_ReceiptDetail_countDelta += 1;
	            RdbQuery q = new RdbQuery(typeof(ReceiptDetail));
	            q.AddClause(ReceiptDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
	            q.AddClause(ReceiptDetailDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
		        mPersMgr.GetEntitiesAsync<ReceiptDetail>(q, cCompany.StrategyVar, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        /// <summary>
        /// Batches queued ReceiptDetail statements. Unlike most entities in this file, an empty
        /// queue leads to a call to async_switch_cutoff_1 instead of doing nothing.
        /// </summary>
        private void async_ReceiptDetail_update()
        {
       		try
        	{
	            int batch = 50;
	            string sqlUpdate = "BEGIN TRY " +
					"BEGIN TRANSACTION " +
					"DECLARE @insertCount bigint = 0 " +
					"DECLARE @updateCount bigint = 0 ";
	            int entityCount = 0;
	            while (entityCount <= batch)
	            {
	                if (async_ReceiptDetail_sqlList.Count > 0)
	                {
	                    string sql;
	                    sql = async_ReceiptDetail_sqlList.First();
	                    async_ReceiptDetail_sqlList.RemoveAt(0);
	                    async_ReceiptDetail_sqlTemp.Add(sql);
	                    // The rename keys on the position within this script, not on the overall
	                    // count, so numbering restarts at 0 on every call.
	                    sql = sql.Replace("@count ", string.Format("@count{0} ", entityCount));
	                    sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
	                    sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
	                    sqlUpdate += sql;
	                    entityCount += 1;
	                    continue;
	                }
	                break;
	            }
	            if (entityCount > 0)
	            {
	                sqlUpdate += "SELECT @insertCount, @updateCount " +
					    "COMMIT END TRY BEGIN CATCH " +
					    " IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'" +
					    "END CATCH ";
	                string dataKey = "async_ReceiptDetail_update";
		            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptDetail, async_ReceiptDetail_countUpdate, asyncSuffix_update);
		            async_ReceiptDetail_countUpdate += 1;
		            cDynamicEntity.GetEntitiesAsync_local(dataKey, sqlUpdate, param);
	            }
	            else
	            {
	                // Here the ReceiptDetail identifier goes to async_switch_cutoff_1. The
	                // PackagesGroup, PODetail, POHeader, ReceiptCharge and ReceiptTender update
	                // methods have no such branch.
	                async_switch_cutoff_1(async_ReceiptDetail);
	            }
            }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        /// <summary>
        /// Replays the oldest ReceiptDetail statement alone and keeps its text in
        /// async_ReceiptDetail_sqlSingle.
        /// </summary>
        private void async_ReceiptDetail_updateSingle()
        {
            try
        	{
	            string sqlUpdate;
	            sqlUpdate = async_ReceiptDetail_sqlTemp.First();
	            async_ReceiptDetail_sqlTemp.RemoveAt(0);
	            async_ReceiptDetail_sqlSingle = sqlUpdate;
	            sqlUpdate = "BEGIN TRY " + sqlUpdate + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
	            string dataKey = "async_ReceiptDetail_updateSingle";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptDetail, async_ReceiptDetail_countSingle, asyncSuffix_updateSingle);
	            async_ReceiptDetail_countSingle += 1;
	            cDynamicEntity.GetEntitiesAsync_local(dataKey, sqlUpdate, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        #endregion
        
        #endregion
        
        #region ReceiptHeader
    
    
    	#region Async
        
        /// <summary>
        /// Asks for the newest ModifyDate over all ReceiptHeader rows.
        /// </summary>
        private void async_ReceiptHeader_getCutoff()
        {
        	try
        	{
	            string dataKey = "async_ReceiptHeader_cutoff";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptHeader, async_ReceiptHeader_countCutoff, asyncSuffix_cutoff);
	            async_ReceiptHeader_countCutoff += 1;
	            string sql = "SELECT MAX(isq.ModifyDate) " +
	                "FROM ReceiptHeader isq ";
	            cDynamicEntity.GetEntitiesAsync_local(dataKey, sql, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
    	}
        
        
        /// <summary>
        /// Requests ReceiptHeader rows of the current company modified after cutoff. Detail rows
        /// are not spanned here; they come from the ReceiptDetail queries.
        /// </summary>
        private void async_ReceiptHeader_getDelta(DateTime cutoff)
        {
        	try
        	{
	            string dataKey = "async_ReceiptHeader_cutoff";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptHeader, async_ReceiptHeader_countDelta, asyncSuffix_query);
	            async_ReceiptHeader_countDelta += 1;
	            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
	            q.AddClause(ReceiptHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
	            q.AddClause(ReceiptHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
		        mPersMgr.GetEntitiesAsync<ReceiptHeader>(q, cCompany.StrategyVar, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        /// <summary>
        /// Batches queued ReceiptHeader statements, up to 51 per script, inside one transaction.
        /// </summary>
        private void async_ReceiptHeader_update()
        {
       		try
        	{
	            int batch = 50;
	            string sqlUpdate = "BEGIN TRY " +
					"BEGIN TRANSACTION " +
					"DECLARE @insertCount bigint = 0 " +
					"DECLARE @updateCount bigint = 0 ";
	            int entityCount = 0;
	            while (entityCount <= batch)
	            {
	                if (async_ReceiptHeader_sqlList.Count > 0)
	                {
	                    string sql;
	                    sql = async_ReceiptHeader_sqlList.First();
	                    async_ReceiptHeader_sqlList.RemoveAt(0);
	                    async_ReceiptHeader_sqlTemp.Add(sql);
	                    sql = sql.Replace("@count ", string.Format("@count{0} ", entityCount));
	                    sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
	                    sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
	                    sqlUpdate += sql;
	                    entityCount += 1;
	                    continue;
	                }
	                break;
	            }
	            if (entityCount > 0)
	            {
	                sqlUpdate += "SELECT @insertCount, @updateCount " +
					    "COMMIT END TRY BEGIN CATCH " +
					    " IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'" +
					    "END CATCH ";
	                string dataKey = "async_ReceiptHeader_update";
		            // The param uses the update counter and update suffix, so it differs from the
		            // cutoff, delta and single-update tokens of the same entity.
		            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptHeader, async_ReceiptHeader_countUpdate, asyncSuffix_update);
		            async_ReceiptHeader_countUpdate += 1;
		            cDynamicEntity.GetEntitiesAsync_local(dataKey, sqlUpdate, param);
	            }
	            else
	            {
	                // When the ReceiptHeader queue is empty, this passes the ReceiptHeader
	                // identifier to the cutoff switch.
	                async_switch_cutoff_1(async_ReceiptHeader);
	            }
            }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        /// <summary>
        /// Replays the oldest ReceiptHeader statement alone and records it in
        /// async_ReceiptHeader_sqlSingle.
        /// </summary>
        private void async_ReceiptHeader_updateSingle()
        {
            try
        	{
	            string sqlUpdate;
	            // When the temp list is empty, First() throws and the catch logs it.
	            sqlUpdate = async_ReceiptHeader_sqlTemp.First();
	            async_ReceiptHeader_sqlTemp.RemoveAt(0);
	            async_ReceiptHeader_sqlSingle = sqlUpdate;
	            sqlUpdate = "BEGIN TRY " + sqlUpdate + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
	            string dataKey = "async_ReceiptHeader_updateSingle";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptHeader, async_ReceiptHeader_countSingle, asyncSuffix_updateSingle);
	            async_ReceiptHeader_countSingle += 1;
	            cDynamicEntity.GetEntitiesAsync_local(dataKey, sqlUpdate, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        #endregion
        
        #endregion
        
        #region ReceiptTender
    
    
    	#region Async
        
        /// <summary>
        /// Asks for the newest value of the DateTime column in ReceiptTender, which serves as this
        /// entity's change marker.
        /// </summary>
        private void async_ReceiptTender_getCutoff()
        {
        	try
        	{
	            string dataKey = "async_ReceiptTender_cutoff";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptTender, async_ReceiptTender_countCutoff, asyncSuffix_cutoff);
	            async_ReceiptTender_countCutoff += 1;
	            string sql = "SELECT MAX(isq.DateTime) " +
	                "FROM ReceiptTender isq ";
	            cDynamicEntity.GetEntitiesAsync_local(dataKey, sql, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
    	}
        
        
        /// <summary>
        /// Requests ReceiptTender rows of the current company whose DateTime is later than cutoff,
        /// matching the column the cutoff query reads.
        /// </summary>
        private void async_ReceiptTender_getDelta(DateTime cutoff)
        {
        	try
        	{
	            string dataKey = "async_ReceiptTender_cutoff";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptTender, async_ReceiptTender_countDelta, asyncSuffix_query);
	            async_ReceiptTender_countDelta += 1;
	            RdbQuery q = new RdbQuery(typeof(ReceiptTender));
	            q.AddClause(ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
	            q.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.GT, cutoff);
		        mPersMgr.GetEntitiesAsync<ReceiptTender>(q, cCompany.StrategyVar, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        /// <summary>
        /// Batches queued ReceiptTender statements into one transactional script returning insert
        /// and update totals.
        /// </summary>
        private void async_ReceiptTender_update()
        {
       		try
        	{
	            int batch = 50;
	            string sqlUpdate = "BEGIN TRY " +
					"BEGIN TRANSACTION " +
					"DECLARE @insertCount bigint = 0 " +
					"DECLARE @updateCount bigint = 0 ";
	            int entityCount = 0;
	            while (entityCount <= batch)
	            {
	                if (async_ReceiptTender_sqlList.Count > 0)
	                {
	                    string sql;
	                    sql = async_ReceiptTender_sqlList.First();
	                    async_ReceiptTender_sqlList.RemoveAt(0);
	                    // sqlTemp keeps the statements in dequeue order, which is the order the
	                    // single-update method replays them.
	                    async_ReceiptTender_sqlTemp.Add(sql);
	                    sql = sql.Replace("@count ", string.Format("@count{0} ", entityCount));
	                    sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
	                    sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
	                    sqlUpdate += sql;
	                    entityCount += 1;
	                    continue;
	                }
	                break;
	            }
	            if (entityCount > 0)
	            {
	                sqlUpdate += "SELECT @insertCount, @updateCount " +
					    "COMMIT END TRY BEGIN CATCH " +
					    " IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'" +
					    "END CATCH ";
	                string dataKey = "async_ReceiptTender_update";
		            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptTender, async_ReceiptTender_countUpdate, asyncSuffix_update);
		            async_ReceiptTender_countUpdate += 1;
		            cDynamicEntity.GetEntitiesAsync_local(dataKey, sqlUpdate, param);
	            }
            }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        /// <summary>
        /// Replays the oldest ReceiptTender statement alone and keeps it in
        /// async_ReceiptTender_sqlSingle.
        /// </summary>
        private void async_ReceiptTender_updateSingle()
        {
            try
        	{
	            string sqlUpdate;
	            sqlUpdate = async_ReceiptTender_sqlTemp.First();
	            async_ReceiptTender_sqlTemp.RemoveAt(0);
	            async_ReceiptTender_sqlSingle = sqlUpdate;
	            sqlUpdate = "BEGIN TRY " + sqlUpdate + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
	            string dataKey = "async_ReceiptTender_updateSingle";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptTender, async_ReceiptTender_countSingle, asyncSuffix_updateSingle);
	            async_ReceiptTender_countSingle += 1;
	            cDynamicEntity.GetEntitiesAsync_local(dataKey, sqlUpdate, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
        }
        
        #endregion
        
        #endregion
        
        #region ReceivingHeader
    
    
    	#region Async
        
        /// <summary>
        /// Asks for the newest ModifyDate over all ReceivingHeader rows, under the ReceivingHeader
        /// cutoff counter and suffix.
        /// </summary>
        private void async_ReceivingHeader_getCutoff()
        {
        	try
        	{
	            string dataKey = "async_ReceivingHeader_cutoff";
	            string param = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceivingHeader, async_ReceivingHeader_countCutoff, asyncSuffix_cutoff);
	            async_ReceivingHeader_countCutoff += 1;
	            string sql = "SELECT MAX(isq.ModifyDate) " +
	                "FROM ReceivingHeader isq ";
	            cDynamicEntity.GetEntitiesAsync_local(dataKey, sql, param);
	        }
	        catch (Exception ex)
	        {
	        	cDebug.log_Exception(ex);
	        }
    	}
            #endregion
        
        #endregion

        #endregion
    }
}
