/*
 * Seeds one store's daily-sales tender rows, plus the card charges behind them, in a manager set
 * as Form1.mPersMgr. It then checks cEpsTotalReport.BuildReportData2 for the month and store 1.
 * Charged tenders take their card type from the matching ReceiptCharge, while the offline tender
 * has no charge and carries OfflineCardType. A cash tender is added to show that non-card tenders
 * are left out. The expected rows are one per day, with each card type summed and counted
 * separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// Credit card totals (report list, "Credit Card Totals"): per store and day, the card tenders
    /// of the receipts counted and summed by card type, from the card charge or, for a tender
    /// taken offline, from the card type keyed in.
    /// </summary>
    [Collection("Screens")]
    public class CreditCardTotalsTests
    {
        [Fact]
        public void CardTendersAddUpByStoreDayAndCardType()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            CompanyLocation wkst = pm.CreateEntity<CompanyLocation>();
            // Workstation L1 ties every tender and charge to store 1.
            wkst.LocationId = "L1"; wkst.InvGroupId = 1; wkst.StoreNum = "MAIN "; wkst.StoreName = "MAIN Store"; wkst.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(wkst);
            int id = 0;
            // Each call adds one tender row with the next id. When chargeCard is given, it also
            // adds a charge with the same id, workstation, amount and receipt number (as
            // DocumentNum text), which is how a charge is tied to its tender.
            void Tender(long receipt, DateTime when, decimal amount, string chargeCard, string offlineCard = null, string tender = "Credit Card")
            {
                _viewDailySalesView t = pm.CreateEntity<_viewDailySalesView>();
                t.Id = ++id; t.LocationId = "L1"; t.InvGroupId = 1; t.StoreName = "MAIN Store"; t.ReceiptNum = receipt; t.ReceiptType = 0;
                t.ReceiptDateTime = when; t.Amount = amount; t.TenderType = tender; t.OfflineCardType = offlineCard;
                pm.AddEntity(t);
                if (chargeCard == null) return;
                ReceiptCharge c = pm.CreateEntity<ReceiptCharge>();
                c.Id = id; c.LocationId = "L1"; c.DocumentNum = receipt.ToString(); c.CardType = chargeCard; c.Amount = amount; c.Voided = false;
                pm.AddEntity(c);
            }
            Tender(1, new DateTime(2024, 5, 2, 10, 0, 0), 40m, "VISA");
            Tender(2, new DateTime(2024, 5, 2, 11, 0, 0), 25m, "MC");
            // An offline AMEX tender has no charge row, so its type can only come from
            // OfflineCardType.
            Tender(3, new DateTime(2024, 5, 2, 12, 0, 0), 10m, null, "AMEX");
            // The 99 in cash must not appear under any card column.
            Tender(4, new DateTime(2024, 5, 2, 13, 0, 0), 99m, null, null, "Cash");     // not a card
            Tender(5, new DateTime(2024, 5, 3, 9, 0, 0), 5m, "VISA");

            var range = new cDateRange(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 } };
            var rows = cEpsTotalReport.BuildReportData2(pm, range);

            // Tenders on day 2 and day 3 give exactly two rows, one per store and day.
            Assert.Equal(2, rows.Count);
            var may2 = rows.Single(r => r.Date == new DateTime(2024, 5, 2));
            Assert.Equal(40m, may2.Visa);
            // VisaCount is 1 for day 2, so the day-3 VISA tender stays on its own row.
            Assert.Equal(1, may2.VisaCount);
            // The charge type "MC" is summed under MasterCard, and the offline "AMEX" under Amex.
            Assert.Equal(25m, may2.MasterCard);
            Assert.Equal(10m, may2.Amex);
            Assert.Equal(5m, rows.Single(r => r.Date == new DateTime(2024, 5, 3)).Visa);
        }
    }
}
