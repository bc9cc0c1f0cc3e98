/*
 * Covers two helpers. cDataImportClass.ReadFile parses a CSV file into rows with fixed Col01,
 * Col02 and later column properties. cAccountAudit.VerifyInvoices marks AR charges paid off
 * against an open balance, oldest first. The charge test builds unsaved audit entities in a
 * manager without a connection, so no database is touched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using Xunit;

namespace Tests.WindowsApplication2.Helpers
{
    /// <summary>
    /// Technician tools: the import file reader (inventory/customer/vendor imports) and the AR
    /// charge paid-off check (validate data, "Verify AR Charges").
    /// </summary>
    [Collection("Screens")]
    public class ImportAndArChargeTests
    {
        [Fact]
        public void ImportFileKeepsQuotedCommasAndPadsMissingColumns()
        {
            string file = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N") + ".csv");
            // The file has a header row and one data row of three columns, whose quoted field
            // holds a comma and doubled quotes.
            File.WriteAllLines(file, new[] { "Sku,Description,Price", "A-1,\"Boot, leather \"\"brown\"\"\",59.99" });
            try
            {
                List<cDataImportData> rows = cDataImportClass.ReadFile(file);
                // The header comes back as a row too, so the data row sits at index 1.
                Assert.Equal(2, rows.Count);
                // The comma stays inside the field, and each doubled quote becomes a single quote.
                Assert.Equal("Boot, leather \"brown\"", rows[1].Col02);
                Assert.Equal("59.99", rows[1].Col03);
                // Col04 has no source column, so it reads as an empty string rather than null.
                Assert.Equal("", rows[1].Col04);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void OldestChargesArePaidOffFirstFromTheBalance()
        {
            PersistenceManager pm = new PersistenceManager(false);
            AccountAudit newest = Charge(pm, 3, new DateTime(2024, 5, 20), 40m);
            AccountAudit middle = Charge(pm, 2, new DateTime(2024, 5, 10), 50m);
            AccountAudit oldest = Charge(pm, 1, new DateTime(2024, 5, 1), 30m);

            // A balance of 60 leaves the newest charge (40) and 20 of the middle one open.
            List<AccountAudit> changed = cAccountAudit.VerifyInvoices(new List<AccountAudit> { newest, middle, oldest }, 60m);

            // All three charges come back as changed, including the newest, whose paid amount is
            // set to zero.
            Assert.Equal(3, changed.Count);
            Assert.False(newest.IsPaidOff);
            Assert.Equal(0m, newest.PaidOffAmount);
            Assert.False(middle.IsPaidOff);
            Assert.Equal(30m, middle.PaidOffAmount);
            Assert.True(oldest.IsPaidOff);
            Assert.Equal(30m, oldest.PaidOffAmount);
        }

        private static AccountAudit Charge(PersistenceManager pm, int id, DateTime when, decimal amount)
        {
            AccountAudit audit = pm.CreateEntity<AccountAudit>();
            // Only the id, type, time and amount are set; every other field keeps its default.
            audit.Id = id; audit.AccountType = "AR Charge"; audit.TimeStamp = when; audit.ValueChange = amount;
            pm.AddEntity(audit);
            return audit;
        }
    }
}
