using System;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>Small checks on entities and on the data server's schema.</summary>
    public static class cModelHelper
    {
        /// <summary>Null, the null entity, or a row no longer in a manager.</summary>
        public static bool isNullEntity(Entity pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.RowState == System.Data.DataRowState.Detached || pItem.RowState == System.Data.DataRowState.Deleted;
        }

        /// <summary>
        /// Makes sure the table has its "key is positive" check constraint (the script in
        /// AppSettings.CK_AccountAudit_IdIsPositive, for the given table and key column), so a row
        /// still carrying a temporary negative key cannot be saved. Returns the server's answer.
        /// </summary>
        public static string CheckCheckConstraint(PersistenceManager pPersMgr, string pTable, string pColumn)
        {
            string script = AppSettings.Default.CK_AccountAudit_IdIsPositive;
            if (String.IsNullOrEmpty(script)) return "";
            script = script.Replace("AccountAudit", pTable).Replace("[Id]", "[" + pColumn + "]");
            try
            {
                return (string)pPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, script);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "CheckCheckConstraint " + pTable);
                return ex.Message;
            }
        }
    }
}
