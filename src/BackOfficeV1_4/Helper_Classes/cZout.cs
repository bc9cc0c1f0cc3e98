/*
 * Loads Zout records from the persistence layer and adds helpers for displaying and checking them.
 * Both getList overloads filter by the current company code and a TimeStamp range built with
 * IdeaBlade RdbQuery clauses. EmployeeName and isNullEntity guard against missing or failed
 * lookups.
 */
using System;
using System.Collections.Generic;

using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;


namespace BackOfficeV1_4.Helper_Classes
{
    public class cZout
    {
        #region "Methods"

        /// <summary>
        /// Uses the shared cPersMgr and adds no sort order, so the row order is whatever the query
        /// returns.
        /// </summary>
        public static EntityList<Model.Zout> getList(DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<Model.Zout> items = new EntityList<Model.Zout>();
            RdbQuery qry = new RdbQuery(typeof(Model.Zout));

            qry.AddClause(ZoutDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(ZoutDataRow.TimeStampEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });

            items.ReplaceRange(cPersMgr.GetEntities<Model.Zout>(qry, cCompany.DefaultStrategy));

            return items;
        }

        /// <summary>
        /// Also keeps only the given location ids and runs on the caller's PersistenceManager. Rows
        /// are sorted by TimeStamp ascending, and rows with the same TimeStamp put the larger
        /// DrawerOpenAmount first.
        /// </summary>
        public static EntityList<Model.Zout> getList(PersistenceManager pPersMgr,
            List<string> locationIds,
            DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<Model.Zout> items = new EntityList<Model.Zout>();
            RdbQuery qry = new RdbQuery(typeof(Model.Zout));

            qry.AddClause(ZoutDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(ZoutDataRow.TimeStampEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            qry.AddClause(ZoutDataRow.LocationIdEntityColumn, EntityQueryOp.In, locationIds);

            qry.AddOrderBy(ZoutDataRow.TimeStampEntityColumn, System.ComponentModel.ListSortDirection.Ascending);
            qry.AddOrderBy(ZoutDataRow.DrawerOpenAmountEntityColumn, System.ComponentModel.ListSortDirection.Descending);

            items.ReplaceRange(pPersMgr.GetEntities<Model.Zout>(qry, cCompany.DefaultStrategy));

            return items;
        }

        /// <summary>
        /// Returns "" after logging if the employee lookup or its UserName access throws.
        /// </summary>
        public static string EmployeeName(Zout aItem)
        {
            string empName = "";
            try
            {
                empName = cEmployee.getSingle(aItem.EmployeeId).UserName;
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }

            return empName;
        }

        /// <summary>
        /// Counts a Zout as null when the reference is null, when it is IdeaBlade's null entity, or
        /// when it has no CompanyCode.
        /// </summary>
        public static bool isNullEntity(Zout aItem)
        {
            if (aItem == null) { return true; }
            if (aItem.IsNullEntity) { return true; }
            if (aItem.CompanyCode == null) { return true; }
            return false;
        }

        #endregion
    }
}
