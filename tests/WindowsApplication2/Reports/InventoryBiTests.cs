/*
 * One test switches cInvViewBiV2 to its alternate load through TestSettings.BiAltLoad, captures
 * Trace output, waits for TempSettings.PivotInventoryThreadDone, then looks for "Inv V2 BI" in the
 * captured log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using WindowsApplication2.BiForms;
using Xunit;
using TempSettings = global::WindowsApplication2.Settings.TempSettings;
using TestSettings = global::WindowsApplication2.Settings.TestSettings;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The inventory BI page loaded through the alternate (event-driven) load: a page whose rows
    /// can't be taken (here the result cast throws) is written to the log, not dropped.
    /// </summary>
    [Collection("Screens")]
    public class InventoryBiTests
    {
        [Fact]
        public void APageThatFailsInTheAlternateLoadIsLogged()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            bool altLoad = TestSettings.Default.BiAltLoad;
            var log = new StringWriter();
            var listener = new TextWriterTraceListener(log);
            // Trace.Listeners is process-wide, so the listener is removed in finally.
            Trace.Listeners.Add(listener);
            try
            {
                TestSettings.Default.BiAltLoad = true;
                // Cleared first so the wait sees this run finish, not an earlier test.
                TempSettings.Default.PivotInventoryThreadDone = false;
                using (var view = new cInvViewBiV2(pm))
                {
                    view.LoadData(pm, DateTime.Today, DateTime.Today);
                    // Waits up to 100 rounds of 50 ms, about 5 seconds; DoEvents lets work posted
                    // to this thread run.
                    for (int i = 0; i < 100 && !TempSettings.Default.PivotInventoryThreadDone; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            finally
            {
                Trace.Listeners.Remove(listener);
                TestSettings.Default.BiAltLoad = altLoad;
            }

            // False if the wait ran out before the load finished.
            Assert.True(TempSettings.Default.PivotInventoryThreadDone);
            Assert.Contains("Inv V2 BI", log.ToString());
        }
    }
}
