/*
 * Builds a shift's Z-out in memory, along with the company, store address and point-of-sale rows
 * it points to, and hands it, its card charges and its checks to the xrZoutEps report. The report
 * is then read back by exporting it. The CSV export is decoded as UTF-8 text and searched for
 * printed labels and totals, while the PDF export is only checked for being non-empty.
 * SetDataSourceAndBindings takes the Z-out and the charge list, SetCheckDetails then adds the
 * checks, and both calls come before the exports. The second test checks the tender sum when one
 * tender total is null.
 */
using System;
using System.IO;
using System.Text;
using BackOfficeV1_4.Reports.SalesReports;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// The Z-out print (report list, "Review Zouts" -> Reprint): a shift's sales and tenders, the
    /// cash to deposit, the card charges by card type and the checks taken.
    /// </summary>
    public class ZoutReportTests
    {
        [Fact]
        public void AShiftPrintsItsDepositCardChargesByTypeAndChecks()
        {
            // Every row lives only in this manager and SaveChanges is never called. The ids tie
            // the rows together: the Z-out's location L1 names the point of sale, whose InvGroupId
            // 1 names the store, whose AddressId 5 names the address printed in the header.
            PersistenceManager pm = new PersistenceManager(false);
            CompanyInfo company = pm.CreateEntity<CompanyInfo>(); company.Id = 1; company.CompanyCode = 0; company.CompanyName = "Acme Retail"; pm.AddEntity(company);
            Addresses address = pm.CreateEntity<Addresses>(); address.AddressId = 5; address.Address1 = "1 Main St"; address.City = "Springfield"; address.State = "IL"; address.Zip = "62701"; pm.AddEntity(address);
            InvGroup store = pm.CreateEntity<InvGroup>(); store.InvGroupId = 1; store.AddressId = 5; pm.AddEntity(store);
            CompanyLocation pos = pm.CreateEntity<CompanyLocation>(); pos.LocationId = "L1"; pos.InvGroupId = 1; pos.StoreNum = "POS1"; pos.Phone = "555-0100"; pm.AddEntity(pos);

            Zout zout = pm.CreateEntity<Zout>();
            zout.Id = 1; zout.CompanyCode = 0; zout.LocationId = "L1"; zout.EmployeeId = 4;
            zout.TimeStamp = new DateTime(2024, 5, 2, 21, 0, 0);
            zout.CashTotal = 500m; zout.CreditCardTotal = 150m; zout.CheckTotal = 40m; zout.GiftCardTotal = 0m;
            // These three columns are set through the entity's indexer by name. Paid out and the
            // drop are stored as negative amounts, so the deposit expectation works out as 500 +
            // 20 + (-10) + (-200) + 98.5 - 100 = 308.5.
            zout["PaidIn"] = 20m; zout["PaidOut"] = -10m; zout["CashDrop"] = -200m;
            zout.DrawerOpenAmount = 100m; zout.DrawerCarryOverAmount = 100m; zout.CashDiscrepency = 98.5m;
            zout.ReceiptsTotal = 690m; zout.TaxTotal = 50m; zout.ReceiptCount = 20;
            zout["ReturnCount"] = 1; zout["VoidCount"] = 0; zout["UnitsSold"] = 31; zout.CustomTender = "0";
            // Denomination counts are strings, and only ones, fives, tens, twenties and quarters
            // are non-zero: 10×1 + 4×5 + 2×10 + 5×20 + 2×0.25 gives the counted total checked at
            // the end.
            zout.OneDollarCount = "10"; zout.FiveDollarCount = "4"; zout.TenDollarCount = "2"; zout.TwentyDollarCount = "5";
            zout.FiftyDollarCount = "0"; zout.OneHundredDollarCount = "0"; zout.OneCentCount = "0"; zout.FiveCentCount = "0";
            zout.TenCentCount = "0"; zout.TwentyFiveCentCount = "2"; zout.OtherDenomCount = "0";
            pm.AddEntity(zout);

            var charges = new EntityList<ReceiptCharge>();
            int id = 0;
            // Two of the three charges share the VISA type, so the printed 120 can only come from
            // adding them (80 + 40) by card type. Ids run 1 to 3, giving masked numbers XXXX1001
            // to XXXX1003 and time stamps one minute apart.
            foreach (var (type, amount) in new[] { ("MASTERCARD", 30m), ("VISA", 80m), ("VISA", 40m) })
            {
                ReceiptCharge charge = pm.CreateEntity<ReceiptCharge>();
                charge.Id = ++id; charge.LocationId = "L1"; charge.CardType = type; charge.Amount = amount; charge.MaskedCardNumber = "XXXX" + (1000 + id);
                charge.TimeStamp = new DateTime(2024, 5, 2, 12, id, 0);
                pm.AddEntity(charge);
                charges.Add(charge);
            }
            // The check is kept out of the charge list and reaches the report only through
            // SetCheckDetails; its check number is what the text search looks for.
            ReceiptTender check = pm.CreateEntity<ReceiptTender>();
            check.Id = 9; check.LocationId = "L1"; check.TenderType = "Check"; check.CheckNumber = "3141"; check.Amount = 40m; check.ReceiptNum = 1042;
            pm.AddEntity(check);

            var report = new xrZoutEps();
            report.SetDataSourceAndBindings(zout, charges);
            report.SetCheckDetails(new EntityList<ReceiptTender> { check });
            string text;
            // ToArray copies everything written to the stream whatever its position, so no rewind
            // is needed after the export.
            using (var csv = new MemoryStream())
            {
                report.ExportToCsv(csv);
                text = Encoding.UTF8.GetString(csv.ToArray());
            }
            using (var pdf = new MemoryStream())
            {
                report.ExportToPdf(pdf);
                Assert.True(pdf.Length > 0);
            }

            Assert.Contains("Acme Retail", text);
            Assert.Contains("Springfield, IL 62701", text);
            // cash 500 + paid in 20 - paid out 10 - drop 200 + discrepancy 98.50 - carried over 100
            Assert.Contains("Deposits:,308.5", text);
            // over/short: discrepancy less the opening drawer
            Assert.Contains("Over/Short:,-1.5", text);
            Assert.Contains("Avg $/Rec,34.5", text);   // 690 over 20 receipts
            // XXXX1002 is the first VISA charge, so single charges are printed as well as the
            // totals by type.
            Assert.Contains("XXXX1002", text);
            Assert.Contains("\n120", text);   // the two VISA charges
            Assert.Contains("3141", text);    // the check
            Assert.Contains("Total Counted:,150.50", text);  // 10 + 20 + 20 + 100 + 0.50
        }

        [Fact]
        public void AShiftWithAnUnusedTenderPrintsItAsNothing()
        {
            PersistenceManager pm = new PersistenceManager(false);
            CompanyInfo company = pm.CreateEntity<CompanyInfo>(); company.Id = 1; company.CompanyCode = 0; company.CompanyName = "Acme Retail"; pm.AddEntity(company);
            Addresses address = pm.CreateEntity<Addresses>(); address.AddressId = 5; address.City = "Springfield"; pm.AddEntity(address);
            InvGroup store = pm.CreateEntity<InvGroup>(); store.InvGroupId = 1; store.AddressId = 5; pm.AddEntity(store);
            CompanyLocation pos = pm.CreateEntity<CompanyLocation>(); pos.LocationId = "L1"; pos.InvGroupId = 1; pm.AddEntity(pos);
            Zout zout = pm.CreateEntity<Zout>();
            zout.Id = 1; zout.CompanyCode = 0; zout.LocationId = "L1"; zout.TimeStamp = new DateTime(2024, 5, 2, 21, 0, 0);
            // ReceiptsTotal is 700, not the tender sum, so finding 690 shows the three tenders
            // were added with the null gift card total left out, rather than the receipts total
            // being printed.
            zout.CashTotal = 500m; zout.CreditCardTotal = 150m; zout.CheckTotal = 40m; zout.GiftCardTotal = null;   // no gift card taken
            zout.ReceiptsTotal = 700m; zout.ReceiptCount = 20; zout.CustomTender = "0";
            zout.OneDollarCount = zout.FiveDollarCount = zout.TenDollarCount = zout.TwentyDollarCount = zout.FiftyDollarCount = zout.OneHundredDollarCount = "0";
            zout.OneCentCount = zout.FiveCentCount = zout.TenCentCount = zout.TwentyFiveCentCount = zout.OtherDenomCount = "0";
            pm.AddEntity(zout);

            var report = new xrZoutEps();
            // An empty charge list is passed and no check details are set before the export.
            report.SetDataSourceAndBindings(zout, new EntityList<ReceiptCharge>());
            using (var csv = new MemoryStream())
            {
                report.ExportToCsv(csv);
                Assert.Contains("690", Encoding.UTF8.GetString(csv.ToArray()));   // the tenders: 500 + 150 + 40
            }
        }
    }
}
