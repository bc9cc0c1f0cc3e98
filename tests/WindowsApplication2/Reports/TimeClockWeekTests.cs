/*
 * Sets up store S07 with two employees at a pay rate of 20 and four finished shifts for ann and
 * one for bob. It then adds a fifth shift for ann through the xTimeClockAddEntry screen, opens the
 * time clock report from its tile and checks the lines of the preview. ReportTileTests.NewStore
 * and ClickTile supply the store and the preview text. The company settings for store number and
 * inventory group are set first so that the entry screen and the report both work on S07. The
 * checks show that ann's shifts stay in one group even though bob's shift id falls among hers, and
 * that hours past 40 in the week count as overtime.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The time clock report keeps an employee's week in one group: 43 hours over five shifts (the
    /// last one added on the time clock screen), 3 of them overtime, while another employee's shift
    /// falls between them.
    /// </summary>
    [Collection("Screens")]
    public class TimeClockWeekTests
    {
        [Fact]
        public void AnEmployeesWeekIsOneGroupWithTheEntryAddedOnTheTimeClockScreen()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            global::WindowsApplication2.Settings.CompanySettings.Default.CurrentStoreNum = "S07";
            global::WindowsApplication2.Settings.CompanySettings.Default.InvGroupId = 1;
            foreach (var e in new[] { new { Id = 3401L, Name = "ann" }, new { Id = 3402L, Name = "bob" } })
            {
                Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = e.Id; emp.CompanyCode = 7; emp.UserName = e.Name; emp.HourlyPayRate = 20m; pm.AddEntity(emp);
            }
            DateTime sunday = new DateTime(2024, 3, 3);
            int id = 3401;
            // Shifts in the order listed: ann Monday to Thursday 8:00 to 16:00 (8 h each, 32 h in
            // all) and bob Monday 10:00 to 14:00 (4 h). Ids count up from 3401 in this order, so
            // bob's id 3402 lies between ann's ids.
            foreach (var s in new[] { new { Emp = 3401L, Day = 1, At = 8, Hours = 8 }, new { Emp = 3402L, Day = 1, At = 10, Hours = 4 },
                new { Emp = 3401L, Day = 2, At = 8, Hours = 8 }, new { Emp = 3401L, Day = 3, At = 8, Hours = 8 }, new { Emp = 3401L, Day = 4, At = 8, Hours = 8 } })
            {
                TimeClock t = pm.CreateEntity<TimeClock>(); t.Id = id++; t.CompanyCode = 7; t.EmployeeId = s.Emp; t.LocationId = "S07"; t.StoreName = "Main Store";
                t.CheckIn = sunday.AddDays(s.Day).AddHours(s.At); t.CheckOut = t.CheckIn.Value.AddHours(s.Hours); t.PayRate = 20m; t.Inactive = false; pm.AddEntity(t);
            }

            // The entry screen gets only the manager and is given no employee, so the shift it
            // adds is expected under ann through this setting.
            global::WindowsApplication2.Settings.CompanySettings.Default.mTimeEmployeeId = 3401;
            using (var entry = new xTimeClockAddEntry(pm))
            {
                entry.Show();
                Application.DoEvents();
                Field<DateTimePicker>(entry, "mCheckIn").Value = sunday.AddDays(5).AddHours(8);
                Field<CheckBox>(entry, "mHasCheckOut").Checked = true;
                Field<DateTimePicker>(entry, "mCheckOut").Value = sunday.AddDays(5).AddHours(19);
                // The private save handler is called directly by reflection, with a null sender
                // and null event args.
                typeof(xTimeClockAddEntry).GetMethod("mSaveButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(entry, new object[] { null, null });
            }

            string preview = ReportTileTests.ClickTile("TimeClock", true);
            Assert.NotNull(preview);
            string[] lines = preview.Replace("\r", "").Split('\n');
            // Single confirms that ann's name starts exactly one line, so her week was not split
            // into two groups around bob's shift.
            Assert.Single(lines, l => l.StartsWith("ann,"));
            // The added Friday shift, 8:00 to 19:00, is 11 hours × 20 = 220.00. With ann's earlier
            // 32 hours the week reaches 43, so 3 of those hours go past 40 and show as 3.00
            // overtime hours worth 30.00.
            Assert.Contains("03/08/2024 08:00:00,03/08/2024 19:00:00,11,220.00,3.00,30.00", lines);
            // ann's total: 43 hours × 20 = 860.00, with the 3.00 overtime hours and 30.00 from the
            // last shift carried into it.
            Assert.Contains("Total Hours:,43.00,860.00,3.00,30.00", lines);
            // bob's total: 4 hours × 20 = 80.00, with no overtime, which prints as .00.
            Assert.Contains("Total Hours:,4.00,80.00,.00,.00", lines);
        }
    }
}
