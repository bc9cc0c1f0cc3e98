using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Reports;
using WindowsApplication2.Technician;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Z-out helpers: the recalculation of a Z-out from the documents of its shift.
    /// </summary>
    public class cZout
    {
        /// <summary>
        /// Works the Z-out's totals out again from its workstation's receipts and tenders during
        /// the shift and shows them beside the stored ones (xZoutRecalcReview), where a system
        /// administrator may save them into the Z-out.
        /// </summary>
        public static void RerunZout(PersistenceManager pPersMgr, Zout pZout)
        {
            if (pZout == null) return;
            cDailySalesStats stats = Recalculate(pPersMgr, pZout);
            xZoutRecalcReview.ShowForm(pPersMgr, pZout, stats);
        }

        /// <summary>
        /// The shift's totals, by the daily sales report's rules: sales, tax, returns and units
        /// from the receipts that were not voided (voided ones count as voids), tenders by type
        /// (card charges also by card brand, an AR charge taken off the sales), and the till
        /// adjustments. Date is the time of the shift's first document (the shift's start when it
        /// has none); the opening drawer stays the Z-out's own.
        /// </summary>
        public static cDailySalesStats Recalculate(PersistenceManager pPersMgr, Zout pZout)
        {
            DateTime start = xrZoutEps.ShiftStart(pZout);
            DateTime end = xrZoutEps.ShiftEnd(pZout);
            DateTime first = DateTime.MaxValue;

            cDailySalesStats stats = new cDailySalesStats();
            stats.StoreNum = pZout.InvGroupName;
            stats.OpenAmount = pZout.DrawerOpenAmount;

            RdbQuery receiptQuery = new RdbQuery(typeof(ReceiptHeader));
            receiptQuery.AddClause(ReceiptHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pZout.LocationId);
            receiptQuery.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, start, end);
            foreach (ReceiptHeader header in pPersMgr.GetEntities<ReceiptHeader>(receiptQuery))
            {
                if (header.ReceiptDateTime.HasValue && header.ReceiptDateTime.Value < first) first = header.ReceiptDateTime.Value;
                if (header.VoidTime.HasValue)
                {
                    stats.VoidCount++;
                    stats.VoidSubTotal += header.SubTotalAdj;
                    stats.VoidTax += cConvert.ToDecimal(header.Tax);
                    stats.VoidTotal += header.Total;
                    continue;
                }
                stats.Net += header.SubTotalAdj;
                stats.TaxSum += cConvert.ToDecimal(header.Tax);
                stats.SalesTotal += header.Total;
                stats.UnitsSold += header.TotalItemCount;
                if (header.ReceiptType == 0) stats.ReceiptCount++;
                else if (header.ReceiptType == 1)
                {
                    stats.ReturnCount++;
                    stats.RefundSum += header.Total;
                }
            }

            RdbQuery tenderQuery = new RdbQuery(typeof(ReceiptTender));
            tenderQuery.AddClause(ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pZout.LocationId);
            tenderQuery.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, start, end);
            foreach (ReceiptTender tender in pPersMgr.GetEntities<ReceiptTender>(tenderQuery))
            {
                decimal amount = cConvert.ToDecimal(tender.Amount);
                if (tender.DateTime.HasValue && tender.DateTime.Value < first) first = tender.DateTime.Value;
                if (tender.TenderType == "Paid In") { stats.PaidIn += amount; continue; }
                if (tender.TenderType == "Paid Out") { stats.PaidOut += amount; continue; }
                if (tender.TenderType == "Cash Drop") { stats.CashDrop += amount; continue; }

                // Tenders of a voided receipt were handed back.
                ReceiptHeader header = tender.ReceiptHeader;
                if (header != null && !header.IsNullEntity && header.VoidTime.HasValue) continue;

                switch (tender.TenderType)
                {
                    case "Cash": stats.CashSum += amount; break;
                    case "Check": stats.CheckSum += amount; break;
                    case "Gift Card": stats.GiftCardSum += amount; break;
                    case "Store Credit": stats.StoreCredit += amount; break;
                    case "AR Charge":
                        stats.ArChargeTotal += amount;
                        stats.SalesTotal -= amount;
                        stats.Net -= amount;
                        break;
                    case "Debit":
                        stats.ChargeSum += amount;
                        stats.CreditOther += amount;
                        stats.CreditOtherCount++;
                        break;
                    case "Credit Card":
                        stats.ChargeSum += amount;
                        AddCard(stats, tender, amount);
                        break;
                    default:
                        stats.CustomTender += amount;
                        break;
                }
            }

            stats.Date = first == DateTime.MaxValue ? start : first;
            stats.ShortDate = stats.Date.ToShortDateString();
            return stats;
        }

        /// <summary>Adds a card tender to its brand's total and count (by its first charge's card type).</summary>
        private static void AddCard(cDailySalesStats pStats, ReceiptTender pTender, decimal pAmount)
        {
            string cardType = "";
            if (pTender.ReceiptCharges != null && pTender.ReceiptCharges.Count > 0) cardType = (pTender.ReceiptCharges[0].CardType ?? "").Trim().ToUpper();
            switch (cardType)
            {
                case "VISA": pStats.VisaSum += pAmount; pStats.VisaCount++; break;
                case "AMEX": pStats.AMEXSum += pAmount; pStats.AMEXCount++; break;
                case "DISC":
                case "DCVR": pStats.DiscSum += pAmount; pStats.DiscCount++; break;
                case "MC":
                case "M/C": pStats.MCSum += pAmount; pStats.MCCount++; break;
                default: pStats.CreditOther += pAmount; pStats.CreditOtherCount++; break;
            }
        }
    }
}
