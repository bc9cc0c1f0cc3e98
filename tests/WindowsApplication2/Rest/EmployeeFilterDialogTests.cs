using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using global::WindowsApplication2;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Rest
{
    /// <summary>
    /// The store group, employee and date filter of the employee reports: with the start date
    /// cleared, Use Filters tells the user and keeps the filter open.
    /// </summary>
    [Collection("Screens")]
    public class EmployeeFilterDialogTests
    {
        [Fact]
        public void UseFiltersWithAClearedStartDateKeepsTheFilterOpen()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Employee emp = pm.CreateEntity<Employee>();
            emp.EmployeeId = 1; emp.UserName = "pat"; emp.IsSysadmin = true;
            pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            try
            {
                using (var form = new xFilterForm7(pm))
                {
                    form.Show();
                    Application.DoEvents();
                    Field<DateEdit>(form, "mDateFilter1start").EditValue = null;
                    Assert.True(ShowsAMessage(() => Invoke(form, "mUseFiltersButton_Click")));
                    Assert.True(form.Visible);
                }
            }
            finally { CommonUser.CurrentUser = null; }
        }
    }
}
