using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BackOfficeV1_4.Settings;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Helper_Classes
{
    partial class cPersistenceHelper
    {
        /// <summary>
        /// Saves the given entities. A failed save is logged and, with pShowError, shown to the
        /// user; the result is then null.
        /// </summary>
        public static SaveResult SaveChanges_Basic(PersistenceManager pPersMgr, IEnumerable<Entity> pEntities, bool pShowError)
        {
            try
            {
                SaveChanges_Logging(pPersMgr);
                return pPersMgr.SaveChanges(pEntities.ToList());
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "SaveChanges_Basic");
                if (pShowError)
                    XtraMessageBox.Show("The changes could not be saved: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The check constraint that keeps an entity type's key positive, made from the
        /// AccountAudit template of the app settings: the table name and the key column are put in.
        /// </summary>
        public static string BuildCheckConstraint_NegPK(PersistenceManager pPersMgr, Type pEntityType)
        {
            string result = AppSettings.Default.CK_AccountAudit_IdIsPositive ?? "";
            EntityColumn key = pEntityType.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
                .Where(f => f.FieldType == typeof(EntityColumn))
                .Select(f => (EntityColumn)f.GetValue(null))
                .FirstOrDefault(c => c.IsPrimaryKey);
            result = result.Replace("AccountAudit", pEntityType.Name);
            if (key != null)
                result = result.Replace("[Id]", "[" + key.ColumnName + "]");
            return result;
        }
    }

    /// <summary>Closing helpers for the program's windows.</summary>
    public class cForm
    {
        /// <summary>Closes the window if it is still open and releases it; a window already gone is left alone.</summary>
        public static void ProperlyDisposeForm(System.Windows.Forms.Form pForm)
        {
            if (pForm == null || pForm.IsDisposed) return;
            try
            {
                if (pForm.Visible) pForm.Close();
                pForm.Dispose();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "ProperlyDisposeForm");
            }
        }
    }
}
