/*
 * Opens the loyalty list with three accounts in the cache, two for company 7 and one for company
 * 8. The current employee and the company setting are both company 7. The test then reads the
 * form's private list and expects only the two company 7 lookup IDs.
 */
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.LoyaltyForms;
using Xunit;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// The loyalty list opens with the accounts of the logged-in employee's company, not another's.
    /// </summary>
    [Collection("Screens")]
    public class LoyaltyScreenTests
    {
        [Fact]
        public void ListOpensWithTheCompanysAccounts()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = 1; emp.CompanyCode = 7; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 7;
            foreach (var a in new[] { new { Id = 1, Co = 7L, Lookup = "5551234" }, new { Id = 2, Co = 7L, Lookup = "5559876" }, new { Id = 3, Co = 8L, Lookup = "5550000" } })
            {
                Loyalty l = pm.CreateEntity<Loyalty>(); l.Id = a.Id; l.CompanyCode = a.Co; l.LookupId = a.Lookup; l.PointsEarned = 10; pm.AddEntity(l);
            }

            using (var form = new xLoyaltyList(pm))
            {
                form.Show();
                Application.DoEvents();
                var list = (EntityList<Loyalty>)typeof(xLoyaltyList).GetField("mLoyalty", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Assert.Equal on arrays compares element by element, so the two company 7
                // accounts must also come in this order.
                Assert.Equal(new[] { "5551234", "5559876" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(list, l => l.LookupId)));
                form.Close();
            }
        }
    }
}
