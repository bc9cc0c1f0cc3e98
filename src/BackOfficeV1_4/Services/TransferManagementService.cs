/*
 * Keeps Transfer records in step between a local SQL database and a remote one, and holds one
 * shared in-memory cache of remote Transfers keyed by DocKey. Reads append a WHERE clause to the
 * SELECT_ALL template. Remote list reads feed UpdateCache, which keeps the copy with the higher
 * LastUpdateTicks for each DocKey. Writes build literal INSERT or UPDATE text. Save writes
 * remotely first and writes locally only when that succeeds, and each side picks insert or update
 * by looking up the Id. The local Transfers table must exist before local queries run, which
 * UpdateManagedTables ensures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RTModels;
using RTModels.Interface;
using System.Data.SqlClient;
using Dapper;
using BackOfficeV1_4.Common;
using BackOfficeV1_4.Services.Results;
using BackOfficeV1_4.Services.Interfaces;
using RTModels.SqlScripts.Table;

namespace BackOfficeV1_4.Services
{
    public partial class TransferManagementService : IManagementService<Transfer>
    {
        /// <summary>
        /// Transfers keyed by DocKey. It is filled only by the two remote list methods, and entries
        /// are added or replaced while holding lockObj.
        /// </summary>
        Dictionary<string, Transfer> _transferCache;
        /// <summary>
        /// Private, so the only instance is the one created lazily behind Instance.
        /// </summary>
        private TransferManagementService()
        {
            _transferCache = new Dictionary<string, Transfer>();
        }
        private readonly object lockObj = new object();
        /// <summary>
        /// Lazy&lt;T&gt; builds the instance on first access to Instance, and its default mode is
        /// thread-safe, so concurrent first calls still share one object.
        /// </summary>
        private static readonly Lazy<TransferManagementService> lazy =
            new Lazy<TransferManagementService>(() => new TransferManagementService());
        public static TransferManagementService Instance { get { return lazy.Value; } }

        public string CREATE_TABLE() => SQL_Transfer_Script.CREATE_TABLE;

        public string DROP_TABLE() => SQL_Transfer_Script.DROP_TABLE;

        /// <summary>
        /// Builds the comma-separated value list in column order and inserts it into the INSERT
        /// template's format placeholder. Returns an empty string for a null Transfer. Key columns
        /// are escaped by doubling quotes, while free-text columns have single quotes swapped for
        /// double quotes.
        /// </summary>
        public string INSERT(Transfer t)
        {
            if (t == null) return string.Empty;
            // LastUpdate and LastUpdateTicks are stamped with the current local time here rather
            // than taken from t.
            DateTime date = DateTime.Now;
            var sb = new StringBuilder();
            // Values are positional, so their order must match the columns named in the INSERT
            // template.
            sb.AppendLine($"'{EscapeSqlLiteral(t.DocKey)}',{t.Id},'{EscapeSqlLiteral(t.Company_Key)}',{t.Company_Id},");
            sb.AppendLine($"'{EscapeSqlLiteral(t.Location_Key)}',{t.Location_Id},'{EscapeSqlLiteral(t.InvGroup_Key)}',");
            // Dates are quoted in the current culture's default DateTime text.
            sb.AppendLine($"{t.InvGroup_Id},'{t.CreatedOn}',{t.CreatedBy},");
            sb.AppendLine($"'{date}',");
            sb.AppendLine($"{date.Ticks},");
            sb.AppendLine($"{t.UpdatedBy},");
            sb.AppendLine($"'" + NormalizeStringToSql(t.TransferNumber) + "',");

            // A missing date becomes an unquoted NULL, so the column is stored empty instead of as
            // a quoted string.
            if (t.TransferDate.HasValue)
            {
                sb.AppendLine($"'{t.TransferDate}',");
            }
            else
            {
                sb.AppendLine($"NULL,");
            }

            sb.AppendLine($"{t.Employee_Id},");
            sb.AppendLine($"{t.Dest_InvGroup_Id},");
            sb.AppendLine($"{t.Source_InvGroup_Id},");
            // Applies the same quote swap as NormalizeStringToSql inline. A null Comment becomes
            // '' because null concatenates as empty text.
            sb.AppendLine($"'" + t.Comment?.Replace("'", "\"") + "',");
            sb.AppendLine($"{(t.IsCancelled ? 1 : 0)},");
            sb.AppendLine($"{t.SalesOrder_Id},");
            sb.AppendLine($"{(t.IsShipped ? 1 : 0)},");

            if (t.ShippedOn.HasValue)
            {
                sb.AppendLine($"'{t.ShippedOn}',");
            }
            else
            {
                sb.AppendLine($"NULL,");
            }

            sb.AppendLine($"{(t.IsPurchaseOrderHold ? 1 : 0)},");
            sb.AppendLine($"{t.ShipUser},");
            sb.AppendLine($"{(t.IsReceived ? 1 : 0)},");

            if (t.ReceivedOn.HasValue)
            {
                sb.AppendLine($"'{t.ReceivedOn}',");
            }
            else
            {
                sb.AppendLine($"NULL,");
            }

            sb.AppendLine($"{t.ReceivedUser},");
            sb.AppendLine($"{t.WebOrder_Id},");
            sb.AppendLine($"{t.PurchaseOrder_Id},");
            sb.AppendLine($"{(t.IsDefective ? 1 : 0)},");
            sb.AppendLine($"{t.Freight},");
            sb.AppendLine($"{t.TotalCost},");
            sb.AppendLine($"'" + NormalizeStringToSql(t.Notes) + "',");
            sb.AppendLine($"'" + NormalizeStringToSql(t.ShipStationRef) + "',");
            sb.AppendLine($"'" + NormalizeStringToSql(t.ShipStationTrackingNumber) + "',");
            sb.AppendLine($"'" + NormalizeStringToSql(t.ShipStationUrl) + "',");
            sb.AppendLine($"'" + NormalizeStringToSql(t.ShipStationCarrier) + "', ");
            // The last value has no trailing comma, which closes the list.
            sb.AppendLine($"{t.Service_Id}");

            // The finished value list is passed to string.Format as the template's only argument.
            var script = string.Format(SQL_Transfer_Script.INSERT, sb.ToString());

            return script;

        }

        /// <summary>
        /// Wraps every local row in a Transfer without touching the cache. Any failure is logged,
        /// and the rows built before it are returned, so callers get a partial or empty list rather
        /// than an exception.
        /// </summary>
        public IList<Transfer> LocalToList()
        {
            List<Transfer> list = new List<Transfer>();
            try
            {
                string SQL = SELECT_ALL();
                var rows = SqlLocalDbService.RunQuery_Local(SQL);
                foreach (var row in rows)
                {
                    Transfer transfer = new Transfer(row, LoggingManagementService.Instance);
                    if (transfer != null) list.Add(transfer);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex); ;
            }
            return list;
        }

        public IList<Transfer> RemoteToList(long companyCode)
        {
            List<Transfer> list = new List<Transfer>();
            try
            {
                // WHERE is appended with no leading space, so this relies on the SELECT_ALL text
                // ending in whitespace.
                string SQL = SELECT_ALL() + $"WHERE Company_Id={companyCode}";
                // Runs the text as a pass-through query on the shared persistence manager. Rows
                // come back as DynamicEntity objects whose ItemArray holds the column values.
                PassthruRdbQuery qry = new PassthruRdbQuery(cDynamicEntity.CreateType("TransferRemoteToList"), SQL);
                EntityList<DynamicEntity> rows = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(qry);
                if (rows?.Count > 0)
                {
                    foreach (DynamicEntity item in rows)
                    {
                        // Rows with a null or empty ItemArray are skipped instead of being turned
                        // into Transfers.
                        if (item.ItemArray != null)
                        {
                            if (item.ItemArray.Length > 0)
                            {
                                Transfer t = new Transfer(item.ItemArray, LoggingManagementService.Instance);
                                list.Add(t);
                            }
                        }
                    }
                }
                // The cache changes only when at least one row came back. An empty result leaves
                // it as it was.
                if (list.Any())
                {
                    UpdateCache(list);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "TransferRemoteToList");
            }
            return list;
        }

        /// <summary>
        /// Same flow as RemoteToList, limited to rows with LastUpdateTicks at or after the given
        /// value. Because the test is &gt;=, passing the ticks of the newest known row fetches that
        /// row again, and the cache merge then keeps whichever copy is newer.
        /// </summary>
        public IList<Transfer> RemoteDeltaToList(long companyCode, long lastUpdateTicks)
        {
            List<Transfer> list = new List<Transfer>();
            try
            {
                string SQL = SELECT_ALL() + $"WHERE Company_Id={companyCode} AND LastUpdateTicks >= {lastUpdateTicks}";
                PassthruRdbQuery qry = new PassthruRdbQuery(cDynamicEntity.CreateType("TransferRemoteToList"), SQL);
                EntityList<DynamicEntity> rows = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(qry);
                if (rows?.Count > 0)
                {
                    foreach (DynamicEntity item in rows)
                    {
                        if (item.ItemArray != null)
                        {
                            if (item.ItemArray.Length > 0)
                            {
                                Transfer t = new Transfer(item.ItemArray, LoggingManagementService.Instance);
                                list.Add(t);
                            }
                        }
                    }
                }
                if (list.Any())
                {
                    UpdateCache(list);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex,"TransferRemoteDeltaToList");
            }
            return list;
        }

        /// <summary>
        /// Merges fetched rows into the cache. An unseen DocKey is added, and a known one goes
        /// through SafelyUpdateCache. If the list holds two rows with one DocKey, the first is
        /// added and the second is then compared against it by LastUpdateTicks.
        /// </summary>
        private void UpdateCache(List<Transfer> list)
        {
            Dictionary<string, Transfer> cache = GetCacheSafely();
            foreach (Transfer item in list)
            {
                if (!cache.ContainsKey(item.DocKey))
                {
                    SafelyAddTransferToCache(item);
                }
                else
                {
                    SafelyUpdateCache(item);
                }
            }
        }

        /// <summary>
        /// Replaces the cached entry for item.DocKey with whichever copy TakeLatest picks, acting
        /// only when the cached entry has a non-blank DocKey. Errors are logged, not thrown.
        /// </summary>
        private void SafelyUpdateCache(Transfer item)
        {
            try
            {
                lock (lockObj)
                {
                    Transfer oldItem;
                    _transferCache.TryGetValue(item.DocKey, out oldItem);
                    if (!string.IsNullOrWhiteSpace(oldItem.DocKey))
                    {
                        Transfer newest = Instance.TakeLatest(item, oldItem);
                        // Remove then Add is used because Dictionary.Add throws on an existing
                        // key. Both copies share the DocKey, so the key itself does not change.
                        _transferCache.Remove(oldItem.DocKey);
                        _transferCache.Add(newest.DocKey, newest);
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate or null DocKey, and there is no catch here. The
        /// exception reaches the remote list methods, which log it and still return their list.
        /// </summary>
        private void SafelyAddTransferToCache(Transfer item)
        {
            lock (lockObj)
            {
                _transferCache.Add(item.DocKey, item);
            }
        }
        /// <summary>
        /// Writes locally, using UPDATE when a local row already has this Id and INSERT otherwise.
        /// There is no tick comparison, so the local row is always overwritten. Success is reported
        /// whenever RunScript_Local returns without throwing, and exceptions become a failed result
        /// that carries the exception.
        /// </summary>
        public IRTModelDbResult SaveLocal(Transfer type)
        {
            try
            {

                Transfer latest = Instance.GetBy_Id(type.Id);

                string script = string.Empty;

                if (latest == null)
                {
                    script = Instance.INSERT(type);
                }
                else
                {
                    script = Instance.UPDATE(type);
                }

                if (string.IsNullOrWhiteSpace(script)) return new TransferSaveResult("There was an issue building the insert script", false) { TransactionEntity = type };

                var result = SqlLocalDbService.RunScript_Local(script);
                return new TransferSaveResult("Transfer Saved Locally!", true) { TransactionEntity = type };
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return new TransferSaveResult(ex.Message, false, ex);
            }
        }

        /// <summary>
        /// Inserts when no remote row has this Id. Otherwise it updates only if this Transfer's
        /// LastUpdateTicks is strictly greater. Example: remote ticks 500 and incoming ticks 500
        /// leave the script empty, so a failed result is returned.
        /// </summary>
        public IRTModelDbResult SaveRemote(Transfer type)
        {
            try
            {

                Transfer latest = Instance.GetRemoteBy_Id(type.Id);

                string script = string.Empty;

                if (latest == null)
                {
                    script = Instance.INSERT(type);
                }
                else
                {
                    if (type.LastUpdateTicks > latest.LastUpdateTicks)
                        script = Instance.UPDATE(type);
                }

                if (string.IsNullOrWhiteSpace(script)) return new SerialNumberSaveResult("Script was empty", false) { TransactionEntity = type };

                var result = cSqlConnection.JustRunSQlRemote(script);
                return new TransferSaveResult("Transfer Saved Remotely!", true) { TransactionEntity = type };
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return new TransferSaveResult(ex.Message, false, ex);
            }
        }

        /// <summary>
        /// Remote first, local second. The local save runs only after remote success, and its
        /// result is discarded. A Transfer that loses the tick comparison in SaveRemote is
        /// therefore written to neither side.
        /// </summary>
        public IRTModelDbResult Save(Transfer type)
        {
            try
            {
                IRTModelDbResult remoteResult = Instance.SaveRemote(type);
                if (remoteResult.Successful)
                {
                    IRTModelDbResult localResult = Instance.SaveLocal(type);
                }
                //always return the remote results
                return remoteResult;
            }
            catch (Exception ex)
            {
                return new TransferItemDetailSaveResult(ex.Message, false, ex) { TransactionEntity = type };
            }
        }

        public string SELECT_ALL() => SQL_Transfer_Script.SELECT_ALL;

        /// <summary>
        /// type1 wins only with strictly greater LastUpdateTicks, so ties go to type2. Example: 10
        /// against 10 returns type2, which SafelyUpdateCache passes as the cached copy.
        /// </summary>
        public Transfer TakeLatest(Transfer type1, Transfer type2)
        {
            if (type1.LastUpdateTicks > type2.LastUpdateTicks)
            {
                return type1;
            }
            else
            {
                return type2;
            }
        }

        /// <summary>
        /// Rewrites every column of the row whose DocKey matches, including DocKey and Id. Unlike
        /// INSERT, LastUpdate and LastUpdateTicks come from t, so the ticks SaveRemote compared are
        /// the ones stored. Nullable dates are always quoted here, so a missing date is sent as ''.
        /// </summary>
        public string UPDATE(Transfer t)
        {
            var script = $"UPDATE [dbo].[Transfers] SET [DocKey] = '{EscapeSqlLiteral(t.DocKey)}' ,[Id] = {t.Id}," +
                $"[Company_Key] = '{EscapeSqlLiteral(t.Company_Key)}', " +
                $"[Company_Id] = {t.Company_Id},[Location_Key] = '{EscapeSqlLiteral(t.Location_Key)}',[Location_Id] = {t.Location_Id},[InvGroup_Key] = '{EscapeSqlLiteral(t.InvGroup_Key)}', " +
                $"[InvGroup_Id] = {t.InvGroup_Id},[CreatedOn] ='{t.CreatedOn}',[CreatedBy] = {t.CreatedBy},[LastUpdate] = '{t.LastUpdate}', " +
                $"[LastUpdateTicks] = {t.LastUpdateTicks},[UpdatedBy] = {t.UpdatedBy}" +
                $",[TransferNumber] = '{NormalizeStringToSql(t.TransferNumber)}',[TransferDate] = '{t.TransferDate}',[Employee_Id] = {t.Employee_Id}," +
                $"[Dest_InvGroup_Id] = {t.Dest_InvGroup_Id}" +
                $",[Source_InvGroup_Id] = {t.Source_InvGroup_Id},[Comment] = '{NormalizeStringToSql(t.Comment) }',[IsCancelled] = {(t.IsCancelled ? 1 : 0)},[SalesOrder_Id] = {t.SalesOrder_Id}" +
                $",[IsShipped] = {(t.IsShipped ? 1 : 0)},[ShippedOn] = '{t.ShippedOn}',[IsPurchaseOrderHold] = {(t.IsPurchaseOrderHold ? 1 : 0)}" +
                $",[ShipUser] = {t.ShipUser},[IsReceived] = {(t.IsReceived ? 1 : 0)},[ReceivedOn] = '{t.ReceivedOn}'" +
                $",[ReceivedUser] = {t.ReceivedUser},[WebOrder_Id] = {t.WebOrder_Id},[PurchaseOrder_Id] = {t.PurchaseOrder_Id}" +
                $",[IsDefective] = {(t.IsDefective ? 1 : 0)},[Freight] = {t.Freight},[TotalCost] = {t.TotalCost},[Notes] = '{NormalizeStringToSql(t.Notes)}'" +
                $",[ShipStationRef] = '{NormalizeStringToSql(t.ShipStationRef)}'" +
                $",[ShipStationTrackingNumber] = '{NormalizeStringToSql(t.ShipStationTrackingNumber)}'" +
                $",[ShipStationUrl] = '{NormalizeStringToSql(t.ShipStationUrl)}',[ShipStationCarrier] = '{NormalizeStringToSql(t.ShipStationCarrier)}' ,[Service_Id] = {t.Service_Id} " +
                $"WHERE DocKey='{EscapeSqlLiteral(t.DocKey)}'";

            return script;
        }

        /// <summary>
        /// Doubles each single quote, the standard way to keep a quote inside an SQL string
        /// literal, so keys are stored exactly. Example: ab'c becomes ab''c. Null stays null and
        /// interpolates as empty text.
        /// </summary>
        private static string EscapeSqlLiteral(string str)
        {
            return str?.Replace("'", "''");
        }

        /// <summary>
        /// Swaps single quotes for double quotes, so the stored text differs from the input.
        /// Example: it's is stored as it"s.
        /// </summary>
        string NormalizeStringToSql(string str)
        {
            return str?.Replace("'", "\"");
        }

        /// <summary>
        /// Reverse mapping, which turns every double quote into a single quote, including double
        /// quotes that were in the text from the start.
        /// </summary>
        string NormalizeStrinFromSql(string str)
        {
            return str?.Replace("\"", "'");
        }

        /// <summary>
        /// Creates the local table when it is absent. If the table exists and still has a Key
        /// column of varchar(50), it is dropped and recreated, which discards every local Transfer
        /// row. Returns false only when a step throws.
        /// </summary>
        public bool UpdateManagedTables()
        {
            bool result = true;
            try
            {

                //check if the table exists
                //if yes
                //check for any updated columns
                //run any updates to the schema
                //if no
                // create the table
                if (!SqlLocalDbService.CheckIfTableExists("Transfers"))
                {
                    SqlLocalDbService.RunScript_Local(Instance.CREATE_TABLE());
                }
                else
                {
                    if (SqlLocalDbService.CheckIfColumnExists("Transfers", "Key", "varchar(50)"))
                    {
                        SqlLocalDbService.RunScript_Local(Instance.DROP_TABLE());
                        SqlLocalDbService.RunScript_Local(Instance.CREATE_TABLE());
                    }
                }
            }
            catch (Exception ex) { cDebug.log_Exception(ex); result = false; }
            return result;
        }

        /// <summary>
        /// Returns the live dictionary itself, not a copy. The lock covers only reading the
        /// reference, and the empty fallback is returned only if that read throws.
        /// </summary>
        public Dictionary<string, Transfer> GetCacheSafely()
        {
            Dictionary<string, Transfer> cache = new Dictionary<string, Transfer>();
            try
            {
                lock (lockObj)
                {
                    cache = _transferCache;
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            return cache;
        }

        /// <summary>
        /// First local match for the Id, or null when there is none. A logged failure also yields
        /// null, which SaveLocal treats as missing and answers with INSERT.
        /// </summary>
        public Transfer GetBy_Id(long id)
        {
            List<Transfer> list = new List<Transfer>();
            try
            {
                string SQL = SELECT_ALL() + $" WHERE Id={id}";
                var rows = SqlLocalDbService.RunQuery_Local(SQL);
                foreach (var row in rows)
                {
                    Transfer transfer = new Transfer(row, LoggingManagementService.Instance);
                    if (transfer != null) list.Add(transfer);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex); ;
            }
            return list.FirstOrDefault();
        }

        /// <summary>
        /// Remote counterpart of GetBy_Id. It casts each item returned by JustRunSQlRemote to
        /// DynamicEntity and builds the Transfer from its ItemArray. A null result makes SaveRemote
        /// insert.
        /// </summary>
        public Transfer GetRemoteBy_Id(long id)
        {
            List<Transfer> list = new List<Transfer>();
            try
            {
                string SQL = SELECT_ALL() + $" WHERE Id={id}";
                var rows = cSqlConnection.JustRunSQlRemote(SQL);
                foreach (DynamicEntity row in rows)
                {
                    Transfer transfer = new Transfer(row.ItemArray, LoggingManagementService.Instance);
                    if (transfer != null) list.Add(transfer);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);;
            }
            return list.FirstOrDefault();
        }

        /// <summary>
        /// Wraps the first row of the GET_LATEST_ONE query. Errors go to HandleExceptionLogging and
        /// produce null.
        /// </summary>
        public Transfer GetLatestLocal()
        {
            string SQL = SQL_Transfer_Script.GET_LATEST_ONE;
            try
            {
                var result = SqlLocalDbService.RunQuery_Local(SQL);
                if (result != null)
                {
                    // With no rows, FirstOrDefault passes the Transfer constructor a default value
                    // rather than skipping the construction.
                    return new Transfer(result.FirstOrDefault(), LoggingManagementService.Instance);
                }

            }
            catch (Exception ex)
            {
                LoggingManagementService.Instance.HandleExceptionLogging(ex, true);
            }
            return null;
        }

        /// <summary>
        /// Adds its own space before WHERE, so unlike the remote list methods it does not rely on
        /// trailing whitespace in the template.
        /// </summary>
        public string SELECT_ALL_BY_COMPANY_ID(long company_id) => SELECT_ALL() + $" WHERE Company_Id={company_id}";
        public string REMOVE(Transfer type) => SQL_Transfer_Script.REMOVE(type);

        /// <summary>
        /// Runs the REMOVE script locally and returns that call's result directly, leaving the
        /// cache unchanged. Only an exception is turned into a failed GenericSQLResult.
        /// </summary>
        public IRTModelDbResult RemoveLocal(Transfer type)
        {
            try
            {
                var script = SQL_Transfer_Script.REMOVE(type);
                return SqlLocalDbService.RunScript_Local(script);
            }
            catch (Exception ex)
            {
                return new BackOfficeV1_4.Services.Results.GenericSQLResult(ex.Message, false, ex);
            }
        }
    }
}
