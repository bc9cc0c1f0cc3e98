/*
 * Checks the gift card history loader against gift card header rows. The date range and
 * store-group filter pick the rows, and each row comes out with its store's name, the card
 * number's last five digits and a display name for its transaction type. The first test builds its
 * own store and workstation; the second uses the two stores from ReportListTileTests.TwoStores.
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
    /// Gift card history (report list, "Gift Card History"): the cards sold and reloaded in the
    /// dates, each with its store, the card number's last digits and what kind of sale it was.
    /// </summary>
    [Collection("Screens")]
    public class GiftCardHistoryTests
    {
        [Fact]
        public void CardSalesOfTheDatesShowAsActivationsAndReloads()
        {
            // The manager is built with false and not connected, and Form1.mPersMgr is set to the
            // same manager, so anything in the run that reads that static field sees these rows.
            PersistenceManager pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            InvGroup store = pm.CreateEntity<InvGroup>();
            store.InvGroupId = 1; store.DisplayName = "MAIN Store"; store.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(store);
            CompanyLocation wkst = pm.CreateEntity<CompanyLocation>();
            wkst.LocationId = "L1"; wkst.InvGroupId = 1; wkst.StoreNum = "MAIN "; wkst.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(wkst);
            int id = 0;
            // Two sales fall in May and one on 20 April, which the May range must drop; the
            // expected sum 70 is 50 + 20, and April's 70 getting in would make it 140.
            foreach (var (when, type, amount) in new[] { (new DateTime(2024, 5, 2), "Issue", 50m), (new DateTime(2024, 5, 9), "Reload", 20m), (new DateTime(2024, 4, 20), "Issue", 70m) })
            {
                GiftCardHeader card = pm.CreateEntity<GiftCardHeader>();
                card.Id = ++id; card.SaleDate = when; card.TransType = type; card.Amount = amount; card.CardNumber = "6001234500009876"; card.InvGroupId = 1; card.AuthorizationCode = "A" + id;
                pm.AddEntity(card);
            }

            var range = new cDateRange(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 } };
            var rows = cGiftCardHistoryReport.RunReport(pm, range);

            Assert.Equal(2, rows.Count);
            // Ordered by time, Issue is expected as "Gift Activate" and Reload as "Gift Add
            // Value"; card 6001234500009876 shows as its last five digits, 09876.
            Assert.Equal(new[] { "Gift Activate", "Gift Add Value" }, rows.OrderBy(r => r.TransTime).Select(r => r.TransType).ToArray());
            Assert.All(rows, r => Assert.Equal("09876", r.CardNum));
            Assert.All(rows, r => Assert.Equal("MAIN Store", r.StoreName));
            Assert.Equal(70m, rows.Sum(r => r.Amt));
        }

        [Fact]
        public void OnlyTheChosenStoresCardSalesShow()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            int id = 0;
            foreach (var (group, amount) in new[] { (1L, 50m), (2L, 30m) })
            {
                GiftCardHeader card = pm.CreateEntity<GiftCardHeader>();
                // Card ids 1 and 2 give sale dates of 3 and 4 May and card numbers ending 9871 and
                // 9872, one card at each store group.
                card.Id = ++id; card.SaleDate = new DateTime(2024, 5, 2 + id); card.TransType = "Issue"; card.Amount = amount; card.CardNumber = "600123450000987" + id; card.InvGroupId = group; card.AuthorizationCode = "A" + id;
                pm.AddEntity(card);
            }

            var range = new cDateRange(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 } };
            var rows = cGiftCardHistoryReport.RunReport(pm, range);

            Assert.Single(rows);
            // The name comes from group 1 as TwoStores sets it up, and only that store's 50 card
            // shows.
            Assert.Equal("Main Store", rows[0].StoreName);
            Assert.Equal(50m, rows[0].Amt);
        }
    }
}
