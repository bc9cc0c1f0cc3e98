using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The custom tenders report's entry point: the payments taken over the filter's dates in the
    /// filter's stores with the company's own tender types (the tender type list), on receipts and
    /// sales orders, under each tender type, with the customer each tender was taken from.
    /// </summary>
    public partial class cTenderData
    {
        public static void RunReport(PersistenceManager pPersMgr)
        {
            DateTime start = CompanySettings.Default.mDateFilter1start;
            DateTime end = CompanySettings.Default.mDateFilter1end;
            List<cTenderData> rows = BuildList(pPersMgr, start, end, CompanySettings.Default.mInvGroupFilter);
            cReportPreview.Show(rows, () =>
            {
                Reports.xrCustomTenders report = new Reports.xrCustomTenders();
                report.SetupDataBindings(rows, start, end);
                return report;
            });
        }

        /// <summary>The custom tender payments between the two dates in the given stores (all stores when none is given).</summary>
        public static List<cTenderData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            bool allStores = pStores == null || pStores.Count == 0;
            List<cTenderData> rows = new List<cTenderData>();

            RdbQuery typeQuery = new RdbQuery(typeof(TenderType));
            typeQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            ArrayList types = new ArrayList();
            foreach (TenderType type in pPersMgr.GetEntities<TenderType>(typeQuery))
                if (!string.IsNullOrEmpty(type.TenderType)) types.Add(type.TenderType);
            if (types.Count == 0) return rows;

            RdbQuery tenders = new RdbQuery(typeof(ReceiptTender));
            tenders.AddClause(ReceiptTender.DateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            tenders.AddClause(ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.In, types);
            if (!allStores) tenders.AddClause(ReceiptTender.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (ReceiptTender tender in pPersMgr.GetEntities<ReceiptTender>(tenders))
            {
                if (tender.ReceiptHeader == null) continue;
                cTenderData row = new cTenderData(tender);
                // The customer the register rang the tender up for, as the tender carries it.
                if (cString.Trim(tender.ReceiptCustomerName) != "") row.CustomerName = cString.Trim(tender.ReceiptCustomerName);
                rows.Add(row);
            }

            RdbQuery payments = new RdbQuery(typeof(SOPayment));
            payments.AddClause(SOPayment.PaymentDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            payments.AddClause(SOPayment.TenderTypeEntityColumn, EntityQueryOp.In, types);
            payments.AddClause(SOPayment.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            if (!allStores) payments.AddClause(SOPayment.DocInvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (SOPayment payment in pPersMgr.GetEntities<SOPayment>(payments))
                if (payment.SOHeader != null) rows.Add(new cTenderData(payment));

            rows.Sort((a, b) => { int r = string.Compare(a.TenderType, b.TenderType, StringComparison.OrdinalIgnoreCase); return r != 0 ? r : Nullable.Compare(a.TimeStamp, b.TimeStamp); });
            return rows;
        }
    }
}
