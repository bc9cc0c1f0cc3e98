/*
 * Reads TimeClock punches for the current company, newest check-in first. One set works on a
 * single employee through cPersMgr: getList over a date range, and getList_Open for punches that
 * have no check-out. The other set takes a manager plus lists of location ids and employee ids,
 * and filters by check-in, by check-out, or by a combination of both within the range.
 * isNullEntity treats a punch without a company code as absent.
 */
using System;
using System.Collections.Generic;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cTimeClock
    {
        public static EntityList<TimeClock> getList(Employee pItem, DateTime dateStart, DateTime dateEnd)
        {
            EntityList<TimeClock> tList = new EntityList<TimeClock>();
            RdbQuery mQuery = new RdbQuery(typeof(Model.TimeClock));
            mQuery.AddClause(TimeClockDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // pItem must not be null, because its EmployeeId is read here.
            mQuery.AddClause(TimeClockDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, pItem.EmployeeId);
            // RdbQuery combines the check-in and check-out range clauses, the null check-out
            // clause and the two Or operators in the order they are added. Moving or removing any
            // AddClause or AddOperator call here changes which punches match.
            mQuery.AddClause(TimeClockDataRow.CheckInEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            mQuery.AddClause(TimeClockDataRow.CheckOutEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            mQuery.AddOperator(EntityBooleanOp.Or);
            // A null CheckOut marks a punch with no check-out recorded.
            mQuery.AddClause(TimeClockDataRow.CheckOutEntityColumn, EntityQueryOp.EQ, null);
            mQuery.AddOperator(EntityBooleanOp.Or);
            mQuery.AddOrderBy(TimeClockDataRow.CheckInEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            tList.ReplaceRange(cPersMgr.GetEntities<TimeClock>(mQuery, cCompany.DefaultStrategy));
            return tList;
        }

        public static EntityList<TimeClock> getList(PersistenceManager pPersMgr, List<string> locIds, List<long> empCodes, DateTime dateStart, DateTime dateEnd)
        {
            EntityList<TimeClock> tList = new EntityList<TimeClock>();
            RdbQuery mQuery = new RdbQuery(typeof(Model.TimeClock));
            mQuery.AddClause(TimeClockDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Both lists become In clauses, so a punch must match one listed employee and one
            // listed location.
            mQuery.AddClause(TimeClockDataRow.EmployeeIdEntityColumn, EntityQueryOp.In, empCodes);
            mQuery.AddClause(TimeClockDataRow.LocationIdEntityColumn, EntityQueryOp.In, locIds);
            mQuery.AddClause(TimeClockDataRow.CheckInEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            mQuery.AddClause(TimeClockDataRow.CheckOutEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            mQuery.AddOperator(EntityBooleanOp.Or);
            // This overload tests CheckOut NE null and joins with And, unlike the single-employee
            // getList, so its combined condition differs. Keep the call order when editing.
            mQuery.AddClause(TimeClockDataRow.CheckOutEntityColumn, EntityQueryOp.NE, null);
            mQuery.AddOperator(EntityBooleanOp.And);
            mQuery.AddOrderBy(TimeClockDataRow.CheckInEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            tList.ReplaceRange(pPersMgr.GetEntities<TimeClock>(mQuery, cCompany.DefaultStrategy));
            return tList;
        }

        public static EntityList<TimeClock> getList_CheckIn(PersistenceManager pPersMgr, List<string> locIds, List<long> empCodes, DateTime dateStart, DateTime dateEnd)
        {
            EntityList<TimeClock> tList = new EntityList<TimeClock>();
            RdbQuery mQuery = new RdbQuery(typeof(Model.TimeClock));
            mQuery.AddClause(TimeClockDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            mQuery.AddClause(TimeClockDataRow.EmployeeIdEntityColumn, EntityQueryOp.In, empCodes);
            mQuery.AddClause(TimeClockDataRow.LocationIdEntityColumn, EntityQueryOp.In, locIds);
            mQuery.AddClause(TimeClockDataRow.CheckInEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            // Only CheckIn is filtered, so a punch that began in the range is returned even if it
            // ended after dateEnd or has no check-out.
            mQuery.AddOrderBy(TimeClockDataRow.CheckInEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            tList.ReplaceRange(pPersMgr.GetEntities<TimeClock>(mQuery, cCompany.DefaultStrategy));
            return tList;
        }

        public static EntityList<TimeClock> getList_CheckOut(PersistenceManager pPersMgr, List<string> locIds, List<long> empCodes, DateTime dateStart, DateTime dateEnd)
        {
            EntityList<TimeClock> tList = new EntityList<TimeClock>();
            RdbQuery mQuery = new RdbQuery(typeof(Model.TimeClock));
            mQuery.AddClause(TimeClockDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            mQuery.AddClause(TimeClockDataRow.EmployeeIdEntityColumn, EntityQueryOp.In, empCodes);
            mQuery.AddClause(TimeClockDataRow.LocationIdEntityColumn, EntityQueryOp.In, locIds);
            // Only CheckOut is filtered, so punches with a null CheckOut never match. A punch that
            // began before dateStart but ended inside the range does match. Results are still
            // ordered by CheckIn.
            mQuery.AddClause(TimeClockDataRow.CheckOutEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            mQuery.AddOrderBy(TimeClockDataRow.CheckInEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            tList.ReplaceRange(pPersMgr.GetEntities<TimeClock>(mQuery, cCompany.DefaultStrategy));
            return tList;
        }

        public static EntityList<TimeClock> getList_Open(Employee pItem)
        {
            EntityList<TimeClock> tList = new EntityList<TimeClock>();
            RdbQuery mQuery = new RdbQuery(typeof(Model.TimeClock));
            mQuery.AddClause(TimeClockDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            mQuery.AddClause(TimeClockDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, pItem.EmployeeId);
            // Returns every punch with no check-out, regardless of date, newest check-in first.
            // When any exist, the first item is the most recent open punch.
            mQuery.AddClause(TimeClockDataRow.CheckOutEntityColumn, EntityQueryOp.EQ, null);
            mQuery.AddOrderBy(TimeClockDataRow.CheckInEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            tList.ReplaceRange(cPersMgr.GetEntities<TimeClock>(mQuery, cCompany.DefaultStrategy));
            return tList;
        }

        public static bool isNullEntity(TimeClock pItem)
        {
            if (pItem == null)
                return true;
            if (pItem.IsNullEntity)
                return true;
            // As in the other helpers, a punch without a CompanyCode counts as absent.
            if (!pItem.CompanyCode.HasValue)
                return true;
            return false;
        }
    }
}
