/*
 * Lists the open service orders of the stores in the company filter, either as a status list or as
 * a per-store summary with money columns. RunReport fetches the orders once through BuildList and
 * passes cReportPreview.Show a factory. The factory makes a new report over that same list and
 * calls SetupDataBindings, which sorts the rows by the grouping field and start date before
 * grouping and binding the columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.ServiceOrder
{
    /// <summary>
    /// The open service orders (not complete, not voided) of the filter's stores: by their current
    /// status with their technician and promised date, or, in the summary, by store with what they
    /// total, what has been paid and what is still due.
    /// </summary>
    public class xrServiceOrderStatus : Reports.xrListReport
    {
        public xrServiceOrderStatus(string pTitle) : base(pTitle) { }

        public static void RunReport(PersistenceManager pPersMgr, bool pSummary, string pTitle)
        {
            // The store filter comes from the shared company settings and is passed to BuildList
            // unchanged.
            List<ServiceHeader> rows = BuildList(pPersMgr, CompanySettings.Default.mInvGroupFilter);
            cReportPreview.Show(rows, () =>
            {
                // Each call of this lambda builds a new report over the list fetched above,
                // without querying again.
                xrServiceOrderStatus report = new xrServiceOrderStatus(pTitle);
                report.SetupDataBindings(rows, pSummary);
                return report;
            });
        }

        /// <summary>The open service orders of the given stores (all stores when none is given), oldest first.</summary>
        public static List<ServiceHeader> BuildList(PersistenceManager pPersMgr, IList pStores)
        {
            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeader.IsCompleteEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(ServiceHeader.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            // The In clause is added only for a non-empty list, so null or empty means no store
            // filter.
            if (pStores != null && pStores.Count > 0) query.AddClause(ServiceHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            // The rows are sorted in memory after the fetch, oldest start date first.
            return pPersMgr.GetEntities<ServiceHeader>(query).OrderBy(h => h.StartDate).ToList();
        }

        public void SetupDataBindings(List<ServiceHeader> pData, bool pSummary)
        {
            // Rows are sorted first by the field they are grouped on, then oldest first within
            // each group. LINQ's OrderBy is stable and puts null keys first.
            List<ServiceHeader> rows = pSummary
                ? pData.OrderBy(h => h.StoreName).ThenBy(h => h.StartDate).ToList()
                : pData.OrderBy(h => h.Status).ThenBy(h => h.StartDate).ToList();
            GroupBy(pSummary ? "StoreName" : "Status");
            // In the summary, only the three money columns carry the true flag. The status list
            // shows people and dates instead, with no flagged column.
            if (pSummary)
                Bind(rows,
                    new Column("ServiceNum_Wkst", "Service Order", 100F),
                    new Column("CustomerName", "Customer", 160F),
                    new Column("StartDate", "Started", 80F, "{0:d}"),
                    new Column("Status", "Status", 100F),
                    new Column("TotalActual", "Total", 90F, "{0:c2}", true),
                    new Column("TotalPayments", "Paid", 90F, "{0:c2}", true),
                    new Column("TotalDue", "Due", 90F, "{0:c2}", true));
            else
                Bind(rows,
                    new Column("ServiceNum_Wkst", "Service Order", 100F),
                    new Column("CustomerName", "Customer", 150F),
                    new Column("StoreName", "Store", 110F),
                    new Column("TechnicianName", "Technician", 110F),
                    new Column("StartDate", "Started", 80F, "{0:d}"),
                    new Column("EstCompleteDate", "Promised", 80F, "{0:d}"),
                    new Column("StatusModifyDate", "Status Since", 90F, "{0:d}"));
        }
    }
}
