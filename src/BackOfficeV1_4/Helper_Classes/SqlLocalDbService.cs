using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BackOfficeV1_4.Services.Results;
using BackOfficeV2.Database.INFORMATIONSCHEMA;
using RTModels.Interface;

namespace BackOfficeV1_4
{
    /// <summary>
    /// Runs SQL against the local database (the connection string of the company settings). A
    /// failure, such as no local database on this machine, is logged: scripts then report a failed
    /// result and queries give no rows.
    /// </summary>
    public static class SqlLocalDbService
    {
        private static SqlConnection open()
        {
            SqlConnection con = new SqlConnection(cCompany.LocalDBConnectionString);
            con.Open();
            return con;
        }

        /// <summary>The rows of the query, each as its column values in column order.</summary>
        public static List<object[]> RunQuery_Local(string pSql)
        {
            List<object[]> rows = new List<object[]>();
            try
            {
                using (SqlConnection con = open())
                using (SqlCommand command = new SqlCommand(pSql, con))
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_LocalDB("RunQuery_Local failed: " + ex.Message);
            }
            return rows;
        }

        public static IRTModelDbResult RunScript_Local(string pSql)
        {
            try
            {
                using (SqlConnection con = open())
                using (SqlCommand command = new SqlCommand(pSql, con))
                {
                    command.ExecuteNonQuery();
                }
                return new GenericSQLResult("Script ran on the local database", true);
            }
            catch (Exception ex)
            {
                cDebug.log_LocalDB("RunScript_Local failed: " + ex.Message);
                return new GenericSQLResult(ex.Message, false, ex);
            }
        }

        public static bool CheckIfTableExists(string pTable)
        {
            return scalarCount("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @table",
                new SqlParameter("@table", pTable)) > 0;
        }

        /// <summary>True when the table has the column with the given SQL type ("bigint", "varchar(50)").</summary>
        public static bool CheckIfColumnExists(string pTable, string pColumn, string pType)
        {
            string dataType = (pType ?? "").Split('(')[0].Trim();
            return scalarCount("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table AND COLUMN_NAME = @column AND DATA_TYPE = @type",
                new SqlParameter("@table", pTable), new SqlParameter("@column", pColumn), new SqlParameter("@type", dataType)) > 0;
        }

        /// <summary>The tables and views of the local database.</summary>
        public static List<TableMemo> GetTables()
        {
            List<TableMemo> tables = new List<TableMemo>();
            try
            {
                using (SqlConnection con = open())
                using (SqlCommand command = new SqlCommand("SELECT TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, TABLE_TYPE FROM INFORMATION_SCHEMA.TABLES", con))
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        tables.Add(new TableMemo { Table_Catalog = reader.GetString(0), Table_Schema = reader.GetString(1), Table_Name = reader.GetString(2), Table_Type = reader.GetString(3) });
                }
            }
            catch (Exception ex)
            {
                cDebug.log_LocalDB("GetTables failed: " + ex.Message);
            }
            return tables;
        }

        private static int scalarCount(string pSql, params SqlParameter[] pParameters)
        {
            try
            {
                using (SqlConnection con = open())
                using (SqlCommand command = new SqlCommand(pSql, con))
                {
                    command.Parameters.AddRange(pParameters);
                    return Convert.ToInt32(command.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                cDebug.log_LocalDB("Local database check failed: " + ex.Message);
                return 0;
            }
        }
    }
}
