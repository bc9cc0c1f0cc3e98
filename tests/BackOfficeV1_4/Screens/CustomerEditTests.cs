/*
 * Opens the customer editor on newly stored customers, works its edit/save button and fields, and
 * confirms each change by reading the customer back through a new manager with DataSourceOnly.
 * buttonEditSave is clicked twice per change: once to unlock the fields and once to save. The
 * first test collects any exception raised on the UI thread while the screen is shown. The second
 * switches on the AR finance test setting by reflection for its duration and switches it off in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BackOfficeV1_4;
using BackOfficeV1_4.CustForms;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using Xunit;
using Tests.BackOfficeV1_4.Helpers;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// The customer screen the customer list's Edit opens: an existing customer (one with no
    /// running totals yet) opens with its fields, Edit unlocks them and Save keeps the change;
    /// "allow finance charges" is ticked in Edit (written with SQL text before the customer is
    /// saved, with the AR first date) and unticked again, also in the same window.
    /// </summary>
    [Collection("Screens")]
    public class CustomerEditTests
    {
        [Fact]
        public void AnExistingCustomerIsEditedAndSaved()
        {
            // A code of at most 999999999 built from milliseconds, so it also fits the int cast of
            // the audit row id in the next test. That test adds 1 so the two customers differ.
            long code = DateTime.UtcNow.Ticks / 10000 % 1000000000;
            PersistenceManager pm = new PersistenceManager(false);
            // pm becomes the program's static manager before the screen is built, and the customer
            // is saved first, so the editor opens an existing row.
            Form1.mPersMgr = pm;
            Customer customer = pm.CreateEntity<Customer>();
            customer.CustomerCode = code; customer.CustomerId = "C" + code; customer.FirstName = "Bob"; customer.LastName = "Smith";
            customer.CompanyCode = cCompany.CompanyCode; customer.Inactive = false;
            pm.AddEntity(customer);
            Assert.True(pm.SaveChanges().Ok);
            // The admin is never added to pm; it only becomes the static current user.
            Employee admin = pm.CreateEntity<Employee>(); admin.EmployeeId = 78; admin.CompanyCode = cCompany.CompanyCode; admin.IsSysadmin = true;
            cEmployee.currentUser = admin;

            var errors = new List<Exception>();
            // Exceptions thrown in UI event handlers go to Application.ThreadException instead of
            // the test, so they are collected here and checked after Show. The handler is removed
            // in finally so it does not outlive the test.
            ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception);
            Application.ThreadException += onError;
            try
            {
                using (var screen = new xCustEdit(customer))
                {
                    screen.Show();
                    // Comparing the exceptions as text makes a failing assertion print them.
                    Assert.Empty(errors.Select(x => x.ToString()));
                    Assert.Equal("Bob", Field<TextEdit>(screen, "textFirstName").Text);
                    Field<SimpleButton>(screen, "buttonEditSave").PerformClick();
                    Field<TextEdit>(screen, "textFirstName").Text = "Robert";
                    // The first click unlocked the fields; this second click saves the new first
                    // name.
                    Field<SimpleButton>(screen, "buttonEditSave").PerformClick();
                    screen.Close();
                }
            }
            finally
            {
                Application.ThreadException -= onError;
            }

            // The new manager with DataSourceOnly reads the stored row, not the entity pm still
            // holds.
            Customer saved = new PersistenceManager(true).GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(x => x.CustomerCode == code);
            Assert.Equal("Robert", saved.FirstName);
        }

        [Fact]
        public void FinanceChargesAreAllowedInEditAndClearedAgain()
        {
            long code = DateTime.UtcNow.Ticks / 10000 % 1000000000 + 1;
            // TestSettings is looked up by name in the application assembly, and the
            // EnableArFinance property of its Default instance is switched on here and back off in
            // finally.
            var settings = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.TestSettings");
            object testSettings = settings.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            settings.GetProperty("EnableArFinance").SetValue(testSettings, true);
            // Each call queries the stored customer afresh, so a value read after a save reflects
            // that save.
            Func<Customer> saved = () => new PersistenceManager(true).GetEntities<Customer>(QueryStrategy.DataSourceOnly).Single(x => x.CustomerCode == code);
            try
            {
                HeadOfficeCompany.With(pm =>
                {
                    Customer customer = pm.CreateEntity<Customer>();
                    customer.CustomerCode = code; customer.FirstName = "Ann"; customer.CompanyCode = 1; customer.AllowOnAccount = true;
                    pm.AddEntity(customer);
                    // The audit row's time stamp is the value ArFirstDate is expected to equal
                    // after every save.
                    AccountAudit charge = pm.CreateEntity<AccountAudit>();
                    charge.Id = (int)code; charge.CustomerCode = code; charge.CompanyCode = 1; charge.TimeStamp = new DateTime(2024, 5, 2);
                    pm.AddEntity(charge);
                    Assert.True(pm.SaveChanges().Ok);
                    Employee admin = pm.CreateEntity<Employee>(); admin.EmployeeId = 79; admin.CompanyCode = 1; admin.IsSysadmin = true;
                    cEmployee.currentUser = admin;

                    // Each pass: Edit, click the check, Save; the check is off outside Edit.
                    foreach (bool allow in new[] { true, false })
                        using (var screen = new xCustEdit(customer))
                        {
                            screen.Show();
                            CheckEdit check = Field<CheckEdit>(screen, "checkAllowFinanceCharges");
                            // On the first pass the box opens unticked and is ticked; on the
                            // second it opens ticked from the first pass's save and is unticked.
                            // It is disabled before Edit and again after Save.
                            Assert.Equal(!allow, check.Checked);
                            Assert.False(check.Enabled);
                            Field<SimpleButton>(screen, "buttonEditSave").PerformClick();
                            check.Toggle();
                            Field<SimpleButton>(screen, "buttonEditSave").PerformClick();
                            Assert.False(check.Enabled);
                            screen.Close();
                            // Both columns are read through the indexer by name. ArFirstDate stays
                            // the audit row's time stamp on both passes, including after
                            // unticking.
                            Assert.Equal(allow, saved()["ArFinanceAllowed"]);
                            Assert.Equal(new DateTime(2024, 5, 2), saved()["ArFirstDate"]);
                        }
                    // Ticked and unticked again in one window: the second Save compares with what the first stored.
                    using (var screen = new xCustEdit(customer))
                    {
                        screen.Show();
                        // In one window, the first save must store true and the next save in the
                        // same window must store false again.
                        foreach (bool allow in new[] { true, false })
                        {
                            Field<SimpleButton>(screen, "buttonEditSave").PerformClick();
                            Field<CheckEdit>(screen, "checkAllowFinanceCharges").Toggle();
                            Field<SimpleButton>(screen, "buttonEditSave").PerformClick();
                            Assert.Equal(allow, saved()["ArFinanceAllowed"]);
                        }
                        screen.Close();
                    }
                });
            }
            finally
            {
                settings.GetProperty("EnableArFinance").SetValue(testSettings, false);
            }
        }
    }
}
