/*
 * Keeps SerialNumber records in step between a local database and a remote one, and keeps an
 * in-memory copy keyed by DocKey. Reads run SELECT text against either store and turn each row
 * array into a SerialNumber with SerialNumber.Create. Save writes remote first and local second,
 * and queues any record that failed on either side in _failedSaves. The remote list loads merge
 * their results into the shared cache under lockObj. Write statements are plain SQL strings built
 * by INSERT and UPDATE, with string values quoted and escaped inline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BackOfficeV1_4.Common;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Services.Interfaces;
using BackOfficeV1_4.Services.Results;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RTModels;
using RTModels.BaseModel;
using RTModels.Interface;
using RTModels.SqlScripts.Table;

namespace BackOfficeV1_4.Services
{
    public class SerialNumberManagementService : IManagementService<SerialNumber>
    {
        /// <summary>
        /// Maps DocKey to SerialNumber and is filled only by the remote list loads through
        /// UpdateCache. Reads and writes of the dictionary go through lockObj.
        /// </summary>
        private Dictionary<string, SerialNumber> _cache;
        /// <summary>
        /// Save adds records here when the remote or the local write reports failure, and Contains
        /// stops a record from being added twice.
        /// </summary>
        private List<SerialNumber> _failedSaves;

        //Singleton Required Items
        private static readonly Lazy<SerialNumberManagementService> lazy =
            new Lazy<SerialNumberManagementService>(() => new SerialNumberManagementService());

        /// <summary>
        /// Lazy&lt;T&gt; builds the single shared instance on first access. The save methods call
        /// through Instance rather than this.
        /// </summary>
        public static SerialNumberManagementService Instance => lazy.Value;

        /// <summary>
        /// Guards every access to _cache made by the cache helpers below.
        /// </summary>
        readonly object lockObj = new object();

        public SerialNumberManagementService()
        {
            _failedSaves = new List<SerialNumber>();
            _cache = new Dictionary<string, SerialNumber>();
        }

        /// <summary>
        /// Returns null for null input. Otherwise it returns a new SerialNumber whose properties
        /// are assigned one by one from type1, so changes to the copy's fields do not touch the
        /// source object.
        /// </summary>
        public SerialNumber Copy(SerialNumber type1)
        {
            if (type1 == null) return null;

            SerialNumber newNumber = new SerialNumber()
            {
                Company_Key = type1.Company_Key,
                Company_Id = type1.Company_Id,
                CreatedBy = type1.CreatedBy,
                CreatedOn = type1.CreatedOn,
                Customer_Key = type1.Customer_Key,
                Customer_Id = type1.Customer_Id,
                Description = type1.Description,
                DocKey = type1.DocKey,
                Id = type1.Id,
                InTransit = type1.InTransit,
                InvGroup_Key = type1.InvGroup_Key,
                InvGroup_Id = type1.InvGroup_Id,
                InvQty_Key = type1.InvQty_Key,
                InvQty_Id = type1.InvQty_Id,
                IsSold = type1.IsSold,
                ItemNum = type1.ItemNum,
                LastUpdate = type1.LastUpdate,
                Location_Key = type1.Location_Key,
                Location_Id = type1.Location_Id,
                PIVerifyDate = type1.PIVerifyDate,
                ReceiptDetailIdReturn = type1.ReceiptDetailIdReturn,
                ReceiptDetail_Id = type1.ReceiptDetail_Id,
                ReceiveDetail_Id = type1.ReceiveDetail_Id,
                SalesOrderDetail_Id = type1.SalesOrderDetail_Id,
                ServiceObject_Id = type1.ServiceObject_Id,
                SN = type1.SN,
                TransferItemDetail_Id = type1.TransferItemDetail_Id,
                UpdatedBy = type1.UpdatedBy
            };

            return newNumber;
        }

        public string CREATE_TABLE() => SQL_SERIALNUMBERS_Scripts.CREATE_TABLE;

        public string DROP_TABLE() => SQL_SERIALNUMBERS_Scripts.DROP_TABLE;

        /// <summary>
        /// Reads rows with the given Id from the local database and returns the first one that
        /// Create could build, or null. A query error is logged and also gives null, so SaveLocal
        /// treats it the same as a missing row and issues an INSERT.
        /// </summary>
        public SerialNumber GetBy_Id(long id)
        {
            var items = new List<SerialNumber>();
            try
            {
                string selectString = SELECT_ALL() + $" WHERE Id={ id }";
                List<object[]> query = SqlLocalDbService.RunQuery_Local(selectString);
                foreach (object[] row in query)
                {
                    var item = SerialNumber.Create(row, LoggingManagementService.Instance);
                    if (item != null) items.Add(item);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            return items.FirstOrDefault();
        }

        /// <summary>
        /// Returns the _cache instance itself, read under the lock, rather than a new dictionary.
        /// The empty dictionary made first is only returned if the assignment fails, so UpdateCache
        /// sees keys as they are added.
        /// </summary>
        public Dictionary<string, SerialNumber> GetCacheSafely()
        {
            var cache = new Dictionary<string, SerialNumber>();
            try
            {
                lock (lockObj)
                {
                    cache = _cache;
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            return cache;
        }

        /// <summary>
        /// Runs the GET_LATEST_ONE script locally and builds a SerialNumber from its first row. It
        /// returns null when the result is null or empty, or when an exception is logged.
        /// </summary>
        public SerialNumber GetLatestLocal()
        {
            string scriptToExec = SQL_SERIALNUMBERS_Scripts.GET_LATEST_ONE;

            try
            {
                var resultsTable = SqlLocalDbService.RunQuery_Local(scriptToExec);

                return resultsTable?.Any() ?? false
                    ? SerialNumber.Create(resultsTable?.FirstOrDefault(), LoggingManagementService.Instance)
                    : null;
            }
            catch (Exception ex)
            {
                LoggingManagementService.Instance.HandleExceptionLogging(ex, false);
            }

            return null;
        }

        /// <summary>
        /// Same lookup as GetBy_Id, but it runs against the remote connection and reads each
        /// DynamicEntity's ItemArray. SaveRemote uses it to choose between INSERT and UPDATE.
        /// </summary>
        public SerialNumber GetRemoteBy_Id(long id)
        {
            var items = new List<SerialNumber>();
            try
            {
                string selectString = SELECT_ALL() + $" WHERE Id={ id }";
                EntityList<DynamicEntity> query = cSqlConnection.JustRunSQlRemote(selectString);
                foreach (DynamicEntity dataRow in query)
                {
                    var item = SerialNumber.Create(dataRow.ItemArray, LoggingManagementService.Instance);
                    if (item != null) items.Add(item);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            return items.FirstOrDefault();
        }

        /// <summary>
        /// Builds an INSERT statement. It returns an empty string for null input, and the save
        /// methods report that as a failure.
        /// </summary>
        public string INSERT(SerialNumber sn)
        {
            if (sn == null)
            {
                return string.Empty;
            }

            // Used as the fallback time when LastUpdate is null. For example, a record with no
            // LastUpdate and LastUpdateTicks 0 gets the current time for both the LastUpdate
            // column and the LastUpdateTicks column.
            var dtValue = sn.LastUpdate != null ? sn.LastUpdate.GetValueOrDefault() : DateTime.Now;

            var sb = new StringBuilder();

            sb.Append("INSERT INTO [dbo].[SerialNumbers] ([DocKey],[Id],[Company_Key],[Company_Id],[Location_Key],[Location_Id], " +
                      "[InvGroup_Key],[InvGroup_Id],[CreatedOn],[CreatedBy],[LastUpdate],[LastUpdateTicks],[UpdatedBy],[InvQty_Key], " +
                      "[InvQty_Id],[SN],[IsSold],[ReceiveDetail_Id],[ItemNum],[Description],[ReceiptDetail_Id],[SalesOrderDetail_Id], " +
                      "[TransferItemDetail_Id],[InTransit],[ReceiptDetailIdReturn],[Customer_Key],[Customer_Id],[ServiceObject_Id] ");
            // The PIVerifyDate column is named only when a value exists, and its value is appended
            // below under the same test, so the column list and the value list stay the same
            // length.
            if (sn.PIVerifyDate != null)
            {
                sb.Append(",[PIVerifyDate] ");
            }
            sb.Append(" ) VALUES ( ");
            // String fields are wrapped in single quotes after EscapeSqlValue, so O'Neil becomes
            // 'O''Neil'. Dates are written with the current culture's DateTime formatting inside
            // quotes. Booleans are written as 1 or 0.
            sb.Append("'" + EscapeSqlValue(sn.DocKey) + "'" + $",{ sn.Id }" + ",'" + EscapeSqlValue(sn.Company_Key) + "'" + $",{ sn.Company_Id }"
                                  + ",'" + EscapeSqlValue(sn.Location_Key) + "'" + $",{ sn.Location_Id }" + ",'" + EscapeSqlValue(sn.InvGroup_Key) + "'" +
                                  $",{ sn.InvGroup_Id },'{ sn.CreatedOn }'" +
                                  $",{ sn.CreatedBy },'{ sn.LastUpdate ?? dtValue }'" +
                                  $",{ (sn.LastUpdateTicks == 0 ? dtValue.Ticks : sn.LastUpdateTicks) }" + $",{ sn.UpdatedBy }" +
                                  ",'" + EscapeSqlValue(sn.InvQty_Key) + "'" + $",{ sn.InvQty_Id }"
                                  + ",'" + EscapeSqlValue(sn.SN) + "'" + $",{ (sn.IsSold ? 1 : 0) }" +
                                  $",{ sn.ReceiveDetail_Id }" + $",{ sn.ItemNum }" +
                                  ",'" + EscapeSqlValue(sn.Description) + "'" + $",{ sn.ReceiptDetail_Id }" +
                                  $",{ sn.SalesOrderDetail_Id }" +
                                  $",{ sn.TransferItemDetail_Id }" + $",{ (sn.InTransit ? 1 : 0) }" +
                                  $",{ sn.ReceiptDetailIdReturn }" +
                                  ",'" + EscapeSqlValue(sn.Customer_Key) + "'" + $",{ sn.Customer_Id }" + $",{ sn.ServiceObject_Id }");
            if (sn.PIVerifyDate != null)
            {
                sb.Append($",'{ sn.PIVerifyDate }'");
            }
            sb.Append(")");

            return sb.ToString();
        }

        /// <summary>
        /// Loads every local row with SELECT_ALL and skips rows that Create returns as null. If an
        /// exception occurs partway through, it returns whatever was built before the exception.
        /// </summary>
        public IList<SerialNumber> LocalToList()
        {
            var list = new List<SerialNumber>();
            try
            {
                string selectString = SQL_SERIALNUMBERS_Scripts.SELECT_ALL;
                var query = SqlLocalDbService.RunQuery_Local(selectString);
                foreach (object[] row in query)
                {
                    var item = SerialNumber.Create(row, LoggingManagementService.Instance);
                    if (item != null) list.Add(item);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            return list;
        }

        /// <summary>
        /// Queries the remote store through the global PersistenceManager for the company in
        /// cCompany.CompanyCode, which is 0 when that value is unset. The results are then merged
        /// into the cache.
        /// </summary>
        public IList<SerialNumber> RemoteDeltaToList(long companyCode, long lastUpdateTicks)
        {
            var list = new List<SerialNumber>();
            try
            {
                var select =
                    SELECT_ALL_BY_COMPANY_ID(cCompany.CompanyCode.GetValueOrDefault());
                var getRemoteSQL = new PassthruRdbQuery(cDynamicEntity.CreateType("SerialNumberRemoteToList"), select);
                var query = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(getRemoteSQL);
                if (query?.Count > 0)
                {
                    // Entities with a null or empty ItemArray are skipped before Create is called.
                    foreach (var entity in query)
                        if (entity.ItemArray != null)
                            if (entity.ItemArray.Length != 0)
                            {
                                var pack = SerialNumber.Create(entity.ItemArray, LoggingManagementService.Instance);
                                list.Add(pack);
                            }
                }

                // The cache is touched only when at least one record was built. Exceptions are
                // logged with a tag, and the partial list is returned.
                if (list.Any()) UpdateCache(list);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "SerialNumberRemoteToList");
            }
            return list;
        }

        /// <summary>
        /// For each record, it adds the record when its DocKey is new, or merges it with the cached
        /// entry through TakeLatest when the DocKey is already present.
        /// </summary>
        private void UpdateCache(List<SerialNumber> list)
        {
            var safeCache = GetCacheSafely();
            foreach (var number in list)
            {
                if (!safeCache.ContainsKey(number.DocKey))
                {
                    SafelyAddToCache(number);
                }
                else
                {
                    SafelyUpdateCache(number);
                }
            }
        }

        /// <summary>
        /// Dictionary.Add throws if the DocKey is already present. UpdateCache checks ContainsKey
        /// before it calls this method.
        /// </summary>
        private void SafelyAddToCache(SerialNumber item)
        {
            lock (lockObj)
            {
                _cache.Add(item.DocKey, item);
            }
        }

        /// <summary>
        /// Replaces a cached entry with whichever of the two copies TakeLatest picks. Errors are
        /// logged, not rethrown.
        /// </summary>
        private void SafelyUpdateCache(SerialNumber item)
        {
            try
            {
                lock (lockObj)
                {
                    _cache.TryGetValue(item.DocKey, out SerialNumber cacheItem);
                    if (!string.IsNullOrWhiteSpace(cacheItem.DocKey))
                    {
                        // The incoming record wins only when its LastUpdateTicks is strictly
                        // greater. For example, incoming 500 against cached 400 replaces the
                        // entry, while equal ticks keep the cached copy.
                        SerialNumber uItem = Instance.TakeLatest(item, cacheItem);
                        // The entry is removed and then added again under the same DocKey, so Add
                        // cannot meet a duplicate key.
                        _cache.Remove(cacheItem.DocKey);
                        _cache.Add(uItem.DocKey, uItem);
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Identical to RemoteDeltaToList except for the query type name and the logging tag. It
        /// also filters by cCompany.CompanyCode and refreshes the cache.
        /// </summary>
        public IList<SerialNumber> RemoteToList(long companyCode)
        {
            var list = new List<SerialNumber>();
            try
            {
                var select =
                    SELECT_ALL_BY_COMPANY_ID(cCompany.CompanyCode.GetValueOrDefault());
                var getRemoteSQL = new PassthruRdbQuery(cDynamicEntity.CreateType("RemoteSerialNumberRemoteToList"), select);
                var query = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(getRemoteSQL);
                if (query?.Count > 0)
                {
                    foreach (var entity in query)
                        if (entity.ItemArray != null)
                            if (entity.ItemArray.Length != 0)
                            {
                                var pack = SerialNumber.Create(entity.ItemArray, LoggingManagementService.Instance);
                                list.Add(pack);
                            }
                }

                if (list.Any()) UpdateCache(list);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "RemoteSerialNumberRemoteToList");
            }
            return list;
        }

        /// <summary>
        /// Runs the REMOVE script for the record locally and returns that script's result. An
        /// exception becomes a failed GenericSQLResult that carries the exception.
        /// </summary>
        public IRTModelDbResult RemoveLocal(SerialNumber type)
        {
            try
            {
                var removeSQL = SQL_SERIALNUMBERS_Scripts.REMOVE(type);
                return SqlLocalDbService.RunScript_Local(removeSQL);
            }
            catch (Exception ex)
            {
                return new GenericSQLResult(ex.Message, false, ex);
            }
        }

        /// <summary>
        /// Rejects a null record up front. The return value of the remote call is not inspected, so
        /// success is reported whenever no exception was thrown.
        /// </summary>
        public IRTModelDbResult RemoveRemote(SerialNumber type)
        {
            if (type == null) return new GenericSQLResult("SerialNumber object was null", false);
            try
            {
                var removeSQL = REMOVE(type);
                var result = cSqlConnection.JustRunSQlRemote(removeSQL);
                return new GenericSQLResult("Successfully Removed SerialNumber From Remote", true);
            }
            catch (Exception ex)
            {
                return new GenericSQLResult(ex.Message, false, ex);
            }
        }

        /// <summary>
        /// Writes to the remote store first and to the local store only if the remote write
        /// succeeded, so a record never reaches the local store without a successful remote write.
        /// </summary>
        public IRTModelDbResult Save(SerialNumber type)
        {
            try
            {
                var remoteResult = Instance.SaveRemote(type);
                if (remoteResult.Successful)
                {
                    var localResult = Instance.SaveLocal(type);
                    if (!localResult.Successful)
                    {
                        if (!_failedSaves.Contains(type))
                        {
                            _failedSaves.Add(type);
                        }
                    }
                }
                else
                {
                    if (!_failedSaves.Contains(type))
                    {
                        _failedSaves.Add(type);
                    }
                }
                // The remote result is returned even when the local write failed. The local
                // failure shows up only through _failedSaves.
                return remoteResult;
            }
            catch (Exception ex)
            {
                return new SerialNumberSaveResult(ex.Message, false, ex) { TransactionEntity = type };
            }
        }

        /// <summary>
        /// Uses the local Id lookup to choose the script: INSERT when no row exists and UPDATE
        /// otherwise. It reports success once RunScript_Local has run, whatever that call returned.
        /// </summary>
        public IRTModelDbResult SaveLocal(SerialNumber type)
        {
            try
            {
                var item = Instance.GetBy_Id(type.Id);
                var script = string.Empty;
                if (item == null)
                {
                    script = Instance.INSERT(type);
                }
                else
                {
                    script = Instance.UPDATE(type);
                }

                if (string.IsNullOrWhiteSpace(script))
                    return new SerialNumberSaveResult("Script was empty", false) { TransactionEntity = type };

                var result = SqlLocalDbService.RunScript_Local(script);
                return new SerialNumberSaveResult("SerialNumber Saved Locally!", true) { TransactionEntity = type };
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return new SerialNumberSaveResult(ex.Message, false, ex);
            }
        }

        /// <summary>
        /// Uses the remote Id lookup to choose between INSERT and UPDATE, then runs the script on
        /// the remote connection.
        /// </summary>
        public IRTModelDbResult SaveRemote(SerialNumber type)
        {
            try
            {
                var item = Instance.GetRemoteBy_Id(type.Id);
                var script = string.Empty;
                if (item == null)
                {
                    script = Instance.INSERT(type);
                }
                else
                {
                    // An existing remote row is overwritten only by a strictly newer record. For
                    // example, incoming ticks 100 against remote ticks 100 leave the script empty,
                    // so the method returns failure and Save queues the record in _failedSaves.
                    if (type.LastUpdateTicks > item.LastUpdateTicks) script = Instance.UPDATE(type);
                }

                if (string.IsNullOrWhiteSpace(script))
                    return new SerialNumberSaveResult("There was an issue building the insert script", false)
                    {
                        TransactionEntity = type
                    };

                var result = cSqlConnection.JustRunSQlRemote(script);
                return new SerialNumberSaveResult("SerialNumber Saved Remotely!", true)
                { TransactionEntity = type };
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return new SerialNumberSaveResult(ex.Message, false, ex);
            }
        }

        public string SELECT_ALL() => SQL_SERIALNUMBERS_Scripts.SELECT_ALL;

        /// <summary>
        /// Appends a company filter to the base select. For example, id 42 adds WHERE
        /// COMPANY_ID=42.
        /// </summary>
        public string SELECT_ALL_BY_COMPANY_ID(long id) => SELECT_ALL() + $" WHERE COMPANY_ID={ id }";

        /// <summary>
        /// Returns type1 only when both records exist and type1 has the greater LastUpdateTicks.
        /// Every other case returns type2, including a null type1, a null type2 and equal ticks.
        /// </summary>
        public SerialNumber TakeLatest(SerialNumber type1, SerialNumber type2)
        {
            var t1LateDate = type1?.LastUpdateTicks;
            var t2LateDate = type2?.LastUpdateTicks;

            // Comparing lifted nullable values already yields false when either side is null. The
            // explicit null checks make that rule visible.
            if (t1LateDate > t2LateDate && t1LateDate != null && t2LateDate != null)
            {
                return type1;
            }

            return type2;
        }

        /// <summary>
        /// Builds an UPDATE that sets every column, including PIVerifyDate, which is written as ''
        /// when it is null. It matches the row by DocKey, while the save methods decide between
        /// INSERT and UPDATE by Id.
        /// </summary>
        public string UPDATE(SerialNumber t)
        {
            var sql =
                $"UPDATE [dbo].[SerialNumbers] SET [DocKey] = '{EscapeSqlValue(t.DocKey)}' ,[Id] = {t.Id},[Company_Key] = '{EscapeSqlValue(t.Company_Key)}', " +
                $"[Company_Id] = {t.Company_Id},[Location_Key] = '{EscapeSqlValue(t.Location_Key)}',[Location_Id] = {t.Location_Id},[InvGroup_Key] = '{EscapeSqlValue(t.InvGroup_Key)}', " +
                $"[InvGroup_Id] = {t.InvGroup_Id},[CreatedOn] ='{t.CreatedOn}',[CreatedBy] = {t.CreatedBy},[LastUpdate] = '{t.LastUpdate}', " +
                $"[LastUpdateTicks] = {t.LastUpdateTicks},[UpdatedBy] = {t.UpdatedBy}" +
                  $",[InvQty_Key] = '{EscapeSqlValue(t.InvQty_Key)}'" +
                  $",[InvQty_Id] = {t.InvQty_Id}" +
                  $",[SN] = '{EscapeSqlValue(t.SN)}'" +
                  $",[IsSold] = {(t.IsSold ? 1 : 0)}" +
                  $",[ReceiveDetail_Id] = {t.ReceiveDetail_Id}" +
                  $",[ItemNum] = {t.ItemNum}" +
                  $",[Description] = '{NormalizeStringToSql(t.Description)}'" +
                  $",[ReceiptDetail_Id] = {t.ReceiptDetail_Id}" +
                  $",[SalesOrderDetail_Id] = {t.SalesOrderDetail_Id}" +
                  $",[TransferItemDetail_Id] = {t.TransferItemDetail_Id}" +
                  $",[InTransit] = {(t.InTransit ? 1 : 0)}" +
                  $",[ReceiptDetailIdReturn] = {t.ReceiptDetailIdReturn}" +
                  $",[Customer_Key] ='{EscapeSqlValue(t.Customer_Key)}'" +
                  $",[Customer_Id] = {t.Customer_Id}" +
                  $",[ServiceObject_Id] = {t.ServiceObject_Id}" +
                  $",[PIVerifyDate] = '{t.PIVerifyDate}'" +
                $" WHERE DocKey='{EscapeSqlValue(t.DocKey)}'";
            return sql;
        }

        /// <summary>
        /// Swaps each single quote for a double-quote character instead of doubling it, so the
        /// stored Description holds " wherever the input had '.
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
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. A null value stays
        /// null and so is written as an empty literal.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Creates the local SerialNumbers table when it is missing. It returns false only when an
        /// exception was logged.
        /// </summary>
        public bool UpdateManagedTables()
        {
            var result = true;

            try
            {
                if (!SqlLocalDbService.CheckIfTableExists("SerialNumbers"))
                {
                    SqlLocalDbService.RunScript_Local(Instance.CREATE_TABLE());
                }
                else
                {
                    // If either of these columns is found, the existing table is dropped and
                    // recreated, which discards every locally stored serial number row.
                    if (SqlLocalDbService.CheckIfColumnExists("SerialNumbers", "CompanyCode", "bigint") ||
                        SqlLocalDbService.CheckIfColumnExists("SerialNumbers", "Key", "varchar(50)"))
                    {
                        SqlLocalDbService.RunScript_Local(Instance.DROP_TABLE());
                        SqlLocalDbService.RunScript_Local(Instance.CREATE_TABLE());
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                result = false;
            }
            return result;
        }

        public string REMOVE(SerialNumber type) => SQL_SERIALNUMBERS_Scripts.REMOVE(type);
    }
}
