using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BackOfficeV1_4.Services.Results;
using BackOfficeV2.Database.INFORMATIONSCHEMA;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Rdb;
using RTModels.Interface;

namespace BackOfficeV1_4
{
    /// <summary>
    /// Runs SQL against the local database: the local data source of the persistence layer (the one
    /// the main form's local persistence manager names, "Local"), as pass-through SQL. A failure is
    /// logged: scripts then report a failed result and queries give no rows.
    /// </summary>
    public static class SqlLocalDbService
    {
        /// <summary>
        /// The rows of the SQL on the local database, each as its column values in column order. Each
        /// call has a manager of its own, so its rows have the columns of this query alone.
        /// </summary>
        private static List<DynamicEntity> run(ParameterizedSql pSql, out DataTable pColumns)
        {
            PersistenceManager pm = new PersistenceManager(false, "Local", PersistenceServiceOption.UseLocalService);
            pm.Connect();
            Type type = cDynamicEntity.CreateType("SqlLocalDbService");
            List<DynamicEntity> rows = pm.GetEntities<DynamicEntity>(new PassthruRdbQuery(type, pSql)).ToList();
            pColumns = pm.DataSet.Tables[type.Name];
            return rows;
        }

        private static List<DynamicEntity> run(string pSql, params IDbDataParameter[] pParameters)
        {
            DataTable columns;
            return run(new ParameterizedSql(pSql, pParameters), out columns);
        }

        /// <summary>The rows of the query, each as its column values in column order.</summary>
        public static List<object[]> RunQuery_Local(string pSql)
        {
            List<object[]> rows = new List<object[]>();
            try
            {
                foreach (DynamicEntity row in run(pSql))
                    rows.Add(row.ItemArray);
            }
            catch (Exception ex)
            {
                cDebug.log_LocalDB("RunQuery_Local failed: " + ex.Message);
            }
            return rows;
        }

        /// <summary>The rows of the query as a table, with its columns also when it has no rows; a failure is thrown.</summary>
        public static DataTable RunTable_Local(string pSql)
        {
            DataTable columns;
            List<DynamicEntity> rows = run(new ParameterizedSql(pSql), out columns);
            DataTable table = new DataTable("Result");
            foreach (DataColumn c in columns.Columns)
                table.Columns.Add(c.ColumnName, c.DataType);
            foreach (DynamicEntity row in rows)
                table.Rows.Add(row.ItemArray);
            return table;
        }

        public static IRTModelDbResult RunScript_Local(string pSql)
        {
            try
            {
                run(pSql);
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
                foreach (DynamicEntity row in run("SELECT TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, TABLE_TYPE FROM INFORMATION_SCHEMA.TABLES"))
                    tables.Add(new TableMemo { Table_Catalog = (string)row[0], Table_Schema = (string)row[1], Table_Name = (string)row[2], Table_Type = (string)row[3] });
            }
            catch (Exception ex)
            {
                cDebug.log_LocalDB("GetTables failed: " + ex.Message);
            }
            return tables;
        }

        private static int scalarCount(string pSql, params IDbDataParameter[] pParameters)
        {
            try
            {
                return Convert.ToInt32(run(pSql, pParameters).Select(row => row[0]).FirstOrDefault());
            }
            catch (Exception ex)
            {
                cDebug.log_LocalDB("Local database check failed: " + ex.Message);
                return 0;
            }
        }
    }
}
