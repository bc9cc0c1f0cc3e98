/*
 * Turns a persisted entity row into SQL Server script text that the queue in cSqlQueue runs later.
 * ConvertEntity maps each DataTable column to its source column through a cTableInfo, formats each
 * value as a SQL literal with ValidateColValue, and assembles a guarded UPDATE keyed on the first
 * primary key column, followed by an optional history insert. The mode picks the SET list: all
 * mapped columns, only changed ones, or changed ones with decimals written as increments. The
 * script's "@count " variable and its SELECT @@ROWCOUNT line are the markers that the queue
 * rewrites when it batches scripts.
 */
using System;
using System.Linq;
using IdeaBlade.Persistence;
using System.Data;
using IdeaBlade.Util;
using WindowsApplication2.Common.ModelInfo;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Common
{
    public class cSqlBuilder
    {
        /// <summary>
        /// Fallback written for a DateTime column whose value neither parses nor is DBNull.
        /// </summary>
        private static DateTime date00 = new DateTime(2009, 1, 1);

        /// <summary>
        /// Returns the script, or an empty string when no column qualifies for the SET list or any
        /// step throws, for example on a table without a primary key, which leaves pkColumn null.
        /// </summary>
        public static string ConvertEntity(Entity entity, cTableInfo item, eSqlBuilderType changeType = eSqlBuilderType.allColumns)
        {
            string updateCols = "";

            try
            {
                // The key is recorded before anything else, so it stays recorded even when no
                // script results.
                cEntity.processedKeys.Add(entity.PrimaryKey);

                DataColumnCollection entColumns = ((DataRow)entity).Table.Columns;

                // The mapping's table name wins; the DataTable's own name is used only when the
                // mapping has none.
                string sourceTableName = item.SourceTableName ?? ((DataRow)entity).Table.TableName;

                //primary key for WHERE clause
                var pkColumn = ((DataRow)entity).Table.PrimaryKey.FirstOrDefault();
                // Only the first primary key column is used for the WHERE clause; a string key is
                // trimmed before formatting, so padded values still match.
                string pkColumnSource = item.ColumnMappings.FirstOrDefault(x => x.DataSetColumn == pkColumn.ColumnName)?.SourceColumn;
                object pkRawValue = ((DataRow)entity)[pkColumn];
                if (pkRawValue is string) pkRawValue = ((string)pkRawValue).Trim();
                string pkColumnValue = ValidateColValue(pkColumn, pkColumn.ColumnName, pkColumnSource, pkRawValue);

                //for all columns in entity table
                foreach (DataColumn column in entColumns)
                {
                    //match destination column name to data source column name
                    var columnName = column.ColumnName;
                    var colName = item.ColumnMappings.ToList()?.FirstOrDefault(x => x.DataSetColumn == columnName)?.SourceColumn;

                    // Columns with no source mapping are left out of the statement.
                    if (string.IsNullOrWhiteSpace(colName)) continue;

                    object colValue = ((DataRow)entity)[columnName, DataRowVersion.Current];

                    string colValueToSave01 = "NULL";
                    Type typeV = column.DataType;

                    // Looks up the limit by source name first, then by dataset name; -1 means no
                    // limit.
                    int maxStringLength = cTableColumn.GetMaxStringLengthAttribute(((object)entity).GetType(), colName, columnName);

                    // The concurrency column is never written.
                    if (colName == "TimeConcurrency")
                    {
                        continue;
                    }

                    if (colValue != null)
                    {
                        colValueToSave01 = ValidateColValue(column, columnName, colName, colValue, maxStringLength);

                        // In both change modes the original version is formatted the same way, so
                        // the comparison is between SQL literal texts rather than raw values.
                        if (changeType == eSqlBuilderType.changesOnly || changeType == eSqlBuilderType.changesDelta)
                        {
                            //calculate original column value
                            object colValue_Orig = ((DataRow)entity)[columnName, DataRowVersion.Original];
                            string colValueToSave02 = ValidateColValue(column, columnName, colName, colValue_Orig);

                            //if the original column value is different then our new column value
                            //add it to the sql update column text
                            if (columnName == "ModifyDate")
                            {
                                // ModifyDate is written whether or not it changed;
                                // ValidateColValue turns it into GetDate() when its source column
                                // is also named ModifyDate.
                                if (colName != null && colName != "" && colValueToSave01 != null && colValueToSave01 != "")
                                {
                                    if (updateCols != "") updateCols += ", ";
                                    updateCols += colName + " = " + colValueToSave01;
                                }
                            }
                            else if (colValueToSave02 != colValueToSave01)
                            {
                                // In delta mode a changed decimal is sent as an increment on the
                                // server's current value, using the two literals converted by
                                // cConvert.ToDecimal; e.g. original 10.00 and new 12.50 give "Col
                                // = COALESCE(CAST(Col AS decimal(18, 2)), 0) + 2.50".
                                if (typeV == typeof(decimal) && changeType == eSqlBuilderType.changesDelta)
                                {
                                    decimal colValue_New = cConvert.ToDecimal(colValueToSave01);
                                    decimal colValue_Old = cConvert.ToDecimal(colValueToSave02);
                                    decimal colValue_Delta = colValue_New - colValue_Old;
                                    colValueToSave01 = string.Format("COALESCE(CAST({0} AS decimal(18, 2)), 0) + {1}", colName, colValue_Delta);
                                }
                                if (colName != null && colName != "" && colValueToSave01 != null && colValueToSave01 != "")
                                {
                                    if (updateCols != "") updateCols += ", ";
                                    updateCols += colName + " = " + colValueToSave01;
                                }
                            }
                        }
                        else
                        {
                            // allColumns mode writes every mapped, non-null column, changed or
                            // not.
                            if (colName != null && colName != "" && colValueToSave01 != null && colValueToSave01 != "")
                            {
                                if (updateCols != "") updateCols += ", ";
                                updateCols += colName + " = " + colValueToSave01;
                            }
                        }
                    }
                }

                if (updateCols != "")
                {
                    // The UPDATE runs only when a row with the key exists, and only then emits
                    // SELECT @@ROWCOUNT, which the queue counts as one success; the history row is
                    // inserted whenever the SqlEntityHistory table exists, even if nothing was
                    // updated, with its Id taken as the current maximum plus one.
                    string sql = @"DECLARE @count bigint " +
                                 " SELECT @count = COUNT(*) FROM " + sourceTableName + " WHERE " + pkColumnSource + " = " + pkColumnValue +
                                 " IF @count > 0 BEGIN" +
                                 "   UPDATE " + sourceTableName + " SET " + updateCols + " WHERE " + pkColumnSource + " = " + pkColumnValue +
                                 "   SELECT @@ROWCOUNT " +
                                 " END " +
                                 " IF (EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = 'dbo' AND TABLE_NAME = 'SqlEntityHistory')) " +
                                 " BEGIN INSERT INTO SqlEntityHistory (Id, TableName, PkValue, TimeStamp, Workstation, ProgramName) " +
                                 " VALUES((SELECT max(Id)+1 FROM SqlEntityHistory), '" + sourceTableName + "', " + pkColumnValue + ", GetDate(), '" + (xMainForm.mWkstName + "").Replace("'", "''") + "', 'HeadOffice v1.3') END ";

                    return sql;
                }


            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed; callers see only an empty script.
                cDebug.log_ExMessage(ex, "cSqlBuilder");
                return string.Empty;
            }

            return "";
        }

        /// <summary>
        /// Formats one value as SQL literal text: NULL for DBNull or empty results, quoted and
        /// quote-doubled strings cut to maxStringLength, hex for the LogoFile byte column, quoted
        /// timestamps with milliseconds, and 0 or 1 for booleans. value01 must not be null, because
        /// ToString is called on it first.
        /// </summary>
        public static string ValidateColValue(DataColumn column, string columnName, string colName, object value01, int maxStringLength = -1)
        {
            string colValueToSave01 = value01.ToString();

            Type typeV = column.DataType;

            if (value01 == DBNull.Value) colValueToSave01 = "NULL";

            // An empty CategoryCode becomes NULL, and this branch skips the string quoting below.
            if (columnName == "CategoryCode" && colValueToSave01 == "") //zero length Unique key not allowed
            {
                colValueToSave01 = "NULL";
            }
            else if (typeV == typeof(string))
            {
                // Example: O'Brien with a limit of 4 becomes O'Br, then 'O''Br'; truncation runs
                // before quoting, so the limit counts the stored characters.
                if (colValueToSave01 != "NULL")
                {
                    //limit text size if defined
                    if (maxStringLength > -1 && colValueToSave01.Length > maxStringLength)
                        colValueToSave01 = colValueToSave01.Substring(0, maxStringLength);

                    //replace single quotes for SQL
                    colValueToSave01 = colValueToSave01.Replace("'", "''");
                    colValueToSave01 = "'" + colValueToSave01 + "'";
                }
            }

            if (typeV == typeof(byte[]))
            {
                if (colName == "LogoFile")
                {
                    byte[] bytes = value01 as byte[];
                    // The hex form is a binary literal; e.g. bytes 0A and FF give 0x0AFF.
                    colValueToSave01 = bytes != null ? "0x" + BitConverter.ToString(bytes).Replace("-", "") : value01.ToString();
                }
            }

            if (typeV == typeof(DateTime))
            {
                if (colName == "ModifyDate")
                {
                    // ModifyDate always takes the server's clock, whatever the row holds.
                    colValueToSave01 = "GetDate()";
                }
                else
                {
                    DateTime date01;
                    // Round-trips the value through its text form to reformat it; a DBNull value
                    // fails the parse and gives NULL, and anything else that does not parse gets
                    // date00.
                    if (!string.IsNullOrWhiteSpace(value01.ToString()) && DateTime.TryParse(value01.ToString(), out date01))
                    {
                        colValueToSave01 = "'" + date01.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
                    }
                    else if (value01 == DBNull.Value)
                    {
                        colValueToSave01 = "NULL";
                    }
                    else
                        colValueToSave01 = "'" + date00.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
                }
            }

            // These checks compare the whole text, so only an unquoted value equal to False or
            // True becomes a bit; quoted strings are unaffected.
            if (colValueToSave01 == "") colValueToSave01 = "NULL";
            if (colValueToSave01 == "False") colValueToSave01 = "0";
            if (colValueToSave01 == "True") colValueToSave01 = "1";

            return colValueToSave01;
        }
    }
}
