/*
 * Queues SQL scripts and saves them in the background in batches. AddToQueue starts one
 * long-running task on its first call and appends a cEntityWrapper. WatchQueue wakes every
 * saveDelay ms and, under _lockQueue and unless paused, takes up to batchSize1 wrappers with the
 * largest Age. It removes them and passes their scripts to SaveEntities_Batch. That method joins
 * up to batchSize2 scripts into one round trip, renaming variables and counting 'Success' results;
 * batches whose count does not match are retried script by script, and scripts that still fail are
 * logged and queued again as "ErrorItems". Cancelling _cancelQueue ends the loop.
 */
using BackOfficeV1_4.Helper_Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BackOfficeV1_4.Common
{
  public static class cSqlQueue
  {
    /// <summary>
    /// Guarded by _lockQueue. WatchQueue holds that lock while a batch runs, so AddToQueue and
    /// entityQueue_Count wait until the batch finishes.
    /// </summary>
    private static List<cEntityWrapper> entityQueue = new List<cEntityWrapper>();
    public static CancellationTokenSource _cancelQueue = new CancellationTokenSource();
    private static object _lockQueue = new Object();
    private static bool _notPaused = true;
    /// <summary>
    /// Milliseconds WatchQueue waits between passes.
    /// </summary>
    public static int saveDelay = 50;
    /// <summary>
    /// Read from settings when the type is first used. The setters below change them at run time,
    /// and the next pass or batch picks up the new values.
    /// </summary>
    private static int batchSize1 = BackOfficeV1_4.Settings.SqlQueueSettings.Default.batchSize1;
    private static int batchSize2 = BackOfficeV1_4.Settings.SqlQueueSettings.Default.batchSize2;
    /// <summary>
    /// Running totals of scripts sent and time spent in remote calls, updated under _timespanLock.
    /// </summary>
    private static long queueSaveCount = 0;
    private static TimeSpan queueSaveTime = new TimeSpan();
    private static readonly object _timespanLock = new object();
    private static bool _running = false;

    /// <summary>
    /// Queues all the scripts as one wrapper, so WatchQueue takes them together. The first call
    /// starts the background task.
    /// </summary>
    public static void AddToQueue(string tableName, List<string> sql)
    {
      try
      {
        if( !_running )
        {
          _running = true;
          SaveEntities_Task();
        }
      }
      catch { }

      try
      {
        lock( _lockQueue )
        {
          cEntityWrapper newEntity = new cEntityWrapper( tableName , sql );
          entityQueue.Add( newEntity );
        }
      }
      catch( Exception ex )
      {
        cDebug.log_Exception( ex );
      }
    }

    public static int batchSize1_get()
    {
      return batchSize1;
    }

    public static void batchSize1_set(int value)
    {
      batchSize1 = value;
    }

    public static int batchSize2_get()
    {
      return batchSize2;
    }

    public static void batchSize2_set(int value)
    {
      batchSize2 = value;
    }

    public static int entityQueue_Count
    {
      get
      {
        int count = int.MaxValue;

        lock( _lockQueue )
        {
          count = entityQueue.Count;
        }

        return count;
      }
    }

    public static void PauseQueue()
    {
      lock( _lockQueue )
      {
        _notPaused = false;
      }
    }

    /// <summary>
    /// Joins scripts into batches of batchSize2 and compares the count returned by each batch with
    /// the number of its scripts that contained 'Success'. With allowRecurCall false (the retry) a
    /// mismatch is logged and requeued instead of retried again. Exceptions from a single script
    /// are swallowed and that script is skipped.
    /// </summary>
    public static void SaveEntities_Batch(List<string> batch, bool allowRecurCall = true)
    {
      int batchCounter = 0;
      string batchSql = "DECLARE @countSuccess bigint = 0";

      List<string> sqlList01 = new List<string>();
      List<string> sqlList02 = new List<string>();
      List<string> sqlListError = new List<string>();

      foreach( string item0 in batch )
      {
        try
        {
          if( batchCounter < batchSize2 )
          {
            batchCounter++;

            // Each script declares @count, so within one batch each gets a unique name; e.g. the
            // third script's "DECLARE @count bigint SELECT @count = COUNT(*)" becomes "@count3".
            // @nextId gets the same treatment.
            string item = item0.Replace( "@count ", $"@count{batchCounter} " );
            item = item.Replace( "@nextId ", $"@nextId{batchCounter} " );
            item = item.Replace( "@nextId, ", $"@nextId{batchCounter}, " );
            // Each existing row now adds one to @countSuccess instead of returning its own result
            // set, and the final SELECT returns the total.
            item = item.Replace( "SELECT 'Success'" , "SELECT @countSuccess = @countSuccess + 1" );
            if( batchSql != "" )
            {
              batchSql += " ";
            }
            batchSql += item;
            // The unchanged script is kept, so a retry starts again from the original text.
            if( item0.Contains( "SELECT 'Success'" ) ) sqlList02.Add( item0 );
          }

          // Checked in the same pass that appended a script, so a full batch is sent right away
          // and the counter restarts at 0.
          if( batchCounter >= batchSize2 )
          {
            DateTime dt1 = DateTime.Now;
            batchSql += " SELECT @countSuccess ";
            string ret1 = cSqlConnection.RunSQlRemote( batchSql );
            lock( _timespanLock )
            {
              queueSaveTime = queueSaveTime.Add( DateTime.Now.Subtract( dt1 ) );
              queueSaveCount += batchCounter;
            }
            int retCount = cConvert.ToInt( ret1 );
            // Any mismatch marks every Success script in the batch, e.g. a batch of 3 returning 2
            // retries all 3. A general error message parses to some number and is handled the same
            // way.
            if( retCount != sqlList02.Count )
            {
              sqlListError.AddRange( sqlList02 );
            }
            sqlList02.Clear();

            batchSql = "DECLARE @countSuccess bigint = 0";
            batchCounter = 0;
          }
        }
        catch
        {
        }
      }

      if( batchCounter > 0 )
      {
        DateTime dt1 = DateTime.Now;
        batchSql += " SELECT @countSuccess ";
        string ret1 = cSqlConnection.RunSQlRemote( batchSql );
        lock( _timespanLock )
        {
          queueSaveTime = queueSaveTime.Add( DateTime.Now.Subtract( dt1 ) );
          queueSaveCount += batchCounter;
        }
        int retCount = cConvert.ToInt( ret1 );
        if( retCount != sqlList02.Count )
        {
          sqlListError.AddRange( sqlList02 );
        }
        sqlList02.Clear();

        batchSql = "DECLARE @countSuccess bigint = 0";
        batchCounter = 0;
      }

      if( sqlListError.Count > 0 )
      {
        if( allowRecurCall )
        {
          foreach( string item in sqlListError )
          {
            string sql01 = item;
            // The history insert is cut before the retry, so a retried row is not logged to
            // SqlEntityHistory.
            int loc = sql01.IndexOf( "IF (EXISTS (SELECT * FROM INFORMATION_SCHEMA" );
            if( loc >= 0 )
              sql01 = sql01.Substring( 0 , loc );
            // Each script is retried alone, and recursion stops at one level.
            SaveEntities_Batch( new List<string>() { sql01 }, false );
          }
        }

        else
        {
          // Scripts still failing after the retry are logged and sent back through AddToQueue.
          // AddToQueue takes _lockQueue again, which is allowed because the lock is re-entrant and
          // the same thread already holds it in WatchQueue.
          string errors = "The Following SqlUpdateScripts had errors and could not be run:";
          foreach( string item in sqlListError )
          {
            errors += Environment.NewLine + item;
            sqlList01.Add( item );
          }

          cDebug.log( true , errors );
        }
      }

      if( sqlList01.Count > 0 )
      {
        AddToQueue( "ErrorItems" , sqlList01 );

      }
    }


    public static void SaveEntities_Batch2(List<string> batch)
    {
      int batchCounter = 0;
      string batchSql00 = "";
      string batchSql = "DECLARE @countSuccess bigint = 0";
      string batchSql_History = "";
      string q1 = "";
      string q2 = "";
      List<string> sqlList01 = new List<string>();

      foreach( string item0 in batch )
      {
        try
        {
          if( batchCounter < batchSize2 )
          {
            batchCounter++;

            string item = item0.Replace( "@count " , $"@count{batchCounter} " );
            // Scripts without a history part are appended whole.
            int loc = item.IndexOf( "IF (EXISTS (SELECT * FROM INFORMATION_SCHEMA" );
            if( loc >= 0 )
            {
              q1 = item.Substring( 0 , loc );
              q1 = q1.Replace( "SELECT 'Success'" , "SELECT @countSuccess = @countSuccess + 1" );
              if( batchSql != "" )
              {
                batchSql += " ";
              }
              batchSql += q1;

              q2 = item.Substring( loc );
              // The per-script guard is removed, and ") END" becomes ")". A suffix like
              // "...GetDate(), 'W1', 'P') END " ends up as a plain INSERT ending in ") ".
              q2 = q2.Replace( "IF (EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = \'dbo\' AND TABLE_NAME = \'SqlEntityHistory\')) BEGIN " , "" );
              q2 = q2.Replace( ") END" , ")" );
              if( batchSql_History != "" )
              {
                batchSql_History += " ";
              }
              batchSql_History += q2;

            }
            else
              batchSql += " " + item.Replace( "SELECT 'Success'" , "SELECT @countSuccess = @countSuccess + 1" );
          }

          if( batchCounter >= batchSize2 )
          {

            DateTime dt1 = DateTime.Now;
            batchSql00 = batchSql;
            // The history block goes after all the updates, so the inserts run once the updates in
            // the batch have run.
            if( batchSql_History != "" )
            {
              string tempBatchHistory = " IF (EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = \'dbo\' AND TABLE_NAME = \'SqlEntityHistory\')) BEGIN ";
              tempBatchHistory += batchSql_History;
              tempBatchHistory += " END";
              batchSql00 += tempBatchHistory;
            }
            string ret1 = cSqlConnection.RunSQlRemote( batchSql00 );
            lock( _timespanLock )
            {
              queueSaveTime = queueSaveTime.Add( DateTime.Now.Subtract( dt1 ) );
              queueSaveCount += batchCounter;
            }

            batchSql = "DECLARE @countSuccess bigint = 0";
            batchSql_History = "";
            batchCounter = 0;
          }
        }
        catch
        {
        }
      }

      if( batchCounter > 0 )
      {
        DateTime dt1 = DateTime.Now;
        batchSql00 = batchSql;
        if( batchSql_History != "" )
          batchSql00 += " IF (EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = \'dbo\' AND TABLE_NAME = \'SqlEntityHistory\')) BEGIN " + batchSql_History + " END";
        string ret1 = cSqlConnection.RunSQlRemote( batchSql00 );
        lock( _timespanLock )
        {
          queueSaveTime = queueSaveTime.Add( DateTime.Now.Subtract( dt1 ) );
          queueSaveCount += batchCounter;
        }

        batchCounter = 0;
      }

      if( sqlList01.Count > 0 )
      {
        AddToQueue( "ErrorItems" , sqlList01 );
      }
    }

    /// <summary>
    /// The task is created with the shared token, so once _cancelQueue is cancelled, AddToQueue's
    /// start path no longer gives a working loop.
    /// </summary>
    public static void SaveEntities_Task()
    {
      Task taskTest = new Task( () => WatchQueue() , _cancelQueue.Token , TaskCreationOptions.LongRunning );
      taskTest.Start();
    }

    public static void UnpauseQueue()
    {
      lock( _lockQueue )
      {
        _notPaused = true;
      }
    }

    /// <summary>
    /// Loops until cancellation. Each pass holds _lockQueue while it selects and removes wrappers
    /// and saves them, so no wrapper is taken twice.
    /// </summary>
    private static void WatchQueue()
    {
      IOrderedEnumerable<cEntityWrapper> list0 = null;
      while( !_cancelQueue.Token.IsCancellationRequested )
      {
        lock( _lockQueue )
        {
          if( entityQueue.Count > 0 && _notPaused )
          {
            // Sorts a copy, largest Age first, so removing from entityQueue in the loop below does
            // not disturb the enumeration.
            list0 = entityQueue?.ToList()?.OrderByDescending( x => x.Age );
            if( list0 != null && list0.Count() > 0 )
            {
              // batchSize1 limits wrappers, not scripts; one wrapper may hold many scripts.
              List<cEntityWrapper> list = list0.Take( batchSize1 ).ToList();
              if( list.Count > 0 )
              {
                List<string> sqlList = new List<string>();
                // Starts a day ahead so that any wrapper's CreateTime is earlier. The logged span
                // then runs from the oldest taken wrapper's creation to the end of the save.
                DateTime mindate = DateTime.Now.AddDays( 1 );
                foreach( var item in list )
                {
                  if( item.CreateTime < mindate )
                    mindate = item.CreateTime;
                  entityQueue.Remove( item );
                  sqlList.AddRange( item.sqlList );
                }

                SaveEntities_Batch( sqlList );

                TimeSpan ts = DateTime.Now.Subtract( mindate );
                cDebug.log_SqlEntityUpdate( "SqlEntityUpdate Time Till Save" , ts );
              }
            }
          }
        }
        // Waits saveDelay ms between passes and returns early when cancellation is signalled.
        _cancelQueue.Token.WaitHandle.WaitOne( saveDelay );
      }
    }
  }


}
