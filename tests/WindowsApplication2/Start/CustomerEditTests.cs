/*
 * Tests the customer editor both offline and online. Offline, two customers sit in the cache and
 * SelectedCustomer picks the one the form opens on. Online, each test uses a company of its own,
 * made by StoreSetup.InOwnCompany with a code from the clock; one shows a duplicate id is refused,
 * and the other saves a new customer. Outcomes are checked through a fresh connected manager, and
 * the saved customer is then fed, with a made-up account list, to the import screen to see its
 * name matched.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.User_Controls;
using Xunit;
using static Tests.FormAccess;
using static Tests.WindowsApplication2.Helpers.StoreSetup;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// The customer screen opens on the customer picked in the list and shows its fields; adding a
    /// customer with an id another customer of the company has is refused with a message and nothing is saved;
    /// a customer added on it is named "Last, First" in the QuickBooks account list.
    /// </summary>
    [Collection("Screens")]
    public class CustomerEditTests
    {
        [Fact]
        public void OpensOnThePickedCustomerReadOnlyUntilEdit()
        {
            // Offline manager: the two customers of company 7 exist only in the cache.
            PersistenceManager pm = new PersistenceManager(false);
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = 1; emp.CompanyCode = 7; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 7;
            foreach (var c in new[] { new { Code = 11L, Id = "100", First = "Ann", Last = "Lee" }, new { Code = 12L, Id = "200", First = "Bob", Last = "Ray" } })
            {
                Customer cust = pm.CreateEntity<Customer>();
                cust.CustomerCode = c.Code; cust.CompanyCode = 7; cust.CustomerId = c.Id; cust.FirstName = c.First; cust.LastName = c.Last; cust.FullName = c.First + " " + c.Last;
                pm.AddEntity(cust);
            }
            // SelectedCustomer picks the customer the form opens on; 11 is the first of the two.
            global::WindowsApplication2.Settings.CompanySettings.Default.SelectedCustomer = 11;

            using (var form = new xCustomerEdit(pm, false))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("Ann", Field<Control>(form, "mFirstName_TE").Text);
                Assert.Equal("100", Field<Control>(form, "mCustomerId_TE").Text);

                var id = Field<global::DevExpress.XtraEditors.TextEdit>(form, "mCustomerId_TE");
                Assert.True(id.Properties.ReadOnly);
                // SetEdit is private, so it is called by reflection; true unlocks the fields and
                // labels the button Save.
                typeof(xCustomerEdit).GetMethod("SetEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { true });
                Assert.False(id.Properties.ReadOnly);
                Assert.Equal("Save", Field<Control>(form, "mSaveButton").Text);
                form.Close();
            }
        }

        [Fact]
        public void AddRefusesACustomerIdAnotherCustomerHas()
        {
            // Milliseconds from the clock mod 100000000, plus 700000000, give a code from
            // 700000000 to 799999999, apart from the 500000000 range used below.
            long n = System.DateTime.UtcNow.Ticks / 10000 % 100000000 + 700000000;
            InOwnCompany(n, pm =>
            {
                Customer ann = Customer.Create(pm, n);
                ann.CustomerId = "C" + n; ann.FirstName = "Ann"; ann.LastName = "Lee"; ann.FullName = "Ann Lee";
                // Only this customer is saved, so it is in the store before the form opens.
                pm.SaveChanges(new[] { ann });
                global::WindowsApplication2.Settings.CompanySettings.Default.SelectedCustomer = ann.CustomerCode;

                using (var form = new xCustomerEdit(pm, true))
                {
                    form.Show();
                    Application.DoEvents();
                    // The id is typed as lowercase "c" + n against the saved "C" + n, so the
                    // refusal must ignore case.
                    Field<Control>(form, "mCustomerId_TE").Text = "c" + n;
                    Field<Control>(form, "mFirstName_TE").Text = "Bob";
                    Assert.True(ShowsAMessage(() => Invoke(form, "mSaveButton_Click")));
                    // The refusal leaves the form open.
                    Assert.True(form.Visible);
                    form.Close();
                }
                // Company n still holds only the first customer, so nothing was saved.
                Assert.Single(new PersistenceManager(true).GetEntities<Customer>(), c => c.CompanyCode == n);
            });
        }

        [Fact]
        public void AddedCustomerIsNamedLastFirstInTheQuickBooksAccountList()
        {
            long n = System.DateTime.UtcNow.Ticks / 10000 % 100000000 + 500000000;
            InOwnCompany(n, pm =>
            {
                using (var form = new xCustomerEdit(pm, true))
                {
                    form.Show();
                    Application.DoEvents();
                    Field<Control>(form, "mCustomerId_TE").Text = "D" + n;
                    Field<Control>(form, "mFirstName_TE").Text = "Dee";
                    Field<Control>(form, "mLastName_TE").Text = "New";
                    Field<global::DevExpress.XtraEditors.CheckEdit>(form, "mAllowOnAccount_CE").Checked = true;
                    // The save with the on-account box ticked must go through with no message box.
                    Assert.False(ShowsAMessage(() => Invoke(form, "mSaveButton_Click")));
                }

                // Customer List, Import Acc Nums from QB: QuickBooks' customers follow the "[No Account]" choice.
                var quickBooks = new ArrayList { new cQBCustomer { AccountNumber = "[No Account]" }, new cQBCustomer { Name = "New, Dee", AccountNumber = "QB-7" } };
                // The import screen gets a new connected manager, so it can match the customer
                // only if the save reached the store.
                using (var list = new xCustomerQBImport(new PersistenceManager(true), quickBooks))
                {
                    // Single fails if more than one assign row was made, so only the new customer
                    // is matched, by its "Last, First" name, to its account number.
                    xCustomerQBImport.cAssignRow row = Field<List<xCustomerQBImport.cAssignRow>>(list, "mRows").Single();
                    Assert.Equal("New, Dee", row.Name);
                    Assert.Equal("QB-7", row.AccountNumber);
                }
            });
        }
    }
}
