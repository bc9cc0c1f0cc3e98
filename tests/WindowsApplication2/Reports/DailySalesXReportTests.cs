/*
 * Seeds a manager without a connection with receipts and tenders, sets the global date, location
 * and group filters, and reads the per-store rows that cXReport.BuildReport returns. One test
 * checks the sums and counts for a day with two sales and one return. The other checks that a
 * branded card charge is counted only under its brand.
 */
using System;
using System.Collections;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The daily sales (X) report (report list, "Daily Sales") adds up the filtered stores'
    /// receipts per store and day: sales net of returns, refunds, and the receipt and return counts.
    /// </summary>
    [Collection("Screens")]
    public class DailySalesXReportTests
    {
        [Fact]
        public void ReceiptsAddUpPerStoreAndDay()
        {
            // The entities stay in this manager's memory, and the report is given this manager to
            // read them from.
            PersistenceManager pm = new PersistenceManager(false);
            DateTime day = new DateTime(2024, 5, 2, 10, 30, 0);
            AddReceipt(pm, 1, 0, day, 100m, 8m, "Cash");
            AddReceipt(pm, 2, 0, day.AddHours(2), 50m, 4m, "Check");
            // Receipt type 1 marks the return, with a negative subtotal and tax.
            AddReceipt(pm, 3, 1, day.AddHours(3), -20m, -1.6m, "Cash");

            // Start and end are the same day, so the filter covers only the receipts' day.
            CompanySettings.Default.mDateFilter1start = day.Date;
            CompanySettings.Default.mDateFilter1end = day.Date;
            // The location filter lists W1, the receipts' location, and the group filter is empty.
            CompanySettings.Default.mLocationFilter = new ArrayList { "W1" };
            CompanySettings.Default.mInvGroupFilter = new ArrayList();

            var rows = new cXReport(pm).BuildReport();

            cDailySalesStats main = Assert.Single(rows);
            // StoreNum is filled from the receipts' store name, not the location id.
            Assert.Equal("Main", main.StoreNum);
            // A return's total counts against the day's sales (108 + 54 - 21.60).
            Assert.Equal(140.4m, main.SalesTotal);
            // The refund sum keeps the return total's sign, and the return is counted apart from
            // the two sales.
            Assert.Equal(-21.6m, main.RefundSum);
            Assert.Equal(2, main.ReceiptCount);
            Assert.Equal(1, main.ReturnCount);
        }

        [Fact]
        public void ABrandedCardChargeIsNotAlsoCountedAsOtherCredit()
        {
            PersistenceManager pm = new PersistenceManager(false);
            DateTime day = new DateTime(2024, 5, 3, 11, 0, 0);
            // This is one card receipt of 100 plus 8 tax, paid with tender type Credit Card.
            ReceiptTender visa = AddReceipt(pm, 11, 0, day, 100m, 8m, "Credit Card");
            ReceiptCharge charge = pm.CreateEntity<ReceiptCharge>();
            // The charge links to the tender by its id and gives VISA as the card type, with the
            // full 108.
            charge.Id = 11; charge.TenderId = visa.Id; charge.CardType = "VISA"; charge.Amount = 108m;
            pm.AddEntity(charge);

            CompanySettings.Default.mDateFilter1start = day.Date;
            CompanySettings.Default.mDateFilter1end = day.Date;
            CompanySettings.Default.mLocationFilter = new ArrayList { "W1" };
            CompanySettings.Default.mInvGroupFilter = new ArrayList();

            cDailySalesStats main = Assert.Single(new cXReport(pm).BuildReport());
            Assert.Equal(108m, main.VisaSum);
            Assert.Equal(1L, main.VisaCount);
            // The 108 counted under VISA must not appear again under other credit.
            Assert.Equal(0m, main.CreditOther);
            Assert.Equal(0L, main.CreditOtherCount);
        }

        /// <summary>
        /// Creates a header and one tender that share num as id and receipt number; the total and
        /// the payment are both subtotal plus tax. It returns the tender so a charge can link to
        /// it.
        /// </summary>
        private static ReceiptTender AddReceipt(PersistenceManager pm, long num, long type, DateTime when, decimal subTotal, decimal tax, string tender)
        {
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = num; header.LocationId = "W1"; header.ReceiptNum = num; header.ReceiptType = type; header.ReceiptDateTime = when;
            header.StoreName = "Main"; header.SubTotal = subTotal; header.Tax = tax; header.Total = subTotal + tax;
            pm.AddEntity(header);
            ReceiptTender pay = pm.CreateEntity<ReceiptTender>();
            pay.Id = num; pay.LocationId = "W1"; pay.ReceiptNum = num; pay.TenderType = tender; pay.Amount = subTotal + tax; pay.DateTime = when;
            pm.AddEntity(pay);
            return pay;
        }
    }
}
