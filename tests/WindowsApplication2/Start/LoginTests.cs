/*
 * Drives the login page's private Login click against an in-memory manager that holds one
 * employee, then checks four effects: the current user, the logged-in flag, the switch-user result
 * and the close trigger. The settings and the current user are static and shared, so the class
 * sits in the Screens collection, whose tests xUnit runs one at a time.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// The login page: the company's employee logs in with user name and password, becomes the
    /// current user and the page tells the main window to close the login (switch-user result OK).
    /// </summary>
    [Collection("Screens")]
    public class LoginTests
    {
        [Fact]
        public void EmployeeLogsInAndThePageCloses()
        {
            // The page gets this manager directly, and the employee is added to it before the page
            // is built.
            PersistenceManager pm = new PersistenceManager(false);
            Employee emp = pm.CreateEntity<Employee>();
            emp.EmployeeId = 1; emp.CompanyCode = 7; emp.UserName = "admin"; emp.Password = "admin"; emp.IsSysadmin = true;
            pm.AddEntity(emp);
            // Company 7 is the employee's own code.
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 7;
            // Cleared first, so the asserts below can only pass if the click set these values.
            global::WindowsApplication2.Settings.CompanySettings.Default.UserLoggedIn = false;
            CommonUser.CurrentUser = null;

            var triggers = new List<eMainFormTrigger>();
            using (var page = new xLoginFormUC("Login", pm))
            {
                // Subscribed before the click, so a trigger raised during the click is recorded.
                page.MainFormTrigger += e => triggers.Add(e.evType);
                Field<Control>(page, "mUsernameBox").Text = "admin";
                Field<Control>(page, "mPasswordBox").Text = "admin";
                // The handler is private, so it is called by reflection with a null sender and
                // null arguments.
                typeof(xLoginFormUC).GetMethod("button1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, null });
            }

            Assert.Same(emp, CommonUser.CurrentUser);
            Assert.True(global::WindowsApplication2.Settings.CompanySettings.Default.UserLoggedIn);
            Assert.Equal(DialogResult.OK, global::WindowsApplication2.Settings.TempSettings.Default.SwitchUserResult);
            Assert.Contains(eMainFormTrigger.LoginUserClosed, triggers);
        }
    }
}
