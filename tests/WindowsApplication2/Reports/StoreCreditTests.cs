/*
 * Builds a customer, a receipt header and a store credit tender in an unconnected persistence
 * manager, then wraps the tender in the cStoreCredit report row and checks the values the row
 * takes from the tender and from the header and customer it matches by location, receipt number
 * and customer code.
 */
using System;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Reports;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The store credit report (report list, "Store Credit") lists the store credit taken as a
    /// tender, as money leaving the customer's credit.
    /// </summary>
    public class StoreCreditTests
    {
        [Fact]
        public void ATenderOfStoreCreditShowsAsCreditUsed()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Customer customer = pm.CreateEntity<Customer>();
            customer.CustomerCode = 9; customer.LastName = "Doe"; customer.FirstName = "Pat";
            pm.AddEntity(customer);
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = 1; header.LocationId = "L1"; header.ReceiptNum = 1042; header.WkstName = "POS1 ";
            header.StoreName = "Main Store"; header.CustomerCode = 9; header.ReceiptDateTime = new DateTime(2024, 5, 2, 14, 30, 0);
            pm.AddEntity(header);
            ReceiptTender tender = pm.CreateEntity<ReceiptTender>();
            // The tender matches the header on LocationId "L1" and ReceiptNum 1042; its amount is
            // stored as positive 25, and the row is expected to show it as -25.
            tender.Id = 1; tender.LocationId = "L1"; tender.ReceiptNum = 1042; tender.TenderType = "Store Credit"; tender.Amount = 25m;
            pm.AddEntity(tender);

            cStoreCredit row = new cStoreCredit(tender);

            Assert.Equal(-25m, row.Amount);
            // The header's WkstName "POS1 " has a trailing space, but the expected value has none:
            // "POS1" joined by "-" to receipt 1042.
            Assert.Equal("POS1-1042", row.ReceiptNumFull);
            Assert.Equal("Doe, Pat", row.CustomerName);
            Assert.Equal("Main Store", row.StoreName);
            Assert.Equal("Receipt", row.DocType);
        }
    }
}
