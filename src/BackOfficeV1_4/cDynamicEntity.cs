/*
 * Runs raw SQL through the persistence layer and returns rows as DynamicEntity objects whose
 * runtime type is looked up or built from a type name. Synchronous calls pick a manager, wrap the
 * SQL in a passthrough query and return a list. Asynchronous calls tag each request and record its
 * start time. The counter, start-time map and retry flag are static and shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Data.SqlClient;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4
{
    public class cDynamicEntity
    {
        /// <summary>
        /// Appended to tags so that repeated requests with the same token still get distinct tags;
        /// it only grows.
        /// </summary>
        public static Int32 _count = 0;
        /// <summary>
        /// Start time per request tag; this class adds entries but does not remove them.
        /// </summary>
        public static Dictionary<String, DateTime> _startTimes = new Dictionary<string, DateTime>();

        public static Type CreateType(string typeName)
        {
            Type inputType = null;
            inputType = CreateType(inputType, typeName);
            
            return inputType;
        }

        public static Type CreateType(Type inputType, string typeName)
        {
            // Reuses a dynamic type already registered under this name; only when none exists is a
            // new one built with the "Default" key. The passed inputType is replaced either way.
            var entityTypeInfo = EntityTypeInfo.GetByDynamicTypeKey(typeName);
            if (entityTypeInfo == null)
            {
                inputType = DynamicEntityTypeBuilder.CreateType(typeName, "Default");

            }
            else
                inputType = entityTypeInfo.EntityType;
            return inputType;
        }

       
        public static EntityList<DynamicEntity> GetEntities(IEntityQuery query)
        {
            EntityList<DynamicEntity> results = new EntityList<DynamicEntity>();
            try
            {
                // Errors are logged and an empty list is returned, so an empty result alone does
                // not mean no rows matched.
                results.ReplaceRange(cPersMgr.mPersMgr.GetEntities<DynamicEntity>(query));
            }
            catch(Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            return results;
        }

        /// <summary>
        /// One-shot retry switch: set false while a retry runs and back to true after any
        /// successful fetch.
        /// </summary>
        static bool _tryAgain = true;
        // Straight SQL (simple to write, wrap with a Passthrough)
        public static EntityList<DynamicEntity> GetEntities(string queryString, String typeName, Boolean useRemote = false)
        {
            var asyncType = CreateType(typeName);

            return GetEntities(asyncType, queryString, useRemote);
        }

        public static EntityList<DynamicEntity> GetEntities(Type inputType, string queryString, Boolean useRemote = false)
        {
            if (useRemote)
            {
                // Form1.mPersMgr is used only when remote is requested and it is connected;
                // otherwise cPersMgr.mPersMgr serves the query.
                if (Form1.mPersMgr.IsConnected) return GetEntities(inputType, queryString, Form1.mPersMgr);
                else return GetEntities(inputType, queryString, cPersMgr.mPersMgr);
            }
            else return GetEntities(inputType, queryString, cPersMgr.mPersMgr);
        }

        public static EntityList<DynamicEntity> GetEntities(Type inputType,  string queryString, PersistenceManager manager)
        {
            EntityList<DynamicEntity> results = new EntityList<DynamicEntity>();
            try
            {

                IEntityQuery query = new PassthruRdbQuery(inputType, queryString);
                results.ReplaceRange(manager.GetEntities<DynamicEntity>(query));
                _tryAgain = true;
            }
            catch (Exception ex)
            {
                // Only these two message texts trigger a retry, and only once: the nested call
                // runs with the flag false, so a second failure is logged and yields an empty
                // list. The flag then stays false until a later call succeeds, and until then
                // these errors are logged instead of retried.
                if (ex.Message.Contains("Collection was modified") && _tryAgain)
                {
                    _tryAgain = false;
                    results.ReplaceRange(GetEntities(inputType, queryString, manager));
                }
                else if (ex.Message.Contains("Index was out of range") && _tryAgain)
                {
                    _tryAgain = false;
                    results.ReplaceRange(GetEntities(inputType, queryString, manager));
                }
                else cDebug.log_Exception(ex, "cDynamicEntity, Type: " + inputType.Name);
            }
            return results;
        }

        public static void GetEntitiesAsync(string typeName, string queryString, string tokenId="_")
        {
            var asyncType = CreateType(typeName);

            GetEntitiesAsync(asyncType, queryString, tokenId);
        }

        public static void GetEntitiesAsync(Type inputType, string queryString, string tokenId = "_")
        {
            try
            {
                string tag = tokenId;
                // Tokens starting with async_ are used as the tag unchanged; others get the prefix
                // plus the bumped counter, so token "_" with _count at 4 becomes cDynamicEntity_5.
                // A reused tag keeps its first start time.
                if (!tokenId.StartsWith("async_"))
                {
                    _count += 1;
                    tag = String.Format("cDynamicEntity{0}{1}", tokenId, _count);
                }
                
                if (!_startTimes.ContainsKey(tag)) _startTimes.Add(tag, DateTime.Now);


                IEntityQuery query = new PassthruRdbQuery(inputType, queryString);
                // The tag goes with the request as its token, so the asynchronous completion can
                // be matched back to it.
                Form1.mPersMgr.GetEntitiesAsync<DynamicEntity>(query, cCompany.StrategyVar, tag);
            }
            catch (PersistenceServerException sEx)
            {
                cDebug.log_ExMessage(sEx, "cDynamicEntity");
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cDynamicEntity");
            }
        }

        public static void GetEntitiesAsync_local(string typeName, string queryString, string tokenId = "_")
        {
            var asyncType = CreateType(typeName);

            GetEntitiesAsync_local(asyncType, queryString, tokenId);
        }

        public static void GetEntitiesAsync_local(Type inputType, string queryString, string tokenId = "_")
        {
            try
            {
                string tag = tokenId;
                if (!tokenId.StartsWith("async_"))
                {
                    _count += 1;
                    tag = String.Format("cDynamicEntity{0}{1}", tokenId, _count);
                }

                if (!_startTimes.ContainsKey(tag)) _startTimes.Add(tag, DateTime.Now);


                IEntityQuery query = new PassthruRdbQuery(inputType, queryString);
                // Same as GetEntitiesAsync except the query goes through cPersMgr.mPersMgr.
                cPersMgr.mPersMgr.GetEntitiesAsync<DynamicEntity>(query, cCompany.StrategyVar, tag);
            }
            catch (PersistenceServerException sEx)
            {
                cDebug.log_ExMessage(sEx, "cDynamicEntity");
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cDynamicEntity");
            }
        }

        public static String UpdateSchemaLocally(String script)
        {
            try { 
            String connectionString = "Server=(localdb)\\MSSQLLocalDB;Initial Catalog=RealTime_HO; Integrated Security=true";
            


            // Removes GO lines written as newline-GO-carriage-return, since SqlCommand sends the
            // whole text as one batch and does not accept GO.
            script = script.Replace("\nGO\r", "");
            using (SqlConnection myconnection = new SqlConnection(connectionString))
            {
                    // A failed open returns a DB Error message, while errors during execution
                    // reach the outer catch as General Error. Either way the caller gets text
                    // rather than an exception, and only a completed run returns Success.
                    try
                    {
                        myconnection.Open();
                    }
                    catch (Exception ex)
                    {
                        string msg = "DB Error: " + ex.Message;
                        return msg;

                    }
                    using (SqlCommand tsql = new SqlCommand(script, myconnection))
                {
                    tsql.ExecuteNonQuery();
                }
            }
            } catch (Exception ex)
            {
                String msg = "General Error: " + ex.Message;
                return msg;
            }
            return "Success";
        }
    }
}
