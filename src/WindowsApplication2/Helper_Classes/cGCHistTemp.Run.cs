/*
 * Gathers gift card activity from four sources into one list of report rows and shows it in a
 * preview. BuildList runs four separate queries: the back office gift card records, register lines
 * flagged as activations, receipt tenders paid by gift card and sales-order payments paid by gift
 * card. Each entity is wrapped in a row through the matching constructor, then the whole list is
 * sorted by card and time. RunReport reads the period and the store filter from the company
 * settings and hands the rows to the preview, together with a factory that builds the printed
 * report.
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
    /// The gift card history's entry point: every gift card activation, added value and
    /// redemption over the filter's dates in the filter's stores (the back office's gift card
    /// records, the registers' gift card lines, the receipts and sales orders paid by gift card),
    /// oldest first under each card.
    /// </summary>
    public partial class cGCHistTemp
    {
        /// <summary>
        /// Compared for equality against the stored tender type text of receipt tenders and
        /// sales-order payments, so a tender saved under any other spelling does not appear in the
        /// history.
        /// </summary>
        public const string GiftCardTender = "Gift Card";

        public static void RunReport(PersistenceManager pPersMgr)
        {
            // The dates are read once into locals, so the row queries and the printed report
            // header use the same period.
            DateTime start = CompanySettings.Default.mDateFilter1start;
            DateTime end = CompanySettings.Default.mDateFilter1end;
            List<cGCHistTemp> rows = BuildList(pPersMgr, start, end, CompanySettings.Default.mInvGroupFilter);
            // The lambda captures the same rows, start and end, so every report the preview builds
            // is bound to the list built here rather than to a fresh query.
            cReportPreview.Show(rows, () =>
            {
                Reports.xrGiftCardHistory report = new Reports.xrGiftCardHistory();
                report.SetupDataBindings(rows, start, end);
                return report;
            });
        }

        /// <summary>The gift card transactions between the two dates in the given stores (all stores when none is given).</summary>
        public static List<cGCHistTemp> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            // A null or empty store list adds no store clause to any of the four queries, so every
            // store's records are read.
            bool allStores = pStores == null || pStores.Count == 0;
            List<cGCHistTemp> rows = new List<cGCHistTemp>();

            RdbQuery cards = new RdbQuery(typeof(GiftCardHeader));
            cards.AddClause(GiftCardHeader.SaleDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            if (!allStores) cards.AddClause(GiftCardHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (GiftCardHeader card in pPersMgr.GetEntities<GiftCardHeader>(cards))
                rows.Add(new cGCHistTemp(card));

            RdbQuery lines = new RdbQuery(typeof(ReceiptDetail));
            lines.AddClause(ReceiptDetail.SaleDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            // Only register lines flagged as gift card activations are read. Each query filters on
            // its own date column: sale date here, tender time and payment date below.
            lines.AddClause(ReceiptDetail.IsGCActivationEntityColumn, EntityQueryOp.EQ, true);
            if (!allStores) lines.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (ReceiptDetail line in pPersMgr.GetEntities<ReceiptDetail>(lines))
                rows.Add(new cGCHistTemp(line));

            RdbQuery tenders = new RdbQuery(typeof(ReceiptTender));
            tenders.AddClause(ReceiptTender.DateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            tenders.AddClause(ReceiptTender.TenderTypeEntityColumn, EntityQueryOp.EQ, GiftCardTender);
            if (!allStores) tenders.AddClause(ReceiptTender.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (ReceiptTender tender in pPersMgr.GetEntities<ReceiptTender>(tenders))
                rows.Add(new cGCHistTemp(tender));

            RdbQuery payments = new RdbQuery(typeof(SOPayment));
            payments.AddClause(SOPayment.PaymentDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            payments.AddClause(SOPayment.TenderTypeEntityColumn, EntityQueryOp.EQ, GiftCardTender);
            // Voided sales-order payments are left out; the receipt tender query above has no such
            // clause.
            payments.AddClause(SOPayment.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            if (!allStores) payments.AddClause(SOPayment.DocInvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (SOPayment payment in pPersMgr.GetEntities<SOPayment>(payments))
                rows.Add(new cGCHistTemp(payment));

            // Rows are ordered by card number with an ordinal string compare, then by transaction
            // time, so each card's entries read oldest first. Ordinal compare goes character by
            // character, so card "100" sorts before "20" because '1' comes before '2'.
            rows.Sort((a, b) => { int r = string.Compare(a.CardNumber, b.CardNumber, StringComparison.Ordinal); return r != 0 ? r : a.TransTime.CompareTo(b.TransTime); });
            return rows;
        }
    }
}
