/*
 * Opens real main-window pages, presses their private buttons, and then reads the selected tab
 * page and private fields to see where control went. The first test swaps its own manager into the
 * static one the main window reads, and puts the old one back in finally. The second test uses the
 * static manager as it is. It logs in through the login page before it builds the main window, so
 * the window is built with a current user already set.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using WindowsApplication2;
using WindowsApplication2.User_Controls;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// The main window's pages: the inventory options' list button opens the inventory list with the
    /// company's active items and its Close goes back to the options; an employee (who keeps the hash of
    /// the password) logs in, Log Out shows the switch-user page, where a wrong password is refused and the
    /// employee's own password logs back in.
    /// </summary>
    [Collection("Screens")]
    public class MainWindowPagesTests
    {
        [Fact]
        public void InventoryListOpensWithItsRowsAndClosesToTheOptions()
        {
            // The main window reads this static field, so the old value is kept here and restored
            // in finally; without that, later tests would see this test's manager.
            PersistenceManager saved = xMainForm.mPersMgr;
            PersistenceManager pm = xMainForm.mPersMgr = new PersistenceManager(false);
            try
            {
                CommonUser.CurrentUser = NewEmployee(pm, 24);
                global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 24;
                // Items 1 and 2 are active and item 3 is inactive, so the list is expected to hold
                // only SKU1 and SKU2.
                foreach (var i in new[] { new { N = 1L, Off = false }, new { N = 2L, Off = false }, new { N = 3L, Off = true } })
                {
                    Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = i.N; item.CompanyCode = 24; item.Sku = "SKU" + i.N; item.Inactive = i.Off; pm.AddEntity(item);
                }

                using (var form = new xMainForm())
                {
                    ShowBehindTheLicenceCheck(form);
                    Invoke(form, "InventoryBarButton_ItemClick_2");
                    var tabs = Field<XtraTabControl>(form, "xtraTabControl1");
                    // Kept so the test can check that Close returns to this same page object.
                    XtraTabPage options = tabs.SelectedTabPage;
                    Invoke(Field<object>(options, "mTabPage"), "mInventoryListButton_Click");

                    XtraTabPage listPage = tabs.SelectedTabPage;
                    Assert.Equal("cInventoryListTabPage", listPage.GetType().Name);
                    var list = Field<xInventoryList_UC>(listPage, "mTabPage");
                    // Sorted before comparing, so the order in which the list loaded the items
                    // does not matter.
                    Assert.Equal(new[] { "SKU1", "SKU2" }, Field<EntityList<Inventory>>(list, "mInventory").Select(i => i.Sku).OrderBy(s => s).ToArray());

                    Invoke(list, "mCloseButton_Click");
                    Assert.Same(options, tabs.SelectedTabPage);
                }
            }
            finally
            {
                xMainForm.mPersMgr = saved;
            }
        }

        [Fact]
        public void SwitchUserRefusesAWrongPasswordAndLogsTheEmployeeBackIn()
        {
            PersistenceManager pm = xMainForm.mPersMgr;
            Employee emp = NewEmployee(pm, 25);
            // The employee stores the MD5 hash of the UTF-16 text, while the boxes below get the
            // plain text "admin".
            emp.Password = CryptoFns.MD5HashUTF16ToString("admin");
            CommonUser.CurrentUser = null;
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 25;
            using (var login = new xLoginFormUC("Login", pm))
            {
                Field<Control>(login, "mUsernameBox").Text = "admin";
                Field<Control>(login, "mPasswordBox").Text = "admin";
                // False means no message box came up during the click.
                Assert.False(ShowsAMessage(() => Invoke(login, "button1_Click")));
            }
            Assert.Same(emp, CommonUser.CurrentUser);

            using (var form = new xMainForm())
            {
                var tabs = Field<XtraTabControl>(form, "xtraTabControl1");
                Invoke(form, "mainLogoutButton_ItemClick");
                XtraTabPage switchPage = tabs.SelectedTabPage;
                Assert.Equal("cSwitchUserTabPage", switchPage.GetType().Name);
                var page = Field<xSwitchUserUC>(switchPage, "mSwitchUser");

                // True here: the wrong password brings up a message, and the switch-user page
                // stays selected.
                Assert.True(Login(page, "wrong"));
                Assert.Same(switchPage, tabs.SelectedTabPage);

                // The right password brings up no message; the asserts that follow show the user
                // is set and the switch-user tab page is gone.
                Assert.False(Login(page, "admin"));
                Assert.Same(emp, CommonUser.CurrentUser);
                Assert.Equal(DialogResult.OK, global::WindowsApplication2.Settings.TempSettings.Default.SwitchUserResult);
                Assert.DoesNotContain(tabs.TabPages.Cast<XtraTabPage>(), p => p.GetType().Name == "cSwitchUserTabPage");
            }
        }

        /// <summary>Types admin and the password and presses Login; true when a message box came up (closed again).</summary>
        static bool Login(xSwitchUserUC pPage, string pPassword)
        {
            Field<Control>(pPage, "mUsernameBox").Text = "admin";
            Field<Control>(pPage, "mPasswordBox").Text = pPassword;
            return ShowsAMessage(() => Invoke(pPage, "mLogin_Click"));
        }

        /// <summary>Shows the main window without its Load (the licence check), as the start goes on after it.</summary>
        static void ShowBehindTheLicenceCheck(xMainForm pForm)
        {
            // A new delegate to the same method and target is equal to the one the form
            // subscribed, so -= removes it, and Show then runs without xMainForm_Load.
            pForm.Load -= (System.EventHandler)System.Delegate.CreateDelegate(typeof(System.EventHandler), pForm, "xMainForm_Load");
            pForm.Show();
            // Lets the form handle the messages from being shown before the test clicks anything.
            Application.DoEvents();
        }

        static Employee NewEmployee(PersistenceManager pPm, long pCompany)
        {
            Employee emp = pPm.CreateEntity<Employee>();
            // EmployeeId is the company code times 100, so company 24 gives 2400 and company 25
            // gives 2500, and the two tests' employees differ.
            emp.EmployeeId = pCompany * 100; emp.CompanyCode = pCompany; emp.UserName = "admin"; emp.IsSysadmin = true; emp.Inactive = false;
            pPm.AddEntity(emp);
            return emp;
        }
    }
}
