/*
 * Checks that the AP payment history loader keeps a vendor's payments to the chosen store groups:
 * one payment is added for each of the two stores from ReportListTileTests.TwoStores, and the
 * report is run for group 1 only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>The AP payment history report: the chosen vendors' payments in the period, at the chosen stores.</summary>
    [Collection("Screens")]
    public class APPaymentHistoryTests : Helpers.OwnDataFolder
    {
        [Fact]
        public void PaymentHistoryOfOneStoreLeavesOutTheOtherStoresPayments()
        {
            PersistenceManager pm = ReportListTileTests.TwoStores();
            Vendor vendor = pm.CreateEntity<Vendor>();
            vendor.VendorCode = "V1"; vendor.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(vendor);
            int id = 0;
            // One 100 payment per store on 2 May, Main's from workstation MAIN with check 501 and
            // Mall's from MALL with check 502; only MAIN's should remain.
            foreach (var (store, wkst, check) in new[] { (1L, "MAIN", "501"), (2L, "MALL", "502") })
            {
                APPayment pay = pm.CreateEntity<APPayment>();
                pay.Id = ++id; pay.CompanyCode = cCompany.CompanyCode; pay.VendorCode = "V1"; pay.InvGroupId = store; pay.WkstName = wkst;
                pay.PaymentDate = new DateTime(2024, 5, 2); pay.CheckNum = check; pay.Amount = 100m;
                pm.AddEntity(pay);
            }

            // The vendor filter V1 matches both payments, so the store group alone has to drop
            // MALL's.
            var rows = cAPPaymentHistoryReport.RunReport(pm, new cFilters(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)) { InvGroupIds = new List<long> { 1 }, VendCodes = new List<string> { "V1" } });

            Assert.Equal("MAIN", Assert.Single(rows).WkstName);
        }
    }
}
