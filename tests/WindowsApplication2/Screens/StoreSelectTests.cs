using System.Reflection;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using Settings = global::WindowsApplication2.Settings;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// The store picker of a company with several stores answers "Continue" only when a store is
    /// picked: closed without one, it answers nothing, whatever an earlier pick answered.
    /// </summary>
    [Collection("Screens")]
    public class StoreSelectTests
    {
        [Fact]
        public void ClosingThePickerWithoutAStoreAfterAnEarlierPickAnswersNothing()
        {
            long n = 700000000 + System.DateTime.Now.Ticks % 100000000;
            long company = Settings.CompanySettings.Default.CompanyCode;
            Employee user = CommonUser.CurrentUser;
            try
            {
                Settings.CompanySettings.Default.CompanyCode = n;
                PersistenceManager pm = new PersistenceManager(true);
                Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = n; pm.AddEntity(emp);
                CommonUser.CurrentUser = emp;
                for (long id = n; id < n + 2; id++)
                {
                    InvGroup g = pm.CreateEntity<InvGroup>(); g.InvGroupId = id; g.CompanyCode = n; g.DisplayName = "Store " + id; pm.AddEntity(g);
                }
                // What an earlier pick left behind.
                typeof(xStoreSelectForm).GetField("mReturn", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "Continue");

                string answer = null;
                Assert.True(ShowsAMessage(() => answer = xStoreSelectForm.SelectStore(pm)));
                Assert.Equal("", answer);
            }
            finally
            {
                Settings.CompanySettings.Default.CompanyCode = company;
                CommonUser.CurrentUser = user;
            }
        }
    }
}
