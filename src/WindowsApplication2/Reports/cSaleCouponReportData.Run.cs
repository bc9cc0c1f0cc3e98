/*
 * RunReport reads the date range and store filter from company settings and builds the rows. It
 * hands them, with a factory, to cReportPreview.Show, which creates an xrSaleCouponReport bound to
 * the same rows and dates. BuildList runs four queries through the persistence manager: receipt
 * lines, receipts, sales-order lines and completed sales orders. Each query is limited to the
 * dates, to a coupon id above zero and, unless all stores are wanted, to the listed stores. Each
 * appends one row per entity, and rows are neither merged nor sorted here.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.Reporting;

namespace WindowsApplication2.Reports
{
    /// <summary>
    /// The sale coupon report's entry point: every coupon use over the filter's dates and stores,
    /// from receipt lines and receipts (coupons on the line or on the whole sale) and from completed
    /// sales orders' lines and orders, grouped by coupon.
    /// </summary>
    public partial class cSaleCouponReportData
    {
        public static void RunReport(PersistenceManager pPersMgr)
        {
            // The dates are read once, so the queries and the report's period heading use the same
            // values.
            DateTime start = CompanySettings.Default.mDateFilter1start;
            DateTime end = CompanySettings.Default.mDateFilter1end;
            List<cSaleCouponReportData> rows = BuildList(pPersMgr, start, end, CompanySettings.Default.mInvGroupFilter);
            // The lambda captures rows, start and end, so whenever the preview builds the report,
            // it binds this same data.
            cReportPreview.Show(rows, () =>
            {
                xrSaleCouponReport report = new xrSaleCouponReport();
                report.SetupDataBindings(rows, start, end);
                return report;
            });
        }

        /// <summary>The coupon uses between the two dates in the given stores (all stores when none is given).</summary>
        public static List<cSaleCouponReportData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, System.Collections.IList pStores)
        {
            // A null or empty store list adds no store clause, so every store is included.
            bool allStores = pStores == null || pStores.Count == 0;
            List<cSaleCouponReportData> rows = new List<cSaleCouponReportData>();

            RdbQuery lines = new RdbQuery(typeof(ReceiptDetail));
            lines.AddClause(ReceiptDetail.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            // Only a coupon id greater than zero counts as a coupon use.
            lines.AddClause(ReceiptDetail.SaleCouponHeaderIdEntityColumn, EntityQueryOp.GT, 0L);
            // Keeps lines whose InvGroupId equals any value in pStores.
            if (!allStores) lines.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (ReceiptDetail line in pPersMgr.GetEntities<ReceiptDetail>(lines))
                rows.Add(new cSaleCouponReportData(line));

            RdbQuery receipts = new RdbQuery(typeof(ReceiptHeader));
            receipts.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            // On receipts the coupon column is SaleCouponId, while on their lines it is
            // SaleCouponHeaderId; sales orders use the opposite names.
            receipts.AddClause(ReceiptHeader.SaleCouponIdEntityColumn, EntityQueryOp.GT, 0L);
            if (!allStores) receipts.AddClause(ReceiptHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (ReceiptHeader receipt in pPersMgr.GetEntities<ReceiptHeader>(receipts))
                rows.Add(new cSaleCouponReportData(receipt));

            RdbQuery orderLines = new RdbQuery(typeof(SODetail));
            // Order lines are dated by their completion date, and are filtered only by that date.
            orderLines.AddClause(SODetail.OrderCompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            orderLines.AddClause(SODetail.SaleCouponIdEntityColumn, EntityQueryOp.GT, 0L);
            if (!allStores) orderLines.AddClause(SODetail.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (SODetail line in pPersMgr.GetEntities<SODetail>(orderLines))
                rows.Add(new cSaleCouponReportData(line));

            RdbQuery orders = new RdbQuery(typeof(SOHeader));
            // Orders must be flagged complete as well as have a completion date in range.
            orders.AddClause(SOHeader.OrderCompleteEntityColumn, EntityQueryOp.EQ, true);
            orders.AddClause(SOHeader.OrderCompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            orders.AddClause(SOHeader.SaleCouponHeaderIdEntityColumn, EntityQueryOp.GT, 0L);
            if (!allStores) orders.AddClause(SOHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (SOHeader order in pPersMgr.GetEntities<SOHeader>(orders))
                rows.Add(new cSaleCouponReportData(order));

            // Rows follow the query order: receipt lines, receipts, order lines, orders. A sale
            // with coupons both on a line and on the whole sale gives a row for each.
            return rows;
        }
    }
}
