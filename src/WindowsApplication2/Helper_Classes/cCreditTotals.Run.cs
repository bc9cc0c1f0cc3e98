/*
 * Builds the credit card totals report. For each store the filter allows, it queries credit card
 * receipt tenders, unvoided sales order payments and unvoided service tenders between the two
 * dates. Each payment is folded into one line per store and calendar day: Day finds or creates
 * that line in the shared list, and Add books the amount under its card brand and into the line's
 * totals. RunReport reads the dates and the store filter from the company settings, builds the
 * list, and gives it to the preview with a factory that binds a new report to those rows.
 */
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
    /// The credit card totals report's entry point: the credit card payments over the filter's
    /// dates (receipts, sales orders and service orders), a line a store and day, the amount and
    /// count of each card brand (from the card charge, or the card type keyed in offline).
    /// </summary>
    public partial class cCreditTotals
    {
        public const string CreditCardTender = "Credit Card";

        public static void RunReport(PersistenceManager pPersMgr)
        {
            DateTime start = CompanySettings.Default.mDateFilter1start;
            DateTime end = CompanySettings.Default.mDateFilter1end;
            List<cCreditTotals> rows = BuildList(pPersMgr, start, end, CompanySettings.Default.mInvGroupFilter);
            // The lambda builds the report only when the preview calls it, and it captures the
            // same rows, start and end that the list was built from.
            cReportPreview.Show(rows, () =>
            {
                Reports.xrCreditTotals report = new Reports.xrCreditTotals();
                report.SetupDataBindings(rows, start, end);
                return report;
            });
        }

        /// <summary>The credit card totals between the two dates in the given stores (all stores when none is given).</summary>
        public static List<cCreditTotals> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            List<cCreditTotals> rows = new List<cCreditTotals>();
            foreach (InvGroup group in cPersistenceHelper.GetInvGroups_All(pPersMgr))
            {
                // A null or empty store filter keeps every store. Otherwise the filter must hold a
                // value equal to the group's InvGroupId, because IList.Contains compares with
                // Equals.
                if (pStores != null && pStores.Count > 0 && !pStores.Contains(group.InvGroupId)) continue;

                RdbQuery tenders = new RdbQuery(typeof(ReceiptTender));
                tenders.AddClause(ReceiptTender.DateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
                tenders.AddClause(ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, CreditCardTender);
                tenders.AddClause(ReceiptTender.InvGroupIdEntityColumn, EntityQueryOp.EQ, group.InvGroupId);
                foreach (ReceiptTender tender in pPersMgr.GetEntities<ReceiptTender>(tenders))
                {
                    // A tender with a card charge takes its brand from the first charge. One
                    // without a charge uses the card type that was keyed in offline.
                    string card = tender.ReceiptCharges.Count > 0 ? tender.ReceiptCharges[0].CardType : tender.OfflineCardType;
                    Day(rows, group, cConvert.ToDateTime(tender.DateTime)).Add(card, cConvert.ToDecimal(tender.Amount));
                }

                RdbQuery payments = new RdbQuery(typeof(SOPayment));
                payments.AddClause(SOPayment.PaymentDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
                payments.AddClause(SOPayment.TenderTypeEntityColumn, EntityQueryOp.EQ, CreditCardTender);
                payments.AddClause(SOPayment.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
                payments.AddClause(SOPayment.DocInvGroupIdEntityColumn, EntityQueryOp.EQ, group.InvGroupId);
                foreach (SOPayment payment in pPersMgr.GetEntities<SOPayment>(payments))
                    Day(rows, group, cConvert.ToDateTime(payment.PaymentDate)).Add(payment.OfflineCardType, cConvert.ToDecimal(payment.Amount));

                RdbQuery service = new RdbQuery(typeof(ServiceTender));
                service.AddClause(ServiceTender.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
                service.AddClause(ServiceTender.TenderTypeEntityColumn, EntityQueryOp.EQ, CreditCardTender);
                service.AddClause(ServiceTender.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
                service.AddClause(ServiceTender.DocInvGroupIdEntityColumn, EntityQueryOp.EQ, group.InvGroupId);
                foreach (ServiceTender tender in pPersMgr.GetEntities<ServiceTender>(service))
                    Day(rows, group, cConvert.ToDateTime(tender.TimeStamp)).Add(tender.OfflineCardType, cConvert.ToDecimal(tender.Amount));
            }
            // Rows are ordered by store name ignoring case, then by day. A store's days therefore
            // appear together in date order, whichever of the three queries produced them.
            rows.Sort((a, b) => { int r = string.Compare(a.StoreName, b.StoreName, StringComparison.OrdinalIgnoreCase); return r != 0 ? r : Nullable.Compare(a.TimeStamp, b.TimeStamp); });
            return rows;
        }

        /// <summary>The store's line for the day of pWhen, made when it is the day's first payment.</summary>
        static cCreditTotals Day(List<cCreditTotals> pRows, InvGroup pGroup, DateTime pWhen)
        {
            // Rows are matched on store and pWhen.Date. A payment at 09:00 and one at 18:30 on the
            // same day share one line. The search is linear over every row built so far.
            cCreditTotals row = pRows.Find(r => r.InvGroupId == pGroup.InvGroupId && r.TimeStamp == pWhen.Date);
            if (row == null)
            {
                row = new cCreditTotals(pGroup);
                row.TimeStamp = pWhen.Date;
                pRows.Add(row);
            }
            return row;
        }

        /// <summary>Adds a payment to its card brand's amount and count and to the line's totals.</summary>
        void Add(string pCardType, decimal pAmount)
        {
            // The brand is trimmed and upper-cased before matching, so " visa " counts as VISA. A
            // null or unlisted brand, such as "JCB", goes to Other.
            switch ((pCardType ?? "").Trim().ToUpperInvariant())
            {
                case "VISA": VisaAmount += pAmount; VisaCount++; break;
                case "MC": case "M/C": case "MASTERCARD": MasterCardAmount += pAmount; MCCount++; break;
                case "AMEX": AmexAmount += pAmount; AMEXCount++; break;
                case "DISC": case "DCVR": case "DISCOVER": DiscAmount += pAmount; DiscCount++; break;
                default: OtherAmount += pAmount; OtherCount++; break;
            }
            // Every payment adds to the totals whatever its brand, so TotalAmount equals the sum
            // of the five brand amounts.
            TotalAmount += pAmount;
            TotalCount++;
        }
    }
}
