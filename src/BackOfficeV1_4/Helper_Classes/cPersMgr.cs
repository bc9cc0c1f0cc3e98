/*
 * Static helpers around the application's persistence managers: they route reads, save changed
 * entities with retries and error correction, evict unchanged entities from the cache, and run
 * database checks for negative primary keys. GetNullEntity, GetEntities and GetEntity read from
 * Form1.localPersMgr when Form1.useLocalDB is set and that manager exists, and from Form1.mPersMgr
 * otherwise. The mPersMgr property and UseLocalDb also require AsyncSettings.Default.UseLocalDB.
 * Saves flow from the SaveAllChanges_General overloads into the attempt-counting overload, then
 * SaveChanges_base, then Form1.mPersMgr.SaveChanges. Failed entities go to cSaveErrorCorrect and
 * are retried until the attempt count reaches zero. All state is shared through Form1's static
 * fields and the settings singletons.
 */
using BackOfficeV1_4.Common;
using BackOfficeV1_4.Helper_Classes.General;
using BackOfficeV1_4.Prompts;
using BackOfficeV1_4.Settings;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BackOfficeV1_4.Helper_Classes
{
    public partial class cPersMgr
    {
        #region Lock

        // Lock synchronization object
        private static readonly object listLock = new object();

        #endregion

        /// <summary>
        /// Returns a single NullEntity of the specified type.
        /// </summary>
        /// <typeparam name="T">The type of the NullEntity to return.</typeparam>
        /// <returns></returns>
        public static T GetNullEntity<T>() where T : Entity
        {
            // Note this implementation of the method uses the PersistenceManager that
            // was created on executing the application
            try
            {
                // The local manager is used when the flag is set and the local manager exists.
                // Unlike the mPersMgr property, this test ignores
                // AsyncSettings.Default.UseLocalDB, so the two can pick different managers when
                // that setting is off.
                if (Form1.useLocalDB && Form1.localPersMgr != null)
                    return Form1.localPersMgr.GetNullEntity<T>();
                else
                    return Form1.mPersMgr.GetNullEntity<T>();
            }
            catch
            {
                // Any exception from the manager is swallowed and default(T), null for an entity
                // class, is returned. Callers must null-check; isColumnValid, for example, then
                // fails on the null and reports false.
                return default(T);
            }
        }

        /// <summary>
        /// Property to access Persistence Manager.
        /// </summary>
        public static IdeaBlade.Persistence.PersistenceManager mPersMgr
        {
            get
            {
                // All three conditions must hold for the local manager to be returned. Methods in
                // this file that write Form1.mPersMgr directly bypass this choice; only uses of
                // cPersMgr.mPersMgr (or unqualified mPersMgr inside this class) follow it.
                if (Form1.useLocalDB && Form1.localPersMgr != null && AsyncSettings.Default.UseLocalDB)
                {
                    return Form1.localPersMgr;
                }
                else
                {
                    return Form1.mPersMgr;
                }
            }
        }

        public static void BeginCheckpoint()
        {
            try
            {
                // When a checkpoint is already open, RollbackCheckpoints is called before a new
                // one begins. Pending changes tracked by the open checkpoints are therefore undone
                // first.
                if (Form1.mPersMgr.IsCheckpointing)
                {
                    Form1.mPersMgr.RollbackCheckpoints();
                }

                // The returned checkpoint number is only logged. A failure in either call is
                // logged and not rethrown, so callers get no signal that the checkpoint did not
                // start.
                int CPResult = Form1.mPersMgr.BeginCheckpoint();
                cDebug.log_General("Checkpoint Result: " + CPResult.ToString());
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Sends a generated "primary key not negative" script to the server method
        /// DB_Upgrade.UpdateSchema for each entity type in default persistence order. It collects
        /// one report line per type, and the whole report is logged and returned.
        /// </summary>
        public static string BuildCheckConstraint_NegPK()
        {
            string Results = "BuildCheckConstraint_NegPK Results:";
            // This fixed error text is stripped from every server reply, so each report line keeps
            // only the message that is specific to that type.
            string DBErrorMsg = "Update DB Error: Could not create constraint or index. See previous errors.\r\n";
            // The order comes from Form1.mPersMgr's save options, but it is computed for
            // cPersMgr.mPersMgr, which is the local manager when local mode is fully on.
            IList<Type> dataEntityTypes = Form1.mPersMgr.DefaultSaveOptions.GetDefaultPersistenceOrder(cPersMgr.mPersMgr);
            int pCount = 0;
            int pTotal = dataEntityTypes.Count;
            cProgressBox.Show();
            // Progress starts at 0 of the type count and is bumped before each type, so the box
            // shows n of n while the last type runs.
            cProgressBox.UpdateProgress(pCount, pTotal, "Building Check Constraints");
            foreach (Type entityType in dataEntityTypes)
            {
                pCount++;
                cProgressBox.UpdateProgress(pCount, pTotal, "Building Check Constraints");
                try
                {
                    // An empty script means the type has no primary-key column. Nothing is sent to
                    // the server and the type is reported as "Invalid Script".
                    string cc = BuildCheckConstraint_NegPK(entityType);
                    string rslt = "";
                    if (cc != "")
                        rslt = (string)Form1.mPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, cc);
                    else
                        rslt = "Invalid Script";

                    // Any exception for a type, whether from building the script, the server call
                    // or this Replace on a null reply, is swallowed by the empty catch. That type
                    // then gets no line in the report.
                    rslt = rslt.Replace(DBErrorMsg, "");

                    // Type.ToString gives the full type name. For example, a Model.Inventory type
                    // whose server reply is "Success" adds the line "Model.Inventory: Success".
                    Results += System.Environment.NewLine + string.Format("{0}: {1}", entityType, rslt);
                }
                catch
                {
                }
            }

            // The progress box is closed only after the loop finishes.
            cProgressBox.Close();
            cDebug.log(true, Results);
            return Results;
        }

        public static string BuildCheckConstraint_NegPK(Type entityType)
        {
            string result = "";

            // The template from AppSettings is written for one table. Its table-name text and its
            // "[Id]" column reference are swapped below for the target type's names.
            string scriptTemplate = AppSettings.Default.CK_AccountAudit_IdIsPositive;

            // Get Primary Key Column Name
            string pk_colName = "";
            // Only the first primary-key column found is used. For a composite key, the remaining
            // key columns get no constraint.
            foreach (EntityColumn ec in EntityColumn.GetEntityColumns(entityType))
            {
                if (ec.IsPrimaryKeyColumn)
                {
                    pk_colName = ec.ColumnName;
                    break;
                }
            }

            // With no primary-key column the template is discarded and "" is returned, which the
            // caller reports as an invalid script.
            if (pk_colName != "")
            {
                // Replace swaps every occurrence, including any inside constraint names. For type
                // POHeader with key column PONum, "AccountAudit" becomes "POHeader" and "[Id]"
                // becomes "[PONum]". The table name is the CLR type name, not any mapped table
                // name.
                scriptTemplate = scriptTemplate.Replace("AccountAudit", entityType.Name);
                scriptTemplate = scriptTemplate.Replace("[Id]", "[" + pk_colName + "]");

                result = scriptTemplate;
            }

            return result;
        }

        /// <summary>
        /// Builds a T-SQL batch that adds a CHECK constraint forbidding negative values in one
        /// column. The batch goes through DB_Upgrade.UpdateSchema, and the server reply is mapped
        /// to a short status string: "Created", "Already Exists", "Other Result- ..." or "Error -
        /// ...".
        /// </summary>
        public static string CheckCheckConstraint(string tableName, string fieldName)
        {
            string result = "";

            try
            {
                // The batch contains literal {0} and {1} placeholders and no other braces, so
                // string.Format below fills in the table and column names without throwing on
                // stray braces.
                string sql = @"BEGIN TRANSACTION";

                sql += System.Environment.NewLine + @"SET QUOTED_IDENTIFIER ON";
                sql += System.Environment.NewLine + @"SET ARITHABORT ON";
                sql += System.Environment.NewLine + @"SET NUMERIC_ROUNDABORT OFF";
                sql += System.Environment.NewLine + @"SET CONCAT_NULL_YIELDS_NULL ON";
                sql += System.Environment.NewLine + @"SET ANSI_NULLS ON";
                sql += System.Environment.NewLine + @"SET ANSI_PADDING ON";
                sql += System.Environment.NewLine + @"SET ANSI_WARNINGS ON";
                sql += System.Environment.NewLine + @"COMMIT";
                sql += System.Environment.NewLine + @"GO";
                sql += System.Environment.NewLine + @"ALTER TABLE dbo.[{0}] ADD CONSTRAINT";
                // The check is >= 0, so zero and positive keys pass and only negative ones are
                // rejected. Example: table Inventory and field Id produce
                // [CK_Inventory_IDIsPositive] CHECK (([Id]>=(0))).
                sql += System.Environment.NewLine + @"	[CK_{0}_IDIsPositive] CHECK (([{1}]>=(0)))";
                sql += System.Environment.NewLine + @"GO";
                sql += System.Environment.NewLine + @"ALTER TABLE dbo.[{0}] SET (LOCK_ESCALATION = TABLE)";
                sql += System.Environment.NewLine + @"GO";
                sql += System.Environment.NewLine + @"COMMIT";

                // Each ']' is doubled so the name stays inside its [ ] quoting; for example, a]b
                // becomes [a]]b]. A null name becomes an empty string rather than throwing.
                string quotedTable = (tableName ?? "").Replace("]", "]]");
                string quotedField = (fieldName ?? "").Replace("]", "]]");
                sql = string.Format(sql, quotedTable, quotedField);

                string rslt = (string)Form1.mPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, sql);
                cDebug.log(true, "Add " + tableName + " CHECK Constraint Result: " + rslt);

                // Only an exact "Success" reply counts as created. A reply containing the
                // existing-object text means the constraint is already there. A null reply makes
                // Contains throw, and the catch below turns that into an "Error - " result.
                if (rslt == "Success")
                    result = "Created";
                else if (rslt.Contains("There is already an object named"))
                    result = "Already Exists";
                else
                {
                    result = "Other Result- " + rslt;
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged and returned as text, so the caller always gets a status
                // string and never an exception.
                cDebug.log(true, "Exception Caught. Message: " + ex.Message);
                result = "Error - " + ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Counts rows with negative primary keys in the table of each persisted entity type. The
        /// per-type results are shown in one message box. The box is shown even when the outer try
        /// fails, holding whatever lines were gathered by then.
        /// </summary>
        public static void CheckForNegativeIds()
        {
            string msg = "Negative Id Check:";

            List<Type> removeTypeList = new List<Type>();
            try
            {
                IList<Type> dataEntityTypes = Form1.mPersMgr.DefaultSaveOptions.GetDefaultPersistenceOrder(cPersMgr.mPersMgr);
                int pCount = 0;
                int pTotal = dataEntityTypes.Count;
                cProgressBox.Show();
                cProgressBox.UpdateProgress(pCount, pTotal, "Checking for Negative Ids");
                foreach (Type entityType in dataEntityTypes)
                {
                    pCount++;
                    cProgressBox.UpdateProgress(pCount, pTotal, "Checking for Negative Ids");

                    try
                    {
                        // Get Primary Key Column Name
                        string pk_colName = "";
                        // The primary key is found in the same way as in
                        // BuildCheckConstraint_NegPK: the first primary-key column wins, and a
                        // type with none is skipped.
                        foreach (EntityColumn ec in EntityColumn.GetEntityColumns(entityType))
                        {
                            if (ec.IsPrimaryKeyColumn)
                            {
                                pk_colName = ec.ColumnName;
                                break;
                            }
                        }

                        if (pk_colName != "")
                        {
                            // A type adds text only when its count is above zero. If no type has
                            // negative ids, the box shows just the heading.
                            string rslt = CheckForNegativeIds(Form1.mPersMgr, entityType, pk_colName);
                            if (rslt != "")
                                msg += rslt;
                        }
                    }
                    catch
                    {
                    }
                }

                cProgressBox.Close();

            }
            catch
            {
            }

            XtraMessageBox.Show(msg);
        }

        #region CheckForNegativeIds

        /// <summary>
        /// Runs a pass-through COUNT(*) query for rows whose key column is below zero. It returns a
        /// newline-prefixed report line, or "" when the count is zero or the query fails.
        /// </summary>
        public static string CheckForNegativeIds(IdeaBlade.Persistence.PersistenceManager pPersMgr, Type type, string pkColumn)
        {
            string rslt = "";

            try
            {
                string dynEntityName = "CheckForNegativeIds2";
                Type resultType = null;
                // A dynamic entity type is created with a fixed name, and the pass-through query
                // loads its result row into that type.
                resultType = cDynamicEntity.CreateType(resultType, dynEntityName);

                string tableName = type.Name;
                // Three entity names map to table names that differ from the class name. Every
                // other type uses its class name directly as the table name.
                if (tableName == "CompanyLocation") tableName = "CompanyAddress";
                if (tableName == "ZipCodes") tableName = "[Zip Codes]";
                if (tableName == "DiscountLevel") tableName = "DiscountLevels";
                // Example: type Inventory with pkColumn Id gives SELECT COUNT(*) FROM Inventory cu
                // WHERE cu.Id < 0. For ZipCodes, the bracketed "[Zip Codes]" keeps the space
                // inside one identifier.
                string cSQL = "SELECT COUNT(*) FROM " + tableName + @" cu WHERE cu." + pkColumn + @" < 0";

                IEntityQuery q = new PassthruRdbQuery(resultType, cSQL);
                IList<DynamicEntity> deList = pPersMgr.GetEntities<DynamicEntity>(q);
                if (deList != null)
                {
                    if (deList.Count > 0)
                    {
                        foreach (DynamicEntity de in deList)
                        {
                            // COUNT(*) yields one row whose first item is the count. A count of 3
                            // for Inventory sets rslt to a newline plus "Inventory Negative Count:
                            // 3". If several rows came back, the last positive one would overwrite
                            // the earlier ones.
                            object oCount = cItemArray.getItem(de, 0);
                            long Count = cConvert.ToInt64(oCount);

                            if (Count > 0)
                            {
                                rslt = System.Environment.NewLine + string.Format("{0} Negative Count: {1}", type.Name, Count);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged under a fixed tag and "" is returned, so that type adds
                // nothing to the caller's report.
                cDebug.log_ExMessage(ex, "CheckForNegativeIds2");
            }

            return rslt;
        }

        #endregion

        /// <summary>
        /// Scans Form1.mPersMgr's cache for entities carrying a RowError and logs them. Unchanged
        /// entities with concurrency errors are evicted. The other concurrency errors go to
        /// cHandleConcurrencyError, and then all remaining errors go to cSaveErrorCorrect with 5
        /// attempts.
        /// </summary>
        public static void CheckForRowErrors(bool enableLogging = true)
        {
            try
            {
                List<Entity> errors = new List<Entity>();

                List<Type> persistenceOrder = cPersistenceHelper.FixPersistenceOrder();

                foreach (Type type in persistenceOrder)
                {
                    // CacheOnly means no database query runs; only entities already held by the
                    // main manager are checked. Types come in the order fixed by
                    // cPersistenceHelper.FixPersistenceOrder.
                    IEnumerable<Entity> list03 = Form1.mPersMgr.GetEntities(type, QueryStrategy.CacheOnly).Where(x => x.RowError != null && x.RowError != "");
                    if (list03 != null)
                        if (list03.Count() > 0)
                            errors.AddRange(list03);
                }

                if (errors.Count > 0)
                {
                    List<Entity> duplicateErrors = new List<Entity>();
                    string msg = "The following Entities have RowErrors:";
                    foreach (var ent in errors)
                    {
                        var pk = ent.PrimaryKey;
                        var state = ent.RowState;
                        var error = ent.RowError;
                        msg += System.Environment.NewLine + string.Format("{0}, RowState: {1}, RowError: {2}", pk, state, error) ;
                        // Entities with primary-key violations are gathered into duplicateErrors
                        // while the log message is built.
                        if (error.Contains("Violation of PRIMARY KEY constraint"))
                            duplicateErrors.Add(ent);
                    }
                    // enableLogging controls only this log call; the eviction and correction steps
                    // below run either way.
                    cDebug.log(enableLogging, msg);

                    // The match is a case-sensitive substring test on the row error text.
                    List<Entity> concurrencyErrors = errors.FindAll(x => x.RowError.Contains("Concurrency")).ToList();

                    if (concurrencyErrors.Count > 0)
                    {
                        // An Unchanged entity has no pending edit to rescue, so it is removed from
                        // both lists and evicted from the cache instead of being corrected.
                        List<Entity> unchanged = concurrencyErrors.FindAll(x => x.RowState == DataRowState.Unchanged).ToList();
                        if (unchanged.Count > 0)
                        {
                            foreach (Entity ent in unchanged)
                            {
                                concurrencyErrors.Remove(ent);
                                errors.Remove(ent);
                            }
                            // These entities are already gone from errors, so the
                            // cSaveErrorCorrect call below does not see them.
                            Form1.mPersMgr.RemoveEntities(unchanged);
                        }

                        if (concurrencyErrors.Count > 0)
                        {

                            // The remaining concurrency entities are still in errors as well, so
                            // they also reach cSaveErrorCorrect at the next step.
                            cHandleConcurrencyError.all(concurrencyErrors, 5);
                        }
                    }

                    cSaveErrorCorrect.all(errors, 5);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "CheckForRowErrors");
            }
        }

        /// <summary>
        /// Checks the column schema of the type's null entity for the given name. It returns false
        /// on any failure, including a null result from GetNullEntity.
        /// </summary>
        public static bool isColumnValid<T>(string columnName) where T : Entity
        {
            try
            {
                T entity = cPersMgr.GetNullEntity<T>();
                DataColumnCollection column = entity.Table.Columns;
                return column.Contains(columnName);
            }
            catch (Exception ex)
            {

            }
            return false;
        }

        /// <summary>
        /// Returns entities that the cache-only query now finds but list01 did not hold, compared
        /// by primary key. Example: list01 has keys {1,2} and the cache query returns {1,2,3}, so
        /// the result holds only entity 3. Duplicate primary keys in either list make ToDictionary
        /// throw.
        /// </summary>
        public static EntityList<T> getCachedEntities<T>(EntityList<T> list01, RdbQuery query) where T : Entity
        {
            Dictionary<PrimaryKey, T> keyDictionary01 = list01.ToDictionary(x => x.PrimaryKey);
            EntityList<T> newList = new EntityList<T>();
            EntityList<T> list02 = Form1.mPersMgr.GetEntities<T>(query, QueryStrategy.CacheOnly);
            Dictionary<PrimaryKey, T> keyDictionary02 = list02.ToDictionary(x => x.PrimaryKey);
            foreach (PrimaryKey key in keyDictionary02.Keys)
            {
                if (!keyDictionary01.ContainsKey(key))
                    newList.Add(keyDictionary02[key]);
            }
            return newList;
        }

        /// <summary>
        /// Get collection of all changed entities (Added & Modified).
        /// </summary>
        /// <param name="pPersMgr"></param>
        /// <returns></returns>
        public static EntityList<Entity> GetChangedEntities(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            // ReplaceRange on the empty list just fills it with the Added entities, and the
            // Modified ones are appended, so Added entities come first. Deleted entities are not
            // included.
            EntityList<Entity> eList = new EntityList<Entity>();

            // Added Entities
            eList.ReplaceRange(pPersMgr.GetEntities(DataRowState.Added));

            // Modified Entities
            eList.AddRange(pPersMgr.GetEntities(DataRowState.Modified));

            return eList;
        }

        /// <summary>
        /// Gets all the entities of the given type from use-local if it is on, or just a normal entity if it's not.
        /// </summary>
        /// <typeparam name="T">type constraint</typeparam>
        /// <param name="pDataRowState">Specifies which Entities to return based on their DataRowState</param>
        /// <returns></returns>
        public static EntityList<T> GetEntities<T>(DataRowState pDataRowState) where T : Entity
        {
            try
            {
                // Uses the same routing as GetNullEntity. Any exception yields an empty list, so
                // callers get a list even when the query fails.
                if (Form1.useLocalDB && Form1.localPersMgr != null)
                    return Form1.localPersMgr.GetEntities<T>(pDataRowState);
                else
                    return Form1.mPersMgr.GetEntities<T>(pDataRowState);
            }
            catch
            {
                return new EntityList<T>();
            }
        }

        /// <summary>
        /// Gets all the entities of the given type from use-local if it is on, or just a normal entity if it's not.
        /// Entities with a Row state of 'Modified' are included in the result.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pEntityQuery"></param>
        /// <param name="pQueryStrategy"></param>
        /// <returns></returns>
        public static EntityList<T> GetEntities<T>(IEntityQuery pEntityQuery, QueryStrategy pQueryStrategy) where T : Entity
        {
            try
            {
                // Same routing as above. When a query fails as the victim of a database deadlock,
                // the method calls itself again with the same arguments for as long as that
                // message recurs.
                if (Form1.useLocalDB && Form1.localPersMgr != null)
                    return Form1.localPersMgr.GetEntities<T>(pEntityQuery, pQueryStrategy);
                else
                    return Form1.mPersMgr.GetEntities<T>(pEntityQuery, pQueryStrategy);
            }
            catch (PersistenceServerException ex)
            {
                if (ex.Message.Contains("was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction."))
                {
                    return GetEntities<T>(pEntityQuery, pQueryStrategy);
                }

                // Other server exceptions give an empty list without logging.
                return new EntityList<T>();
            }
            catch (Exception ex)
            {
                // Non-server exceptions are logged before the same deadlock test, and then also
                // fall back to an empty list.
                cDebug.log_Exception(ex);
                if (ex.Message.Contains("was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction."))
                {
                    return GetEntities<T>(pEntityQuery, pQueryStrategy);
                }

                return new EntityList<T>();
            }
        }

        /// <summary>
        /// Gets the entity of the given type from use-local if it is on, or just a normal entity if it's not.
        /// Entities with a Row state of 'Modified' are included in the result.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pEntityQuery"></param>
        /// <param name="pQueryStrategy"></param>
        /// <returns></returns>
        public static T GetEntity<T>(IEntityQuery pEntityQuery, QueryStrategy pQueryStrategy) where T : Entity
        {
            try
            {
                // Same routing as GetEntities. Any exception gives default(T), which is null, so
                // callers must null-check.
                if (Form1.useLocalDB && Form1.localPersMgr != null)
                    return Form1.localPersMgr.GetEntity<T>(pEntityQuery, pQueryStrategy);
                else
                    return Form1.mPersMgr.GetEntity<T>(pEntityQuery, pQueryStrategy);
            }
            catch
            {
                return default(T);
            }
        }

        public static IEnumerable<T> GetNewCachedEntities<T>(RdbQuery query) where T : Entity
        {
            // Always reads the main manager's cache, whatever the local-mode settings are.
            return Form1.mPersMgr.GetEntities<T>(query, QueryStrategy.CacheOnly);
        }

        public static void ForceIdFixup(bool trigger = true)
        {
            try
            {
                // With trigger false this does nothing; SaveAllChanges_General calls it that way.
                // Exceptions from the fixup are swallowed.
                if (trigger)
                    Form1.mPersMgr.ForceIdFixup();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Check the PK of the Entity for the given type. If its PK value is negative, this fixes up the entity.
        /// </summary>
        /// <param name="pEntity"></param>
        public static void HandleNegativePrimaryKey(PersistenceManager mPersMgr, Entity pEntity)
        {
            // Only exact PODetail and POHeader types are handled, because the match is on
            // GetType(). A subclass or any other entity passes through untouched.
            Type entityType = pEntity.GetType();

            if (entityType == typeof(PODetail))
            {
                PODetail item = (PODetail)pEntity;
                // The Id is read through the data-row base type. Only a negative Id leads
                // cGenPrimaryKey to assign a new key.
                if (((PODetailDataRow)item).Id < 0)
                    cGenPrimaryKey.PODetail(item);
            }
            else if (entityType == typeof(POHeader))
            {
                POHeader item = (POHeader)pEntity;
                if (((POHeaderDataRow)item).Id < 0)
                    cGenPrimaryKey.POHeader(item);
            }
        }

        /// <summary>
        /// Checks only Added entities, then forces id fixup on the given manager. Fixup exceptions
        /// are ignored.
        /// </summary>
        public static void HandleNegativePrimaryKey(PersistenceManager mPersMgr, EntityList<Entity> pEntities)
        {
            foreach (Entity ent in pEntities)
            {
                if (ent.RowState == DataRowState.Added)
                    HandleNegativePrimaryKey(mPersMgr, ent);
            }

            try
            {
                mPersMgr.ForceIdFixup();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Logs the save exception and, when the SaveResult lists entities with errors, scans the
        /// cache for row errors. It then returns the extra entities that cSaveErrorCorrect produces
        /// for the failed ones. The returned list is empty when there is no SaveResult or no failed
        /// entities.
        /// </summary>
        public static List<Entity> HandlePersistenceManagerSaveException(PersistenceManagerSaveException ex, int SaveAttemptsLeft = 5)
        {
            List<Entity> cList = new List<Entity>();

            cDebug.log_Exception(ex, "Save General");
            if (ex.SaveResult != null)
            {
                SaveResult rslt = ex.SaveResult;

                if (rslt.EntitiesWithErrors != null)
                {
                    IdeaBladeConfig idbConfig = IdeaBladeConfig.Instance;
                    string url = idbConfig.Remoting.RemoteBaseUrl;

                    // CheckForRowErrors runs whenever the error list is non-null, even when it is
                    // empty.
                    cPersMgr.CheckForRowErrors();

                    // Handle EntitiesWithErrors
                    if (rslt.EntitiesWithErrors.Count > 0)
                    {
                        cList.AddRange(cSaveErrorCorrect.all(rslt.EntitiesWithErrors, SaveAttemptsLeft));
                    }
                }
            }

            return cList;
        }

        public static void RemoveEntities(System.Collections.IEnumerable aList)
        {
            try
            {
                // Always removes from the main manager. Failures are logged and not rethrown.
                Form1.mPersMgr.RemoveEntities(aList);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        public static void RemoveEntities(PersistenceManager pPersMgr, System.Collections.IEnumerable aList)
        {
            cDebug.log_Performance("Removing Entities Start");
            // Unlike the overload above, exceptions propagate to the caller; the log calls only
            // time the removal.
            pPersMgr.RemoveEntities(aList);
            cDebug.log_Performance("Removing Entities Complete");
        }

        /// <summary>
        /// Removes entities from pPersMgr in pages of 5000. Each full page is moved off the front
        /// of aList and removed by a recursive call, which removes it directly because its count is
        /// exactly 5000. Example: 12000 entities become two pages of 5000 and a final 2000. aList
        /// is emptied of the paged entries.
        /// </summary>
        public static void RemoveEntities2(PersistenceManager pPersMgr, EntityList<Entity> aList)
        {
            int removePageCount = 5000;

            while (aList.Count > removePageCount)
            {
                EntityList<Entity> removeList = new EntityList<Entity>();

                for (int i = 0; i < removePageCount; i++)
                {
                    Entity e = aList[0];
                    aList.Remove(e);
                    removeList.Add(e);
                }

                RemoveEntities2(pPersMgr, removeList);
            }

            cDebug.log_Performance(string.Format("Remove Page Count: {0}", aList.Count));
            pPersMgr.RemoveEntities(aList);
        }

        /// <summary>
        /// Removes at most 10000 entities in one call and returns true when more were given. With
        /// more than 10000, aList is cut down to its first 10000. The rest are only dropped from
        /// the list, not from the manager, so the caller must query again.
        /// </summary>
        public static bool RemoveEntities3<T>(PersistenceManager pPersMgr, EntityList<Entity> aList) where T : Entity
        {
            bool refreshNeeded = false;
            int removePageCount = 10000;

            if (aList.Count > removePageCount)
            {
                EntityList<Entity> remainderList = new EntityList<Entity>();
                for (int i = 0; i < removePageCount; i++)
                {
                    Entity e = aList[0];
                    aList.Remove(e);
                    remainderList.Add(e);
                    // Any batch cut makes the method return true, which tells
                    // RemoveUnchangedEntities<T> to run another pass.
                    refreshNeeded = true;
                }

                aList.ReplaceRange(remainderList);
            }

            cDebug.log_Performance(string.Format("Removing Type: {0}, Count: {1}", typeof(T).FullName, aList.Count));
            pPersMgr.RemoveEntities(aList);
            return refreshNeeded;
        }

        public static void RemoveEntity(Entity pEntity)
        {
            // The entity removes itself from whichever manager holds it; no manager is named here.
            pEntity.RemoveFromManager();
        }

        /// <summary>
        /// Evicts unchanged inventory, receipt, service and sales-order entities so that they are
        /// not carried into later saves. The lists are read through the routed GetEntities, which
        /// may use the local manager, while RemoveEntities always targets Form1.mPersMgr.
        /// </summary>
        public static void RemoveUnchangedEntities()
        {
            // Make a List of all the Entity objects in each Entity list that were not changed and thus
            // are not needed for saving.
            EntityList<Entity> eList = new EntityList<Entity>();
            // GetEntities swallows errors and returns an empty list, so a type that fails to load
            // adds nothing and the others still go ahead.
            eList.AddRange(GetEntities<Inventory>(DataRowState.Unchanged));

            eList.AddRange(GetEntities<InvStoreQuantity>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<Barcodes>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<InvQtyAudit>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<InvChangeHistory>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<InvVend>(DataRowState.Unchanged));

            eList.AddRange(GetEntities<ReceiptHeader>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<ReceiptDetail>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<ReceiptTender>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<ReceiptStaff>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<ReceiptCharge>(DataRowState.Unchanged));

            eList.AddRange(GetEntities<ServiceDetail>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<ServiceHeader>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<ServiceTender>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<ServiceWork>(DataRowState.Unchanged));

            eList.AddRange(GetEntities<SODetail>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<SOHeader>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<SOPayment>(DataRowState.Unchanged));

            RemoveEntities(eList);
        }

        public static void RemoveUnchangedEntities(PersistenceManager pPersMgr)
        {
            // Make a List of all the Entity objects in each Entity list that were not changed and thus
            // are not needed for saving.
            EntityList<Entity> eList = new EntityList<Entity>();
            // Same type list as the overload above, but removal happens on pPersMgr in pages of
            // 5000 through RemoveEntities2.
            eList.AddRange(GetEntities<Inventory>(DataRowState.Unchanged));

            eList.AddRange(GetEntities<InvStoreQuantity>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<Barcodes>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<InvQtyAudit>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<InvChangeHistory>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<InvVend>(DataRowState.Unchanged));

            eList.AddRange(GetEntities<ReceiptHeader>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<ReceiptDetail>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<ReceiptTender>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<ReceiptStaff>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<ReceiptCharge>(DataRowState.Unchanged));

            eList.AddRange(GetEntities<ServiceDetail>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<ServiceHeader>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<ServiceTender>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<ServiceWork>(DataRowState.Unchanged));

            eList.AddRange(GetEntities<SODetail>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<SOHeader>(DataRowState.Unchanged));
            eList.AddRange(GetEntities<SOPayment>(DataRowState.Unchanged));

            cDebug.log_Performance(string.Format("Remove Entities Total Count: {0}", eList.Count));
            RemoveEntities2(pPersMgr, eList);
        }

        /// <summary>
        /// Repeats the read-and-remove cycle until a pass finds no more than 10000 unchanged
        /// entities of T. Example: 25000 entities take three passes of 10000, 10000 and 5000. Each
        /// pass must shrink what GetEntities&lt;T&gt; returns, so pPersMgr needs to be the manager
        /// that GetEntities reads from.
        /// </summary>
        public static void RemoveUnchangedEntities<T>(PersistenceManager pPersMgr) where T : Entity
        {
            bool refreshNeeded = false;

            do
            {
                EntityList<Entity> eList = new EntityList<Entity>();

                eList.AddRange(GetEntities<T>(DataRowState.Unchanged));

                refreshNeeded = RemoveEntities3<T>(pPersMgr, eList);
            }
            while (refreshNeeded);
        }

        /// <summary>
        /// Evicts unchanged entities type by type, in the same type order as
        /// RemoveUnchangedEntities, in batches of at most 10000 per pass.
        /// </summary>
        public static void RemoveUnchangedEntities2(PersistenceManager pPersMgr)
        {
            // Make a List of all the Entity objects in each Entity list that were not changed and thus
            // are not needed for saving.

            RemoveUnchangedEntities<Inventory>(pPersMgr);

            RemoveUnchangedEntities<InvStoreQuantity>(pPersMgr);
            RemoveUnchangedEntities<Barcodes>(pPersMgr);
            RemoveUnchangedEntities<InvQtyAudit>(pPersMgr);
            RemoveUnchangedEntities<InvChangeHistory>(pPersMgr);
            RemoveUnchangedEntities<InvVend>(pPersMgr);

            RemoveUnchangedEntities<ReceiptHeader>(pPersMgr);
            RemoveUnchangedEntities<ReceiptDetail>(pPersMgr);

            RemoveUnchangedEntities<ReceiptTender>(pPersMgr);
            RemoveUnchangedEntities<ReceiptStaff>(pPersMgr);
            RemoveUnchangedEntities<ReceiptCharge>(pPersMgr);

            RemoveUnchangedEntities<ServiceDetail>(pPersMgr);
            RemoveUnchangedEntities<ServiceHeader>(pPersMgr);
            RemoveUnchangedEntities<ServiceTender>(pPersMgr);
            RemoveUnchangedEntities<ServiceWork>(pPersMgr);

            RemoveUnchangedEntities<SODetail>(pPersMgr);
            RemoveUnchangedEntities<SOHeader>(pPersMgr);
            RemoveUnchangedEntities<SOPayment>(pPersMgr);
        }

        /// <summary>
        /// Reads the unchanged entities of T once and removes them from pPersMgr in pages of 5000.
        /// </summary>
        public static void RemoveUnchangedEntities2<T>(PersistenceManager pPersMgr) where T : Entity
        {
            EntityList<Entity> eList = new EntityList<Entity>();

            eList.AddRange(GetEntities<T>(DataRowState.Unchanged));

            cDebug.log_Performance(string.Format("Removing Type: {0}, Count: {1}", typeof(T).FullName, eList.Count));
            RemoveEntities2(pPersMgr, eList);
        }

        public static void RollbackCheckpoint()
        {
            try
            {
                // Rolls back only when a checkpoint is open; with none open this does nothing.
                // Failures are logged.
                if (Form1.mPersMgr.IsCheckpointing)
                {
                    int CPResult = Form1.mPersMgr.RollbackCheckpoint();
                    cDebug.log_General("Checkpoint Result: " + CPResult.ToString());
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Save Entity (http://help.ideablade.com/doc/rdb/topic/Save%20Options%20and%20Triggers.31.html)
        /// </summary>
        /// <param name="item">The BusinessEntity being updated</param>
        /// <returns>The SaveResult</returns>
        /// Summary:
        //     Performs a save by making the following calls: SetAutoFields, AutoSetRowStatus,
        //     SortBusinessEntities, CheckForLockAndConcurrencyErrors, GetChildrenAndRemove,
        //     and finally SaveChangesToDatabase.
        //
        // Returns:
        //     SaveResult with details of the saved items.
        //
        // Exceptions:
        //   T:IdeaBlade.Persistence.PersistenceManagerSaveException:
        //     An exception occurred while attempting to save one or more changes.
        public static SaveResult SaveChanges_base(Entity item)
        {
            // A single entity is wrapped in a list so that it goes through the same queue pausing
            // and error handling as a batch save.
            EntityList<Entity> eList = new EntityList<Entity>();
            eList.Add(item);
            return SaveChanges_base(eList);
        }

        /// <summary>
        /// Save IEnumberable List of Entities (http://help.ideablade.com/doc/rdb/topic/Save%20Options%20and%20Triggers.31.html)
        /// </summary>
        /// <param name="aList"></param>
        /// <returns>The SaveResult</returns>
        //
        // Summary:
        //     Performs a save by making the following calls: SetAutoFields, AutoSetRowStatus,
        //     SortBusinessEntities, CheckForLockAndConcurrencyErrors, GetChildrenAndRemove,
        //     and finally SaveChangesToDatabase.
        //
        // Returns:
        //     SaveResult with details of the saved items.
        //
        // Exceptions:
        //   T:IdeaBlade.Persistence.PersistenceManagerSaveException:
        //     An exception occurred while attempting to save one or more changes.
        public static SaveResult SaveChanges_base(IEnumerable<Entity> aList, bool showError = false)
        {
            // Pauses the SQL queue and marks cEntity as updating before the save. The queue is
            // unpaused however the save ends; an exception other than the save exception is
            // passed on.
            SaveResult result = null;

            {
                List<long?> transferIds = new List<long?>();

                List<PrimaryKey> keyList = aList.Select(x => x.PrimaryKey).ToList();

                try
                {
                    // TransferDetail entries are picked by exact type match, and their TransferId
                    // values are collected before the save.
                    List<Entity> transferDetails = aList.Where(x => x.GetType() == typeof(TransferDetail)).ToList();
                    foreach (Entity ent in transferDetails)
                    {
                        TransferDetail td = (TransferDetail)ent;

                        transferIds.Add(td.TransferId);
                    }


                    // A connect attempt is made here and again just before the save. Connect
                    // failures are swallowed, so an offline manager surfaces as an error from
                    // SaveChanges itself.
                    if (!Form1.mPersMgr.IsConnected)
                    {
                        try
                        {
                            Form1.mPersMgr.Connect();
                        }
                        catch { }
                    }
                    
                    List<Type> persistenceOrder = cPersistenceHelper.FixPersistenceOrder();

                    cInvStoreQuantity.UpdateFields();

                    // From here the SQL queue stays paused until one of the three UnpauseQueue
                    // calls below. Any new exit path added to this method must unpause it too.
                    cSqlQueue.PauseQueue();

                    cEntity.SqlUpdating();
                    
                    if (!Form1.mPersMgr.IsConnected)
                    {
                        try
                        {
                            Form1.mPersMgr.Connect();
                        }
                        catch { }
                    }
                    // Only the given entities are saved, and always through the main manager, even
                    // when local mode is on.
                    result = Form1.mPersMgr.SaveChanges(aList);

                    if (result.Ok)
                    {
                        // After a successful save in full local mode, the saved entities are
                        // passed to cAsynDatabaseFiller, except those whose keys are in
                        // cEntity.processedKeys. Here mPersMgr is the property (the local manager)
                        // and Form1.mPersMgr is the main one. Filler failures are logged and do
                        // not change the returned result.
                        if (Form1.useLocalDB && Form1.localPersMgr != null && AsyncSettings.Default.UseLocalDB)
                        {
                            List<Entity> entityList = aList.Cast<Entity>().ToList();
                            int removeCount = entityList.RemoveAll(x => cEntity.processedKeys.Contains(x.PrimaryKey));
                            try
                            {
                                cAsynDatabaseFiller.GetInstance.SaveEntitiesByBatchFill(entityList, DateTime.Now, mPersMgr, Form1.mPersMgr, false);
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                        }
                    }
                }
                catch (PersistenceManagerSaveException ex)
                {
                    cDebug.log_Exception(ex, "Save General");

                    // The correction entities that HandlePersistenceManagerSaveException returns
                    // are not used here; callers get only the failed SaveResult.
                    HandlePersistenceManagerSaveException(ex);


                    // showError defaults to false, and the callers in this file never pass true.
                    if (showError)
                    {
                        string msg = "Problems saving reciept to database.";
                        msg += System.Environment.NewLine + "Contact your system administrator for assistance.";
                        XtraMessageBox.Show(msg);
                    }

                    cSqlQueue.UnpauseQueue();

                    // A save failure is returned as its SaveResult rather than thrown, so callers
                    // must inspect the result.
                    return ex.SaveResult; // Return Failed Result
                }
                catch (Exception)
                {
                    // Any other exception unpauses the queue and is rethrown unchanged.
                    cSqlQueue.UnpauseQueue();
                    throw;
                }

                cSqlQueue.UnpauseQueue();

                return result;
            }
        }

        /// <summary>
        /// Save Entity (http://help.ideablade.com/doc/rdb/topic/Save%20Options%20and%20Triggers.31.html)
        /// </summary>
        /// <param name="aList"></param>
        /// <returns>The SaveResult</returns>
        /// Summary:
        //     Performs a save by making the following calls: SetAutoFields, AutoSetRowStatus,
        //     SortBusinessEntities, CheckForLockAndConcurrencyErrors, GetChildrenAndRemove,
        //     and finally SaveChangesToDatabase.
        //
        // Returns:
        //     SaveResult with details of the saved items.
        //
        // Exceptions:
        //   T:IdeaBlade.Persistence.PersistenceManagerSaveException:
        //     An exception occurred while attempting to save one or more changes.
        public static SaveResult SaveChanges_LOCAL(IEnumerable aList)
        {
            SaveResult result = null;

            try
            {
                // Saves through Form1.localPersMgr. A save exception is turned into its
                // SaveResult, while other exceptions propagate.
                result = Form1.localPersMgr.SaveChanges(aList);
            }
            catch (PersistenceManagerSaveException ex)
            {
                string stop = ex.ToString();
                return ex.SaveResult;
            }

            return result;
        }

        /// <summary>
        /// Save Entity (http://help.ideablade.com/doc/rdb/topic/Save%20Options%20and%20Triggers.31.html)
        /// </summary>
        /// <param name="pPersMgr"></param>
        /// <param name="aList"></param>
        /// <returns>The SaveResult</returns>
        /// Summary:
        //     Performs a save by making the following calls: SetAutoFields, AutoSetRowStatus,
        //     SortBusinessEntities, CheckForLockAndConcurrencyErrors, GetChildrenAndRemove,
        //     and finally SaveChangesToDatabase.
        //
        // Returns:
        //     SaveResult with details of the saved items.
        //
        // Exceptions:
        //   T:IdeaBlade.Persistence.PersistenceManagerSaveException:
        //     An exception occurred while attempting to save one or more changes.
        public static SaveResult SaveChanges_LOCAL(PersistenceManager pPersMgr, IEnumerable aList)
        {
            SaveResult result = null;

            try
            {
                // Same as the overload above, but on the given manager.
                result = pPersMgr.SaveChanges(aList);
            }
            catch (PersistenceManagerSaveException ex)
            {
                string stop = ex.ToString();
                return ex.SaveResult;
            }

            return result;
        }

        public static bool SaveAllChanges_General()
        {
            // Saves every Added and Modified entity held by the main manager.
            return SaveAllChanges_General(Form1.mPersMgr);
        }

        public static bool SaveAllChanges_General(Entity entity)
        {
            // This goes straight to the attempt-counting overload, so the Inventory CategoryCode
            // step of the one-argument overload is skipped.
            return SaveAllChanges_General(new List<Entity>() { entity }, 5);
        }

        public static bool SaveAllChanges_General(PersistenceManager pPersMgr)
        {
            // Make a List of all the Entity objects in each Entity list that
            // have changed so that only Entities with changed will be saved.
            EntityList<Entity> eList = new EntityList<Entity>();
            // Only Added and Modified entities are gathered, and 5 save attempts are allowed.
            eList.AddRange(pPersMgr.GetEntities(DataRowState.Added));
            eList.AddRange(pPersMgr.GetEntities(DataRowState.Modified));


            return SaveAllChanges_General(eList, 5);

        }

        public static bool SaveAllChanges_General(IEnumerable<Entity> entities)
        {
            // Inventory entities, matched by exact type, have a blank or whitespace-only
            // CategoryCode set to null before saving. Example: "  " trims to "" and becomes null.
            // A null code makes Trim throw, and the catch leaves it unchanged.
            var inventoryEntities = entities.Where(x => x.GetType() == typeof(Inventory));
            foreach (Entity e in inventoryEntities)
            {
                try
                {
                    Inventory inv = (Inventory)e;
                    var code = ((InventoryDataRow)inv).CategoryCode.Trim();
                    if (code == "")
                        ((InventoryDataRow)inv).CategoryCode = null;
                }
                catch
                {
                }
            }

            bool savedAll = SaveAllChanges_General(entities, 5);

            return savedAll;
        }

        public static bool CheckIntermediateSave(IEnumerable<Entity> entities, int minCount, int maxCount)
        {
            // Saves when the count equals minCount exactly or reaches maxCount. Example: with min
            // 100 and max 500, counts of 100 and 500 save but 250 does not. The batch size set
            // here stays on the manager's default options for later saves.
            if (entities.Count() == minCount || entities.Count() >= maxCount)
            {
                mPersMgr.DefaultSaveOptions.UpdateBatchSize = minCount;
                cPersMgr.SaveAllChanges_General(entities);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Saves the entities of the kind named first, then the rest; false when either save
        /// fails (the rest is then not saved).
        /// </summary>
        public static bool SaveAllChanges_General(IEnumerable<Entity> entities, eSaveOrder first)
        {
            // Only TransferHeader maps to a type. Any other eSaveOrder gives null, which GetType()
            // never equals, so head is empty and everything is saved in one call.
            System.Type firstType = first == eSaveOrder.TransferHeader ? typeof(TransferHeader) : null;
            List<Entity> all = entities.ToList();
            List<Entity> head = all.Where(x => x.GetType() == firstType).ToList();
            // If the head save fails, false is returned before the rest is tried. Except also
            // drops duplicate entries from the remainder.
            if (head.Count > 0 && !SaveAllChanges_General(head)) return false;
            return SaveAllChanges_General(all.Except(head).ToList());
        }

        public static bool SaveAllChanges_General(IEnumerable<Entity> entities, int SaveAttemptsLeft)
        {
            bool result = false;

            // An empty input is logged and counts as success.
            if (entities.Count() > 0)
            {
                if (mPersMgr.IsConnected)
                {
                    // In the demo version nothing is saved, yet true is returned.
                    if (CompanySettings.Default.isDemoVersion)
                        return true;

                    try
                    {
                        // The count drops before each try. Starting at 5, the fifth try runs with
                        // 0 left, and if it fails the method shows the message and returns false.
                        SaveAttemptsLeft--;

                        SaveOptions saveOptions = new SaveOptions();
                        saveOptions = mPersMgr.DefaultSaveOptions;

                        int oldCount = entities.Count();
                        // These filters are deferred, so they run again on every enumeration: the
                        // counts, the loops, SaveChanges_base and any retry. The row state at each
                        // of those moments decides what is included.
                        entities = entities.Where(x => !x.IsNullEntity);
                        entities = entities.Where(x => x.RowState != System.Data.DataRowState.Deleted);
                        entities = entities.Where(x => x.RowState != System.Data.DataRowState.Detached);
                        int newCount = entities.Count();

                        if (oldCount != newCount)
                        {
                            // Example: 10 entities, one null entity and one deleted, log "Old
                            // Count: 10, New Count: 8".
                            cDebug.log_SavingDebug(string.Format("Saving - Null, Deleted, or Detached Entities removed from save list. Old Count: {0}, New Count: {1}", oldCount, newCount));
                        }

                        cPersMgr.ForceIdFixup(false);
                        List<string> changedColumns = new List<string>();
                        List<PrimaryKey> originalKeys = new List<PrimaryKey>();
                        foreach (Entity ent in entities)
                        {
                            originalKeys.Add(ent.PrimaryKey);
                            changedColumns.Add(cEntity.ChangedColumns(ent));
                        }

                        // The positive-id check runs on the filtered set after the keys and
                        // changed columns have been captured, and before the save.
                        cSaveErrorCorrect.checkIdsArePositive(entities);


                        List<PrimaryKey> keyList = new List<PrimaryKey>();
                        foreach (Entity ent in entities)
                        {
                            keyList.Add(ent.PrimaryKey);
                        }

                        SaveResult sr = cPersMgr.SaveChanges_base(entities);
                        // Handle SaveResulting Exceptions
                        cDebug.log_SavingDebug(string.Format("SaveResult = {0}", sr));
                        // The result is true as soon as SaveChanges_base returns. It changes only
                        // when the SaveResult lists entities with errors, so a null result or an
                        // error-free result counts as success.
                        result = true;
                        if (sr != null)
                        {
                            if(sr.EntitiesWithErrors != null)
                            {
                                if (sr.EntitiesWithErrors.Count > 0)
                                {
                                    // Add in the synthetic Entities created by SaveErrorCorrect()
                                    List<Entity> cList = new List<Entity>();

                                    // Correction entities are gathered only when the SaveResult
                                    // also carries an exception. Union merges them into the next
                                    // try and drops duplicates by default equality.
                                    if (sr.Exception != null)
                                    {
                                        cList.AddRange(cSaveErrorCorrect.all(sr.EntitiesWithErrors, SaveAttemptsLeft));
                                        if (cList.Count > 0)
                                        {
                                            try
                                            {
                                                entities = entities.Union(cList);
                                            }
                                            catch
                                            {
                                            }
                                        }
                                        cDebug.log_True(sr.Exception.Message + "\n" + sr.Exception.StackTrace);
                                        string out01 = sr.Exception.ToString();
                                        cDebug.log_True(out01);
                                    }

                                    // With attempts left, the method calls itself on the same
                                    // deferred set, and that call's result becomes this call's
                                    // result.
                                    if (SaveAttemptsLeft == 0)
                                    {
                                        string msg = "Problems saving reciept to database.";
                                        msg += System.Environment.NewLine + "Contact your system administrator for assistance.";
                                        XtraMessageBox.Show(msg);
                                        result = false;
                                    }
                                    else
                                        result = cPersMgr.SaveAllChanges_General(entities, SaveAttemptsLeft);
                                }
                            }
                        }



                    }
                    catch (PersistenceManagerSaveException ex)
                    {
                        // Same retry rule as above, but the extra entities come from
                        // HandlePersistenceManagerSaveException.
                        cDebug.log_Exception(ex, "Save General");

                        List<Entity> cList = new List<Entity>();
                        cList.AddRange(cPersMgr.HandlePersistenceManagerSaveException(ex, SaveAttemptsLeft));

                        if (cList.Count > 0)
                        {
                            try
                            {
                                entities = entities.Union(cList);
                            }
                            catch
                            {
                            }
                        }

                        if (SaveAttemptsLeft == 0)
                        {
                            string msg = "Problems saving reciept to database.";
                            msg += System.Environment.NewLine + "Contact your system administrator for assistance.";
                            XtraMessageBox.Show(msg);
                            result = false;
                        }
                        else
                            result = cPersMgr.SaveAllChanges_General(entities, SaveAttemptsLeft);
                    }
                    catch (Exception ex)
                    {
                        // Any other exception ends the save with a message and false, without a
                        // retry.
                        cDebug.log_Exception(ex, "Save General");

                        string msg = "Problems saving reciept to database.";
                        msg += System.Environment.NewLine + "Contact your system administrator for assistance.";
                        XtraMessageBox.Show(msg);
                        result = false;
                    }
                }
                else
                {
                    cDebug.log_True("No Connection to Database " + DateTime.Now.ToString());
                    // With no connection, a checkpoint is begun and true is returned, so callers
                    // cannot tell a deferred save from a completed one.
                    cPersistenceHelper.BeginCheckpoint(mPersMgr);
                    result = true;
                }
            }
            else
            {
                cDebug.log_True("No changes to be saved " + DateTime.Now.ToString());
                result = true;
            }



            return result;
        }

        /// <summary>
        /// When the exception text reports an IX_POHeader unique-key violation, the first failed
        /// entity gets a new PO number for its location. That number is copied to its details and
        /// addresses. The result lists the header, its details, its addresses, then the remaining
        /// original entities; any other exception text gives an empty list.
        /// </summary>
        public static IEnumerable<Entity> SaveErrorCorrect(
                IEnumerable<Entity> originalEntities,
                IEnumerable<Entity> entitiesWithErrors,
                string exception)
        {
            List<Entity> cList = new List<Entity>();

            if (exception.Contains(@"Violation of UNIQUE KEY constraint 'IX_POHeader'"))
            {
                List<Entity> newList = originalEntities.ToList();

                // The first failed entity must be a POHeader; otherwise the as-cast yields null
                // and reading LocationId throws.
                POHeader poHeader = entitiesWithErrors.First() as POHeader;

                try
                {
                    newList.Remove(poHeader);
                }
                catch
                {
                }

                long newPONum = cPOHeader.GetNextPONum(poHeader.LocationId);
                poHeader.PONum = newPONum;
                cList.Add(poHeader);

                foreach (PODetail pd in poHeader.PODetails)
                {
                    pd.PONum = newPONum;

                    try
                    {
                        newList.Remove(pd);
                    }
                    catch
                    {
                    }

                    cList.Add(pd);
                }

                foreach (POAddress po_a in poHeader.POAddresses)
                {
                    po_a.PONum = newPONum;
                    try
                    {
                        newList.Remove(po_a);
                    }
                    catch
                    {
                    }

                    cList.Add(po_a);
                }

                cList.AddRange(newList);
            }

            return cList;

        }

        /// <summary>
        /// Passes entities to the IX_POHeader correction only when the exception text names that
        /// constraint, and returns an empty list otherwise.
        /// </summary>
        public static IEnumerable<Entity> SaveErrorCorrect_base(
                IEnumerable<Entity> entities,
                 int SaveAttemptsLeft,
                string exception)
        {
            List<Entity> cList = new List<Entity>();

            if (exception.Contains(@"Violation of UNIQUE KEY constraint 'IX_POHeader'"))
            {
                cList.AddRange(cPersMgr.SaveErrorCorrect_IX_POHeader(entities, SaveAttemptsLeft));
            }

            return cList;
        }


        /// <summary>
        /// Renumbers every POHeader in entities, matched by exact type and not only the failing
        /// one, using a pass-through query for the next number at its location. Each header's
        /// details and addresses get the same number. Only the headers are returned.
        /// </summary>
        public static IEnumerable<Entity> SaveErrorCorrect_IX_POHeader(
                IEnumerable<Entity> entities,
                int SaveAttemptsLeft)
        {
            List<Entity> cList = new List<Entity>();

            EntityList<Entity> pos = new EntityList<Entity>();
            pos.ReplaceRange(entities.Where(x => x.GetType() == typeof(POHeader)));

            foreach (Entity e in pos)
            {
                POHeader po = (POHeader)e;

                po.PONum = cPOHeader.GetNextPONum_PassThruQuery(po.LocationId);

                cList.Add(po);

                foreach (PODetail poDetail in po.PODetails)
                {
                    poDetail.PONum = po.PONum;
                }

                foreach (POAddress poAddress in po.POAddresses)
                {
                    poAddress.PONum = po.PONum;
                }
            }

            return cList;
        }

        public static void DisconnectPM(PersistenceManager pPersMgr)
        {
            // The manager is disconnected only when it is connected; otherwise nothing happens.
            if (pPersMgr.IsConnected)
            {
                pPersMgr.Disconnect();
            }
        }

        public static Boolean UseLocalDb
        {
            get
            {
                // This is the same three-part test as the mPersMgr property, so this returns true
                // exactly when that property returns the local manager.
                if (Form1.useLocalDB && Form1.localPersMgr != null && AsyncSettings.Default.UseLocalDB)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
