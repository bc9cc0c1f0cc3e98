/*
 * Defines evMainForm, which pairs a trigger type with an optional payload that stays null when
 * none is given, and cEntity, a set of static helpers around IdeaBlade entities. The helpers
 * delete entities with a log line, test for null entities, reject changes, remove entities from a
 * PersistenceManager cache with optional logging, and roll back a list of pending changes.
 * SqlUpdating clears the shared processedKeys list and forces id fixup. When a test setting
 * allows, it then runs SQL saves for several entity types in a fixed order.
 */
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using WindowsApplication2.Helper_Classes;
using System.Collections.Generic;
using System.Linq;
using WindowsApplication2.Common;
using WindowsApplication2.ModelHelpers;

namespace WindowsApplication2 {
    public class evMainForm {
        public eMainFormTrigger evType;
        public object Payload;

        public evMainForm(eMainFormTrigger e) {
            evType = e;
            Payload = null;
        }

        public evMainForm(eMainFormTrigger e, object payload) {
            evType = e;
            Payload = payload;
        }
    }


    public class cEntity {

        /// <summary>
        /// Static, so one list is shared by every caller; SqlUpdating clears it at the start of
        /// each run.
        /// </summary>
        public static List<PrimaryKey> processedKeys { get; set; } = new List<PrimaryKey>();



        public static void Delete(Entity pEntity) {
             
            // The key is logged before Delete is called, so the log line is written even if Delete
            // throws.
            string logMessage = string.Format("Deleting Entity. PrimaryKey: {0}", cConvert.ToString(pEntity.PrimaryKey));
            cDebug.log_RemoveEntity(logMessage);
            pEntity.Delete();
        }


        #region isNullEntity
        /// <summary>
        /// An InvVend counts as null if the reference is null, it is flagged IsNullEntity, or
        /// CompanyCode is null; the reference check comes first so the later property reads can't
        /// hit a null.
        /// </summary>
        public static bool isNullEntity(InvVend pItem) {
            if (pItem == null)
                return true;

            if (pItem.IsNullEntity == true)
                return true;

            if (pItem.CompanyCode == null)
                return true;

            return false;
        }


        /// <summary>
        /// Same checks for Loyalty, where CompanyCode is nullable and a missing value counts as
        /// null.
        /// </summary>
        public static bool isNullEntity(Loyalty pItem) {
            if (pItem == null)
                return true;

            if (pItem.IsNullEntity == true)
                return true;

            if (pItem.CompanyCode.HasValue == false)
                return true;

            return false;
        }


        #endregion isNullEntity


        public static void RejectChanges_Basic(Entity pEntity) {
            pEntity.RejectChanges();            
        }

        public static void RemoveEntities(PersistenceManager pPersMgr, IEnumerable entityList, string logPrefix, int count) {
            // This overload takes the logging switch from the RemoveEntity debug setting.
            bool logTrigger = Settings.DebugSettings.Default.RemoveEntity;

            RemoveEntities(pPersMgr, entityList, logPrefix, count, logTrigger);
        }


        public static void RemoveEntities(PersistenceManager pPersMgr, IEnumerable entityList, string logPrefix, int count, bool logTrigger) {
            // count only feeds the message and is not checked against entityList; prefix "PO: "
            // with count 3 logs "PO: Removing 3 Entities from PersistenceManager Local Cache".
            string msg = string.Format("{1}Removing {0} Entities from PersistenceManager Local Cache", count, logPrefix);
            cDebug.log(msg, logTrigger);

            RemoveEntities_Basic(pPersMgr, entityList);
        }

        public static void RemoveEntities_Basic(PersistenceManager pPersMgr, System.Collections.IEnumerable entityList) {
            pPersMgr.RemoveEntities(entityList);
        }


        public static void RemoveEntity_Basic(PersistenceManager pPersMgr, Entity pEntity) {
            string msg = "Removing Entities from Manager.";
            // If getting the type throws, as for a null pEntity, the message is logged without the
            // type.
            try {
                string itmMsg = " Type: " + pEntity.GetType().ToString();
                msg = msg + itmMsg;
            } catch (Exception) {
            }
            cDebug.log_RemoveEntity(msg);
        }

        public static void RemoveFromManager_Basic(Entity pItem) {
            // The current stack trace is included so the log shows which caller asked for the
            // removal.
            string logMessage = "Removing " + cConvert.ToString(pItem.GetType()) + " from Manager. Stack Trace: " +
                Environment.StackTrace;
            cDebug.log_RemoveEntity(logMessage);
        }

        /// <summary>
        /// Empties pEntities as it goes, so the caller's list has no items afterwards. Added entities
        /// are removed from the manager, modified ones are reverted, null entries are skipped, and
        /// any other row state is only dropped from the list.
        /// </summary>
        public static void RollbackChanges(EntityList<Entity> pEntities) {

            // Always takes index 0 from a shrinking list; the item is removed before it is
            // handled, so it leaves the list even if its rollback throws.
            while (pEntities.Count > 0) {
                Entity pEntity = pEntities[0];
                pEntities.RemoveAt(0);

                if (pEntity == null) {
                    continue;

                } else if (pEntity.RowState == DataRowState.Added) {
                    // New rows have no original values to return to, so they are taken out of the
                    // manager instead.
                    pEntity.RemoveFromManager();

                } else if (pEntity.RowState == DataRowState.Modified) {
                    RejectChanges_Basic(pEntity);
                }
            }
        }




        /// <summary>
        /// Handles updates that can't be handled by IdeaBlade Entity PersistenceManager.Save()
        /// Cycles through a list of entities and marks them as updated if some conditions are met
        /// </summary>
        public static void SqlUpdating() {
            cEntity.processedKeys.Clear();
            // Id fixup runs before the setting check, so it happens even when SQL updates are
            // turned off.
            cPersMgr.ForceIdFixup();

            if (!Settings.TestSettings.Default.UseSqlEntityUpdate)
                return;

            // Each type's SqlSave runs in turn; for POs and transfers the details are saved before
            // their headers.
            cCustomer.SqlSave();
            cPODetail.SqlSave();
            cPOHeader.SqlSave();
            cTransferDetail.SqlSave();
            cTransferHeader.SqlSave();

        }


    }   // End Class cEntity
}
