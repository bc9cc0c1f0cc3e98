/*
 * Presses the Help bar button twice on a new main form and checks that both presses leave the same
 * help page selected, with no page added by the second press.
 */
using System.Reflection;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// The main bar switches the screen: a bar button shows its page in the main tab control,
    /// made once and shown again on the next press.
    /// </summary>
    [Collection("Screens")]
    public class MainFormTests
    {
        [Fact]
        public void BarButtonShowsItsPageOnce()
        {
            PersistenceManager pm = xMainForm.mPersMgr;
            Employee emp = pm.CreateEntity<Employee>();
            // A sysadmin in company 7 becomes the current user before the form is built.
            emp.EmployeeId = 1; emp.CompanyCode = 7; emp.UserName = "admin"; emp.IsSysadmin = true;
            pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;

            using (var form = new xMainForm())
            {
                var tabs = (XtraTabControl)typeof(xMainForm).GetField("xtraTabControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                MethodInfo help = typeof(xMainForm).GetMethod("HelpBarButton_ItemClick_1", BindingFlags.NonPublic | BindingFlags.Instance);
                help.Invoke(form, new object[] { null, null });
                XtraTabPage first = tabs.SelectedTabPage;
                // The page count after the first press is compared after the second: an equal
                // count means the page was shown again rather than made anew.
                int pages = tabs.TabPages.Count;
                help.Invoke(form, new object[] { null, null });

                Assert.Equal("cHelpTabPage", first.GetType().Name);
                Assert.Same(first, tabs.SelectedTabPage);
                Assert.Equal(pages, tabs.TabPages.Count);
            }
        }
    }
}
