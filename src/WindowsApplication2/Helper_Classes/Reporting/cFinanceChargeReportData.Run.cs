/*
 * Builds the finance charge report rows and previews them. RunReport reads the saved date range
 * and store filter from the company settings, passes them to BuildList, and hands the rows to the
 * report preview together with a function that creates the report bound to the same rows and
 * dates. BuildList reads the company's account audit lines of the finance charge type in that
 * range and turns each into a row, looking up its customer by code. Rows stay in the query's
 * timestamp order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// The AR finance charge report's entry point: the finance charges put on customer accounts
    /// over the filter's dates (the account audit lines that the finance charge run writes with
    /// the document type "Finance Charge"), by customer.
    /// </summary>
    public partial class cFinanceChargeReportData
    {
        /// <summary>
        /// The query matches this text exactly, so audit lines with any other DocType are left out.
        /// </summary>
        public const string FinanceChargeDocType = "Finance Charge";

        public static void RunReport(PersistenceManager pPersMgr)
        {
            // Both dates are read once here, so the rows and the report's heading show the same
            // period.
            DateTime start = CompanySettings.Default.mDateFilter1start;
            DateTime end = CompanySettings.Default.mDateFilter1end;
            List<cFinanceChargeReportData> rows = BuildList(pPersMgr, start, end, CompanySettings.Default.mInvGroupFilter);
            cReportPreview.Show(rows, () =>
            {
                Reports.xrFinanceChargeReport report = new Reports.xrFinanceChargeReport();
                report.SetupDataBindings(rows, start, end);
                return report;
            });
        }

        /// <summary>The finance charges between the two dates in the given stores (all stores when none is given).</summary>
        public static List<cFinanceChargeReportData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            RdbQuery query = new RdbQuery(typeof(AccountAudit));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(AccountAudit.DocTypeEntityColumn, EntityQueryOp.EQ, FinanceChargeDocType);
            query.AddClause(AccountAudit.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            // A null or empty store list adds no clause, so the lines of every store are read.
            if (pStores != null && pStores.Count > 0) query.AddClause(AccountAudit.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            query.AddOrderBy(AccountAudit.TimeStampEntityColumn);

            List<cFinanceChargeReportData> rows = new List<cFinanceChargeReportData>();
            foreach (AccountAudit audit in pPersMgr.GetEntities<AccountAudit>(query))
            {
                Customer customer = ModelHelpers.cCustomer.getSingle(pPersMgr, audit.CustomerCode);
                // A null entity is turned into null so that the row falls back on the audit:
                // CustomerId and LastName empty, FirstName the audit's stored full name.
                if (ModelHelpers.cCustomer.isNullEntity(customer)) customer = null;
                cFinanceChargeReportData row = new cFinanceChargeReportData();
                row.CustomerId = customer != null ? customer.CustomerId : "";
                row.FirstName = customer != null ? customer.FirstName : audit.CustomerFullName;
                row.LastName = customer != null ? customer.LastName : "";
                row.ValueChange = audit.ValueChange ?? 0m;
                // A line with no timestamp is dated by its modify date instead.
                row.TimeStamp = audit.TimeStamp ?? audit.ModifyDate;
                row.StoreName = audit.StoreName;
                row.DocType = audit.DocType;
                row.Username = audit.Username;
                rows.Add(row);
            }
            return rows;
        }
    }
}
