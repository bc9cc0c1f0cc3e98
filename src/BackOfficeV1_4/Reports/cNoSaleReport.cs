/*
 * Builds no-sale report rows from cash drawer audit records that fall in a filter's date range and
 * inventory groups. RunReport resolves each group to its location ids and queries CashDrawerAudit
 * entities through the given persistence manager, while RunReportAlt passes the group ids straight
 * to a view query. Both wrap every returned record in a cNoSaleData and keep the query's order.
 */
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using BackOfficeV1_4.Helper_Classes;
using ExceptionHandlingUtility;
using System.Data.SqlClient;
using BackOfficeV1_4.Filters;
using System.Windows.Forms;
using AppHelper;

namespace BackOfficeV1_4.Reports
{
    public class cNoSaleReport
    {
        public static List<cNoSaleData> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            List<cNoSaleData> LocalCollection = new List<cNoSaleData>(); // param to return data.

            DateTime start = dataFilters.StartDate;
            DateTime end = dataFilters.getEndDate;

            List<long> igIdList = dataFilters.InvGroupIds;
            List<string> locationIdList = new List<string>();

            foreach (long id in igIdList)
            {
                // Location ids from all groups are appended into one flat list, so a location
                // returned for two groups appears twice.
                locationIdList.AddRange(cCompanyLocation.getLocationIds(pPersMgr, id));
            }

            EntityList<CashDrawerAudit> rawData = new EntityList<CashDrawerAudit>();
            rawData.ReplaceRange(cCashDrawerAudit.getList(pPersMgr, locationIdList, start, end));

            foreach (CashDrawerAudit item in rawData)
            {
                cNoSaleData TempCollection = new cNoSaleData(item);
                LocalCollection.Add(TempCollection);
            }

            return LocalCollection;
        }

        public static List<cNoSaleData> RunReportAlt(cDateRange dataFilters)
        {
            List<cNoSaleData> LocalCollection = new List<cNoSaleData>(); // param to return data.

            DateTime start = dataFilters.StartDate;
            DateTime end = dataFilters.getEndDate;

            List<long> igIdList = dataFilters.InvGroupIds;
            // No persistence manager is used here: the query takes group ids rather than location
            // ids and yields view rows.
            IEnumerable<CashDrawerAuditView> rawData = cCashDrawerAudit.getList(igIdList, start, end);

            foreach (CashDrawerAuditView item in rawData)
            {
                cNoSaleData TempCollection = new cNoSaleData(item);
                LocalCollection.Add(TempCollection);
            }

            return LocalCollection;
        }
    }
}
