using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The open sales-order deposits report's entry point: the deposit filter picks the stores or
    /// the customers and the "as of" date; the deposits taken before that date on sales orders and
    /// service orders that are still open are listed (or, summary only, one line an order) under
    /// their store or customer.
    /// </summary>
    public partial class cSaleOrderDeposit
    {
        public static void RunReport(PersistenceManager pPersMgr)
        {
            cSaleOrderDepositsFilter filter = Filter_Forms.xSoDepositFilter.ShowForm(pPersMgr);
            if (filter == null || !filter.Continue) return;
            List<cSaleOrderDeposit> rows = BuildList(pPersMgr, filter);
            cReportPreview.Show(rows, () =>
            {
                xrSaleOrderDeposits report = new xrSaleOrderDeposits();
                report.SetupDataBindings(rows, filter);
                return report;
            });
        }

        /// <summary>The deposits on open orders taken before the filter's date, of the filter's stores or customers.</summary>
        public static List<cSaleOrderDeposit> BuildList(PersistenceManager pPersMgr, cSaleOrderDepositsFilter pFilter)
        {
            List<cSaleOrderDeposit> rows = new List<cSaleOrderDeposit>();

            RdbQuery payments = new RdbQuery(typeof(SOPayment));
            payments.AddClause(SOPayment.PaymentDateEntityColumn, EntityQueryOp.LT, pFilter.SelectedDate);
            payments.AddClause(SOPayment.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            RdbSubquery orders = payments.AddSubquery(EntityRelations.SOHeader_SOPayment);
            orders.AddClause(SOHeader.OrderCompleteEntityColumn, EntityQueryOp.EQ, false);
            orders.AddClause(SOHeader.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            foreach (SOPayment payment in pPersMgr.GetEntities<SOPayment>(payments))
                if (payment.SOHeader != null) rows.Add(new cSaleOrderDeposit(payment));

            RdbQuery tenders = new RdbQuery(typeof(ServiceTender));
            tenders.AddClause(ServiceTender.TimeStampEntityColumn, EntityQueryOp.LT, pFilter.SelectedDate);
            tenders.AddClause(ServiceTender.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            RdbSubquery services = tenders.AddSubquery(EntityRelations.ServiceHeader_ServiceTender);
            services.AddClause(ServiceHeader.IsCompleteEntityColumn, EntityQueryOp.EQ, false);
            services.AddClause(ServiceHeader.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            foreach (ServiceTender tender in pPersMgr.GetEntities<ServiceTender>(tenders))
                if (tender.ServiceHeader != null && tender.ServiceHeader.Customer != null) rows.Add(new cSaleOrderDeposit(tender));

            // The filter always names the stores (or customers) to keep: the picked ones, or all of them.
            ArrayList keep = pFilter.GroupFilter ?? new ArrayList();
            rows = rows.FindAll(r => pFilter.GroupCustomer ? keep.Contains(r.CustomerCode ?? 0) : keep.Contains(r.InvGroupId ?? 0));

            if (pFilter.SummaryOnly)
            {
                // One line an order: its deposits added up, dated by the latest.
                rows = rows.GroupBy(r => r.DocType + "|" + r.SoId).Select(g =>
                {
                    cSaleOrderDeposit first = g.OrderByDescending(r => r.DepositDate).First();
                    first.Amount = g.Sum(r => r.Amount ?? 0m);
                    first.TenderType = g.Count() == 1 ? first.TenderType : "";
                    return first;
                }).ToList();
            }
            return rows;
        }
    }

    /// <summary>
    /// The deposits report's entry point: the deposits taken on sales orders and service orders
    /// over the filter's dates, added up a day, newest day first.
    /// </summary>
    public partial class cDepositByDay
    {
        public static void RunReport(PersistenceManager pPersMgr)
        {
            DateTime start = CompanySettings.Default.mDateFilter1start;
            DateTime end = CompanySettings.Default.mDateFilter1end;
            List<cDepositByDay> rows = BuildList(pPersMgr, start, end, CompanySettings.Default.mInvGroupFilter);
            cReportPreview.Show(rows, () =>
            {
                xrDepositsByDay report = new xrDepositsByDay();
                report.SetupDataBindings(rows, start, end);
                return report;
            });
        }

        /// <summary>The days between the two dates with deposits in the given stores (all stores when none is given).</summary>
        public static List<cDepositByDay> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            bool allStores = pStores == null || pStores.Count == 0;
            List<cDepositByDay> rows = new List<cDepositByDay>();

            RdbQuery payments = new RdbQuery(typeof(SOPayment));
            payments.AddClause(SOPayment.PaymentDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            payments.AddClause(SOPayment.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            if (!allStores) payments.AddClause(SOPayment.DocInvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (SOPayment payment in pPersMgr.GetEntities<SOPayment>(payments))
            {
                cDepositByDay day = rows.Find(d => d.Date == payment.PaymentDate.ToDateTime_DateOnly());
                if (day == null) rows.Add(new cDepositByDay(payment));
                else day.Update(payment);
            }

            RdbQuery tenders = new RdbQuery(typeof(ServiceTender));
            tenders.AddClause(ServiceTender.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            tenders.AddClause(ServiceTender.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            if (!allStores) tenders.AddClause(ServiceTender.DocInvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (ServiceTender tender in pPersMgr.GetEntities<ServiceTender>(tenders))
            {
                cDepositByDay day = rows.Find(d => d.Date == tender.TimeStamp.ToDateTime_DateOnly());
                if (day == null) rows.Add(new cDepositByDay(tender));
                else day.Update(tender);
            }

            rows.Sort(new cDepositByDaySort());
            return rows;
        }
    }
}
