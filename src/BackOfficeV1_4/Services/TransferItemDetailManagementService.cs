/*
 * Keeps TransferItemDetail rows in step across a local SQL database, a remote database and an
 * in-memory dictionary keyed by DocKey. SQL is built as text, with single quotes doubled by
 * EscapeSql, and run through SqlLocalDbService locally or cSqlConnection and the persistence
 * manager remotely. Remote list reads feed UpdateCache, where an existing entry gives way to
 * whichever copy has the larger LastUpdateTicks. Save writes remote first and local only after
 * that succeeds. Local reads and writes need the TransferItemDetails table, which
 * UpdateManagedTables creates when it is absent. All callers share the one lazily built Instance,
 * and lockObj guards the dictionary.
 */
using ExceptionHandlingUtility;
using RTModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RTModels.Interface;
using BackOfficeV1_4.Services.Interfaces;
using BackOfficeV1_4.Services.Results;
using RTModels.SqlScripts.Table;
using BackOfficeV1_4.Common;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Services
{
    public sealed partial class TransferItemDetailManagementService : IManagementService<TransferItemDetail>
    {
        /// <summary>
        /// Cache of details keyed by DocKey; a second add with the same DocKey would throw, so
        /// writers check ContainsKey first or go through SafelyUpdateCache.
        /// </summary>
        Dictionary<string, TransferItemDetail> _transferItemDetails;

        /// <summary>
        /// Lazy&lt;T&gt; with the default mode builds the instance once even under concurrent first
        /// access, so every caller shares one cache and one lock.
        /// </summary>
        private static readonly Lazy<TransferItemDetailManagementService> lazy =
            new Lazy<TransferItemDetailManagementService>(() => new TransferItemDetailManagementService());

        public static TransferItemDetailManagementService Instance
        {
            get
            {
                return lazy.Value;
            }
        }
        /// <summary>
        /// Held around each read of, and each change to, _transferItemDetails.
        /// </summary>
        readonly object lockObj = new object();

        private TransferItemDetailManagementService()
        {
            _transferItemDetails = new Dictionary<string, TransferItemDetail>();
        }

        public string CREATE_TABLE()
        {
            return RTModels.SqlScripts.Table.SQL_TransferItemDetail_Script.CREATE_TABLE;
        }

        public string DROP_TABLE()
        {
            return RTModels.SqlScripts.Table.SQL_TransferItemDetail_Script.DROP_TABLE;
        }

        /// <summary>
        /// Returns the live cache dictionary itself, not a copy, so the lock only covers taking the
        /// reference. If that fails, the caller gets a new empty dictionary instead.
        /// </summary>
        public Dictionary<string, TransferItemDetail> GetCacheSafely()
        {
            Dictionary<string, TransferItemDetail> innerData = new Dictionary<string, TransferItemDetail>();
            try
            {
                lock (lockObj)
                {
                    innerData = _transferItemDetails;
                }

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            return innerData;
        }

        /// <summary>
        /// Builds an insert statement from the entity, or returns an empty string for null so
        /// callers can treat empty as nothing to run.
        /// </summary>
        public string INSERT(TransferItemDetail t)
        {
            if (t == null) { return string.Empty; }

            // A missing LastUpdate falls back to now. The same value feeds both the LastUpdate
            // text and LastUpdateTicks below, so the two columns always agree.
            DateTime date = t.LastUpdate ?? DateTime.Now;

            StringBuilder final_params = new StringBuilder();

            // Each value is one line ending in a comma, except the last. The joined text is
            // dropped into the INSERT template, so the order here is the order of the values in
            // the statement. A null string escapes to null and becomes '' here, because
            // concatenating null yields an empty string.
            final_params.AppendLine("'" + EscapeSql(t.DocKey) + "',");
            final_params.AppendLine(string.Format("{0},", t.Id));
            final_params.AppendLine("'" + EscapeSql(t.Company_Key) + "',");
            final_params.AppendLine(string.Format("{0},", t.Company_Id));
            final_params.AppendLine("'" + EscapeSql(t.Location_Key) + "',");
            final_params.AppendLine(string.Format("{0},", t.Location_Id));
            final_params.AppendLine("'" + EscapeSql(t.InvGroup_Key) + "',");
            final_params.AppendLine(string.Format("{0},", t.InvGroup_Id));
            final_params.AppendLine(string.Format("'{0}',", cDateTime.toSql(t.CreatedOn)));
            final_params.AppendLine(string.Format("{0},", t.CreatedBy));
            final_params.AppendLine(string.Format("'{0}',", cDateTime.toSql(date)));
            final_params.AppendLine(string.Format("{0},", date.Ticks));
            final_params.AppendLine(string.Format("{0},", t.UpdatedBy));
            final_params.AppendLine(string.Format("{0},", t.ItemNum));
            final_params.AppendLine(string.Format("{0},", t.Quantity));
            final_params.AppendLine(string.Format("{0},", t.OriginalQuantity));
            // The bool is written as 1 or 0 so it fits a bit column.
            final_params.AppendLine(string.Format("{0},", t.StyleMainItemHandled ? 1 : 0));
            final_params.AppendLine(string.Format("{0},", t.Cost));
            final_params.AppendLine(string.Format("{0},", t.ReservedQuantity));
            final_params.AppendLine("'" + EscapeSql(t.ItemDimensions) + "',");
            final_params.AppendLine(string.Format("{0},", t.ItemWeight));
            final_params.AppendLine(string.Format("{0}", t.Transfer_Id));

            var script = string.Format(SQL_TransferItemDetail_Script.INSERT, final_params.ToString());

            return script;
        }

        /// <summary>
        /// Reads every local row, and any failure is logged and ends with the rows read so far,
        /// possibly none. The cache is not touched here.
        /// </summary>
        public IList<TransferItemDetail> LocalToList()
        {
            List<TransferItemDetail> trans_items = new List<TransferItemDetail>();
            try
            {

                string script = SQL_TransferItemDetail_Script.SELECT_ALL;
                var result = SqlLocalDbService.RunQuery_Local(script);

                foreach (var data in result)
                {
                    var t = new TransferItemDetail(data, LoggingManagementService.Instance);
                    if (t != null)
                        trans_items.Add(t);

                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            return trans_items;
        }

        /// <summary>
        /// Loads the current company's rows from the remote database as dynamic entities, then
        /// merges them into the cache.
        /// </summary>
        public IList<TransferItemDetail> RemoteToList(long companyCode)
        {
            List<TransferItemDetail> trans = new List<TransferItemDetail>();
            try
            {
                // The filter uses cCompany.CompanyCode, falling back to 0 when it is null.
                string script = SELECT_ALL_BY_COMPANY_ID(cCompany.CompanyCode ?? 0);

                PassthruRdbQuery pt = new PassthruRdbQuery
                                (cDynamicEntity.CreateType("TransferItemDetailRemoteToList"), script);
                var items = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(pt);

                if (items?.Count > 0)
                {
                    foreach (var data in items)
                    {
                        // Rows with no values are skipped rather than turned into empty entities.
                        if (data.ItemArray != null)
                        {
                            if (data.ItemArray.Length > 0)
                            {
                                TransferItemDetail t = new TransferItemDetail(data.ItemArray, LoggingManagementService.Instance);
                                trans.Add(t);
                            }
                        }
                    }
                }
                // An empty result leaves the cache as it was.
                if (trans.Any())
                {
                    UpdateCache(trans);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "TransferItemDetailRemoteToList");
            }
            return trans;
        }

        public string SELECT_ALL()
        {
            return RTModels.SqlScripts.Table.SQL_TransferItemDetail_Script.SELECT_ALL;
        }
        /// <summary>
        /// Appends a WHERE clause to the base select, so callers may add more conditions only with
        /// AND, as RemoteDeltaToList does.
        /// </summary>
        public string SELECT_ALL_BY_COMPANY_ID(long company_id)
        {
            return SELECT_ALL() + string.Format(" WHERE Company_Id={0}", company_id);
        }

        /// <summary>
        /// Adds unseen DocKeys and sends known ones through the newest-wins rule. The ContainsKey
        /// check runs on the shared dictionary before the lock is taken again in the helpers.
        /// </summary>
        private void UpdateCache(List<TransferItemDetail> list)
        {
            var cache = GetCacheSafely();
            foreach (var t in list)
            {
                if (!cache.ContainsKey(t.DocKey))
                {
                    SafelyAddTransferToCache(t);
                }
                else
                {
                    SafelyUpdateCache(t);
                }
            }
        }

        private void SafelyUpdateCache(TransferItemDetail item)
        {

            try
            {
                lock (lockObj)
                {
                    TransferItemDetail timeCachedScript;
                    _transferItemDetails.TryGetValue(item.DocKey, out timeCachedScript);

                    // TryGetValue leaves the out value null for a missing key. This branch is
                    // reached only when UpdateCache just saw the key.
                    if (!string.IsNullOrWhiteSpace(timeCachedScript.DocKey))
                    {
                        // TakeLatest picks between the incoming and cached copies. Remove then Add
                        // swaps the entry under the same DocKey while the lock is held.
                        TransferItemDetail winner = Instance.TakeLatest(item, timeCachedScript);

                        _transferItemDetails.Remove(timeCachedScript.DocKey);

                        _transferItemDetails.Add(winner.DocKey, winner);
                    }
                }

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);

            }
        }

        private void SafelyAddTransferToCache(TransferItemDetail item)
        {
            lock (lockObj)
            {
                _transferItemDetails.Add(item.DocKey, item);
            }
        }


        #region Master Management
        /// <summary>
        /// Inserts into the local table only when no local row has this Id. An existing row leaves
        /// the script empty, and a failure result comes back instead of an update.
        /// </summary>
        public IRTModelDbResult SaveLocal(TransferItemDetail type)
        {


            try
            {
                var checkIfTransferItemDetailExists = TransferItemDetailManagementService.Instance.GetBy_Id(type.Id);

                string action = string.Empty;
                if (checkIfTransferItemDetailExists == null)
                {
                    action = TransferItemDetailManagementService.Instance.INSERT(type);
                }

                if (string.IsNullOrWhiteSpace(action))
                    return new SerialNumberSaveResult("Script was empty", false) { TransactionEntity = type };

                // The script result is not examined, so success here means only that no exception
                // was thrown.
                var result = SqlLocalDbService.RunScript_Local(action);

                return new TransferItemDetailSaveResult("TransferItemDetil Saved Locally!", true) { TransactionEntity = type };
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);

                return new TransferItemDetailSaveResult(ex.Message, false, ex);
            }
        }
        /// <summary>
        /// Inserts remotely when no remote row has this Id. Otherwise it updates only if the
        /// incoming LastUpdateTicks is strictly greater, e.g. 900 over 800. Equal or older ticks
        /// leave the action empty, so the method reports failure.
        /// </summary>
        public IRTModelDbResult SaveRemote(TransferItemDetail type)
        {


            try
            {
                var checkIfTransferItemDetailExists = TransferItemDetailManagementService.Instance.GetRemoteBy_Id(type.Id);

                string action = string.Empty;
                if (checkIfTransferItemDetailExists == null)
                {
                    action = TransferItemDetailManagementService.Instance.INSERT(type);
                }
                else
                {
                    if (type.LastUpdateTicks > checkIfTransferItemDetailExists.LastUpdateTicks)
                        action = TransferItemDetailManagementService.Instance.UPDATE(type);
                }

                if (string.IsNullOrWhiteSpace(action))
                    return new TransferItemDetailSaveResult("Issue creating insert script for TransferItemDetail", false);

                var result = cSqlConnection.JustRunSQlRemote(action);

                return new TransferItemDetailSaveResult("TransferItemDetil Saved Remotely!", true) { TransactionEntity = type };
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);

                return new TransferItemDetailSaveResult(ex.Message, false, ex);
            }
        }

        /// <summary>
        /// Newest wins by LastUpdateTicks. Given 500 and 300 it returns type1. Given 300 and 500,
        /// equal ticks, or a null on either side, it returns type2.
        /// </summary>
        public TransferItemDetail TakeLatest(TransferItemDetail type1, TransferItemDetail type2)
        {
            long? leftItem = type1?.LastUpdateTicks;
            long? rightItem = type2?.LastUpdateTicks;

            if ((leftItem > rightItem) && (leftItem != null && rightItem != null))
            {
                return type1;
            }
            else
            {
                return type2;
            }
        }

        /// <summary>
        /// Sets every column from the entity and matches the row by DocKey, while SaveRemote
        /// chooses between insert and update by looking up Id.
        /// </summary>
        public string UPDATE(TransferItemDetail t)
        {
            StringBuilder script = new StringBuilder();

            script.Append(string.Format("UPDATE [dbo].[TransferItemDetails] SET [DocKey] = '{0}' ,[Id] = {1},[Company_Key] = '{2}', ",
                EscapeSql(t.DocKey), t.Id, EscapeSql(t.Company_Key)));
            script.Append(string.Format("[Company_Id] = {0},[Location_Key] = '{1}',[Location_Id] = {2},[InvGroup_Key] = '{3}', ",
                t.Company_Id, EscapeSql(t.Location_Key), t.Location_Id, EscapeSql(t.InvGroup_Key)));
            script.Append(string.Format("[InvGroup_Id] = {0},[CreatedOn] ='{1}',[CreatedBy] = {2},[LastUpdate] = '{3}', ",
                t.InvGroup_Id, cDateTime.toSql(t.CreatedOn), t.CreatedBy, cDateTime.toSql(t.LastUpdate)));
            script.Append(string.Format("[LastUpdateTicks] = {0},[UpdatedBy] = {1},[ItemNum] = {2},[Quantity] = {3}, ",
                t.LastUpdateTicks, t.UpdatedBy, t.ItemNum, t.Quantity));
            script.Append(string.Format("[OriginalQuantity] = {0},[StyleMainItemHandled] = {1},[Cost] = {2},[ReservedQuantity] = {3},",
                t.OriginalQuantity, t.StyleMainItemHandled ? 1 : 0, t.Cost, t.ReservedQuantity));
            script.Append(string.Format(" ItemDimensions='{0}',ItemWeight={1}, Transfer_Id={2} ",
                EscapeSql(t.ItemDimensions), t.ItemWeight, t.Transfer_Id));
            script.Append(" WHERE DocKey = '" + EscapeSql(t.DocKey) + "'");

            return script.ToString();
        }

        /// <summary>
        /// Doubles single quotes so text stays inside its SQL literal, e.g. O'Neil becomes O''Neil.
        /// Null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Swaps single quotes for double-quote characters. NormalizeStrinFromSql reverses this, so
        /// text containing double quotes does not survive a round trip.
        /// </summary>
        private string NormalizeStringToSql(string str)
        {
            return str.Replace("'", "\"");
        }
        private string NormalizeStrinFromSql(string str)
        {
            return str.Replace("\"", "'");
        }

        /// <summary>
        /// Creates the local table when it is missing. If either column check returns true, the
        /// table is dropped and created again, which loses every locally stored detail. Any
        /// exception yields false.
        /// </summary>
        public bool UpdateManagedTables()
        {
            bool success = true;
            try
            {
                //Check if this table exist
                if (!SqlLocalDbService.CheckIfTableExists("TransferItemDetails"))
                {
                    SqlLocalDbService.RunScript_Local(Instance.CREATE_TABLE());
                }
                else
                {
                    if (SqlLocalDbService.CheckIfColumnExists("TransferItemDetails", "ReservedQuantity", "decimal(18,2)") ||
                        SqlLocalDbService.CheckIfColumnExists("TransferItemDetails", "Key", "varchar(50)"))
                    {
                        //RUn drop then add table
                        SqlLocalDbService.RunScript_Local(Instance.DROP_TABLE());
                        SqlLocalDbService.RunScript_Local(Instance.CREATE_TABLE());
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                success = false;
            }
            return success;
        }


        /// <summary>
        /// Same remote load as RemoteToList, limited to rows changed since a given tick count.
        /// </summary>
        public IList<TransferItemDetail> RemoteDeltaToList(long companyCode, long lastUpdateTicks)
        {
            List<TransferItemDetail> trans = new List<TransferItemDetail>();
            try
            {
                // Uses >=, so a row whose LastUpdateTicks equals the given value, e.g. 1000 with
                // lastUpdateTicks 1000, comes back again. UpdateCache absorbs repeats because
                // equal ticks keep the cached copy.
                string script = SELECT_ALL_BY_COMPANY_ID(cCompany.CompanyCode ?? 0) + $" AND LastUpdateTicks >= {lastUpdateTicks}";

                PassthruRdbQuery pt = new PassthruRdbQuery
                                (cDynamicEntity.CreateType("TransferRemoteDeltaToList"), script);
                var items = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(pt);

                if (items?.Count > 0)
                {
                    foreach (var data in items)
                    {
                        if (data.ItemArray != null)
                        {
                            if (data.ItemArray.Length > 0)
                            {
                                TransferItemDetail t = new TransferItemDetail(data.ItemArray, LoggingManagementService.Instance);
                                trans.Add(t);
                            }
                        }
                    }
                }
                if (trans.Any())
                {
                    UpdateCache(trans);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "TransferItemDetailRemoteToList");
            }
            return trans;
        }


        /// <summary>
        /// Returns the first local row with this Id, or null when there is none or the query fails.
        /// </summary>
        public TransferItemDetail GetBy_Id(long id)
        {
            List<TransferItemDetail> Trans = new List<TransferItemDetail>();
            try
            {

                string script = SELECT_ALL() + string.Format(" WHERE Id={0}", id);
                var result = SqlLocalDbService.RunQuery_Local(script);

                foreach (var data in result)
                {
                    var t = new TransferItemDetail(data, LoggingManagementService.Instance);
                    if (t != null)
                        Trans.Add(t);

                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            return Trans.FirstOrDefault();
        }

        /// <summary>
        /// Runs the GET_LATEST_ONE script and wraps its first row. An empty or null result, or an
        /// exception, gives null. Exceptions go to the logging service here rather than cDebug.
        /// </summary>
        public TransferItemDetail GetLatestLocal()
        {
            var scriptGetLatest = SQL_TransferItemDetail_Script.GET_LATEST_ONE;


            try
            {

                var result = SqlLocalDbService.RunQuery_Local(scriptGetLatest);

                if (result != null ? result.Any() : false)
                {
                    return new TransferItemDetail(result?.FirstOrDefault(), LoggingManagementService.Instance);
                }
            }
            catch (Exception ex)
            {
                LoggingManagementService.Instance.HandleExceptionLogging(ex, true);
            }
            return null;
        }

        /// <summary>
        /// Remote lookup by Id, used by SaveRemote to choose between insert and update. A failed
        /// query is logged and reads as not found, which leads SaveRemote to an insert.
        /// </summary>
        public TransferItemDetail GetRemoteBy_Id(long id)
        {
            List<TransferItemDetail> Trans = new List<TransferItemDetail>();
            try
            {

                string script = SELECT_ALL() + string.Format(" WHERE Id={0}", id);
                var result = cSqlConnection.JustRunSQlRemote(script);

                foreach (var data in result)
                {
                    var t = new TransferItemDetail(data.ItemArray, LoggingManagementService.Instance);
                    if (t != null)
                        Trans.Add(t);

                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            return Trans.FirstOrDefault();
        }



        /// <summary>
        /// Writes remote first and mirrors locally only when that succeeds. The local outcome is
        /// discarded, so the returned result reflects only the remote write.
        /// </summary>
        public IRTModelDbResult Save(TransferItemDetail type)
        {


            try
            {
                IRTModelDbResult remoteResult = Instance.SaveRemote(type);
                if (remoteResult.Successful)
                {
                    IRTModelDbResult localResult = Instance.SaveLocal(type);
                }

                return remoteResult;
            }
            catch (Exception ex)
            {
                return new TransferItemDetailSaveResult(ex.Message, false, ex) { TransactionEntity = type };
            }
        }

        public string REMOVE(TransferItemDetail type)
        {
            return "";
        }



        #endregion
    }
}
