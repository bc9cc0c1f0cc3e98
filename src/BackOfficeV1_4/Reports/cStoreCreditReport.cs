/*
 * Collects every store-credit tender of the current company in the date range from three sources
 * into one cTenderReportData. The sources are service tenders, sales-order payments and receipt
 * tenders, each wrapped in a cDocTenderItem and appended in that order. Each source gets its own
 * RdbQuery with the same three clauses: company code, tender type StoreCredit, and its own date
 * column between start and end. Only receipt tenders are narrowed to the chosen inventory groups,
 * in memory after the query; service tenders and payments are kept whatever their store. The time
 * since testStart is logged before the report is returned.
 */
using System;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Store credit report: the store credit taken as a tender in the date range — service
    /// tenders, sales-order payments and receipt tenders, in that order, like the custom tender
    /// report.
    /// </summary>
    public class cStoreCreditReport
    {
        public static cTenderReportData RunReport(PersistenceManager pPersMgr, Filters.cDateRange dateFilters)
        {
            DateTime testStart = DateTime.Now;
            // The bounds are read back from the report's own dateRange after construction, so all
            // three queries use the same start and end.
            cTenderReportData tenderReport = new cTenderReportData(dateFilters);
            DateTime start = tenderReport.dateRange.StartDate;
            // The end bound comes from getEndDate, not EndDate, and every Between clause below
            // uses this pair.
            DateTime end = tenderReport.dateRange.getEndDate;

            var serviceQuery = new RdbQuery(typeof(ServiceTender));
            serviceQuery.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, Helper_Classes.cCompany.CompanyCode);
            serviceQuery.AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, Helper_Classes.eTender.StoreCredit);
            // Each source filters on its own date column: TimeStamp for service tenders,
            // PaymentDate for payments and DateTime for receipt tenders.
            serviceQuery.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, start, end);
            foreach (ServiceTender serviceTender in pPersMgr.GetEntities<ServiceTender>(serviceQuery))
                tenderReport.tenderList.Add(new cDocTenderItem(serviceTender));

            var paymentQuery = new RdbQuery(typeof(SOPayment));
            paymentQuery.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, Helper_Classes.cCompany.CompanyCode);
            paymentQuery.AddClause(SOPaymentDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, Helper_Classes.eTender.StoreCredit);
            // Payments are not checked against InvGroupIds, so the store choice does not narrow
            // them.
            paymentQuery.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, start, end);
            foreach (SOPayment soPayment in pPersMgr.GetEntities<SOPayment>(paymentQuery))
                tenderReport.tenderList.Add(new cDocTenderItem(soPayment));

            var tenderQuery = new RdbQuery(typeof(ReceiptTender));
            tenderQuery.AddClause(ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, Helper_Classes.cCompany.CompanyCode);
            tenderQuery.AddClause(ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, Helper_Classes.eTender.StoreCredit);
            tenderQuery.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, start, end);
            // A null or empty InvGroupIds keeps every receipt tender. Otherwise a tender stays
            // only when its InvGroupId is listed; e.g. ids {3, 5} keep group 5 and drop group 4.
            foreach (ReceiptTender receiptTender in pPersMgr.GetEntities<ReceiptTender>(tenderQuery))
                if (dateFilters.InvGroupIds == null || dateFilters.InvGroupIds.Count == 0 || dateFilters.InvGroupIds.Contains(receiptTender.InvGroupId))
                    tenderReport.tenderList.Add(new cDocTenderItem(receiptTender));

            // The elapsed time is measured from testStart, taken before any query ran.
            Helper_Classes.cDebug.log_Reports("Store Credit Report Processing", testStart);
            return tenderReport;
        }
    }
}
