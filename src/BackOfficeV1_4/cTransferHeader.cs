/*
 * Detects, numbers, lists, reports on and turns into queued SQL the transfer header records of the
 * current company. CheckNewTransfers is the polling entry point. It works out a since-time and
 * calls checkNewTransfers, which counts newer rows, raises the shared static maxCreateDate and
 * records an audit entry. When rows are found, it stores that date in the action parameters,
 * notifies the UI, loads the new headers and passes them to one print, PDF or email routine; each
 * routine merges one transfer order report per header. The list lookups filter by company code,
 * and several of them run through runQuery, which chooses the remote, local or default persistence
 * path. SqlConvert and SqlSave turn modified headers into change-only SQL statements and queue
 * them under the mapped table name.
 */
namespace BackOfficeV1_4
{
	#region Using Directives
	using System;
	using System.IO;

	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;

	using BackOfficeV1_4.Common;
	using ModelInfo = BackOfficeV1_4.Common.ModelInfo;
	using BackOfficeV1_4.Helper_Classes;
	using BackOfficeV1_4.Settings;
	using System.Windows.Forms;

	using IdeaBlade.Persistence.Rdb;
	using IdeaBlade.Persistence;
	using Model;

	using DevExpress.XtraReports.UI;
	using System.Net.Mail;

    using DevExpress.Data.PivotGrid;

	#endregion

	public class cTransferHeader
	{
        #region Fields

        /// <summary>
        /// Dynamic entity type for the count query in GetNextTransferNum_PassThru; it is passed
        /// into cDynamicEntity.CreateType on every call and replaced by the result.
        /// </summary>
        private static System.Type transferHeaderType;

        /// <summary>
        /// Latest CreateDate seen by checkNewTransfers, shared by all calls. It starts at the fixed
        /// fallback date, is only ever raised, and CheckNewTransfers writes it into LastCreateDate
        /// after a run that finds rows.
        /// </summary>
        private static DateTime maxCreateDate = new DateTime(2009, 1, 1);

		/// <summary>
		/// When true, runQuery sends the list queries to Form1.mPersMgr with cCompany.StrategyVar,
		/// ahead of the local and default choices.
		/// </summary>
		public static bool query_UseRemote = false;

        /// <summary>
        /// Column mapping metadata built once from the TransferHeaderDT mapping. SqlConvert uses it
        /// to build change-only SQL, and SqlSave uses its SourceTableName as the queue key.
        /// </summary>
        private static ModelInfo.cTableInfo _tableInfo = new ModelInfo.cTableInfo(Model.TransferHeaderDT.GetMapping());

        #endregion

        #region operations



        public static void CheckNewTransfers(PersistenceManager pPersMgr, AutoAction autoAction, DateTime? lastRunTime)
        {
            #region Fields

            #endregion

            // Identifies this action in the audit entry that checkNewTransfers adds, whatever the
            // outcome.
            long actionId = autoAction.Id;

            DateTime sinceTime;
            DateTime? lastRunTime_;
            eActionParam actionParams;

            #region sinceTime
            // The stored LastRunTime, or the fixed fallback date when it is empty, supplies the
            // first since-time; it is used only to seed LastCreateDate below.
            lastRunTime_ = autoAction.LastRunTime;
            sinceTime = (lastRunTime_.HasValue ? lastRunTime_.GetValueOrDefault() : new DateTime(2009, 1, 1));

            // If the stored parameters cannot be deserialized, fresh ones are created with
            // LastCreateDate set five minutes before the stored run time, as a string; for example
            // a last run at 10:00 gives 09:55.
            actionParams = eActionParam.Deserialize(autoAction.ActionParams);
            if (actionParams == null)
            {
                actionParams = new eActionParam();
                actionParams.LastCreateDate = sinceTime.AddMinutes(-5).ToString();
            }

            //  This is a bubble up from higher level.
            if (actionParams != null)
            {
                // actionParams cannot be null at this point, so this block always runs and always
                // replaces sinceTime: with the lastRunTime argument when the caller supplies one,
                // otherwise with the fixed fallback date, which makes every header since then
                // count as new.
                DateTime tmpLastTime = new DateTime(2009, 1, 1);

                if (lastRunTime != null)
                { 
                    lastRunTime_ = lastRunTime;
                    tmpLastTime = (lastRunTime_.HasValue ? lastRunTime_.GetValueOrDefault() : new DateTime(2009, 1, 1));
                }

                sinceTime = tmpLastTime;
            }
            #endregion

            long? groupId = cWkst.InvGroupId;

            // The check returns true only when the count of headers created after sinceTime is
            // above zero; as a side effect it may raise maxCreateDate.
            if (checkNewTransfers(pPersMgr, actionId, sinceTime)  )
            {
                // Only the in-memory autoAction is updated here; the new LastCreateDate is the
                // latest CreateDate seen so far, not sinceTime.
                actionParams.LastCreateDate = maxCreateDate.ToString();

                autoAction.ActionParams = eActionParam.Serialize(actionParams);

                // The same text serves as the UI notice and as both the subject and the body of
                // the email in the Email branch.
                string message = string.Format("New Transfers have arrived at {0}", DateTime.Now);
                Form1.SetUserNotifyLabel(message);

                // With PrintAction None the headers are never loaded, so the None label inside the
                // switch cannot be reached; the default branch handles only values that match no
                // named case.
                ePrintAction action = (ePrintAction)autoAction.PrintAction;
                if (action != ePrintAction.None)
                {
                    EntityList<TransferHeader> newTransferList = new EntityList<TransferHeader>();
                    // Headers are loaded for the range from sinceTime to now, with cancelled ones
                    // filtered out and their details spanned in, not from maxCreateDate.
                    newTransferList.ReplaceRange(getByCreateDate(pPersMgr, sinceTime, DateTime.Now));

                    switch (action)
                    {

                        case ePrintAction.Print:

                            // Each branch deserializes PrintParams into its own settings type; if
                            // that yields null, both the output and the chime are skipped.
                            ePrintAction_Print ePrint = ePrintAction_Print.Deserialize(autoAction.PrintParams);
                            if (ePrint != null)
                            {                                
                                NewTransfer_Print(pPersMgr, ePrint, newTransferList);
                                if (ePrint.useChime)
                                    cProgram.Beep();
                            }

                            break;

                        case ePrintAction.Pdf:

                            ePrintAction_Pdf ePrint_Pdf = ePrintAction_Pdf.Deserialize(autoAction.PrintParams);
                            if (ePrint_Pdf != null)
                            {
                                NewTransfers_Pdf(pPersMgr, ePrint_Pdf, newTransferList);
                                if (ePrint_Pdf.useChime)
                                    cProgram.Beep();
                            }

                            break;

                        case ePrintAction.Email:

                            ePrintAction_email ePrint_Email = ePrintAction_email.Deserialize(autoAction.PrintParams);
                            if (ePrint_Email != null)
                            {
                                NewTransfers_Email(pPersMgr, newTransferList, message, ePrint_Email.Address);
                                if (ePrint_Email.useChime)
                                    cProgram.Beep();
                            }

                            break;

                        case ePrintAction.None:
                        default:

                            // Reached only for an undefined PrintAction value; the output is
                            // skipped and only the chime setting is honoured.
                            ePrintAction_None ePrint_None = ePrintAction_None.Deserialize(autoAction.PrintParams);
                            if (ePrint_None != null)
                            {
                                if (ePrint_None.useChime)
                                    cProgram.Beep();
                            }

                            break;
                    }
                }
            }            
        }



        /// <summary>
        /// Only return a bool if finding new ones.
        /// Internal data, will update every time. This is written back out to AutoAuditList.
        /// </summary>
        /// <param name="pPersMgr"></param>
        /// <param name="actionId"></param>
        /// <param name="sinceTime"></param>
        /// <returns></returns>
        private static bool checkNewTransfers(PersistenceManager pPersMgr, long actionId, DateTime sinceTime)
        {
            // Stays false unless a returned row carries a positive count, including when the query
            // throws.
            bool rtnValue = false;
            string message = "";
            string status = "";
            // Set before the query so that an exception still leaves a time for the audit entry;
            // on success it is reset to the completion time.
            DateTime runTime = DateTime.Now;
            cDebug.log_Transfer($"sinceTime: {sinceTime}");

            try
            {
                long newTransferCount = 0;

                string entityName = "checkNewTransfers";

                Type passthruType = null;
                // Passthru results come back as dynamic entities of this runtime type, one column
                // per selected expression.
                passthruType = cDynamicEntity.CreateType(passthruType, entityName);

                // Company code and date are written straight into the SQL text, and the date parts
                // are not zero-padded, so a minute of 7 appears as 7. The comparison is strict, so
                // a header created exactly at sinceTime is not counted.
                string sqlQuery = "SELECT COUNT(*), MAX(cu.CreateDate) FROM TransferHeader cu"
                    + $" WHERE cu.CompanyCode = {cCompany.CompanyCode}"
                    + $" AND cu.CreateDate > '{sinceTime.Year}-{sinceTime.Month}-{sinceTime.Day} {sinceTime.Hour}:{sinceTime.Minute}:{sinceTime.Second}.{sinceTime.Millisecond}'";

                cDebug.log_Transfer(sqlQuery);

                IEntityQuery countQuery = new PassthruRdbQuery(passthruType, sqlQuery);

                IList<DynamicEntity> transferHeaderList = pPersMgr.GetEntities<DynamicEntity>(countQuery);

                if (transferHeaderList != null)
                {
                    if (transferHeaderList.Count > 0)
                    {
                        // The aggregate returns one row; if several arrived, each would overwrite
                        // rtnValue and the last would decide.
                        foreach (DynamicEntity item in transferHeaderList)
                        {
                            //      Index 0 is the count, index 1 the latest CreateDate
                            object itemArray_ = cItemArray.getItem(item, 0);
                            object itemArray_max = cItemArray.getItem(item, 1);

                            newTransferCount = cConvert.ToInt64(itemArray_);

                            if (newTransferCount > 0)
                                rtnValue = true;
                            else
                                rtnValue = false;

                            // When no rows match, MAX yields NULL, which is not a DateTime, so
                            // tempDate stays at the fallback and maxCreateDate is left unchanged;
                            // the field only moves forward.
                            DateTime tempDate = new DateTime(2009, 1, 1);
                            try
                            {
                                if (itemArray_max is DateTime)
                                    tempDate = (DateTime)itemArray_max;

                                if (tempDate > maxCreateDate)
                                    maxCreateDate = tempDate;
                            }
                            catch { }
                        }
                    }
                }

                // The count is zero when the query returns no row.
                message = $"Count Of New Transfers Found: {newTransferCount}";
                status = "Success";
                runTime = DateTime.Now;
            }
            catch (Exception ex)
            {
                // On failure rtnValue stays false and runTime keeps its start value.
                message = "Exception Caught: " + ex.Message;
                status = "Error";
            };

            // The audit entry is added on success and on failure, so the audit list grows by one
            // on every check.
            var item_ = new cAutoActionAudit_t(actionId, message, status, runTime);
            Form1.autoActionAuditList.Add(item_);
            return rtnValue;
        }



		/// <summary>
		/// Builds a header numbered from the workstation name; a null company code becomes 0. For
		/// example, with workstation "W1", three existing matches, a starting number of 1000 and a
		/// StoreNum of 12, the number is 1003 and the text is "12 1003".
		/// </summary>
		public static TransferHeader CreateNew()
		{
            string wkstNum_ = cWkst.Name.Trim();
            string transferNum = ConvertTransNumToString(GetNextTransferNum_PassThru(wkstNum_));

            return TransferHeader.Create(Form1.mPersMgr,
                cWkst.LocationId, cWkst.Name, cCompany.CompanyCode ?? 0, cEmployee.EmployeeId, transferNum);
		}

        public static long GetNextTransferNum_PassThru(string wkstNum)
        {
            // Name given to the dynamic type that holds the single COUNT column.
            string table = "TransferHeaderCount";

            transferHeaderType = cDynamicEntity.CreateType(transferHeaderType, table);

            // Any TransferNum that contains the workstation text anywhere counts, with no company
            // filter; single quotes are doubled so the text stays inside the SQL literal.
            string sqlQuery = "SELECT COUNT(*) FROM TransferHeader WHERE TransferNum LIKE '%" + wkstNum.Trim().Replace("'", "''") + "%'";

            PassthruRdbQuery passthruRdbQuery = new PassthruRdbQuery(transferHeaderType, sqlQuery);

            EntityList<DynamicEntity> list = Form1.mPersMgr.GetEntities<DynamicEntity>(passthruRdbQuery);

            // Each nested check protects against an empty result or a missing or unparsable count;
            // any of these falls through to the plain starting number.
            if (list.Count > 0)
            {
                if (list.First().ItemArray != null)
                {
                    if (list.First().ItemArray.Count() > 0)
                    {
                        if (long.TryParse(list.First().ItemArray.First().ToString(), out long result))
                        {
                            // Next number = configured starting number + count of matches; for
                            // example 1000 + 3 gives 1003.
                            return CompanySettings.Default.mStartingTransferNum + result;
                        }
                    }
                }
            }

            return CompanySettings.Default.mStartingTransferNum;
        }

        /// <summary>
        /// You got to get only the numbers with this particular workstation.
        /// </summary>
        /// <returns></returns>
        public static long GetNextTransferNum()
        {
            // Looks for numbers beginning with the current workstation's store number and takes
            // the highest in descending TransferNum text order.
            RdbQuery eBase = new RdbQuery(typeof(TransferHeader));
            eBase.AddClause(TransferHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            eBase.AddClause(TransferHeader.TransferNumEntityColumn, EntityQueryOp.StartsWith, cCompany.currentWkst.StoreNum.Trim());
            eBase.AddOrderBy(TransferHeader.TransferNumEntityColumn, System.ComponentModel.ListSortDirection.Descending);

            PagedRdbQuery page = new PagedRdbQuery(eBase);
            page.PageSize = 1;
            // The paged query runs on a separate persistence manager constructed from
            // Form1.mPersMgr.
            PersistenceManager mPersMgr = new PersistenceManager(Form1.mPersMgr);

            TransferHeader latestHeader = mPersMgr.GetEntity<TransferHeader>(page, cCompany.DefaultStrategy);
            
            if (!latestHeader.IsNullEntity)
            {
                string str = latestHeader.TransferNum;
                // Removes the store number and any non-digits before adding one; for example "12
                // 1009" becomes 1009, and the method returns 1010.
                var nextNumber = cConvert.ToInt64(cString.RemoveNonNumeric(str.Replace(cCompany.currentWkst.StoreNum.Trim(), "")));
                return nextNumber + 1;
            }

            // Used when no matching header exists.
            return 1000;
        }


        /// <summary>
        /// Produces "&lt;StoreNum&gt; &lt;number&gt;" with one space between them;
        /// GetNextTransferNum strips that prefix back off.
        /// </summary>
        public static string ConvertTransNumToString(long transNum)
        {
            return $"{cWkst.StoreNum} {transNum}";
        }



        /// <summary>
        /// Loads the company's headers whose CreateDate lies between the two bounds, with their
        /// TransferDetail rows spanned in; CheckNewTransfers uses it to gather new headers for
        /// output.
        /// </summary>
        public static EntityList<TransferHeader> getByCreateDate(PersistenceManager pPersMgr, DateTime? dateStart, System.DateTime dateEnd)
        {
            var result = new EntityList<TransferHeader>();

            RdbQuery query = new RdbQuery(typeof(TransferHeader));
            query.AddClause(TransferHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TransferHeader.CreateDateEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });

            // The Or operator is added right after the two IsCanceled clauses so that rows with
            // IsCanceled false or null pass.
            query.AddClause(TransferHeader.IsCanceledEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(TransferHeader.IsCanceledEntityColumn, EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);

            // Loading the details with the headers lets NewTransfer_Print read them back with
            // CacheOnly.
            query.AddSpan(EntityRelations.TransferHeader_TransferDetail);

            result.ReplaceRange(pPersMgr.GetEntities<TransferHeader>(query, cCompany.StrategyVar));

            return result;
        }

        /// <summary>
        /// cutoff can be null
        /// </summary>
        /// <param name="pPersMgr"></param>
        /// <param name="cutoff"></param>
        /// <returns></returns>
        public static int getLatestCount(PersistenceManager pPersMgr, DateTime? cutoff)
        {
            // Returned as-is when the query fails, because every exception is swallowed below, so
            // 0 means either no changed rows or an error.
            int rtnValue = 0;

            try
            {
                string entityName = "getLatestCount";

                Type ObjectType = null;
                ObjectType = cDynamicEntity.CreateType(ObjectType, entityName);

                // Counts headers whose server-side modify date is after cutoff; cDateTime.toSql
                // formats that value, including a null cutoff, into the SQL literal.
                string sqlQuery = "SELECT COUNT(*) FROM TransferHeader cu"
                    + $" WHERE cu.CompanyCode = {cCompany.CompanyCode}"
                    + " AND cu.ModifyDateSvr > '" + cDateTime.toSql(cutoff) + "'";

                IEntityQuery countQuery = new PassthruRdbQuery(ObjectType, sqlQuery);

                IList<DynamicEntity> transferHeaderList = pPersMgr.GetEntities<DynamicEntity>(countQuery);

                if (transferHeaderList != null)
                {
                    if (transferHeaderList.Count > 0)
                    {
                        // A single aggregate row is expected; the last row read sets the result.
                        foreach (DynamicEntity item in transferHeaderList)
                        {
                            object itemArray_ = cItemArray.getItem(item, 0);
                            rtnValue = cConvert.ToInt(itemArray_);
                        }
                    }
                }
            }
            catch { }

            return rtnValue;
        }

        /// <summary>
        /// Returns every header of the company through cPersMgr with StrategyVar, with no status
        /// filter.
        /// </summary>
        public static EntityList<TransferHeader> getList()
        {
            var query = new RdbQuery(typeof(TransferHeader));

            query.AddClause(TransferHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            return cPersMgr.GetEntities<TransferHeader>(query, cCompany.StrategyVar);
        }

        /// <summary>
        /// Transfer headers that have not been received yet and matching POs are not on hold.
        /// </summary>
        /// <param name="showCancelled"></param>
        /// <returns></returns>
        public static EntityList<TransferHeader> getList_NotReceived(Boolean showCancelled = false)
        {
            // Cancelled headers are left out unless showCancelled is true; the query then goes
            // through runQuery, which picks the data path.
            RdbQuery query = new RdbQuery(typeof(TransferHeader));

            query.AddClause(TransferHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TransferHeader.IsReceivedEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(TransferHeader.IsPOHoldEntityColumn, EntityQueryOp.EQ, false);

            if (!showCancelled)
                query.AddClause(TransferHeader.IsCanceledEntityColumn, EntityQueryOp.EQ, false);

            var result = new EntityList<TransferHeader>();
            result.ReplaceRange(runQuery(query));
            return result;
        }

        /// <summary>
        /// Transfer headers that have been received and matching POs are not on hold.
        /// </summary>
        /// <param name="showCancelled"></param>
        /// <returns></returns>
        public static EntityList<TransferHeader> getList_Received(Boolean showCancelled = false)
        {
            // Same filter shape as getList_NotReceived, with IsReceived true.
            var result = new EntityList<TransferHeader>();

            RdbQuery query = new RdbQuery(typeof(TransferHeader));

            query.AddClause(TransferHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TransferHeader.IsReceivedEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(TransferHeader.IsPOHoldEntityColumn, EntityQueryOp.EQ, false);

            if (!showCancelled)
                query.AddClause(TransferHeader.IsCanceledEntityColumn, EntityQueryOp.EQ, false);

            result.ReplaceRange(runQuery(query));

            return result;
        }

        /// <summary>
        /// Transfer headers that have not been shipped yet and matching POs are not on hold.
        /// </summary>
        /// <param name="showCancelled"></param>
        /// <returns></returns>
        public static EntityList<TransferHeader> getList_Requested(Boolean showCancelled = false)
        {
            // Only IsShipped false is tested here, so headers that are not yet shipped are
            // included whatever their received flag.
            var result = new EntityList<TransferHeader>();

            RdbQuery query = new RdbQuery(typeof(TransferHeader));

            query.AddClause(TransferHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TransferHeader.IsShippedEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(TransferHeader.IsPOHoldEntityColumn, EntityQueryOp.EQ, false);

            if (!showCancelled)
                query.AddClause(TransferHeader.IsCanceledEntityColumn, EntityQueryOp.EQ, false);

            result.ReplaceRange(runQuery(query));

            return result;
        }

        /// <summary>
        /// Headers that are shipped but not yet received and not on PO hold; cancelled ones are
        /// left out unless showCancelled is true.
        /// </summary>
        public static EntityList<TransferHeader> getList_Shipped(Boolean showCancelled = false)
        {
            var result = new EntityList<TransferHeader>();

            RdbQuery query = new RdbQuery(typeof(TransferHeader));

            query.AddClause(TransferHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TransferHeader.IsShippedEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(TransferHeader.IsReceivedEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(TransferHeader.IsPOHoldEntityColumn, EntityQueryOp.EQ, false);

            if (!showCancelled)
                query.AddClause(TransferHeader.IsCanceledEntityColumn, EntityQueryOp.EQ, false);

            result.ReplaceRange(runQuery(query));

            return result;
        }

        /// <summary>
        /// Fetches one header by id for the company through Form1.mPersMgr; a missing row or one
        /// without a company code yields null instead of a null entity.
        /// </summary>
        public static TransferHeader getSingle(long transferId)
        {
            var query = new RdbQuery(typeof(TransferHeader));

            query.AddClause(TransferHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TransferHeader.TransferIdEntityColumn, EntityQueryOp.EQ, transferId);

            var page = new PagedRdbQuery(query);
            page.PageSize = 1;
            page.PagesShouldOverlap = false;

            TransferHeader result = Form1.mPersMgr.GetEntity<TransferHeader>(page, cCompany.StrategyVar);
            if (!isNullEntity(result))
                return result;
            else
                return null;
        }

        /// <summary>
        /// Same lookup as getSingle, run through cPersMgr.mPersMgr instead of Form1.mPersMgr.
        /// </summary>
        public static TransferHeader getSingle_local(long transferId)
        {
            RdbQuery query = new RdbQuery(typeof(TransferHeader));

            query.AddClause(TransferHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TransferHeader.TransferIdEntityColumn, EntityQueryOp.EQ, transferId);

            PagedRdbQuery page = new PagedRdbQuery(query);
            page.PageSize = 1;
            page.PagesShouldOverlap = false;

            TransferHeader result = cPersMgr.mPersMgr.GetEntity<TransferHeader>(page, cCompany.StrategyVar);
            if (!isNullEntity(result))
                return result;
            else
                return null;
        }

        /// <summary>
        /// A reference counts as absent when it is null, is the persistence layer's null entity, or
        /// has no CompanyCode.
        /// </summary>
        public static Boolean isNullEntity(TransferHeader pItem)
        {
            if (pItem == null)
                return true;
            else if (pItem.IsNullEntity)
                return true;
            else if (pItem.CompanyCode == null)
                return true;
            else
                return false;
        }
        #endregion

        #region Class Refresh Methods

        /// <summary>
        /// Delegates to the three-argument overload with DefaultStrategy.
        /// </summary>
        internal static IEnumerable<TransferHeader> getTransfer(PersistenceManager pPersMgr, String aTransferNum)
        {
            return getTransfer(pPersMgr, aTransferNum, cCompany.DefaultStrategy);
        }

        /// <summary>
        /// This finds the transfer whose TransferNum exactly equals aTransferNum. The queryStrategy
        /// argument is not used; DefaultStrategy is always applied.
        /// </summary>
        internal static IEnumerable<TransferHeader> getTransfer(PersistenceManager pPersMgr, String aTransferNum, QueryStrategy queryStrategy)
        {
            // An exact match on the full TransferNum text within the current company.
            RdbQuery query = new RdbQuery(typeof(TransferHeader));
            query.AddClause(TransferHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TransferHeader.TransferNumEntityColumn, EntityQueryOp.EQ, aTransferNum);
            return pPersMgr.GetEntities<TransferHeader>(query, cCompany.DefaultStrategy);
        }

        #endregion
        #region Print - Email - Pdf
        /// <summary>
        /// Renders one transfer order per header, merges the pages into the first report, exports
        /// the result as a PDF in memory, and emails it with input as both subject and body. An
        /// empty list sends nothing.
        /// </summary>
        private static void NewTransfers_Email
        (
        PersistenceManager pPersMgr,
        EntityList<TransferHeader> list01,
        string input,
        string address
        )
        {
            #region Fields

            //      This is the report framework that will be used
            //      for all Email pdf attachments.
            BackOfficeV1_4.Reports.InvReports.xrTransferOrder report01 = null;

            // One detail list is shared by all iterations; each report builds its pages with
            // CreateDocument before the next ReplaceRange refills the list.
            EntityList<TransferDetail> detail01 = new EntityList<TransferDetail>();

            #endregion

            foreach (TransferHeader item in list01)
            {
                #region Main code

                // Replaces, rather than adds to, the details so each report shows only its own
                // header's lines.
                detail01.ReplaceRange(cTransferDetail.getList(item, cCompany.StrategyVar));

                if (report01 == null)
                {
                    report01 = new BackOfficeV1_4.Reports.InvReports.xrTransferOrder();
                    report01.SetDataSourceAndBindings(item, detail01);
                    report01.CreateDocument();
                }
                else
                {
                    BackOfficeV1_4.Reports.InvReports.xrTransferOrder report02 = new BackOfficeV1_4.Reports.InvReports.xrTransferOrder();
                    report02.SetDataSourceAndBindings(item, detail01);
                    report02.CreateDocument();
                    // Later reports contribute only their pages; the first report owns the
                    // combined document that gets exported.
                    report01.Pages.AddRange(report02.Pages);
                }

                #endregion
            }

            if (report01 != null)
            {
                // Numbers the merged pages straight through instead of restarting per transfer.
                report01.PrintingSystem.ContinuousPageNumbering = true;

                //      Gather the parameters together for the email.
                var attachmentFilename01 = "TransferOrder.Pdf";
                var emailAddress = address;

                MemoryStream memoryStream = new MemoryStream();
                report01.ExportToPdf(memoryStream);
                // The export leaves the position at the end, so the stream is rewound for the
                // attachment to read it from the start.
                memoryStream.Seek((long)0, SeekOrigin.Begin);

                System.Net.Mail.Attachment attachment = new System.Net.Mail.Attachment(memoryStream, attachmentFilename01, "application/pdf");

                var attachmentLength = attachment.ContentStream.Length;

                var email01 = input;
                var subject01 = input;

                // The sender address comes from the email settings and the display name from the
                // company name.
                cEmail.SendEmail(email01, subject01, cCompany.CompanyName, Settings.EmailSettings.Default.SmtpEmailAddress, emailAddress, false, null, attachment);
                // The stream is closed only after SendEmail returns.
                memoryStream.Close();
            }
        }

        /// <summary>
        /// Builds the same merged report as the email path and writes it to a time-stamped PDF file
        /// in the configured folder.
        /// </summary>
        private static void NewTransfers_Pdf(PersistenceManager pPersMgr, ePrintAction_Pdf ePrint, EntityList<TransferHeader> list01)
        {
            #region Fields

            //      This is the report framework that will be used
            //      for all printed versions.
            BackOfficeV1_4.Reports.InvReports.xrTransferOrder report01 = null;

            // Shared across iterations in the same way as in NewTransfers_Email.
            EntityList<TransferDetail> detail01 = new EntityList<TransferDetail>();
            #endregion

            foreach (TransferHeader item in list01)
            {
                #region Main code

                detail01.ReplaceRange(cTransferDetail.getList(item, cCompany.StrategyVar));

                if (report01 == null)
                {
                    report01 = new BackOfficeV1_4.Reports.InvReports.xrTransferOrder();
                    report01.SetDataSourceAndBindings(item, detail01);
                    report01.CreateDocument();
                }
                else
                {
                    BackOfficeV1_4.Reports.InvReports.xrTransferOrder report02 = new BackOfficeV1_4.Reports.InvReports.xrTransferOrder();
                    report02.SetDataSourceAndBindings(item, detail01);
                    report02.CreateDocument();
                    report01.Pages.AddRange(report02.Pages);
                }

                #endregion
            }

            if (report01 != null)
            {
                report01.PrintingSystem.ContinuousPageNumbering = true;

                //      Save an electronic version out.

                DateTime dt_ = DateTime.Now;

                string folder_ = ePrint.FolderPath;

                // Only an empty FolderPath falls back to the AutoActions folder under the
                // company's common data folder.
                if (folder_ == "")
                    folder_ = cCompany.CommonDataFolder + "\\AutoActions\\";

                // A trailing backslash is added so the file name joins the folder correctly.
                if (!folder_.EndsWith(@"\"))
                    folder_ += @"\";

                // Date and time parts are not zero-padded and stop at seconds; for example 9:07:03
                // appears as "-9-7-3".
                string filename_ = $@"{folder_}TransferOrder{dt_.Year}-{dt_.Month}-{dt_.Day}-{dt_.Hour}-{dt_.Minute}-{dt_.Second}.Pdf";
                report01.ExportToPdf(filename_);
            }
        }

        /// <summary>
        /// Builds the merged transfer order report and sends it to the default printer or to the
        /// named one, according to the print settings.
        /// </summary>
        private static void NewTransfer_Print
        (
        PersistenceManager pPersMgr,
        ePrintAction_Print ePrint,
        EntityList<TransferHeader> list01)
        {
            #region Fields

            //      This is the report framework that will be used
            //      for all printed versions.
            BackOfficeV1_4.Reports.InvReports.xrTransferOrder report01 = null ;

            EntityList<TransferDetail> detail01 = new EntityList<TransferDetail>();

            #endregion

            foreach (TransferHeader item in list01)
            {
                #region Main code

                // Unlike the PDF and email paths, details come from the cache only, so only lines
                // already loaded, such as those spanned in by getByCreateDate, appear on the
                // printout.
                detail01.ReplaceRange(cTransferDetail.getList(item, QueryStrategy.CacheOnly));

                if (report01 == null)
                {
                    report01 = new BackOfficeV1_4.Reports.InvReports.xrTransferOrder();
                    report01.SetDataSourceAndBindings(item, detail01);
                    report01.CreateDocument();
                }
                else
                {
                    BackOfficeV1_4.Reports.InvReports.xrTransferOrder report02 = new BackOfficeV1_4.Reports.InvReports.xrTransferOrder();
                    report02.SetDataSourceAndBindings(item, detail01);
                    report02.CreateDocument();
                    report01.Pages.AddRange(report02.Pages);
                }

                #endregion
            }

            if (report01 != null)
            {
                report01.PrintingSystem.ContinuousPageNumbering = true;

                // Any print failure is swallowed in both branches, so a failed print leaves no
                // notice or audit entry here.
                if (ePrint.useDefaultPrinter)
                {
                    try
                    {
                        ReportPrintTool printTool = new ReportPrintTool(report01);
                        printTool.Print();
                    }
                    catch
                    {
                    };
                }
                else
                {
                    try
                    {
                        ReportPrintTool printTool = new ReportPrintTool(report01);
                        printTool.Print(ePrint.PrinterName);
                    }
                    catch
                    {
                    };
                }


            }
        }
        #endregion
        #region RunQuery

        /// <summary>
        /// Runs a list query on the first matching path: remote when query_UseRemote is set, the
        /// local database with DataSourceThenCache when it is enabled and present, otherwise
        /// cPersMgr with DefaultStrategy.
        /// </summary>
        private static EntityList<TransferHeader> runQuery(RdbQuery query)
        {
            EntityList<TransferHeader> entityItems = new EntityList<TransferHeader>();
            try
            {
                if (query_UseRemote)
                {
                    entityItems.ReplaceRange(Form1.mPersMgr.GetEntities<TransferHeader>(query, cCompany.StrategyVar));
                }
                else if (Form1.useLocalDB && Form1.localPersMgr != null)
                    entityItems.ReplaceRange(cPersMgr.GetEntities<TransferHeader>(query, QueryStrategy.DataSourceThenCache));
                else
                {
                    entityItems.ReplaceRange(cPersMgr.GetEntities<TransferHeader>(query, cCompany.DefaultStrategy));
                }
            }
            catch
            {
                // Any failure above is retried once on the default path; this retry is outside the
                // try, so a second failure reaches the caller.
                entityItems.ReplaceRange(cPersMgr.GetEntities<TransferHeader>(query, cCompany.DefaultStrategy));
            }
            return entityItems;
        }

        #endregion

        #region Utilities
        /// <summary>
        /// Links a header to a PO by id and logs when the header already existed, meaning it is
        /// Modified or Unchanged; new headers are linked without a log line.
        /// </summary>
        internal static void Set_PoHeaderId(TransferHeader aHeader, long id)
        {
            if (aHeader.RowState == DataRowState.Modified
            | aHeader.RowState == DataRowState.Unchanged)
                cDebug.log_General("Existing TransferHeader " + aHeader.TransferNum + " being attached to a PO");
            aHeader.PoHeaderId = id;
        }

        #endregion
        #region SqlConvert

        /// <summary>
        /// Returns change-only SQL for the entity; a Modified entity then has its changes rejected,
        /// so it reverts to its original values in memory and no longer shows up as Modified. The
        /// changes then live only in the returned text.
        /// </summary>
        public static string SqlConvert(TransferHeader item)
        {
            string rtnString = cSqlBuilder.ConvertEntity(item, _tableInfo, ModelInfo.eSqlBuilderType.changesOnly);

            if (item.RowState == DataRowState.Modified)
                item.RejectChanges();

            return rtnString;
        }

        /// <summary>
        /// Converts each header in order and drops null or empty results, so the list length can be
        /// smaller than the input.
        /// </summary>
        public static List<string> SqlConvert(List<TransferHeader> itemList)
        {
            List<string> rtnList = new List<string>();

            foreach (TransferHeader item in itemList)
            {
                string temp = SqlConvert(item);
                if (temp != "" && temp != null)
                {
                    rtnList.Add(temp);
                }
            }

            return rtnList;
        }

        /// <summary>
        /// Same conversion as SqlConvert, but the entity keeps its pending changes.
        /// </summary>
        public static string SqlConvertEntity(TransferHeader item)
        {
            string rtnString = cSqlBuilder.ConvertEntity(item, _tableInfo, ModelInfo.eSqlBuilderType.changesOnly);

            return rtnString;
        }

        /// <summary>
        /// Gathers Modified headers from both persistence managers, merges them with Union so that
        /// equal entries appear once, and queues their SQL; returns the number of statements
        /// queued, 0 when nothing is modified.
        /// </summary>
        public static int SqlSave()
        {
            int rtnValue = 0;

            List<TransferHeader> list01 = new List<TransferHeader>();
            list01.AddRange(Form1.mPersMgr.GetEntities<TransferHeader>(DataRowState.Modified));

            List<TransferHeader> list02 = new List<TransferHeader>();
            list02.AddRange(cPersMgr.mPersMgr.GetEntities<TransferHeader>(DataRowState.Modified));

            // Union removes duplicates that compare equal, keeping the first occurrence.
            List<TransferHeader> activeItems = list01.Union(list02).ToList();

            if (activeItems != null)
            {
                if (activeItems.Count > 0)
                {
                    rtnValue = SqlSave(activeItems);
                }
            }

            return rtnValue;
        }

        /// <summary>
        /// The return value counts only non-empty statements, which can be fewer than the headers
        /// passed in.
        /// </summary>
        public static int SqlSave(List<TransferHeader> customerList)
        {
            int rtnValue = 0;

            List<string> sqlList = cTransferHeader.SqlConvert(customerList);

            if (sqlList != null)
            {
                rtnValue = sqlList.Count;

                cTransferHeader.SqlSave(sqlList);
            }

            return rtnValue;
        }

        /// <summary>
        /// An empty list is not queued; otherwise all statements go to cSqlQueue under the mapped
        /// source table name.
        /// </summary>
        public static void SqlSave(List<string> sqlList)
        {
            if (sqlList.Count > 0)
            {
                cSqlQueue.AddToQueue(_tableInfo.SourceTableName, sqlList);
            }
        }
        #endregion
    }
}
