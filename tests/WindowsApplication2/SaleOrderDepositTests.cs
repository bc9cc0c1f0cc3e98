/*
 * Builds a sales order header and one payment tied to it through SOId, then wraps the payment in
 * cSaleOrderDeposit. It checks that the row takes the order number, customer name and start date
 * from the header and works out how much is still owed on the order.
 */
using System;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Reports;
using Xunit;

namespace Tests.WindowsApplication2
{
    /// <summary>
    /// The open sales-order deposits report (report list, "Open SO Deposits") lists each deposit
    /// with what is still due on its order.
    /// </summary>
    public class SaleOrderDepositTests
    {
        [Fact]
        public void DepositRowShowsTheOrderAndWhatIsStillDue()
        {
            PersistenceManager pm = new PersistenceManager(false);
            SOHeader header = pm.CreateEntity<SOHeader>();
            header.Id = 7; header.SoNumFull = "001-7"; header.CustomerName = "Pat Doe"; header.CustomerCode = 3;
            header.OrderDate = new DateTime(2024, 3, 1); header.Total = 250m; header.TotalDeposits = 100m; header.InvGroupName = "Main Store";
            pm.AddEntity(header);
            SOPayment payment = pm.CreateEntity<SOPayment>();
            payment.Id = 1; payment.SOId = 7; payment.Amount = 100m; payment.TenderType = "Cash"; payment.PaymentDate = new DateTime(2024, 3, 1);
            pm.AddEntity(payment);

            cSaleOrderDeposit row = new cSaleOrderDeposit(payment);

            // Still due is 150 = header Total 250 − TotalDeposits 100.
            Assert.Equal(150m, row.OrderAmtDue);
            // DocName puts "SO: " in front of the header's SoNumFull.
            Assert.Equal("SO: 001-7", row.DocName);
            Assert.Equal("Pat Doe", row.CustomerName);
            // OrderDate and PaymentDate are the same day here, so this check does not show which
            // of the two the row uses.
            Assert.Equal(new DateTime(2024, 3, 1), row.StartDate);
        }
    }
}
