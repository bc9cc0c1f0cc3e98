/*
 * Two tests build a receipt header in a local manager and check the fields of the
 * cSaleCouponReportData row made from it, with and without a subtotal.
 */
using System;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Reports;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The sale coupon report (report list, "Sale Coupons") shows each coupon use with its discount
    /// as an amount and as a percentage of what was sold.
    /// </summary>
    public class SaleCouponTests
    {
        [Fact]
        public void AReceiptCouponShowsItsDiscountAsAPercentageOfTheSubtotal()
        {
            PersistenceManager pm = new PersistenceManager(false);
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = 1; header.ReceiptNumFull = "POS1-7"; header.SaleCouponName = "SPRING";
            header.ReceiptDiscAmt = 5m; header.SubTotal = 20m; header.CashierUserName = "pat";
            pm.AddEntity(header);

            // The row is made straight from the header, without running the report.
            cSaleCouponReportData row = new cSaleCouponReportData(header);

            // 5.00 of discount on a 20.00 subtotal is 5 / 20 × 100 = 25.00 percent.
            Assert.Equal(25.00m, row.DiscPerc);
            Assert.Equal(5m, row.DiscAmount);
            // ExtPrice carries the header's SubTotal.
            Assert.Equal(20m, row.ExtPrice);
            Assert.Equal("SPRING", row.SaleCouponName);
        }

        [Fact]
        public void ACouponOnANothingSubtotalShowsNoPercentage()
        {
            PersistenceManager pm = new PersistenceManager(false);
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = 2; header.ReceiptDiscAmt = 5m; header.SubTotal = 0m;
            pm.AddEntity(header);

            // With a SubTotal of 0 no percentage of it can be taken, and the row is expected to
            // give 0.
            Assert.Equal(0m, new cSaleCouponReportData(header).DiscPerc);
        }
    }
}
