/*
 * Checks against a connected data source that opening and closing an employee's time clock entry
 * for edit leaves the saved employee marked clocked in. The test saves an employee and an 8:00
 * check-in entry under a random company code through one persistence manager. It makes that
 * employee the current user on a second manager and drives the screen's edit button. It then reads
 * the employee back through a third manager, so the assertion sees what was persisted rather than
 * a cached copy.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// Time clock entries: an employee checked in this morning and not yet checked out stays
    /// clocked in after one of their entries is opened for edit and closed.
    /// </summary>
    [Collection("Screens")]
    public class TimeClockEditTests
    {
        [Fact]
        public void AnEmployeeWithAnOpenEntryStaysClockedInAfterAnEdit()
        {
            // Connected is a process-wide setting, so its value is kept here and put back in the
            // finally block for the other tests in the "Screens" collection.
            bool connected = global::WindowsApplication2.Settings.CompanySettings.Default.Connected;
            try
            {
                global::WindowsApplication2.Settings.CompanySettings.Default.Connected = true;
                // The low 16 bits of a random hash are added to 360000, giving a code in
                // 360000..425535, so repeated runs rarely meet rows saved by earlier runs.
                long co = 360000 + (long)(Guid.NewGuid().GetHashCode() & 0xFFFF);
                PersistenceManager setup = new PersistenceManager(true);
                Employee emp = setup.CreateEntity<Employee>(); emp.EmployeeId = co; emp.CompanyCode = co; emp.UserName = "clerk"; emp.Inactive = false; emp.IsClockedIn = true; setup.AddEntity(emp);
                TimeClock entry = setup.CreateEntity<TimeClock>(); entry.Id = co; entry.CompanyCode = co; entry.EmployeeId = co; entry.CheckIn = DateTime.Today.AddHours(8); entry.Inactive = false; entry.ModifyDate = DateTime.Today;
                setup.AddEntity(entry);
                setup.SaveChanges();

                PersistenceManager pm = new PersistenceManager(true);
                CommonUser.CurrentUser = pm.GetEntities<Employee>().Single(e => e.EmployeeId == co);
                global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = co;
                using (var form = new xTimeClockEditForm(pm, false))
                {
                    form.Show();
                    Application.DoEvents();
                    using (var close = new Timer { Interval = 200 })
                    {
                        // The click handler is called synchronously, and this tick runs while any
                        // dialog it shows is pumping messages. It closes every open add-entry form
                        // so the call can return, and ToArray copies the list first because
                        // closing a form changes OpenForms.
                        close.Tick += (s, e) => { foreach (xTimeClockAddEntry f in Application.OpenForms.OfType<xTimeClockAddEntry>().ToArray()) f.Close(); };
                        close.Start();
                        Invoke(form, "mEditEntryButton_Click");
                    }
                    form.Close();
                }

                // A new manager reads the employee from the data source, not from the cache the
                // screen worked in.
                Assert.True(new PersistenceManager(true).GetEntities<Employee>().Single(e => e.EmployeeId == co).IsClockedIn);
            }
            finally
            {
                global::WindowsApplication2.Settings.CompanySettings.Default.Connected = connected;
            }
        }
    }
}
