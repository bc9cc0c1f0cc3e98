/*
 * Runs one SQL script on the server through cDynamicEntity.GetEntities under the runSqlUpdate name
 * and returns its first result value as text. The static runSqlLock lets only one script run at a
 * time across all threads.
 */
using System;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Common
{
    public class cSqlConnection
    {
        static object runSqlLock = new object();

        /// <summary>
        /// Returns the first column of the first returned row, or an empty string when no rows come
        /// back; on failure it logs and returns an error message containing the script, so callers
        /// get text in every case and must judge success from its content.
        /// </summary>
        public static string RunSQlRemote(PersistenceManager pPersMgr, string script)
        {
            string result = "";
            lock (runSqlLock)
            {
                try
                {
                    var entResult = cDynamicEntity.GetEntities(pPersMgr, "runSqlUpdate", script);

                    if (entResult != null)
                    {
                        if (entResult.Count > 0)
                        {
                            result = cConvert.ToString(cItemArray.getItem(entResult[0], 0));
                        }
                    }
                }
                catch (PersistenceServerException ex)
                {
                    string message = "runSqlUpdate PersistenceServerExcpetion: " + ex.Message + " " + Environment.NewLine + " SqlScript: " + script;
                    cDebug.log_ExMessage(ex, "SqlExecute");
                    return message;
                }
                catch (Exception ex)
                {
                    string message = "runSqlUpdate General Error: " + ex.Message + " " + Environment.NewLine + " SqlScript: " + script;
                    cDebug.log_ExMessage(ex, "SqlExecute");
                    return message;
                }
            }

            return result;
        }
    }
}
