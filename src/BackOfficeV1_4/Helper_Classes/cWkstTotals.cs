/*
 * Loads workstation weekly and monthly totals for the current company in two ways. IdeaBlade
 * RdbQuery methods use a PersistenceManager passed in by the caller and return EntityList objects
 * filtered by string location ids. Dapper SQL methods open their own connection and return plain
 * rows filtered by numeric inventory group ids. Weekly lookups match one exact week start, and
 * monthly lookups take an inclusive range of month starts.
 */
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dapper;
using System.Linq;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cWkstTotals
    {
        public static EntityList<WkstWeeklyTotal> getList(PersistenceManager pPersMgr, List<string> locationIds)
        {
            EntityList<WkstWeeklyTotal> results = new EntityList<WkstWeeklyTotal>();
            RdbQuery query = new RdbQuery(typeof(WkstWeeklyTotal));
            query.AddClause(WkstWeeklyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(WkstWeeklyTotalDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
            // Only the current week is fetched, because DateTime.Today is mapped to its week start
            // by cDateTime.StartOfWeek.
            query.AddClause(WkstWeeklyTotalDataRow.WeekStartEntityColumn, EntityQueryOp.EQ, cDateTime.StartOfWeek(DateTime.Today));

            // The entities fetched under cCompany.DefaultStrategy are placed into the new list,
            // which is then returned.
            results.ReplaceRange(pPersMgr.GetEntities<WkstWeeklyTotal>(query, cCompany.DefaultStrategy));

            return results;
        }

        public static EntityList<WkstMothlyTotal> getListMonthly(PersistenceManager pPersMgr, List<string> locationIds,
            DateTime? startDate, DateTime? endDate)
        {
            EntityList<WkstMothlyTotal> results = new EntityList<WkstMothlyTotal>();
            RdbQuery query = new RdbQuery(typeof(WkstMothlyTotal));
            query.AddClause(WkstMothlyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(WkstMothlyTotalDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
            // MonthStart is named by a string here, not by a generated column. Between takes its
            // two bounds as an object array, with the start first.
            query.AddClause("MonthStart", EntityQueryOp.Between, new object[] { startDate, endDate });

            results.ReplaceRange(pPersMgr.GetEntities<WkstMothlyTotal>(query, cCompany.DefaultStrategy));

            return results;
        }

        public static IEnumerable<WkstWeeklyTotalWithoutIdeaBlade> getList(List<long> invGroupIds, DateTime weekStart)
        {
            string query = @"SELECT * FROM WkstWeeklyTotal WHERE ";
            query += "CompanyCode = " + cCompany.CompanyCode + " ";
            // The ids are comma-joined into the SQL text, so {3, 7} gives IN(3,7). An empty list
            // leaves IN() and the query fails to parse.
            query += "AND InvGroupId IN(" + string.Join(",", invGroupIds) + ") ";
            // weekStart goes as a date parameter and must match the stored WeekStart exactly,
            // including time of day.
            query += "AND WeekStart = @weekStart ";

            using (var conn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                // Dapper buffers the rows by default, so they are read before the connection is
                // disposed.
                return conn.Query<WkstWeeklyTotalWithoutIdeaBlade>(
                    sql: query, param: new { weekStart }, commandType: System.Data.CommandType.Text
                );
            }
        }

        public static IEnumerable<WkstMonthlyTotalWithoutIdeaBlade> getListMonthly(List<long> invGroupIds, DateTime? startDate, DateTime? endDate)
        {
            string query = @"SELECT * FROM WkstMothlyTotal WHERE ";
            query += "CompanyCode = " + cCompany.CompanyCode + " ";
            query += "AND InvGroupId IN(" + string.Join(",", invGroupIds) + ") ";
            // BETWEEN keeps both bounds, so a row whose MonthStart equals endDate is included. A
            // null bound returns no rows.
            query += "AND MonthStart BETWEEN @startDate AND @endDate ";

            using (var conn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                return conn.Query<WkstMonthlyTotalWithoutIdeaBlade>(
                    sql: query, param: new { startDate, endDate }, commandType: System.Data.CommandType.Text
                );
            }
        }
    }
}
