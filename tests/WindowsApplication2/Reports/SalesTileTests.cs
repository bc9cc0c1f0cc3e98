/*
 * Each test fills a fresh store from ReportTileTests.NewStore with receipts, lines, tenders, order
 * payments, Z-outs or stock, clicks one report tile by name and looks for expected figures in the
 * preview text the click returns. Three helpers build the sales data: a receipt header, then lines
 * and tenders that copy the header's location and receipt number so they join that receipt. The
 * hourly units test does not read the preview. It installs a message filter that takes the pivot
 * grid's data source from the open report form and asserts on those cells directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The sales tab's profit margin, weekly sales, location revenue, cash drawer count and sales
    /// by style tiles: each one's filter accepted, the report it previews holds the store's rows.
    /// </summary>
    [Collection("Screens")]
    public class SalesTileTests
    {
        /// <summary>
        /// Creates and adds a sale header (receipt type 0, store group 1, "Main Store") whose Id
        /// and receipt number are both num. The Total is subtotal plus tax, so 47 + 3 gives 50 in
        /// the weekly test.
        /// </summary>
        static ReceiptHeader Receipt(PersistenceManager pm, long num, string location, DateTime when, decimal subTotal, decimal tax)
        {
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = num; header.LocationId = location; header.ReceiptNum = num; header.ReceiptType = 0; header.InvGroupId = 1;
            header.StoreName = "Main Store"; header.ReceiptDateTime = when; header.SubTotalAdj = subTotal; header.Tax = tax; header.Total = subTotal + tax;
            pm.AddEntity(header);
            return header;
        }

        /// <summary>
        /// Adds a taxable sale line joined to its receipt through the header's location and receipt
        /// number. The SKU is "SKU" plus the item number, so item 10 shows as SKU10.
        /// </summary>
        static void Line(PersistenceManager pm, long id, ReceiptHeader header, long item, string desc, decimal qty, decimal cost, decimal price)
        {
            ReceiptDetail line = pm.CreateEntity<ReceiptDetail>();
            line.Id = id; line.LocationId = header.LocationId; line.ReceiptNum = header.ReceiptNum; line.ReceiptType = 0; line.InvGroupId = 1;
            line.ItemNum = item; line.ItemSku = "SKU" + item; line.Description = desc; line.Quantity = qty; line.Cost = cost; line.ExtPriceAdj = price; line.IsTaxable = true;
            pm.AddEntity(line);
        }

        /// <summary>
        /// Adds a payment on the header's receipt. The card name goes into OfflineCardType and
        /// stays null unless a card is given.
        /// </summary>
        static void Tender(PersistenceManager pm, long id, ReceiptHeader header, string type, decimal amount, string card = null)
        {
            ReceiptTender tender = pm.CreateEntity<ReceiptTender>();
            tender.Id = id; tender.LocationId = header.LocationId; tender.ReceiptNum = header.ReceiptNum; tender.InvGroupId = 1;
            tender.TenderType = type; tender.Amount = amount; tender.OfflineCardType = card;
            pm.AddEntity(tender);
        }

        [Fact]
        public void SalesProfitMarginTileAddsAnItemsLinesIntoOneMargin()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            ReceiptHeader header = Receipt(pm, 1, "W1", new DateTime(2024, 6, 1, 12, 0, 0), 30m, 0m);
            // Cost is per unit and price is the line's extended total. The expected 15.00 is 2 × 5
            // + 1 × 5, and 30.00 is 20 + 10.
            Line(pm, 1, header, 10, "Trail Boot", 2m, 5m, 20m);
            Line(pm, 2, header, 10, "Trail Boot", 1m, 5m, 10m);

            string preview = ReportTileTests.ClickTile("SalesProfitMargin");

            // 3 units cost 15.00 and sold for 30.00: 15.00 margin, 50%.
            Assert.NotNull(preview);
            Assert.Contains("Main Store", preview);
            Assert.Contains("SKU10", preview);
            Assert.Contains("15.00", preview);
            Assert.Contains("30.00", preview);
            Assert.Contains("50.0", preview);
        }

        [Fact]
        public void WeeklySalesTileSplitsTheDaysTendersAndShowsLastYear()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            // This sale on 3 June 2024 totals 47 + 3 = 50 and is split into 30 cash and 20 by
            // card.
            ReceiptHeader sale = Receipt(pm, 1, "W1", new DateTime(2024, 6, 3, 12, 0, 0), 47m, 3m);
            Tender(pm, 1, sale, "Cash", 30m);
            Tender(pm, 2, sale, "Credit Card", 20m, "Visa");
            // The same date a year earlier holds a 40.00 receipt paid with a 41.25 cash tender.
            // Because the tender is the only place 41.25 appears, finding it shows the last-year
            // figure.
            ReceiptHeader lastYear = Receipt(pm, 2, "W1", new DateTime(2023, 6, 3, 12, 0, 0), 40m, 0m);
            Tender(pm, 3, lastYear, "Cash", 41.25m);

            string preview = ReportTileTests.ClickTile("WeeklySalesReport");

            Assert.NotNull(preview);
            Assert.Contains("30.00", preview);
            Assert.Contains("20.00", preview);
            // 50.00 is both the sum of the day's tenders (30 + 20) and the receipt's total.
            Assert.Contains("50.00", preview);
            Assert.Contains("41.25", preview);
        }

        [Fact]
        public void LocationRevenueTileSumsEachLocationsReceiptsAndOrderPayments()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            ReceiptHeader header = Receipt(pm, 1, "W1", new DateTime(2024, 6, 1, 12, 0, 0), 100m, 8m);
            Line(pm, 1, header, 10, "Trail Boot", 1m, 60m, 100m);
            Tender(pm, 1, header, "Cash", 108m);
            // The order payment is built inline because it belongs to sales order 1 at a second
            // location, W2, not to a receipt.
            SOPayment payment = pm.CreateEntity<SOPayment>();
            payment.Id = 1; payment.SOId = 1; payment.LocationId = "W2"; payment.StoreName = "Main Store"; payment.DocInvGroupId = 1;
            payment.PaymentDate = new DateTime(2024, 6, 2); payment.Amount = 50m; payment.TenderType = "Check"; payment.IsVoided = false;
            pm.AddEntity(payment);

            string preview = ReportTileTests.ClickTile("LocationRevenue");

            Assert.NotNull(preview);
            Assert.Contains("W1", preview);
            Assert.Contains("W2", preview);
            Assert.Contains("108.00", preview);
            // 40.00 matches the W1 line's 100 sale less its 60 cost, and 150.00 matches the W1
            // subtotal of 100 plus the W2 payment of 50.
            Assert.Contains("40.00", preview);
            Assert.Contains("150.00", preview);
        }

        [Fact]
        public void CashDrawerCountTileCountsTheBillsAndCoinsOfThePeriodsZouts()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            // Both Z-outs carry the same counts but fall a year apart. Because POS9 is absent from
            // the preview, the tile's default period must leave out the 2023 Z-out.
            foreach (var z in new[] { new { Id = 1, Wkst = "POS1", When = new DateTime(2024, 5, 1, 18, 0, 0) }, new { Id = 2, Wkst = "POS9", When = new DateTime(2023, 5, 1, 18, 0, 0) } })
            {
                Zout zout = pm.CreateEntity<Zout>();
                zout.Id = z.Id; zout.InvGroupId = 1; zout.InvGroupName = "Main Store"; zout.WorkStation = z.Wkst; zout.TimeStamp = z.When;
                // The denomination counts are set as text, and OtherDenomCount holds an amount
                // rather than a number of pieces.
                zout.TwentyDollarCount = "4"; zout.OneDollarCount = "3"; zout.TwentyFiveCentCount = "8"; zout.OtherDenomCount = "1.50";
                pm.AddEntity(zout);
            }

            string preview = ReportTileTests.ClickTile("CashDrawerCount");

            // 4 x 20 + 3 x 1 + 8 x 0.25 + 1.50 other = 86.50; last year's Z-out stays out.
            Assert.NotNull(preview);
            Assert.Contains("POS1", preview);
            Assert.DoesNotContain("POS9", preview);
            Assert.Contains("86.50", preview);
        }

        [Fact]
        public void SalesSummaryByStyleTileShowsAStylesSalesStockAndSellThrough()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            // The item, its store stock and the sale line share item number 10, and the report
            // groups them under the style description "Trail Boot".
            Inventory item = pm.CreateEntity<Inventory>();
            item.ItemNum = 10; item.CompanyCode = 7; item.Description = "Trail Boot 9"; item.StyleDescription = "Trail Boot";
            pm.AddEntity(item);
            InvStoreQuantity stock = pm.CreateEntity<InvStoreQuantity>();
            // The 4 on order plays no part in the 25% figure, which comes from the 6 on hand plus
            // the 2 sold.
            stock.Id = 1; stock.ItemNum = 10; stock.InvGroupId = 1; stock.LocationOHQty = 6; stock.OnOrderQty = 4; stock.Inactive = false;
            pm.AddEntity(stock);
            ReceiptHeader header = Receipt(pm, 1, "W1", new DateTime(2024, 6, 1, 12, 0, 0), 150m, 0m);
            Line(pm, 1, header, 10, "Trail Boot 9", 2m, 40m, 150m);

            string preview = ReportTileTests.ClickTile("SalesSumStyle");

            // 2 sold of 8 at the start (6 left): 25% sell-through; 150.00 sales less 80.00 cost.
            Assert.NotNull(preview);
            Assert.Contains("Trail Boot", preview);
            Assert.Contains("150.00", preview);
            // 70.00 is the 150.00 sale less the 2 × 40 cost.
            Assert.Contains("70.00", preview);
            Assert.Contains("25.0", preview);
        }

        /// <summary>
        /// The hourly units sold tile: a cell's average price is its sales over its units, however
        /// many days it holds. Two Mondays at noon, 2 units for 20.00 each, average 10.00 a unit.
        /// </summary>
        [Fact]
        public void HourlyUnitsSoldTileAveragesThePriceOverTheUnitsNotTheDays()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            // The location ties W1 to company 7 and store group 1, and the lines below carry
            // company 7 as well.
            CompanyLocation location = pm.CreateEntity<CompanyLocation>();
            location.LocationId = "W1"; location.CompanyCode = 7; location.InvGroupId = 1;
            pm.AddEntity(location);
            for (int week = 0; week < 2; week++)
            {
                // 3 and 10 June 2024 are both Mondays, each with a noon receipt, so both lines
                // land in the same day-and-hour cell.
                ReceiptHeader header = Receipt(pm, week + 1, "W1", new DateTime(2024, 6, 3 + 7 * week, 12, 0, 0), 20m, 0m);
                ReceiptDetail line = pm.CreateEntity<ReceiptDetail>();
                line.Id = week + 1; line.CompanyCode = 7; line.LocationId = "W1"; line.ReceiptNum = header.ReceiptNum; line.ReceiptType = 0; line.InvGroupId = 1;
                // Each line sells 2 units for an ExtPrice of 20 and takes its SaleDate from the
                // header.
                line.ItemNum = 10; line.SaleDate = header.ReceiptDateTime; line.Quantity = 2m; line.ExtPrice = 20m;
                pm.AddEntity(line);
            }
            List<cHourlyUnitsData> cells = null;
            // The filter fires on many messages while the form is open. The ?? keeps the first
            // data source it sees, read from the form's private "pivot" field.
            var watch = new PivotWatch(f => cells = cells ?? (List<cHourlyUnitsData>)Field<PivotGridControl>(f, "pivot").DataSource);
            Application.AddMessageFilter(watch);
            // The filter is removed in finally so it does not keep running in the message loop of
            // later tests.
            try { ReportTileTests.ClickTile("HourlyUnitsSold"); }
            finally { Application.RemoveMessageFilter(watch); }

            Assert.NotNull(cells);
            // Single fails unless exactly one Monday-noon cell exists. Its quantity is 2 + 2 = 4,
            // and its average price is 40 / 4 = 10, not the 20-per-day figure.
            cHourlyUnitsData noon = cells.Single(c => c.DayOfWeek == DayOfWeek.Monday && c.Hour == 12);
            Assert.Equal(4m, noon.Quantity);
            Assert.Equal(10m, noon.AvgPrice);
        }

        /// <summary>Hands the hourly report form to the action while it is open (the tile's helper closes it).</summary>
        sealed class PivotWatch : IMessageFilter
        {
            /// <summary>
            /// The action that receives the report form each time a message passes while that form
            /// is open.
            /// </summary>
            readonly Action<Form> mSeen;
            public PivotWatch(Action<Form> pSeen) { mSeen = pSeen; }

            /// <summary>
            /// Runs for each message the application dispatches, looks for an open xHourlyUnitsSold
            /// and hands it to the action. Returning false lets every message through unchanged.
            /// </summary>
            public bool PreFilterMessage(ref Message m)
            {
                Form form = Application.OpenForms.OfType<xHourlyUnitsSold>().FirstOrDefault();
                if (form != null) mSeen(form);
                return false;
            }
        }
    }
}
