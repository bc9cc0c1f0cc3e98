/*
 * Runs generated SQL scripts in the background through one static queue. AddToQueue starts a
 * single long-running watcher task on first use, capturing the main form's persistence manager,
 * then wraps each script list in a cEntityWrapper and appends it under _lockQueue. WatchQueue
 * polls every saveDelay milliseconds, takes the oldest wrappers, removes them and passes their
 * scripts to SaveEntities_Batch while still holding the lock. SaveEntities_Batch runs the scripts
 * in small transactions through cSqlConnection, retries failed groups one script at a time, and
 * re-queues scripts that fail again under the ErrorItems name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using System.Threading;
using WindowsApplication2.Helper_Classes;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace WindowsApplication2.Common
{
    public class cSqlQueue
    {
        private static PersistenceManager _persMgr;

        /// <summary>
        /// Mean of the recorded save latencies, computed over ticks; an empty list gives a zero
        /// TimeSpan.
        /// </summary>
        private static TimeSpan _timespanAvg { get { if (_timespanList.Count > 0) { double avgTicks = _timespanList.Average(x => x.Ticks); long intA = Convert.ToInt64(avgTicks); return new TimeSpan(intA); } return new TimeSpan(); } }

        public static void AddToQueue(string tableName, List<string> sql)
        {
            try
            {
                // Only the first call starts the watcher; later calls just enqueue.
                if (_running == false)
                {
                    _running = true;
                    _persMgr = xMainForm.mPersMgr;
                    SaveEntities_Task();
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "AddToQueue check queue running");
            }

            try
            {
                // WatchQueue holds this lock for a whole batch save, so adding waits while a batch
                // runs; Monitor locks are re-entrant, so the ErrorItems call made from inside a
                // save on the watcher thread does not block itself.
                lock (_lockQueue)
                {
                    cEntityWrapper entWrap = new cEntityWrapper(tableName, sql);
                    entityQueue.Add(entWrap);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "AddToQueue");
            }
        }

        static object _lockQueue = new object();
        private static bool _running = false;
        private static bool _notPaused = true;
        /// <summary>
        /// Cancelling stops WatchQueue after its current pass and wakes its wait early.
        /// </summary>
        public static CancellationTokenSource _cancelQueue = new CancellationTokenSource();
        private static List<cEntityWrapper> entityQueue = new List<cEntityWrapper>();
        private static long queueSaveCount = 0;
        readonly private static object _timespanLock = new object();
        private static TimeSpan queueSaveTime = new TimeSpan();
        private static int _timespanCheck = 0;
        private static List<TimeSpan> _timespanList = new List<TimeSpan>();
        /// <summary>
        /// batchSize1 is the number of wrappers taken per pass; batchSize2 is the number of scripts
        /// per transaction.
        /// </summary>
        private static int batchSize1 = 10;
        private static int batchSize2 = 5;

        /// <summary>
        /// Each group is one transaction whose success depends on every script in it counting
        /// itself; allowRecurCall is false only for the one-script retries, which stops any second
        /// retry.
        /// </summary>
        public static void SaveEntities_Batch(List<string> batch, bool allowRecurCall = true)
        {
            int count = 0;
            string batchSql = "DECLARE @countSuccess bigint = 0";
            List<string> errorList = new List<string>();
            List<string> toSave = new List<string>();
            List<string> badSaves = new List<string>();

            foreach (string script in batch)
            {
                try
                {
                    // toSave collects the group's scripts so that a failed group can be retried in
                    // full.
                    toSave.Add(script);

                    if (count < batchSize2)
                    {
                        count++;

                        // Numbering @count and @nextId per script keeps their DECLAREs unique
                        // within one batch, e.g. the third script's @count becomes @count3; both
                        // success markers become increments of the shared counter. The
                        // replacements depend on the exact spacing the builders emit, such as
                        // "@count " with its trailing space.
                        string subScript = script.Replace("@count ", string.Format("@count{0} ", count));
                        subScript = subScript.Replace("@nextId ", string.Format("@nextId{0} ", count));
                        subScript = subScript.Replace("@nextId,", string.Format("@nextId{0},", count));
                        subScript = subScript.Replace("SELECT 'Success'", "SELECT @countSuccess = @countSuccess + 1");
                        subScript = subScript.Replace("SELECT @@ROWCOUNT", "SELECT @countSuccess = @countSuccess + 1");

                        if (batchSql != "")
                        {
                            batchSql += " ";
                        }

                        batchSql += subScript;
                    }

                    if (count >= batchSize2) //send to server after so many entities
                    {
                        DateTime startTime = DateTime.Now;

                        string fullBatchSql = batchSql;
                        // XACT_ABORT makes a runtime error abort the whole transaction; otherwise
                        // the group commits only when every script counted a success, and the
                        // final SELECT returns the count as the result. Example: five scripts
                        // where one key row is missing leave @countSuccess at 4, so all five are
                        // rolled back.
                        if (batchSize2 > 1) fullBatchSql = "SET XACT_ABORT ON BEGIN TRANSACTION " + fullBatchSql + string.Format(" IF @countSuccess = {0} COMMIT TRANSACTION ELSE ROLLBACK TRANSACTION SELECT @countSuccess", count);
                        string result = cSqlConnection.RunSQlRemote(_persMgr, fullBatchSql);

                        lock (_timespanLock)
                        {
                            queueSaveTime = queueSaveTime.Add(DateTime.Now.Subtract(startTime));
                            // Running totals of time spent and scripts sent, shared across threads
                            // under _timespanLock.
                            queueSaveCount += count;
                        }

                        //if did not succeed then add back to queue
                        int successCount = cConvert.ToInt(result);
                        // Any mismatch marks the whole group as bad; the group's transaction was
                        // rolled back, so every script in it is sent again on retry.
                        if (successCount != count)
                        {
                            badSaves.AddRange(toSave);
                        }

                        // Reset for the next group.
                        toSave.Clear();
                        batchSql = "DECLARE @countSuccess bigint = 0";
                        count = 0;
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "SqlQueue.SaveEntities_Batch");
                }
            }

            // Sends the remainder smaller than batchSize2; e.g. 12 scripts go as groups of 5 and
            // 5, then these 2.
            if (count > 0)
            {
                DateTime startTime = DateTime.Now;

                string fullBatchSql = batchSql;
                if (batchSize2 > 1) fullBatchSql = "SET XACT_ABORT ON BEGIN TRANSACTION " + fullBatchSql + string.Format(" IF @countSuccess = {0} COMMIT TRANSACTION ELSE ROLLBACK TRANSACTION SELECT @countSuccess", count);
                string result = cSqlConnection.RunSQlRemote(_persMgr, fullBatchSql);

                lock (_timespanLock)
                {
                    queueSaveTime = queueSaveTime.Add(DateTime.Now.Subtract(startTime));
                    queueSaveCount += count;
                }

                //if did not succeed then add back to queue
                int successCount = cConvert.ToInt(result);
                if (successCount != count)
                {
                    badSaves.AddRange(toSave);
                }

                toSave.Clear();
                batchSql = "DECLARE @countSuccess bigint = 0";
                count = 0;
            }

            if (badSaves.Count > 0)
            {
                if (allowRecurCall == true) //occasionally some scripts are duplicates and blowing up the batch so if it happens break them out and save seperately
                {
                    // Each bad script is retried alone, with its trailing SqlEntityHistory insert
                    // cut off at the IF (EXISTS marker, so only its own update runs.
                    foreach (string _script in badSaves)
                    {
                        string script = _script.ToString();
                        int i = script.IndexOf("IF (EXISTS (SELECT * FROM INFORMATION_SCHEMA");
                        if (i >= 0) script = script.Substring(0, i);
                        SaveEntities_Batch(new List<string>() { script }, false);
                    }
                }
                else
                {
                    // A script that fails on its lone retry is logged and put back on the queue
                    // under ErrorItems, without its history insert.
                    string failText = "The Following SqlUpdateScripts had errors and could not be run:";
                    foreach (string script in badSaves)
                    {
                        failText += Environment.NewLine + script;
                    }
                    cDebug.log(failText, true);
                    errorList.AddRange(badSaves);
                }
            }

            if (errorList.Count > 0)
            {
                AddToQueue("ErrorItems", errorList);
            }
        }

        public static void SaveEntities_Task()
        {
            // LongRunning asks the scheduler for a dedicated thread, since the loop runs until
            // cancelled.
            new Task(() => WatchQueue(), _cancelQueue.Token, TaskCreationOptions.LongRunning).Start();
        }

        /// <summary>
        /// Milliseconds the watcher waits between passes.
        /// </summary>
        public static int saveDelay = 50;

        /// <summary>
        /// Taking the lock means pausing waits for any batch in progress to finish.
        /// </summary>
        public static void PauseQueue()
        {
            lock (_lockQueue)
            {
                _notPaused = false;
            }
        }

        public static void UnpauseQueue()
        {
            lock (_lockQueue)
            {
                _notPaused = true;
            }
        }

        private static void WatchQueue()
        {
            while (!_cancelQueue.Token.IsCancellationRequested)
            {
                lock (_lockQueue)
                {
                    if (entityQueue.Count > 0 && _notPaused)
                    {
                        // Highest Age first, which is the oldest wrapper while every Priority is
                        // 0; at most batchSize1 wrappers are taken, and each may hold several
                        // scripts.
                        var orderedQueue = entityQueue?.ToList()?.OrderByDescending(x => x.Age);

                        if (orderedQueue != null && orderedQueue.Count() > 0)
                        {
                            List<cEntityWrapper> wrapList = orderedQueue.Take(batchSize1).ToList();

                            if (wrapList.Count > 0)
                            {
                                List<string> batchList = new List<string>();
                                // Starts a day ahead so that the first CreateTime always replaces
                                // it.
                                DateTime earliestDate = DateTime.Now.AddDays(1);

                                foreach (cEntityWrapper itemWrap in wrapList)
                                {
                                    if (itemWrap.CreateTime < earliestDate) earliestDate = itemWrap.CreateTime;
                                    entityQueue.Remove(itemWrap);

                                    batchList.AddRange(itemWrap.sqlList);
                                }

                                SaveEntities_Batch(batchList);

                                // Time from the oldest wrapper's enqueue to the end of its save.
                                var spanTime = DateTime.Now.Subtract(earliestDate);

                                _timespanList.Add(spanTime);

                                // Keeps only the latest 2000 samples for the average.
                                if (_timespanList.Count > 2000)
                                {
                                    _timespanList.RemoveAt(0);
                                }

                                _timespanCheck++;

                                // Logs the average once every 50 passes that saved something.
                                if (_timespanCheck >= 50)
                                {
                                    _timespanCheck = 0;
                                    cDebug.log_General("SqlEntityUpdate Time Till Save", _timespanAvg);
                                }
                            }
                        }
                    }
                }
                // Waiting on the token's handle lets cancellation end the sleep early.
                _cancelQueue.Token.WaitHandle.WaitOne(saveDelay);
            }
        }
    }
}
