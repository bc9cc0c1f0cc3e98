/*
 * Builds four daily workstation totals in an offline manager, opens the dashboard on company 7,
 * and reads its private day total box by reflection. Two rows are today's for company 7, one
 * belongs to company 8, and one is yesterday's. The box must therefore show 100.50 + 49.50 =
 * 150.00, leaving out the 1000 and the 20.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// The main bar's dashboard opens on the day's sales: the total box sums today's workstation
    /// totals of the company, not another company's nor yesterday's.
    /// </summary>
    [Collection("Screens")]
    public class DashboardTests
    {
        [Fact]
        public void DayTotalSumsTodaysWorkstationTotals()
        {
            PersistenceManager pm = new PersistenceManager(false);
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 7;
            var rows = new[] { new { Id = 1, Co = 7L, Day = DateTime.Today, Total = 100.50m }, new { Id = 2, Co = 7L, Day = DateTime.Today, Total = 49.50m },
                               new { Id = 3, Co = 8L, Day = DateTime.Today, Total = 1000m }, new { Id = 4, Co = 7L, Day = DateTime.Today.AddDays(-1), Total = 20m } };
            foreach (var r in rows)
            {
                WkstDailyTotal t = pm.CreateEntity<WkstDailyTotal>(); t.Id = r.Id; t.CompanyCode = r.Co; t.DayStart = r.Day; t.Total = r.Total; pm.AddEntity(t);
            }

            using (var form = new xDashboardV2(pm))
            {
                form.Show();
                Application.DoEvents();
                var box = (Control)typeof(xDashboardV2).GetField("mTotalDay_TE", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Parsing the text as a decimal keeps the check independent of how the box formats
                // the number.
                Assert.Equal(150.00m, decimal.Parse(box.Text));
                form.Close();
            }
        }
    }
}
