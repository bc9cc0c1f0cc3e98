/*
 * Queues preferred-margin price updates for inventory items and sends them to the server in
 * batches on a BackgroundWorker. UpdateAll finds item numbers that have any PMargin set, asks the
 * user for a cost type and wraps each item in a cInvPrefMarginUpdate. AddToQueue appends these to
 * the shared static list under _priceChangesLock and starts a worker when none exists. Each DoWork
 * pass copies up to _batchSize items from the front, sends them through
 * Inventory.UpdatePrefMargins, and removes them only after that call succeeds. RunWorkerCompleted
 * then decides whether to run again. DoWork uses the static mPersMgr, which UpdateAll creates once
 * from the first manager it is given.
 */
using IdeaBlade.Persistence;
using Model;
using Model.ModelHelpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using WindowsApplication2.Prompts;

namespace WindowsApplication2.Helper_Classes.InvClasses
{
    public class cInvPMarginUpdate
    {
        #region Members

        /// <summary>
        /// Upper limit on items per server call; a queue of 120 goes out as 50, 50 and 20.
        /// </summary>
        static int _batchSize = 50;
        static PersistenceManager mPersMgr;
        static BackgroundWorker _bgPriceChange;
        static List<cInvPrefMarginUpdate> _priceChanges;
        /// <summary>
        /// Guards the appends, the batch copy and the batch removal on _priceChanges, since the
        /// calling thread appends while the worker reads and trims the list.
        /// </summary>
        static readonly object _priceChangesLock = new object();

        #endregion Members

        #region BackgroundWorker Events

        #region Add To Queue
        public static void AddToQueue(List<cInvPrefMarginUpdate> items)
        {
            lock (_priceChangesLock)
            {
                // The list is created on first use, so it already exists by the time any worker is
                // started below.
                if (_priceChanges == null)
                    _priceChanges = new List<cInvPrefMarginUpdate>();

                _priceChanges.AddRange(items);
            }

            cDebug.log_InvPMargin(string.Format("{0} items added to queue", items.Count));

            if (_bgPriceChange == null)
            {
                try { _bgPriceChange.CancelAsync(); } catch { }
                _bgPriceChange = null;
            }
            // A new worker is created only when the field is null. While one exists, the new items
            // wait in the list for its next pass.
            if (_bgPriceChange == null)
            {
                cDebug.log_InvPMargin("Starting BackgroundWorker");
                _bgPriceChange = new BackgroundWorker();
                _bgPriceChange.DoWork += _bgPriceChange_DoWork;
                _bgPriceChange.RunWorkerCompleted += _bgPriceChange_RunWorkerCompleted;
                _bgPriceChange.RunWorkerAsync();
            }
            else
            {
                cDebug.log_InvPMargin("BackgroundWorker not null. Cannot initialize and start.");
            }
        }
        #endregion

        #region Get Inv ItemNums to Updates

        /// <summary>
        /// Returns the distinct item numbers of the current company that have at least one of
        /// PMargin0 to PMargin5 set. A failed or empty query gives an empty list after logging.
        /// </summary>
        private static List<Int64> GetItemNums(PersistenceManager pPersMgr)
        {
            List<Int64> results = new List<Int64>();

            try
            {
                string strQuery = "SELECT inv.ItemNum";
                strQuery += " FROM Inventory inv";
                strQuery += string.Format(" WHERE inv.CompanyCode = {0}", cCompany.CompanyCode);
                strQuery += " AND (";
                strQuery += " inv.PMargin0 IS NOT NULL";
                strQuery += " OR inv.PMargin1 IS NOT NULL";
                strQuery += " OR inv.PMargin2 IS NOT NULL";
                strQuery += " OR inv.PMargin3 IS NOT NULL";
                strQuery += " OR inv.PMargin4 IS NOT NULL";
                strQuery += " OR inv.PMargin5 IS NOT NULL";
                strQuery += ")";

                var queryResults = cDynamicEntity.GetEntities(pPersMgr, "GetItemNums", strQuery);

                if (queryResults != null)
                {
                    if (queryResults.Count > 0)
                    {
                        foreach (var entity in queryResults)
                        {
                            object tempObject = cItemArray.getItem(entity, 0);
                            long tempLong = cConvert.ToInt64(tempObject);
                            // The Contains check keeps each item number once even if the query
                            // returns it more than once.
                            if(!results.Contains(tempLong))
                                results.Add(tempLong);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "GetItemNums");
            }

            return results;
        }
        #endregion

        #region Start New Queue

        //Update All using Store Setting
        public static void UpdateAll(PersistenceManager pPersMgr)
        {
            if (mPersMgr == null)
                mPersMgr = new PersistenceManager(pPersMgr);

            // This lookup uses the caller's manager, not the stored copy.
            List<Int64> itemNums = GetItemNums(pPersMgr);

            if (itemNums.Count > 0)
            {
                UpdateAll(pPersMgr, itemNums);
            }
            else
            {
                cDebug.log_InvPMargin("No Item To Update");
            }
        }
        //Update All with Cost Type Selector
        public static void UpdateAll(PersistenceManager pPersMgr,List<Int64> list01)
        {
            if (mPersMgr == null)
                mPersMgr = new PersistenceManager(pPersMgr);

            // A negative result from the cost-type prompt means nothing is queued.
            int cType = xSelectCostType.ShowForm();
            if (cType >= 0)
            {
                cDebug.log_InvPMargin(string.Format("Starting Update PMargin All. Cost Type Enum: {0}", cType));
                // Every queued item shares the chosen cost type and the current employee id.
                List<cInvPrefMarginUpdate> list02 = list01.Select(x => new cInvPrefMarginUpdate(x, cType, cEmployee.EmployeeId)).ToList();
                cDebug.log_InvPMargin(string.Format("Item to add to queue count: {0}", list02.Count));
                if (list02.Count > 0)
                {
                    AddToQueue(list02);
                }
                else
                {
                    cDebug.log_InvPMargin("No Item To Update");
                }
            }
        }
        #endregion

        #endregion

        #region Background Worker Client API

        static void _bgPriceChange_DoWork(object sender, DoWorkEventArgs e)
        {
            //Default lets us know in the background worker's RunWorkerCompleted event subroutine
            //weather to requeue the background worker or not.
            bool _requeue = true;

            List<cInvPrefMarginUpdate> items;
            // Take copies without removing, so the items stay queued until the server call
            // succeeds.
            lock (_priceChangesLock)
                items = _priceChanges.Take(_batchSize).ToList();
            cDebug.log_InvPMargin(string.Format("Pulling items from queue. Item pull count: {0}", items.Count()));

            if (items.Count() > 0)
            {
                cInvPrefMargin list = new cInvPrefMargin();

                bool updateSucess = false;
                string itemText = "";
                

                foreach (cInvPrefMarginUpdate item in items)
                {
                    list.Updates.Add(item);
                    itemText += string.Format("\r\nItemNum: {0}, cType: {1}", item.ItemNum, item.cType);
                }

                
                try
                {
                    cDebug.log_InvPMargin(string.Format("Attempting StoredProc Call. Items in Call Count: {0} {1}", list.Updates.Count, itemText));
                    // The result is cast to string, so a non-string return throws and is handled
                    // as a failed call.
                    object retVals = mPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(Inventory.UpdatePrefMargins), list);
                    string result = (string)retVals;
                    updateSucess = true;
                    cDebug.log_InvPMargin("StoredProc Call Result: " + result);

                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "cInvPMarginUpdate");
                    cDebug.log_InvPMargin("Exception running StoredProc. Message: " + ex.Message);
                    // This keeps _requeue true only when the message contains both "internet" and
                    // "down". Any other failure makes the completed handler release the worker.
                    if (ex.Message.Contains("internet") && ex.Message.Contains("down"))
                        _requeue = true;  //We dont want to lose the items in the queue because the internet has gone down
                    else
                        _requeue = false;

                    updateSucess = false;
                }

                if (updateSucess)
                {
                    //Take items out of the list that was not taken with Take() when we ran the Stored Proc.
                    //  Basically, dont act only on the amount we sent, but only act on what was sent.

                    int removeCount = _batchSize;
                    //If the first pass count items to process was less than the _batchSize default use that.
                    if (items.Count() < _batchSize)
                        removeCount = items.Count();

                    // The removed range is the same front entries that were copied, because
                    // AddToQueue only appends at the end. For example, with 20 queued and 5 added
                    // during the call, those 5 remain.
                    lock (_priceChangesLock)
                        _priceChanges.RemoveRange(0, removeCount);
                }
            }
            cDebug.log_InvPMargin(string.Format("e.Result: {0}", _requeue));
            // An empty queue or a successful call leaves this true, so the completed handler
            // decides by the remaining count.
            e.Result = _requeue;
        }

        /// <summary>
        /// Restarts the same worker while items remain. It is dropped whenever it is not restarted
        /// so the next AddToQueue creates a new one.
        /// </summary>
        static void _bgPriceChange_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
            {
                bool requeue = (bool)e.Result;
                if (requeue)
                {
                    if (_priceChanges.Count > 0)
                    {
                        _bgPriceChange.RunWorkerAsync();
                        return;
                    }
                }
            }

            // When the worker is not restarted it is released, so the next AddToQueue starts a new
            // one (a failed batch stays at the head of the queue and is sent again then).
            _bgPriceChange = null;
        }
        #endregion
    }
}
