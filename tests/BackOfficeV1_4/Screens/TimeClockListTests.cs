using System;
using System.Linq;
using BackOfficeV1_4.EmpForms;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// The time clock list (employee options, "Time Clock"): the employees on the left, the focused
    /// employee's time entries of the date range (the last month at first) on the right.
    /// </summary>
    [Collection("Screens")]
    public class TimeClockListTests : OwnDataFolder
    {
        [Fact]
        public void OpeningShowsTheFirstEmployeesTimeEntries()
        {
            HeadOfficeCompany.With(pm =>
            {
                Employee emp = pm.CreateEntity<Employee>();
                emp.EmployeeId = 41; emp.CompanyCode = 1; emp.UserName = "jdoe"; emp.FirstName = "Jane"; emp.LastName = "Doe"; emp.Inactive = false;
                pm.AddEntity(emp);
                TimeClock shift = pm.CreateEntity<TimeClock>();
                shift.Id = 1; shift.CompanyCode = 1; shift.EmployeeId = 41;
                shift.CheckIn = DateTime.Today.AddDays(-3).AddHours(9); shift.CheckOut = DateTime.Today.AddDays(-3).AddHours(17);
                pm.AddEntity(shift);
                pm.SaveChanges();

                using (var form = new xTimeClockList())
                {
                    form.Show();
                    var view = Field<GridView>(form, "mTimeClockGV");
                    Assert.Equal(1, view.RowCount);
                    Assert.Equal(new[] { 41L }, Field<EntityList<TimeClock>>(form, "mTimeClock").Select(t => t.EmployeeId ?? 0).ToArray());
                    form.Close();
                }
            });
        }
    }
}
