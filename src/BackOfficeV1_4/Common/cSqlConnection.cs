/*
 * Runs T-SQL scripts through cDynamicEntity.GetEntities, and a single lock makes every call run
 * one at a time. RunSQlRemote returns the first column of the first result row as text. When that
 * text is "Success" and the local database is enabled in both Form1 and AsyncSettings, it runs a
 * changed copy of the script again with the false flag. JustRunSQlRemote returns the rows
 * themselves. RunSQlLocal only reports whether the call threw.
 */
using System;
using IdeaBlade.Persistence;
using System.Data.SqlClient;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Common.ModelInfo;

namespace BackOfficeV1_4.Common
{
  public static class cSqlConnection
  {
    /// <summary>
    /// Shared by all three methods, so a remote batch and a local script never run at the same
    /// time.
    /// </summary>
    static private object runSqlLock = new object();

    /// <summary>
    /// Returns "" when no rows come back, and "General Error: " plus the message when the call
    /// throws. cSqlQueue.SaveEntities_Batch parses the result as the success count of a batch.
    /// </summary>
    public static string RunSQlRemote(string script)
    {
      string ret = "";
      string ret01 = "";
      lock( runSqlLock )
      {

        try
        {
          EntityList<DynamicEntity> dE = cDynamicEntity.GetEntities( script , "runSqlUpdate", true );
          if( dE != null )
          {
            if( dE.Count > 0 )
            {
              ret = cConvert.ToString( cItemArray.getItem( dE[ 0 ], 0 ) );

              // The local copy runs only for scripts whose result is exactly "Success", such as
              // single ConvertEntity scripts. Batches from cSqlQueue return a count, so they are
              // never copied locally.
              if( ret == "Success" && Form1.useLocalDB && Form1.localPersMgr != null && BackOfficeV1_4.Settings.AsyncSettings.Default.UseLocalDB )
              {
                // Intentionally decrease the ModifyDate so that new Local records will not be uploaded again to cloud.
                //
                string scriptLocal = script;
                // Matches only the exact text with a trailing space, as when ModifyDate is the
                // last SET item before WHERE.
                scriptLocal = scriptLocal.Replace( "ModifyDate = GetDate() " , "ModifyDate = DATEADD(mi, -2, GetDate()) " );
                // Everything from the history check onward is cut, so the local copy has no
                // SqlEntityHistory insert.
                int loc = scriptLocal.IndexOf( "IF (EXISTS (SELECT * FROM INFORMATION_SCHEMA" );
                if( loc >= 0 )
                  scriptLocal = scriptLocal.Substring( 0 , loc );
                EntityList<DynamicEntity> dE01 = cDynamicEntity.GetEntities( scriptLocal , "runSqlUpdate", false );
                if( dE01 != null )
                {
                  if( dE01.Count > 0 )
                  {
                    ret01 = cConvert.ToString( cItemArray.getItem( dE01[ 0 ] , 0 ) );
                  }
                }

              }
            }
          }
        }
        catch( Exception ex )
        {
          string ret2 = "General Error: " + ex.Message;
          cDebug.log_ExMessage( ex , "SqlExecute" );
          return ret2;
        }
      }
      return ret;
    }


    /// <summary>
    /// Returns true whenever GetEntities does not throw; the rows it returns are not examined.
    /// </summary>
    public static bool RunSQlLocal(string script)
    {
      bool ret = false;
      lock( runSqlLock )
      {
        try
        {
          EntityList<DynamicEntity> dE = cDynamicEntity.GetEntities( script , "runSqlUpdateLocal", false );
          ret = true;
        }
        catch( Exception ex )
        {
          cDebug.log_Exception( ex , "SqlExecute" );
          return false;
        }
      }
      return ret;

    }


    /// <summary>
    /// Returns null after logging when the call throws, so callers must check for null.
    /// </summary>
    public static EntityList<DynamicEntity> JustRunSQlRemote(string script)
    {
      lock( runSqlLock )
      {

        try
        {
          return cDynamicEntity.GetEntities( script , "runSqlUpdateRemote", true );

        }
        catch( Exception ex )
        {
          cDebug.log_Exception( ex , "SqlExecute" );

        }
      }

      return null;

    }
  }

}
