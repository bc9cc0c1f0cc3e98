/*
 * Wraps PersistenceManager calls for persistence order, saving, checkpoints and exception logging.
 * FixPersistenceOrder starts from the default order for Form1.mPersMgr and appends two template
 * and state types if they are absent. SaveChanges_Basic first logs how many TransferHeader and
 * InvStoreQuantity entities are modified, then calls cInvStoreQuantity.UpdateFields, and only then
 * saves. Checkpoint helpers pair BeginCheckpoint with a guarded rollback, and RecordInnerException
 * logs an exception chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using System.Data;
using Model;
using System.Diagnostics;

namespace BackOfficeV1_4.Helper_Classes
{
    partial class cPersistenceHelper
    {
        public static List<Type> FixPersistenceOrder()
        {
            return FixPersistenceOrderAlt2();
        }
        private static List<Type> FixPersistenceOrderAlt2()
        {
            SaveOptions saveOpts2 = new SaveOptions();
            var tBase = saveOpts2.GetDefaultPersistenceOrder(Form1.mPersMgr);
            var tList = tBase.ToList();
            // Missing types go at the end of the list, after every type already in the default
            // order; the Contains checks keep each type from appearing twice.
            if (!tList.Contains(typeof(InvMapTemplate))) tList.Add(typeof(InvMapTemplate));
            if (!tList.Contains(typeof(InvStateCustom))) tList.Add(typeof(InvStateCustom));
            return tList;
        }
        public static SaveResult SaveChanges_Basic(PersistenceManager pPersMgr)
        {
            SaveResult saveResult = null;
            
            // Logging runs before UpdateFields, so the counts cover entities modified before that
            // call.
            SaveChanges_Logging(pPersMgr);

            cInvStoreQuantity.UpdateFields(pPersMgr);

            saveResult = pPersMgr.SaveChanges();

            return saveResult;
        }
        

        private static void SaveChanges_Logging(PersistenceManager pPersMgr)
        {
            try
            {
                // Log records being saved
                EntityList<TransferHeader> iTransList;
                iTransList = new EntityList<TransferHeader>();
                // Only entities in the Modified state are counted; added or deleted ones are not.
                iTransList.ReplaceRange(pPersMgr.GetEntities<TransferHeader>(System.Data.DataRowState.Modified));

                EntityList<InvStoreQuantity> iInvStoreList;
                iInvStoreList = new EntityList<InvStoreQuantity>();
                iInvStoreList.ReplaceRange(pPersMgr.GetEntities<InvStoreQuantity>(System.Data.DataRowState.Modified));

                string tMsg = "";

                if (iTransList.Count > 0)
                {
                    tMsg += string.Format("{0} Updated TransferHeaders included in save", iTransList.Count);
                }
                if (iInvStoreList.Count > 0)
                {
                    // The separator is added only when a first part exists; for example, 2 headers
                    // and 3 quantities give two parts joined by ", " and a newline.
                    if (tMsg != "") tMsg += ", " + Environment.NewLine;
                    tMsg += string.Format("{0} Updated InvStoreQuantities included in save", iInvStoreList.Count);
                }

                // Nothing is logged when neither type has modified entities.
                if (tMsg != "")
                {
                    tMsg += ", " + Environment.NewLine;
                    tMsg += string.Format("StackTrace: {0}", Environment.StackTrace);

                    cDebug.log_True(tMsg);
                }
            }
            catch (Exception ex)
            {
                // Logging failures are recorded at low severity and swallowed, so they never stop
                // the save that follows.
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }

        }

        public static void EntityRemoveFromManager_Basic(Entity pEntity)
        {
            cEntity.RemoveFromManager_Basic(pEntity);
        }
        public static void BeginCheckpoint(PersistenceManager pPersMgr)
        {
            int cpResult = pPersMgr.BeginCheckpoint();
        }
        public static void RollbackCheckpoint(PersistenceManager pPersMgr)
        {
            try
            {
                // Rollback is attempted only while a checkpoint is active; any exception is
                // logged, not rethrown.
                if (pPersMgr.IsCheckpointing) pPersMgr.RollbackCheckpoint();
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }
        public static void RecordInnerException(Exception innerEx, bool pCondition)
        {
            // Walks from the given exception down each InnerException until null; a null argument
            // logs nothing.
            while (innerEx != null)
            {
                cDebug.log(pCondition, "InnerException message: " + innerEx.Message);
        
                try
                {
                    // This lookup has its own try so a failure still lets the stack trace be
                    // logged.
                    string tType = innerEx.GetType().ToString();
                    cDebug.log(pCondition, "InnerException Type: " + tType);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                cDebug.log(pCondition, "InnerException Stacktrace:    " + innerEx.StackTrace);
        
                innerEx = innerEx.InnerException;
            }
        }
    }
}
