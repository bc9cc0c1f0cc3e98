/*
 * Fills Zout records with the expected cash figures and with the count of each note and coin,
 * which are stored as strings. Each record is wrapped in cZoutVar, and the test checks the
 * expected cash, the counted cash and the difference between them.
 */
using System;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Reports;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The Z-out variance report (report list, "Z-Out Variance") sets the cash counted in the drawer
    /// against the cash the drawer should hold.
    /// </summary>
    public class ZoutVarianceTests
    {
        [Fact]
        public void CountedNotesAndCoinsAreSetAgainstTheExpectedCash()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Zout zout = pm.CreateEntity<Zout>();
            zout.Id = 1; zout.InvGroupName = "Main Store"; zout.WorkStation = "POS1";
            zout.CashTotal = 180m; zout.TillAdjustAmount = -5m; zout.DrawerOpenAmount = 100m;
            zout.OneHundredDollarCount = "1"; zout.TwentyDollarCount = "8"; zout.FiveDollarCount = "2";
            zout.OneDollarCount = "3"; zout.TwentyFiveCentCount = "6"; zout.FiveCentCount = "7"; zout.OneCentCount = "15";
            pm.AddEntity(zout);

            cZoutVar row = new cZoutVar(zout);

            // Expected cash is 275 = CashTotal 180 + TillAdjustAmount -5 + DrawerOpenAmount 100.
            Assert.Equal(275m, row.CashTotal);
            // 100 + 160 + 10 + 3 + 1.50 + 0.35 + 0.15
            Assert.Equal(275m, row.CashCount);
            // The count equals the expected cash, so the discrepancy is exactly zero.
            Assert.Equal(0m, row.CashDiscrep);
        }

        [Fact]
        public void AShortDrawerShowsANegativeDiscrepancy()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Zout zout = pm.CreateEntity<Zout>();
            zout.Id = 2; zout.CashTotal = 100m;
            zout.TwentyDollarCount = "4"; zout.TenDollarCount = "1"; zout.TenCentCount = "5";
            pm.AddEntity(zout);

            // Counted cash is 4 × 20 + 10 + 5 × 0.10 = 90.50, and no till adjust or drawer open
            // amount is set, so expected cash is 100. The discrepancy is counted minus expected,
            // 90.50 − 100 = -9.5, so a short drawer is negative; counts left unset add nothing.
            Assert.Equal(-9.5m, new cZoutVar(zout).CashDiscrep);
        }
    }
}
