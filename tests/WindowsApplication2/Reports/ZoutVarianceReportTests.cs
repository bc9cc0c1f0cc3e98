/*
 * Builds Z-outs in an offline manager, wraps each one in cZoutVar, binds the list to
 * xrZoutVariance and exports the report to CSV to check the per-workstation and store totals.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Reports;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The Z-out variance report prints each workstation's Z-outs under its store, with the cash
    /// discrepancy totalled per workstation and per store.
    /// </summary>
    public class ZoutVarianceReportTests
    {
        /// <summary>
        /// The id also picks the day in May. No drawer-open amount is set, so the expected cash
        /// equals CashTotal.
        /// </summary>
        static Zout NewZout(PersistenceManager pm, int id, string wkst, decimal cashTotal, string twenties)
        {
            Zout z = pm.CreateEntity<Zout>();
            z.Id = id; z.InvGroupName = "Main Store"; z.WorkStation = wkst; z.TimeStamp = new DateTime(2024, 5, id);
            z.CashTotal = cashTotal; z.TwentyDollarCount = twenties; z.CreditCardTotal = 0m; z.CheckTotal = 0m;
            pm.AddEntity(z);
            return z;
        }

        [Fact]
        public void TheStoreTotalAddsTheWorkstationsDiscrepancies()
        {
            PersistenceManager pm = new PersistenceManager(false);
            var rows = new List<cZoutVar>
            {
                new cZoutVar(NewZout(pm, 1, "POS1", 100m, "4")),
                new cZoutVar(NewZout(pm, 2, "POS2", 58m, "3")),
            };
            var report = new xrZoutVariance();
            report.SetupDataSourcesAndBindings(rows);

            string text;
            // The CSV export goes into memory and is decoded as UTF-8, so the asserts can search
            // plain text.
            using (var csv = new MemoryStream()) { report.ExportToCsv(csv); text = Encoding.UTF8.GetString(csv.ToArray()); }
            // POS1 counted 80 against 100 expected, POS2 60 against 58: the store is 18 short.
            Assert.Contains("POS1", text);
            // POS1 holds 4 twenties, 80 counted against 100, for -20. POS2 holds 3, 60 against 58,
            // for +2. The store row is 158, 140 and -18.
            Assert.Contains("100,80,-20,", text);
            Assert.Contains("58,60,2,", text);
            Assert.Contains("158,140,-18,", text);
        }
    }
}
