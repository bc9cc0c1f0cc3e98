/*
 * Keeps a second persistence manager as a mirror of the entities the caller passes in, and writes
 * that mirror to an encrypted, compressed cache file on a background thread. UpdateSecondaryPM
 * builds the mirror on first use from everything in the primary manager, then on later calls
 * imports the given entities and may reset the mirror's pending changes through CheckEntityUpdate.
 * SavePersistenceCacheFile2 starts a thread running SaveCacheFile, which serializes the mirror,
 * not the manager passed in. The static fields are shared by every caller and thread, and
 * cacheLock with Monitor.TryEnter lets one update or save run at a time; a busy call is logged and
 * dropped, not queued.
 */
using BackOfficeV1_4.Settings;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using IdeaBlade.Util;
using System.Threading;
using System.IO.Compression;

using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cThread
    {
        #region Variables

        /// <summary>
        /// Mirror manager that UpdateSecondaryPM fills and SaveCacheFile writes to disk; null until
        /// the first update or save call creates it.
        /// </summary>
        static PersistenceManager mPersMgr;
        static EntityList<Entity> toAdd;
        /// <summary>
        /// Entities already imported into the mirror, used to tell new entities from repeats; in
        /// this class it is only ever added to.
        /// </summary>
        static EntityList<Entity> importedEntities;

        #endregion

        static Thread cacheThread;
        /// <summary>
        /// Held by whichever of UpdateSecondaryPM or SaveCacheFile is running, so the mirror is not
        /// imported into while it is being serialized.
        /// </summary>
        static readonly object cacheLock = new object();

        /// <summary>
        /// Starts a new save thread on every call. Overlapping saves are turned away by the
        /// ThreadLock flag and the cache lock, not by waiting.
        /// </summary>
        public static void SavePersistenceCacheFile2(PersistenceManager pPersMgr)
        {
            if (mPersMgr == null)
                mPersMgr = new PersistenceManager(pPersMgr);

            #region Variables

            if (toAdd == null)
                toAdd = new EntityList<Entity>();

            // Pending inserts and edits of the caller's manager; they seed importedEntities only
            // when it does not exist yet.
            EntityList<Entity> entities = new EntityList<Entity>();
            entities.AddRange(pPersMgr.GetEntities(DataRowState.Added));
            entities.AddRange(pPersMgr.GetEntities(DataRowState.Modified));

            if (importedEntities == null)
            {
                importedEntities = new EntityList<Entity>();
                importedEntities.AddRange(entities);
            }
            #endregion

            // This method returns at once while the save runs on its own thread; a save that finds
            // the lock held does nothing.
            ThreadStart ts = new ThreadStart(SaveCacheFile);
            cacheThread = new Thread(ts);
            cacheThread.Start();
            
        }

        public static void UpdateSecondaryPM(PersistenceManager pPersMgr, EntityList<Entity> pEntities)
        {
            // TryEnter without a timeout returns immediately, so a held lock drops this update.
            // The flag is tested first, so when it is set the lock is never taken, and the finally
            // that releases it sits only in the else branch.
            if (CacheSettings.Default.ThreadLock == true || !Monitor.TryEnter(cacheLock))
            {
                cDebug.log(TestSettings.Default.CacheAltSave, "Cannot Save Cache File, Thread Busy");
            }
            else
            {
                try
                {
                #region Variables

                if (mPersMgr == null)
                {
                    DateTime timer_mPersMgr = DateTime.Now;

                    if (toAdd == null)
                        toAdd = new EntityList<Entity>();

                    
                    // First call: the mirror receives every added, modified and unchanged entity
                    // of the primary, with imported values overwriting what is there.
                    mPersMgr = new PersistenceManager(pPersMgr);
                    mPersMgr.ImportEntities(pPersMgr.GetEntities(DataRowState.Added), MergeStrategy.OverwriteChanges);
                    mPersMgr.ImportEntities(pPersMgr.GetEntities(DataRowState.Modified), MergeStrategy.OverwriteChanges);
                    mPersMgr.ImportEntities(pPersMgr.GetEntities(DataRowState.Unchanged), MergeStrategy.OverwriteChanges);

                    if (importedEntities == null)
                        importedEntities = new EntityList<Entity>();

                    // Appends the primary's pending entities to the caller's own list, so the
                    // import block below imports them again and the caller sees the longer list.
                    pEntities.AddRange(pPersMgr.GetEntities(DataRowState.Added));
                    pEntities.AddRange(pPersMgr.GetEntities(DataRowState.Modified));

                    importedEntities.AddRange(pEntities);

                    cDebug.log(DebugSettings.Default.SalesScreenSave, "ImportEntities Time: " + cConvert.ToTimeDuration(timer_mPersMgr, DateTime.Now));
                }
                else
                {
                    #region Check If Disconnected

                    /// Checks if mPersMgr (Secondary) is disconnected but the Primary PersMgr is connected.
                    /// Primary Computer (Pos1) is disconnected when it loses communication with DataServer.
                    if (mPersMgr.IsLoggedIn == false && pPersMgr.IsLoggedIn == true)
                    {
                        // Reconnects only when the mirror has lost its login while the primary
                        // still has one and the mirror is not connected.
                        if (mPersMgr.IsConnected == false)
                            mPersMgr.Connect();
                    }

                    #endregion
                }

                #endregion

                #region Variables

                if (pEntities.Count > 0)
                {
                    DateTime timer_ImportEntities = DateTime.Now;

                    if (importedEntities == null)
                        importedEntities = new EntityList<Entity>();

                    // Every entity is imported, the ones already imported again so the mirror
                    // takes their latest changes; only the new ones are recorded as imported.
                    IEnumerable<Entity> tmpAdd = pEntities.Where(x => !importedEntities.Contains(x)).ToList();
                    // Unlike tmpAdd, these two queries are lazy and read RowState each time they
                    // are enumerated, which happens after the import.
                    IEnumerable<Entity> tmpModified = pEntities.Where(x => x.RowState == DataRowState.Added || x.RowState == DataRowState.Modified);
                    IEnumerable<Entity> tmpRemaining = pEntities.Where(x => x.RowState == DataRowState.Added || x.RowState == DataRowState.Modified ? false : true);
                    
                    mPersMgr.ImportEntities(pEntities, MergeStrategy.OverwriteChanges);

                    // When no passed entity is added or modified, tmpRemaining holds all of them;
                    // e.g. three unchanged entities give a count of 0 and all three go to
                    // CheckEntityUpdate.
                    if (tmpModified.Count() == 0)
                        CheckEntityUpdate(tmpRemaining);

                    importedEntities.AddRange(tmpAdd);
                    
                    cDebug.log(DebugSettings.Default.SalesScreenSave, "ImportEntities Time: " + cConvert.ToTimeDuration(timer_ImportEntities, DateTime.Now));
                }

                #endregion
                }
                finally
                {
                    Monitor.Exit(cacheLock);
                }
            }
        }

        /// <summary>
        /// If the mirror holds any added or modified entity, removes all such entities and
        /// re-imports the given list over them; with no pending changes in the mirror it does
        /// nothing.
        /// </summary>
        static void CheckEntityUpdate(IEnumerable<Entity> pList)
        {
            #region Check For Database Lock

            EntityList<Entity> tmpList = new EntityList<Entity>();
            tmpList.ReplaceRange(mPersMgr.GetEntities(DataRowState.Added));
            tmpList.AddRange(mPersMgr.GetEntities(DataRowState.Modified));

            if (tmpList.Count > 0)
            {
                mPersMgr.RemoveEntities(tmpList);
                mPersMgr.ImportEntities(pList, MergeStrategy.OverwriteChanges);
            }

            #endregion
        }
        
        /// <summary>
        /// Does nothing before the mirror exists.
        /// </summary>
        public static void ChangeConnection(bool status)
        {
            if (mPersMgr != null)
            {
                if (status)
                    mPersMgr.Connect();
                else
                    mPersMgr.Disconnect();
            }
        }
        
        static void SaveCacheFile()
        {
            if (CacheSettings.Default.ThreadLock == true || !Monitor.TryEnter(cacheLock))
            {
                cDebug.log(TestSettings.Default.CacheAltSave, "Cannot Save Cache File, Thread Busy");
            }
            else
            {
                try
                {
                cDebug.log_SavingDebug("Saving Receipt to Cache File");

                // The flag is a user setting; the cache lock taken above keeps threads from
                // overlapping.
                CacheSettings.Default.ThreadLock = true;
                string key = CompanySettings.Default.CacheKey;
                string filepath = cFolder.DataFolder;
                filepath += "\\";
                string filename = filepath + "Cache_POS.bin";

                // Errors while writing are logged and swallowed, so the flag below is still
                // cleared and the exception does not escape the background thread.
                try
                {
                    // The hash of the company's cache key supplies the AES key bytes.
                    byte[] cryptoKey = CryptoFns.MD5Hash(key, System.Text.Encoding.Default);
                    StoreLocalCacheFile(mPersMgr, cryptoKey, filename);
                    cDebug.log_SavingDebug("Cache File Saved Successfully");
                }
                catch (Exception ex)
                {
                    cDebug.log_SavingDebug("Error Saving Cache: " + ex.Message);
                }

                CacheSettings.Default.ThreadLock = false;
                }
                finally
                {
                    Monitor.Exit(cacheLock);
                }
            }
        }

        static void StoreLocalCacheFile(PersistenceManager pPersMgr, byte[] key, string filename)
        {
            AesManaged aes = new AesManaged
            {
                Key = key,
                IV = key
            };

            // FileMode.Create replaces any earlier cache file. Data flows gzip, then AES, then
            // file; the nested usings dispose in reverse, so the gzip tail is flushed before the
            // cipher writes its final block and the file closes.
            using (FileStream fileStream = new FileStream(filename, FileMode.Create))
            {
                using (CryptoStream cryptoStream = new CryptoStream(fileStream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    using (GZipStream gzipStream = new GZipStream(cryptoStream, CompressionMode.Compress))
                    {
                        
                        pPersMgr.SaveEntitySet(gzipStream, true);
                    }
                }
            }
        }
    }
}
