/*
 * Builds and sends a schema script that adds a CHECK constraint named CK_<table>_IDIsPositive to a
 * table, requiring the given column to be zero or more. The script goes to the server through
 * UpdateSchema on the given persistence manager. The server's reply is turned into one of four
 * short status texts, so callers get a readable result and no exception. The row-state constants
 * are spelled the same as the names of the DataRowState values.
 */
using System;
using System.Linq;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cModelHelper
    {
        public const string RowState_Added = "Added";
        public const string RowState_Modified = "Modified";
        public const string RowState_Unchanged = "Unchanged";

        /// <summary>
        /// Results are "Created" when the server replies "Success", "Already Exists" when the reply
        /// says an object of that name already exists, "Other Result- " followed by the reply for
        /// anything else, and "Error - " followed by the message on an exception.
        /// </summary>
        public static string CheckCheckConstraint(PersistenceManager pPersMgr, 
            string tableName, string fieldName)
        {
            string ret = "";

            try
            {
            // The script first sets the session options in a short transaction, then adds the
            // constraint and sets LOCK_ESCALATION to TABLE. The parts are separated by GO lines.
            string mySql = "BEGIN TRANSACTION";
            mySql += Environment.NewLine + "SET QUOTED_IDENTIFIER ON";
            mySql += Environment.NewLine + "SET ARITHABORT ON";
            mySql += Environment.NewLine + "SET NUMERIC_ROUNDABORT OFF";
            mySql += Environment.NewLine + "SET CONCAT_NULL_YIELDS_NULL ON";
            mySql += Environment.NewLine + "SET ANSI_NULLS ON";
            mySql += Environment.NewLine + "SET ANSI_PADDING ON";
            mySql += Environment.NewLine + "SET ANSI_WARNINGS ON";
            mySql += Environment.NewLine + "COMMIT";

            mySql += Environment.NewLine + "GO";

            mySql += Environment.NewLine + "ALTER TABLE dbo.[{0}] ADD CONSTRAINT";
            mySql += Environment.NewLine + "\t[CK_{0}_IDIsPositive] CHECK (([{1}]>=(0)))";

            mySql += Environment.NewLine + "GO";

            mySql += Environment.NewLine + "ALTER TABLE dbo.[{0}] SET (LOCK_ESCALATION = TABLE)";

            mySql += Environment.NewLine + "GO";

            mySql += Environment.NewLine + "COMMIT";

            // A closing bracket is doubled so the name stays inside its [ ] quoting. For example,
            // the name a]b becomes a]]b. A null name becomes "".
            string safeTableName = (tableName ?? "").Replace("]", "]]");
            string safeFieldName = (fieldName ?? "").Replace("]", "]]");

            // Format runs after the whole script is built. {0} is the table in both ALTER
            // statements and in the constraint name, and {1} is the column.
            mySql = String.Format(mySql, safeTableName, safeFieldName);


                String resultServer = (String)
                pPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(Model.DB_Upgrade.UpdateSchema), mySql);

                cDebug.log(true,"Add " + tableName + " CHECK Constraint Result: " + resultServer);

                if (resultServer == "Success") ret = "Created";
                else
                if (resultServer.Contains("There is already an object named")) ret = "Already Exists";
                else
                {
                    ret = "Other Result- " + resultServer;
                }
            }
            catch (Exception ex)
            {
                cDebug.log(true, "Exception Caught. Message: " + ex.Message);
                ret = "Error - " + ex.Message;
            }

            return ret;
        }

    }
}
