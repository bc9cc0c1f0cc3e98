/*
 * Turns a DataRow-backed entity into a T-SQL script string, using a cTableInfo to map dataset
 * column names to database column names. ConvertEntity builds an update-if-exists script that ends
 * with "SELECT 'Success'" and an optional history insert. ConvertEntity_InsertUpdate builds an
 * insert-or-update script. Both format every value through ValidateColValue or ValidateColValue2,
 * which return SQL literal text: quoted strings, NULL, 0/1, hex or formatted dates. cSqlConnection
 * and cSqlQueue search these scripts for exact substrings ("SELECT 'Success'", "@count ", "IF
 * (EXISTS (SELECT * FROM INFORMATION_SCHEMA", "ModifyDate = GetDate() "), so that text must not
 * change here alone.
 */
using BackOfficeV1_4.Common.ModelInfo;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using System;
using System.Data;
using System.Linq;

namespace BackOfficeV1_4.Common
{
  public class cSqlBuilder
  {
    /// <summary>
    /// Fallback written for a DateTime column whose value is neither a DateTime nor DBNull.
    /// </summary>
    private static DateTime date00 = new DateTime(2009, 1, 1);

    /// <summary>
    /// Returns "" when no column yields a SET item or when any step throws. With allColumns every
    /// mapped column goes into SET. With changesOnly or changesDelta only ModifyDate and the
    /// columns whose formatted Current value differs from the formatted Original value go in.
    /// Reading the Original version requires the row to have one.
    /// </summary>
    public static string ConvertEntity(Entity entity, cTableInfo item, eSqlBuilderType changeType = eSqlBuilderType.allColumns)
    {
      string ret = "";

      try
      {
        string keyVal = "";
        // The key is recorded in cEntity.processedKeys before anything else, so it stays recorded
        // even when building fails and "" is returned.
        cEntity.processedKeys.Add( entity.PrimaryKey );
        DataColumnCollection dCols = ( ( DataRow )entity ).Table.Columns;
        string sourceTableName = item.SourceTableName ?? ( ( DataRow )entity ).Table.TableName;
        DataColumn pkColumn = ( ( DataRow )entity ).Table.PrimaryKey.FirstOrDefault();
        // The primary key column must have a mapping, because its SourceColumn is read without a
        // null check; a missing mapping throws and ends in the catch.
        string pkColumnName = item.ColumnMappings.FirstOrDefault( x => x.DataSetColumn == pkColumn.ColumnName ).SourceColumn;
        keyVal = ValidateColValue( pkColumn, pkColumn.ColumnName, pkColumnName, ( ( DataRow )entity )[ pkColumn ] );
        string the_sql = "";
        foreach( DataColumn dCol in dCols )
        {
          string dataColumn = dCol.ColumnName;
          // Columns with no mapping, or a blank SourceColumn, are left out of the script entirely.
          string sourceColumn = item.ColumnMappings?.ToList().FirstOrDefault( x => x.DataSetColumn == dataColumn )?.SourceColumn;
          if( string.IsNullOrWhiteSpace( sourceColumn ) )
          {
            continue;
          }
          object value01 = ( ( DataRow )entity )[ dataColumn, DataRowVersion.Current ];
          string sqlValue = "NULL";
          Type type = dCol.DataType;
          int maxStringLength = cTableColumn.GetMaxStringLengthAttribute( entity.GetType(), sourceColumn, dataColumn );

          // A null value is skipped, but DBNull is not and becomes NULL. TimeConcurrency is never
          // written.
          if( value01 == null || sourceColumn == "TimeConcurrency" )
            continue;
          sqlValue = ValidateColValue( dCol, dataColumn, sourceColumn, value01, maxStringLength );

          // Both the current and the original values go through the same formatter, so the
          // comparison is between SQL texts, e.g. 'abc' vs 'abd', not between raw objects.
          if( changeType == eSqlBuilderType.changesOnly || changeType == eSqlBuilderType.changesDelta )
          {
            object lastValue01 = ( ( DataRow )entity )[ dataColumn, DataRowVersion.Original ];
            string lastSqlValue = ValidateColValue( dCol, dataColumn, sourceColumn, lastValue01 );
            //  Always apply on 'dataColumn' == "ModifyDate"
            //
            if( dataColumn == "ModifyDate" )
            {
              if( the_sql != "" ) the_sql += ", ";
              the_sql += $"{sourceColumn} = {sqlValue}";
            }
            //  Only apply if current value is different from saved value
            //
            else if( lastSqlValue != sqlValue )
            {
              // Delta mode writes a relative update for decimals. For example, Price 10.00 changed
              // to 12.50 gives diff 2.50 and "Price = COALESCE(CAST(Price AS decimal(18, 2)), 0) +
              // 2.50", which adds the change to whatever the database currently holds.
              if( type == typeof( decimal ) && changeType == eSqlBuilderType.changesDelta )
              {
                decimal diff = cConvert.ToDecimal( sqlValue ) - cConvert.ToDecimal( lastSqlValue );
                sqlValue = $"COALESCE(CAST({sourceColumn} AS decimal(18, 2)), 0) + {diff}";
              }

              if( the_sql != "" ) the_sql += ", ";
              the_sql = the_sql + sourceColumn + " = " + sqlValue;
            }
          }
          else
          {
            if( the_sql != "" ) the_sql += ", ";
            the_sql = the_sql + sourceColumn + " = " + sqlValue;
          }
        }
        // With nothing to set, no script is produced at all, so the caller sends nothing for this
        // entity.
        if( the_sql != "" )
        {
          // The UPDATE runs only when a row with that key exists, and only then is 'Success'
          // selected. The history insert is guarded by a check that SqlEntityHistory exists, takes
          // max(Id)+1 as its Id, and records the table, the key, the time and cWkst.Name.
          ret = $@"DECLARE @count bigint SELECT @count = COUNT(*) FROM {sourceTableName} WHERE {pkColumnName} = {keyVal} IF @count > 0 BEGIN   UPDATE {sourceTableName} SET {the_sql} WHERE {pkColumnName} = {keyVal}   SELECT 'Success' END " +
                "IF (EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = 'dbo' AND TABLE_NAME = 'SqlEntityHistory')) BEGIN " +
                $"INSERT INTO SqlEntityHistory (Id, TableName, PkValue, TimeStamp, Workstation, ProgramName) VALUES((SELECT max(Id)+1 FROM SqlEntityHistory), '{sourceTableName}', {keyVal}, GetDate(), '{cWkst.Name}', 'HeadOffice v2') " +
                "END ";
        }
      }
      catch( Exception ex )
      {
        // Any failure, such as a missing primary key mapping, is logged and turned into an empty
        // script.
        cDebug.log_ExMessage( ex, "cSqlBuilder" );
        ret = string.Empty;
      }


      return ret;
    }

    /// <summary>
    /// Produces a script that inserts the row when its key is missing and updates it otherwise,
    /// returning 'InsertDone' or 'UpdateDone'. It does not return 'Success' and has no history
    /// part, so the Success handling in cSqlConnection.RunSQlRemote and
    /// cSqlQueue.SaveEntities_Batch does not apply to it.
    /// </summary>
    public static string ConvertEntity_InsertUpdate(Entity entity, cTableInfo item, eSqlBuilderType changeType = eSqlBuilderType.allColumns)
    {
      string ret = "";

      try
      {
        string keyName = "";
        string keyVal = "";
        cEntity.processedKeys.Add( entity.PrimaryKey );
        DataColumnCollection dCols = ( ( DataRow )entity ).Table.Columns;
        string sourceTableName = item.SourceTableName ?? ( ( DataRow )entity ).Table.TableName;
        DataColumn pkColumn = ( ( DataRow )entity ).Table.PrimaryKey.FirstOrDefault();
        string pkColumnName = item.ColumnMappings.FirstOrDefault( x => x.DataSetColumn == pkColumn.ColumnName ).SourceColumn;
        // The key value is formatted with ValidateColValue, while column values below use
        // ValidateColValue2, which keeps the real ModifyDate instead of GetDate().
        string pkValue = ValidateColValue( pkColumn, pkColumn.ColumnName, pkColumnName, ( ( DataRow )entity )[ pkColumn ] );
        string the_sql = "";
        foreach( DataColumn dCol in dCols )
        {
          string dataColumn = dCol.ColumnName;
          string sourceColumn = item.ColumnMappings?.ToList().FirstOrDefault( x => x.DataSetColumn == dataColumn )?.SourceColumn;
          if( string.IsNullOrWhiteSpace( sourceColumn ) )
          {
            continue;
          }
          object value01 = ( ( DataRow )entity )[ dataColumn, DataRowVersion.Current ];
          string sqlValue = "NULL";
          Type type = dCol.DataType;
          int maxStringLength = cTableColumn.GetMaxStringLengthAttribute( entity.GetType(), sourceColumn, dataColumn );

          if( value01 == null || sourceColumn == "TimeConcurrency" )
            continue;
          sqlValue = ValidateColValue2( dCol, dataColumn, sourceColumn, value01, maxStringLength );

          // keyName and keyVal collect the column list and the value list of the INSERT, in the
          // same order, from every written column, whatever changeType is.
          if( keyName != "" ) keyName += ", ";
          keyName += sourceColumn;

          if( keyVal != "" ) keyVal += ", ";
          keyVal += sqlValue;

          // A row without an Original version, such as a newly added one, falls to the else branch
          // and gets every column in SET, even in changes mode.
          if( ( changeType == eSqlBuilderType.changesOnly || changeType == eSqlBuilderType.changesDelta ) && ( ( DataRow )entity ).HasVersion( DataRowVersion.Original ) )
          {
            object lastValue01 = ( ( DataRow )entity )[ dataColumn, DataRowVersion.Original ];
            // lastSqlValue comes from ValidateColValue, while sqlValue comes from
            // ValidateColValue2; for non-ModifyDate columns both produce the same text.
            string lastSqlValue = ValidateColValue( dCol, dataColumn, sourceColumn, lastValue01 );
            //  Always apply on 'dataColumn' == "ModifyDate"
            //
            if( dataColumn == "ModifyDate" )
            {
              if( the_sql != "" ) the_sql += ", ";
              the_sql += $"{sourceColumn} = {sqlValue}";
            }
            //  Only apply if current value is different from saved value
            //
            else if( lastSqlValue != sqlValue )
            {
              if( type == typeof( decimal ) && changeType == eSqlBuilderType.changesDelta )
              {
                decimal diff = cConvert.ToDecimal( sqlValue ) - cConvert.ToDecimal( lastSqlValue );
                sqlValue = $"COALESCE(CAST({sourceColumn} AS decimal(18, 2)), 0) + {diff}";
              }

              if( the_sql != "" ) the_sql += ", ";
              the_sql = the_sql + sourceColumn + " = " + sqlValue;
            }
          }
          else
          {
            if( the_sql != "" ) the_sql += ", ";
            the_sql = the_sql + sourceColumn + " = " + sqlValue;
          }
        }
        if( the_sql != "" )
        {
          // The INSERT uses keyName/keyVal, which hold all written columns, and the UPDATE uses
          // the_sql, which may hold only the changed ones.
          ret = $@"DECLARE @count bigint SELECT @count = COUNT(*) FROM {sourceTableName} WHERE {pkColumnName} = {pkValue} IF @count = 0 BEGIN INSERT INTO {sourceTableName} ({keyName}) VALUES ({keyVal}) SELECT 'InsertDone' END ELSE BEGIN UPDATE {sourceTableName} SET {the_sql} WHERE {pkColumnName} = {pkValue} SELECT 'UpdateDone' END ";
        }
      }
      catch( Exception ex )
      {
        cDebug.log_ExMessage( ex, "cSqlBuilder" );
        ret = string.Empty;
      }


      return ret;
    }

    /// <summary>
    /// Returns the value only when it is boxed as a DateTime; DBNull, strings and null give null.
    /// </summary>
    public static DateTime? ObjectToDateTime(object value01)
    {
      DateTime? ret = null;
      try
      {
        if( value01 is DateTime )
          ret = ( DateTime )value01;
      }
      catch( Exception ex )
      {
        cDebug.log_Exception( ex );
      }
      return ret;
    }

    /// <summary>
    /// Formats a value as SQL literal text. The match on column names is on columnName for
    /// CategoryCode, and on colName for LogoFile and ModifyDate. Examples: "O'Neil" gives
    /// 'O''Neil'; "abcdef" with maxStringLength 3 gives 'abc'; true gives 1; DBNull gives NULL; a
    /// non-string empty value gives NULL.
    /// </summary>
    public static string ValidateColValue(DataColumn column, string columnName, string colName, object value01, int maxStringLength = -1)
    {
      string sqlValue = value01.ToString();
      Type type = column.DataType;

      //  sql 'NULL' value prep
      //
      if( value01 == DBNull.Value )
        sqlValue = "NULL";

      //  The CategoryCode column in inventory has a foreign key constraint that causes a SqlException:
      //  "The UPDATE statement conflicted with the FOREIGN KEY constraint "FK_Inventory_Category". 
      //  The conflict occurred in database "BackOffice.2015-12-08-20-pm-03", table "dbo.category", column 'CategoryCode'."
      //  Change "" sqlValue to 'sqlValue = "NULL";'
      //
      if( columnName == "CategoryCode" && sqlValue == "" )
      {
        sqlValue = "NULL";
      }
      else
        //  sql 'string' prep
        if( type == typeof( string ) && sqlValue != "NULL" )
      {
        // The cut is made before quotes are doubled, so the result may exceed maxStringLength by
        // the number of doubled quotes. -1 means no limit.
        if( maxStringLength > -1 && sqlValue.Length > maxStringLength )
          sqlValue = sqlValue.Substring( 0, maxStringLength );

        sqlValue = sqlValue.Replace( "'", "''" );
        // A quoted string never equals "", "True" or "False", so an empty string value stays ''
        // and the text "True" is not turned into 1.
        sqlValue = "'" + sqlValue + "'";
      }

      //  [Varchar(4000)] on the POS forced me to add [MaxLenth()] to all the columns. We need to handle the LogoFile here
      //
      if( type == typeof( byte[] ) )
      {
        // Only LogoFile becomes a hex literal, e.g. bytes 1A 2B give 0x1A2B. Other byte[] columns
        // keep value01.ToString().
        if( colName == "LogoFile" )
        {
          byte[] bytes = value01 as byte[];
          sqlValue = bytes != null ? "0x" + BitConverter.ToString( bytes ).Replace( "-", "" ) : value01.ToString();
        }
      }

      //  sql 'DateTime' prep
      //
      if( type == typeof( DateTime ) )
      {
        DateTime? value01_DateTime = ObjectToDateTime( value01 );
        // Every ModifyDate becomes the server time GetDate(), whatever the row holds.
        // cSqlConnection.RunSQlRemote searches for this exact text.
        if( colName == "ModifyDate" )
        {
          sqlValue = "GetDate()";
        }
        else if( !string.IsNullOrWhiteSpace( value01.ToString() ) && value01_DateTime != null )
        {
          // The format has millisecond precision and no time zone, e.g. '2020-03-04 05:06:07.890'.
          sqlValue = "'" + value01_DateTime.Value.ToString( "yyyy-MM-dd HH:mm:ss.fff" ) + "'";
        }
        else if( value01 == DBNull.Value )
        {
          sqlValue = "NULL";
        }
        else
        {
          sqlValue = "'" + date00.ToString( "yyyy-MM-dd HH:mm:ss.fff" ) + "'";
        }
      }

      // Runs after all type handling, so any other type with empty text, such as a nullable int,
      // is sent as NULL.
      if( sqlValue == "" )
        sqlValue = "NULL";

      // Booleans print as "True"/"False" and are sent as the bit values 1/0.
      if( sqlValue == "False" )
        sqlValue = "0";

      if( sqlValue == "True" )
        sqlValue = "1";

      return sqlValue;
    }

    /// <summary>
    /// Same as ValidateColValue except that ModifyDate is not replaced by GetDate(), so its stored
    /// value is written as a quoted date.
    /// </summary>
    public static string ValidateColValue2(DataColumn column, string columnName, string colName, object value01, int maxStringLength = -1)
    {
      string sqlValue = value01.ToString();
      Type type = column.DataType;

      //  sql 'NULL' value prep
      //
      if( value01 == DBNull.Value )
        sqlValue = "NULL";

      //  The CategoryCode column in inventory has a foreign key constraint that causes a SqlException:
      //  "The UPDATE statement conflicted with the FOREIGN KEY constraint "FK_Inventory_Category". 
      //  The conflict occurred in database "BackOffice.2015-12-08-20-pm-03", table "dbo.category", column 'CategoryCode'."
      //  Change "" sqlValue to 'sqlValue = "NULL";'
      //
      if( columnName == "CategoryCode" && sqlValue == "" )
      {
        sqlValue = "NULL";
      }
      else
        //  sql 'string' prep
        if( type == typeof( string ) && sqlValue != "NULL" )
      {
        if( maxStringLength > -1 && sqlValue.Length > maxStringLength )
          sqlValue = sqlValue.Substring( 0, maxStringLength );

        sqlValue = sqlValue.Replace( "'", "''" );
        sqlValue = "'" + sqlValue + "'";
      }

      //  [Varchar(4000)] on the POS forced me to add [MaxLenth()] to all the columns. We need to handle the LogoFile here
      //
      if( type == typeof( byte[] ) )
      {
        if( colName == "LogoFile" )
        {
          byte[] bytes = value01 as byte[];
          sqlValue = bytes != null ? "0x" + BitConverter.ToString( bytes ).Replace( "-", "" ) : value01.ToString();
        }
      }

      //  sql 'DateTime' prep
      //
      if( type == typeof( DateTime ) )
      {
        DateTime? value01_DateTime = ObjectToDateTime( value01 );
        if( !string.IsNullOrWhiteSpace( value01.ToString() ) && value01_DateTime != null )
        {
          sqlValue = "'" + value01_DateTime.Value.ToString( "yyyy-MM-dd HH:mm:ss.fff" ) + "'";
        }
        else if( value01 == DBNull.Value )
        {
          sqlValue = "NULL";
        }
        else
        {
          sqlValue = "'" + date00.ToString( "yyyy-MM-dd HH:mm:ss.fff" ) + "'";
        }
      }

      if( sqlValue == "" )
        sqlValue = "NULL";

      if( sqlValue == "False" )
        sqlValue = "0";

      if( sqlValue == "True" )
        sqlValue = "1";

      return sqlValue;
    }

  }
}
