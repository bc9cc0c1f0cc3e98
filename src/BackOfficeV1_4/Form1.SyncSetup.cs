/*
 * Builds and sends the asynchronous database requests that keep several tables in step, with one
 * group of methods per table. A cutoff method asks for the table's latest ModifyDate. A delta
 * method fetches this company's rows modified after a given cutoff, through the persistence
 * manager. An update method drains up to 51 queued SQL statements from the table's pending list
 * into one transaction and moves their untouched text into a temp list; an updateSingle method
 * later takes statements from that temp list one at a time and sends each on its own. Each request
 * carries a token made from a shared prefix, the table's key, a counter for that method and a
 * suffix. Exceptions are logged and not rethrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RTModels;
using Model;
using DevExpress.XtraCharts;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;

namespace BackOfficeV1_4
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
		// async_SpeedPage
		private void async_SpeedPage_update()
		{
			// Any exception is logged by the catch below and not rethrown. For example, a null
			// statement fails at the first Replace after it has been added to the temp list, so
			// statements moved before the failure stay in the temp list and are not sent in a
			// batch.
			try
			{
				// The loop runs while counter <= 50, so one batch holds at most 51 statements.
				// With 60 queued, counter goes from 0 to 50, 51 statements are taken and 9 stay
				// for the next call. With 3 queued, all 3 are taken and counter ends at 3.
				int maxRecords = 50;
				// The whole batch runs in one transaction. Two running totals start at zero; the
				// rewritten done-markers below add to them, and the closing SELECT returns them.
				string mySQLCommand = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
				int counter = 0;

				while (counter <= maxRecords)
				{
					// An empty pending list ends the batch early. If the list was empty from the
					// start, counter stays 0 and no request is sent.
					if (async_SpeedPage_sqlList.Count <= 0) { break; }

					// Statements are taken from the front of the list, so they run in the order
					// they were queued.
					string mySQLAppend = async_SpeedPage_sqlList.First();
					async_SpeedPage_sqlList.RemoveAt(0);
					// The temp list gets the statement before any rewriting, so it keeps the
					// original text for updateSingle to send again on its own.
					async_SpeedPage_sqlTemp.Add(mySQLAppend);

					// The @count variable is numbered by position: the third statement's '@count '
					// becomes '@count2 '. This keeps the names unique within the one batch,
					// because T-SQL does not allow a local variable to be declared twice in a
					// batch. The match needs the trailing space, so '@count' followed by any other
					// character is left as written.
					mySQLAppend = mySQLAppend.Replace("@count ", string.Format("@count{0} ", counter));
					// Each statement's 'InsertDone' or 'UpdateDone' marker select becomes an
					// increment of the matching total. The batch then returns one pair of counts
					// instead of one marker per statement.
					mySQLAppend = mySQLAppend.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
					mySQLAppend = mySQLAppend.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
					mySQLCommand += mySQLAppend;
					counter++;
				}

				// When at least one statement was taken, the closing SELECT returns the insert and
				// update totals and then commits. An error inside the batch jumps to CATCH, which
				// rolls back the open transaction and selects the error marker instead.
				if (counter > 0)
				{
					mySQLCommand += "SELECT @insertCount, @updateCount " +
									"COMMIT " +
									"END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'" +
									"END CATCH ";

					string methodName = "async_SpeedPage_update";
					// With countUpdate at 0, the token is the prefix, the SpeedPage key, 0 and the
					// update suffix, joined by underscores.
					string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedPage, async_SpeedPage_countUpdate, asyncSuffix_update);
					// The counter is read into token before the increment, so each batch
					// call gets a distinct name, ending in 0, 1, 2 and so on.
					async_SpeedPage_countUpdate++;

					// This call is reached only when counter is above 0, so a batch request always
					// carries at least one statement.
					cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
				}
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_SpeedPage_updateSingle()
		{
			try
			{
				// First() throws on an empty temp list. The catch then logs the exception, and
				// nothing is removed or sent.
				string mySQLCommand = async_SpeedPage_sqlTemp.First();
				async_SpeedPage_sqlTemp.RemoveAt(0);
				// The unwrapped statement is kept in sqlSingle. Each call that gets this far
				// overwrites it, so only the latest statement sent alone is held there.
				async_SpeedPage_sqlSingle = mySQLCommand;

				// The statement goes out as originally queued, with its own '@count ' and
				// done-marker selects unchanged. It is wrapped in TRY/CATCH but not in an explicit
				// transaction, and an error caught by CATCH returns the error marker.
				mySQLCommand = "BEGIN TRY " +
								mySQLCommand +
								" END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
				string methodName = "async_SpeedPage_updateSingle";
				// This counter is separate from countUpdate, so a single request and a batch
				// request can carry the same number and differ only by suffix.
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedPage, async_SpeedPage_countSingle, asyncSuffix_updateSingle);
				async_SpeedPage_countSingle++;

				cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		// async_StyleTemplate
		private void async_StyleTemplate_getCutoff()
		{
			try
			{
				string methodName = "async_StyleTemplate_cutoff";
				// The cutoff request uses its own counter and the cutoff suffix, so its tokens are
				// numbered apart from the delta and update tokens of the same table.
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_StyleTemplate, async_StyleTemplate_countCutoff, asyncSuffix_cutoff);
				async_StyleTemplate_countCutoff++;
				// MAX over the table returns one row with one value, which is NULL when the table
				// has no rows.
				string mySQLCommand = "SELECT MAX(isq.ModifyDate) FROM StyleTemplate isq ";

				cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_StyleTemplate_getDelta(DateTime cutoff)
		{
			try
			{
				string methodName = "async_StyleTemplate_cutoff";
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_StyleTemplate, async_StyleTemplate_countDelta, asyncSuffix_query);
				async_StyleTemplate_countDelta++;

				// This query is built against the StyleTemplate entity type and runs through the
				// persistence manager with the company's strategy setting, not through the raw SQL
				// helper that the cutoff and update methods use.
				RdbQuery qry = new RdbQuery(typeof(StyleTemplate));

				// always filter by CompanyCode and ModifyDate in cutoff query...
				qry.AddClause(StyleTemplateDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
				// GT leaves out the cutoff itself. A row whose ModifyDate equals the cutoff
				// exactly is not returned; any row stamped later is.
				qry.AddClause(StyleTemplateDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

				// The token carries the query suffix and the delta counter, which tell this fetch
				// apart from the cutoff request for the same table.
				mPersMgr.GetEntitiesAsync<StyleTemplate>(qry, cCompany.StrategyVar, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_StyleTemplate_update()
		{
			try
			{
				int maxRecords = 50;
				string mySQLCommand = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
				int counter = 0;

				// The same 51-statement cap applies here. Whatever is left in the pending list
				// waits for a later call.
				while (counter <= maxRecords)
				{
					if (async_StyleTemplate_sqlList.Count <= 0) { break; }

					string mySQLAppend = async_StyleTemplate_sqlList.First();
					async_StyleTemplate_sqlList.RemoveAt(0);
					// Original texts go to this table's own temp list in the order they are
					// batched, which is the order updateSingle takes them back.
					async_StyleTemplate_sqlTemp.Add(mySQLAppend);

					// Positions restart at 0 in every batch, so '@count0 ' and later names can
					// repeat across batches but not within one.
					mySQLAppend = mySQLAppend.Replace("@count ", string.Format("@count{0} ", counter));
					mySQLAppend = mySQLAppend.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
					mySQLAppend = mySQLAppend.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
					mySQLCommand += mySQLAppend;
					counter++;
				}

				// An empty queue sends no request and leaves countUpdate unchanged, so the next
				// batch token reuses the same number.
				if (counter > 0)
				{
					mySQLCommand += "SELECT @insertCount, @updateCount " +
									"COMMIT " +
									"END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'" +
									"END CATCH ";

					string methodName = "async_StyleTemplate_update";
					string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_StyleTemplate, async_StyleTemplate_countUpdate, asyncSuffix_update);
					async_StyleTemplate_countUpdate++;

					cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
				}
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_StyleTemplate_updateSingle()
		{
			try
			{
				// The temp list works as a queue: the batch method appends at the end and this
				// method removes from the front, so statements are sent singly in the order they
				// were batched.
				string mySQLCommand = async_StyleTemplate_sqlTemp.First();
				async_StyleTemplate_sqlTemp.RemoveAt(0);
				async_StyleTemplate_sqlSingle = mySQLCommand;

				mySQLCommand = "BEGIN TRY " +
								mySQLCommand +
								" END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
				string methodName = "async_StyleTemplate_updateSingle";
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_StyleTemplate, async_StyleTemplate_countSingle, asyncSuffix_updateSingle);
				async_StyleTemplate_countSingle++;

				cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		// async_SubCategory
		private void async_SubCategory_getCutoff()
		{
			try
			{
				string methodName = "async_SubCategory_cutoff";
				// The token uses the SubCategory key with this table's own cutoff counter.
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SubCategory, async_SubCategory_countCutoff, asyncSuffix_cutoff);
				async_SubCategory_countCutoff++;
				// The result is a single latest ModifyDate for the table, or NULL if it is empty.
				string mySQLCommand = "SELECT MAX(isq.ModifyDate) FROM SubCategory isq ";

				cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_SubCategory_getDelta(DateTime cutoff)
		{
			try
			{
				string methodName = "async_SubCategory_cutoff";
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SubCategory, async_SubCategory_countDelta, asyncSuffix_query);
				async_SubCategory_countDelta++;

				RdbQuery qry = new RdbQuery(typeof(SubCategory));

				// always filter by CompanyCode and ModifyDate in cutoff query...
				qry.AddClause(SubCategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
				// Both clauses apply together, so a row must belong to the current company and be
				// newer than the cutoff to be fetched.
				qry.AddClause(SubCategoryDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

				// The results come back typed as SubCategory entities through the persistence
				// manager, under the token built above.
				mPersMgr.GetEntitiesAsync<SubCategory>(qry, cCompany.StrategyVar, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_SubCategory_update()
		{
			try
			{
				int maxRecords = 50;
				string mySQLCommand = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
				int counter = 0;

				while (counter <= maxRecords)
				{
					// Checking the list at the top of each pass also handles a list that empties
					// partway through a batch.
					if (async_SubCategory_sqlList.Count <= 0) { break; }

					string mySQLAppend = async_SubCategory_sqlList.First();
					async_SubCategory_sqlList.RemoveAt(0);
					async_SubCategory_sqlTemp.Add(mySQLAppend);

					// The positional number comes from counter, which is also the number of
					// statements already in this batch.
					mySQLAppend = mySQLAppend.Replace("@count ", string.Format("@count{0} ", counter));
					mySQLAppend = mySQLAppend.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
					mySQLAppend = mySQLAppend.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
					mySQLCommand += mySQLAppend;
					counter++;
				}

				// The totals SELECT comes before COMMIT, so its counts cover every statement in
				// the batch that ran without error.
				if (counter > 0)
				{
					mySQLCommand += "SELECT @insertCount, @updateCount " +
									"COMMIT " +
									"END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'" +
									"END CATCH ";

					string methodName = "async_SubCategory_update";
					string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SubCategory, async_SubCategory_countUpdate, asyncSuffix_update);
					async_SubCategory_countUpdate++;

					cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
				}
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_SubCategory_updateSingle()
		{
			try
			{
				// The text taken here is the unrewritten original, so its plain '@count ' name is
				// fine when it runs alone in its own batch.
				string mySQLCommand = async_SubCategory_sqlTemp.First();
				async_SubCategory_sqlTemp.RemoveAt(0);
				async_SubCategory_sqlSingle = mySQLCommand;

				// The spaces around the inserted statement keep its first and last words apart
				// from TRY and END.
				mySQLCommand = "BEGIN TRY " +
								mySQLCommand +
								" END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
				string methodName = "async_SubCategory_updateSingle";
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SubCategory, async_SubCategory_countSingle, asyncSuffix_updateSingle);
				async_SubCategory_countSingle++;

				cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		// async_TaxGroups
		private void async_TaxGroups_getCutoff()
		{
			try
			{
				string methodName = "async_TaxGroups_cutoff";
				// Cutoff, delta, update and single requests each have their own counter, so the
				// same number can appear in tokens of different kinds.
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TaxGroups, async_TaxGroups_countCutoff, asyncSuffix_cutoff);
				async_TaxGroups_countCutoff++;
				// Unlike the delta query, this MAX has no company filter in its SQL.
				string mySQLCommand = "SELECT MAX(isq.ModifyDate) FROM TaxGroups isq ";

				cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_TaxGroups_getDelta(DateTime cutoff)
		{
			try
			{
				string methodName = "async_TaxGroups_cutoff";
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TaxGroups, async_TaxGroups_countDelta, asyncSuffix_query);
				async_TaxGroups_countDelta++;

				RdbQuery qry = new RdbQuery(typeof(TaxGroups));

				// always filter by CompanyCode and ModifyDate in cutoff query...
				qry.AddClause(TaxGroupsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
				// Rows stamped exactly at the cutoff are left out, as in the other delta queries.
				qry.AddClause(TaxGroupsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

				// The spans load the related tax group items, tax department and tax category
				// along with each tax group in the same fetch, instead of through later separate
				// queries.
				qry.AddSpan(EntityRelations.TaxGroups_TaxGroupItems);
				qry.AddSpan(EntityRelations.TaxGroups_TaxDepartment);
				qry.AddSpan(EntityRelations.TaxGroups_TaxCategory);

				// The spans ride on the same query, so the related rows arrive under the same
				// token as the tax groups.
				mPersMgr.GetEntitiesAsync<TaxGroups>(qry, cCompany.StrategyVar, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_TaxGroups_update()
		{
			try
			{
				int maxRecords = 50;
				string mySQLCommand = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
				int counter = 0;

				while (counter <= maxRecords)
				{
					// A count of zero or less stops the loop, the same as for the other tables.
					if (async_TaxGroups_sqlList.Count <= 0) { break; }

					string mySQLAppend = async_TaxGroups_sqlList.First();
					async_TaxGroups_sqlList.RemoveAt(0);
					async_TaxGroups_sqlTemp.Add(mySQLAppend);

					// Renaming happens on a copy in mySQLAppend, after the original has been
					// stored in the temp list.
					mySQLAppend = mySQLAppend.Replace("@count ", string.Format("@count{0} ", counter));
					mySQLAppend = mySQLAppend.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
					mySQLAppend = mySQLAppend.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
					mySQLCommand += mySQLAppend;
					counter++;
				}

				// Without at least one statement, the command built so far would contain only the
				// opening declarations, so nothing is sent.
				if (counter > 0)
				{
					mySQLCommand += "SELECT @insertCount, @updateCount " +
									"COMMIT " +
									"END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'" +
									"END CATCH ";

					string methodName = "async_TaxGroups_update";
					// The update counter is read into the token before it is incremented, as in
					// the other update methods.
					string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TaxGroups, async_TaxGroups_countUpdate, asyncSuffix_update);
					async_TaxGroups_countUpdate++;

					cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
				}
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_TaxGroups_updateSingle()
		{
			try
			{
				// If the temp list is empty, First() throws here before RemoveAt, and the
				// exception is only logged.
				string mySQLCommand = async_TaxGroups_sqlTemp.First();
				async_TaxGroups_sqlTemp.RemoveAt(0);
				async_TaxGroups_sqlSingle = mySQLCommand;

				mySQLCommand = "BEGIN TRY " +
								mySQLCommand +
								" END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
				string methodName = "async_TaxGroups_updateSingle";
				// The single-statement token ends with the updateSingle suffix.
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TaxGroups, async_TaxGroups_countSingle, asyncSuffix_updateSingle);
				async_TaxGroups_countSingle++;

				cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		// async_TenderType
		private void async_TenderType_getCutoff()
		{
			try
			{
				string methodName = "async_TenderType_cutoff";
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TenderType, async_TenderType_countCutoff, asyncSuffix_cutoff);
				async_TenderType_countCutoff++;
				// One value comes back: the newest ModifyDate in TenderType, or NULL for an empty
				// table.
				string mySQLCommand = "SELECT MAX(isq.ModifyDate) FROM TenderType isq ";

				cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_TenderType_getDelta(DateTime cutoff)
		{
			try
			{
				string methodName = "async_TenderType_cutoff";
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TenderType, async_TenderType_countDelta, asyncSuffix_query);
				async_TenderType_countDelta++;

				RdbQuery qry = new RdbQuery(typeof(TenderType));

				// always filter by CompanyCode and ModifyDate in cutoff query...
				qry.AddClause(TenderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
				// The cutoff passed in is compared as a strict lower bound on ModifyDate.
				qry.AddClause(TenderTypeDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

				// No spans are added, so only TenderType rows are fetched.
				mPersMgr.GetEntitiesAsync<TenderType>(qry, cCompany.StrategyVar, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_TenderType_update()
		{
			try
			{
				int maxRecords = 50;
				string mySQLCommand = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
				int counter = 0;

				while (counter <= maxRecords)
				{
					if (async_TenderType_sqlList.Count <= 0) { break; }

					string mySQLAppend = async_TenderType_sqlList.First();
					async_TenderType_sqlList.RemoveAt(0);
					async_TenderType_sqlTemp.Add(mySQLAppend);

					// For example, in a batch of three, the statements use @count0, @count1 and
					// @count2.
					mySQLAppend = mySQLAppend.Replace("@count ", string.Format("@count{0} ", counter));
					mySQLAppend = mySQLAppend.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
					mySQLAppend = mySQLAppend.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
					mySQLCommand += mySQLAppend;
					counter++;
				}

				if (counter > 0)
				{
					// If any statement fails, the CATCH block's ROLLBACK undoes the whole batch,
					// including statements that had already succeeded.
					mySQLCommand += "SELECT @insertCount, @updateCount " +
									"COMMIT " +
									"END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'" +
									"END CATCH ";

					string methodName = "async_TenderType_update";
					string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TenderType, async_TenderType_countUpdate, asyncSuffix_update);
					async_TenderType_countUpdate++;

					cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
				}
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_TenderType_updateSingle()
		{
			try
			{
				string mySQLCommand = async_TenderType_sqlTemp.First();
				async_TenderType_sqlTemp.RemoveAt(0);
				// The unwrapped text is kept in sqlSingle before the TRY/CATCH wrapping is added.
				async_TenderType_sqlSingle = mySQLCommand;

				mySQLCommand = "BEGIN TRY " +
								mySQLCommand +
								" END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
				string methodName = "async_TenderType_updateSingle";
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TenderType, async_TenderType_countSingle, asyncSuffix_updateSingle);
				async_TenderType_countSingle++;

				cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		// async_TimeClock
		private void async_TimeClock_getCutoff()
		{
			try
			{
				string methodName = "async_TimeClock_cutoff";
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TimeClock, async_TimeClock_countCutoff, asyncSuffix_cutoff);
				async_TimeClock_countCutoff++;
				// The cutoff query sends raw SQL through the helper, while the delta query goes
				// through the persistence manager.
				string mySQLCommand = "SELECT MAX(isq.ModifyDate) FROM TimeClock isq ";

				cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_TimeClock_getDelta(DateTime cutoff)
		{
			try
			{
				string methodName = "async_TimeClock_cutoff";
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TimeClock, async_TimeClock_countDelta, asyncSuffix_query);
				async_TimeClock_countDelta++;

				RdbQuery qry = new RdbQuery(typeof(TimeClock));

				// always filter by CompanyCode and ModifyDate in cutoff query...
				qry.AddClause(TimeClockDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
				// Together with the company clause, this returns only this company's time clock
				// rows newer than the cutoff.
				qry.AddClause(TimeClockDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

				mPersMgr.GetEntitiesAsync<TimeClock>(qry, cCompany.StrategyVar, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_TimeClock_update()
		{
			try
			{
				int maxRecords = 50;
				string mySQLCommand = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
				int counter = 0;

				while (counter <= maxRecords)
				{
					if (async_TimeClock_sqlList.Count <= 0) { break; }

					string mySQLAppend = async_TimeClock_sqlList.First();
					async_TimeClock_sqlList.RemoveAt(0);
					async_TimeClock_sqlTemp.Add(mySQLAppend);

					// Without this renaming, a second statement declaring '@count ' in the same
					// batch would fail and roll back the whole transaction.
					mySQLAppend = mySQLAppend.Replace("@count ", string.Format("@count{0} ", counter));
					mySQLAppend = mySQLAppend.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
					mySQLAppend = mySQLAppend.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
					mySQLCommand += mySQLAppend;
					counter++;
				}

				if (counter > 0)
				{
					// The CATCH checks @@TRANCOUNT before ROLLBACK, so the rollback runs only
					// while a transaction is still open.
					mySQLCommand += "SELECT @insertCount, @updateCount " +
									"COMMIT " +
									"END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'" +
									"END CATCH ";

					string methodName = "async_TimeClock_update";
					string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TimeClock, async_TimeClock_countUpdate, asyncSuffix_update);
					async_TimeClock_countUpdate++;

					cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
				}
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_TimeClock_updateSingle()
		{
			try
			{
				string mySQLCommand = async_TimeClock_sqlTemp.First();
				async_TimeClock_sqlTemp.RemoveAt(0);
				// The stored text is the original, unwrapped and unrenamed statement.
				async_TimeClock_sqlSingle = mySQLCommand;

				mySQLCommand = "BEGIN TRY " +
								mySQLCommand +
								" END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
				string methodName = "async_TimeClock_updateSingle";
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TimeClock, async_TimeClock_countSingle, asyncSuffix_updateSingle);
				async_TimeClock_countSingle++;

				cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		// async_TransferDefectHeader
		private void async_TransferDefectHeader_getCutoff()
		{
			try
			{
				string methodName = "async_TransferDefectHeader_cutoff";
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferDefectHeader, async_TransferDefectHeader_countCutoff, asyncSuffix_cutoff);
				async_TransferDefectHeader_countCutoff++;
				// One value comes back: the newest header ModifyDate. Detail rows are not part of
				// this query.
				string mySQLCommand = "SELECT MAX(isq.ModifyDate) FROM TransferDefectHeader isq ";

				cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_TransferDefectHeader_getDelta(DateTime cutoff)
		{
			try
			{
				string methodName = "async_TransferDefectHeader_cutoff";
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferDefectHeader, async_TransferDefectHeader_countDelta, asyncSuffix_query);
				async_TransferDefectHeader_countDelta++;

				RdbQuery qry = new RdbQuery(typeof(TransferDefectHeader));

				// always filter by CompanyCode and ModifyDate in cutoff query...
				qry.AddClause(TransferDefectHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
				// Only headers newer than the cutoff are fetched; their details come along through
				// the span below.
				qry.AddClause(TransferDefectHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

				// The span loads each fetched header's transfer defect details in the same
				// request.
				qry.AddSpan(EntityRelations.TransferDefectHeader_TransferDefectDetail);

				mPersMgr.GetEntitiesAsync<TransferDefectHeader>(qry, cCompany.StrategyVar, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_TransferDefectHeader_update()
		{
			try
			{
				int maxRecords = 50;
				string mySQLCommand = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
				int counter = 0;

				while (counter <= maxRecords)
				{
					if (async_TransferDefectHeader_sqlList.Count <= 0) { break; }

					string mySQLAppend = async_TransferDefectHeader_sqlList.First();
					async_TransferDefectHeader_sqlList.RemoveAt(0);
					async_TransferDefectHeader_sqlTemp.Add(mySQLAppend);

					// A statement without '@count ' passes through unchanged; Replace only
					// rewrites matches that are present.
					mySQLAppend = mySQLAppend.Replace("@count ", string.Format("@count{0} ", counter));
					mySQLAppend = mySQLAppend.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
					mySQLAppend = mySQLAppend.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
					mySQLCommand += mySQLAppend;
					counter++;
				}

				if (counter > 0)
				{
					// The first result set is the pair of totals, and the error marker appears
					// only when CATCH runs.
					mySQLCommand += "SELECT @insertCount, @updateCount " +
									"COMMIT " +
									"END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'" +
									"END CATCH ";

					string methodName = "async_TransferDefectHeader_update";
					string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferDefectHeader, async_TransferDefectHeader_countUpdate, asyncSuffix_update);
					async_TransferDefectHeader_countUpdate++;

					cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
				}
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_TransferDefectHeader_updateSingle()
		{
			try
			{
				// Items leave the temp list from the front, so the oldest batched statement is
				// sent first.
				string mySQLCommand = async_TransferDefectHeader_sqlTemp.First();
				async_TransferDefectHeader_sqlTemp.RemoveAt(0);
				async_TransferDefectHeader_sqlSingle = mySQLCommand;

				mySQLCommand = "BEGIN TRY " +
								mySQLCommand +
								" END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
				string methodName = "async_TransferDefectHeader_updateSingle";
				// The token for this single request uses countSingle before it is incremented.
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferDefectHeader, async_TransferDefectHeader_countSingle, asyncSuffix_updateSingle);
				async_TransferDefectHeader_countSingle++;

				cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		// async_TransferDetail
		private void async_TransferDetail_getCutoff()
		{
			try
			{
				string methodName = "async_TransferDetail_cutoff";
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferDetail, async_TransferDetail_countCutoff, asyncSuffix_cutoff);
				async_TransferDetail_countCutoff++;
				// Only detail rows with no TransferId count toward the cutoff, matching the
				// TransferId filter in the delta query below.
				string mySQLCommand = "SELECT MAX(isq.ModifyDate) FROM TransferDetail isq WHERE isq.TransferId IS NULL ";

				cDynamicEntity.GetEntitiesAsync_local(methodName, mySQLCommand, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}

		private void async_TransferDetail_getDelta(DateTime cutoff)
		{
			try
			{
				string methodName = "async_TransferDetail_cutoff";
				string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferDetail, async_TransferDetail_countDelta, asyncSuffix_query);
				async_TransferDetail_countDelta++;

				RdbQuery qry = new RdbQuery(typeof(TransferDetail));

				// always filter by CompanyCode and ModifyDate in cutoff query...
				qry.AddClause(TransferDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
				// This TransferId-equals-null clause is the delta's counterpart to the cutoff's
				// TransferId IS NULL, so both queries look at the same set of detail rows.
				qry.AddClause(TransferDetailDataRow.TransferIdEntityColumn, EntityQueryOp.EQ, null);
				// A detail row must match the company, have no TransferId and be newer than the
				// cutoff to be returned.
				qry.AddClause(TransferDetailDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

				// No spans are added, so only TransferDetail rows are fetched.
				mPersMgr.GetEntitiesAsync<TransferDetail>(qry, cCompany.StrategyVar, token);
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
		}
    }
}
