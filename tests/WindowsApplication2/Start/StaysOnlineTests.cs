using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.Settings;
using Xunit;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// After login the start brings the data server in line (its SQL runs in process over the store:
    /// the constraint re-check has nothing to do) and starts the background queries; none of them
    /// fails, so the program stays online.
    /// </summary>
    [Collection("Screens")]
    public class StaysOnlineTests
    {
        [Fact]
        public void TheProgramStaysOnlineAfterLogin()
        {
            PersistenceManager pm = xMainForm.mPersMgr;
            Employee emp = pm.CreateEntity<Employee>();
            emp.EmployeeId = 1; emp.CompanyCode = 7; emp.UserName = "admin"; emp.IsSysadmin = true;
            pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;

            using (var form = new xMainForm())
            {
                typeof(xMainForm).GetMethod("LoginSuccessfulContinue", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                Assert.True(CompanySettings.Default.Connected);

                // The background queries answer on the form's thread within a few seconds.
                var watch = Stopwatch.StartNew();
                while (watch.ElapsedMilliseconds < 4000 && CompanySettings.Default.Connected) Application.DoEvents();

                Assert.True(CompanySettings.Default.Connected);
                Assert.Equal("Connected", ((Control)typeof(xMainForm).GetField("mConnectionStatus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text);
                form.Close();
            }
            CommonUser.CurrentUser = null;
        }
    }
}
