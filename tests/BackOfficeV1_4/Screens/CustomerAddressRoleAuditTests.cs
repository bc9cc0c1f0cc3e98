/*
 * Drives the customer, employee and account-audit screens against saved head-office data and
 * checks what their grids show and what they write back. Each test runs inside
 * HeadOfficeCompany.With with a manager pm: it adds its rows, saves them, opens the screen and
 * works its controls through Field and Invoke. Where the screen saves, the test reads the rows
 * again with a fresh manager using DataSourceOnly, so the entities cached in pm cannot answer.
 * Keys come from NewCode plus a different offset per test, so runs and tests do not collide on
 * ids. NewCustomer also makes a sysadmin the current user.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4;
using BackOfficeV1_4.CustForms;
using BackOfficeV1_4.EmpForms;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Reports.CustomerReports;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using Xunit;
using Tests.BackOfficeV1_4.Helpers;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// The customer screen's addresses (the grid shows the linked address; Add Billing / Add Shipping
    /// save a new address and link one already on file), an employee's role unassigned, and the
    /// account audit list's customer ids.
    /// </summary>
    [Collection("Screens")]
    public class CustomerAddressRoleAuditTests
    {
        /// <summary>
        /// Milliseconds from the tick count, cut to their last eight digits and lifted into
        /// 200000000 to 299999999; a millisecond count ending in 12345678 gives 212345678. Even
        /// with the tests' offsets of up to 3 the result stays below int.MaxValue, which the (int)
        /// casts on row ids rely on.
        /// </summary>
        static long NewCode() { return DateTime.UtcNow.Ticks / 10000 % 100000000 + 200000000; }

        static Customer NewCustomer(PersistenceManager pm, long code)
        {
            Customer c = pm.CreateEntity<Customer>();
            c.CustomerCode = code; c.CustomerId = "C31"; c.FirstName = "Ann"; c.LastName = "Lee"; c.CompanyCode = 1; c.Inactive = false;
            pm.AddEntity(c);
            // The admin is created but never added to pm; it is only stored in the static
            // cEmployee.currentUser, which stays set after the test ends.
            Employee admin = pm.CreateEntity<Employee>(); admin.EmployeeId = 81; admin.CompanyCode = 1; admin.IsSysadmin = true;
            cEmployee.currentUser = admin;
            return c;
        }

        static Addresses NewAddress(PersistenceManager pm, long id, string address1, string city)
        {
            Addresses a = pm.CreateEntity<Addresses>();
            // Every address gets the same state, zip and country, so tests differ only by street,
            // city and the id the caller passes.
            a.AddressId = id; a.CompanyCode = 1; a.Address1 = address1; a.Address2 = ""; a.City = city; a.State = "OH"; a.Zip = "45402"; a.Country = "US";
            pm.AddEntity(a);
            return a;
        }

        [Fact]
        public void TheAddressGridShowsTheLinkedAddress()
        {
            long code = NewCode();
            HeadOfficeCompany.With(pm =>
            {
                Customer customer = NewCustomer(pm, code);
                // The address takes the customer's code as its id, and Address2 is set after
                // AddEntity but before SaveChanges, so it is stored with the row.
                NewAddress(pm, code, "12 Elm St", "Dayton").Address2 = "Unit 4";
                CustomerAddress link = pm.CreateEntity<CustomerAddress>();
                // The link joins customer and address through the same code, and its int Id is
                // that code cast down.
                link.Id = (int)code; link.CustomerCode = code; link.AddressId = code; link.Nickname = "Home";
                pm.AddEntity(link);
                Assert.True(pm.SaveChanges().Ok);

                using (var screen = new xCustEdit(customer))
                {
                    screen.Show();
                    GridView view = Field<GridView>(screen, "gridView3");
                    // The expected label joins Address1 and Address2 with a comma; the city line
                    // is city, state and zip as NewAddress set them.
                    Assert.Equal(new[] { "Home", "12 Elm St, Unit 4", "Dayton, OH 45402", "US" },
                        new[] { "Nickname", "AddressLabel", "CityStateZip", "Country" }.Select(f => view.GetRowCellDisplayText(0, f)));
                }
            });
        }

        [Fact]
        public void AddedAddressesAreSavedAndOneOnFileIsLinked()
        {
            long code = NewCode() + 1;
            HeadOfficeCompany.With(pm =>
            {
                Customer customer = NewCustomer(pm, code);
                // The street ends in the code, so only this run's addresses match the EndsWith
                // query at the end. This address is on file before the screen opens.
                NewAddress(pm, code, "5 Oak Ave " + code, "Dayton");
                Assert.True(pm.SaveChanges().Ok);

                using (var screen = new xCustEdit(customer))
                using (var answer = new Timer { Interval = 200 })
                {
                    // Holds the answer for the next address dialog: it is set just before each add
                    // handler is invoked and cleared once used, so each dialog is filled only
                    // once.
                    string street = null;
                    // A WinForms timer ticks on the UI thread, so it can answer the dialog while
                    // the add handler is still running. Each tick looks for the dialog by type
                    // name, and if a street is pending it fills the fields and clicks Save.
                    answer.Tick += (s, e) =>
                    {
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "AddressSearchAndSelection");
                        if (box == null || street == null) return;
                        Field<TextEdit>(box, "textAddress1").Text = street; Field<TextEdit>(box, "textAddress2").Text = "";
                        Field<TextEdit>(box, "textCity").Text = "Dayton"; Field<TextEdit>(box, "textState").Text = "OH";
                        Field<TextEdit>(box, "textZip").Text = "45402"; Field<TextEdit>(box, "textCountry").Text = "US";
                        street = null;
                        Field<SimpleButton>(box, "btnSave").PerformClick();
                    };
                    screen.Show();
                    // The edit/save button is clicked once first, so the screen is in edit mode
                    // before addresses are added.
                    Field<SimpleButton>(screen, "buttonEditSave").PerformClick();
                    answer.Start();
                    street = "9 Pine Rd " + code;
                    Invoke(screen, "btnAddBillingAddress_Click");
                    // This street matches the address already on file, so it must be linked rather
                    // than stored a second time.
                    street = "5 Oak Ave " + code;
                    Invoke(screen, "btnAddShippingAddress_Click");
                    Assert.Equal(2, Field<GridView>(screen, "gridView3").DataRowCount);
                }

                var data = new PersistenceManager(true);
                // Sorting by AddressType puts "Billing Address" before "Primary Address". links[0]
                // is therefore the billing link and links[1] is the shipping link, stored as the
                // primary address.
                var links = data.GetEntities<CustomerAddress>(QueryStrategy.DataSourceOnly).Where(x => x.CustomerCode == code).OrderBy(x => x.AddressType).ToList();
                Assert.Equal(new[] { "Billing Address", "Primary Address" }, links.Select(x => x.AddressType));
                // The shipping link points at the address that was already on file, whose id is
                // the code.
                Assert.Equal(code, links[1].AddressId);
                var addresses = data.GetEntities<Addresses>(QueryStrategy.DataSourceOnly).Where(x => x.Address1 != null && x.Address1.EndsWith(" " + code)).ToList();
                // Exactly two addresses carry the code, so the matching shipping street did not
                // add a duplicate address row.
                Assert.Equal(new[] { "5 Oak Ave " + code, "9 Pine Rd " + code }, addresses.Select(x => x.Address1).OrderBy(x => x));
                // The billing link points at the newly saved address, the one whose street starts
                // with 9.
                Assert.Equal(links[0].AddressId, addresses.Single(x => x.Address1.StartsWith("9")).AddressId);
            });
        }

        [Fact]
        public void AnUnassignedRoleAndAnAssignedOneShowSoOnReopening()
        {
            long code = NewCode() + 2;
            HeadOfficeCompany.With(pm =>
            {
                NewCustomer(pm, code);
                Employee emp = pm.CreateEntity<Employee>();
                // The employee's id is the code. Roles code and code + 1 are then created, and
                // only the first is linked through EmployeeRole.
                emp.EmployeeId = code; emp.CompanyCode = 1; emp.UserName = "role" + code; emp.FirstName = "Rob"; emp.Inactive = false;
                pm.AddEntity(emp);
                foreach (long id in new[] { code, code + 1 })
                {
                    Role role = pm.CreateEntity<Role>(); role.Id = id; role.CompanyCode = 1; role.Name = "Role " + id; role.PriorityLevel = 5;
                    pm.AddEntity(role);
                }
                EmployeeRole link = pm.CreateEntity<EmployeeRole>(); link.Id = (int)code; link.EmployeeId = code; link.RoleId = code; link.Inactive = false;
                pm.AddEntity(link);
                Assert.True(pm.SaveChanges().Ok);

                using (var screen = new xEmpEdit(emp))
                {
                    screen.Show();
                    GridView roles = Field<GridView>(screen, "mRoleGV");
                    // The row to act on is picked by Role.Id rather than by position, and Single
                    // fails if the role is missing or listed twice.
                    roles.FocusedRowHandle = Enumerable.Range(0, roles.DataRowCount).Single(h => ((Role)roles.GetRow(h)).Id == code);
                    Invoke(screen, "buttonRoleUnassign_Click");
                    GridView available = Field<GridView>(screen, "mRoleAvailableGV");
                    available.FocusedRowHandle = Enumerable.Range(0, available.DataRowCount).Single(h => ((Role)available.GetRow(h)).Id == code + 1);
                    Invoke(screen, "buttonRoleAssign_Click");
                    SimpleButton save = Field<SimpleButton>(screen, "buttonSave");
                    // When the button reads Edit, one click switches the screen to editing and the
                    // next one saves.
                    if (save.Text == "Edit") save.PerformClick();
                    save.PerformClick();
                }
                // A second screen on the same employee loads the roles again, so mRole holds only
                // what the save kept: role code + 1, not code.
                using (var screen = new xEmpEdit(emp))
                {
                    screen.Show();
                    Assert.Equal(new[] { code + 1 }, Field<EntityList<Role>>(screen, "mRole").Select(x => x.Id));
                }
            });
        }

        [Fact]
        public void TheAuditListShowsTheCustomersTextId()
        {
            long code = NewCode() + 3;
            HeadOfficeCompany.With(pm =>
            {
                NewCustomer(pm, code);
                AccountAudit charge = pm.CreateEntity<AccountAudit>();
                // The audit row belongs to the customer by code, and its time stamp falls inside
                // the range set below.
                charge.Id = (int)code; charge.CustomerCode = code; charge.CompanyCode = 1; charge.TimeStamp = new DateTime(2024, 5, 2);
                pm.AddEntity(charge);
                Assert.True(pm.SaveChanges().Ok);

                using (var list = new xAccountAuditList(code))
                {
                    list.Show();
                    // The range runs from a day before the row's time stamp to a day after it.
                    Field<DateEdit>(list, "dateStart").DateTime = new DateTime(2024, 5, 1);
                    Field<DateEdit>(list, "dateEnd").DateTime = new DateTime(2024, 5, 3);
                    Invoke(list, "buttonLoadData_Click");
                    // The grid shows the customer's text id C31 from NewCustomer, not the numeric
                    // code the list was opened with.
                    Assert.Equal("C31", Field<GridView>(list, "mAccountAuditGV").GetRowCellDisplayText(0, "CustomerId"));
                }
            });
        }
    }
}
