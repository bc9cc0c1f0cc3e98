/*
 * Drives the customer screen and the loyalty list against the shared data store. Each test runs
 * inside InOwnCompany, which hands it an online main manager, a second manager for making rows,
 * and a fresh company number n. Rows are made and saved through the second manager before the form
 * opens, and the form is driven through its private handlers. Results are read back through a new
 * connected manager, so they reflect what was saved rather than a cache. Modal dialogs are handled
 * by OnDialog and PickFile, which start a UI timer before the click that opens the dialog and act
 * on it once it is visible.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.LoyaltyForms;
using Xunit;
using static Tests.FormAccess;
using Tests.WindowsApplication2.Helpers;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// The store customer screen's secondary addresses (a row typed into its grid is saved; the address dialog's delete and rename are
    /// saved; opened by the customer list's Edit, its grid lists them), its loyalty Change (Select,
    /// then Clear leaves no link) and Verify AR Charges Paid, and the loyalty list's Import List
    /// (accounts on file are updated).
    /// </summary>
    [Collection("Screens")]
    public class CustomerAddressLoyaltyTests
    {
        // The test data store is shared and kept between runs: each test has a company of its own.
        static long sNext = DateTime.UtcNow.Ticks / 10000 % 10000000 * 10 + 300000000;

        [Fact]
        public void AddressDialogsDeleteAndRenameAreSaved()
        {
            InOwnCompany((pm, data, n) =>
            {
                // Two addresses, Work and Cabin, are saved before the screen opens, so the dialog
                // starts with both rows.
                Customer lee = LeeWithTwoAddresses(data, n);
                using (var form = new xCustomerEdit(pm, false))
                {
                    form.Show();
                    Application.DoEvents();
                    Invoke(form, "mSaveButton_Click");
                    // The address dialog is modal, so the timer that handles it is started first
                    // and does the driving while the Edit click still waits on the dialog.
                    OnDialog<xCustomerAddressEdit>(() => Invoke(form, "mCustAddrEditButton_Click"), d =>
                    {
                        GridView view = Field<GridView>(d, "view");
                        // Row 0 is focused so Delete removes it; the one address left then becomes
                        // row 0 and is renamed to Lake.
                        view.FocusedRowHandle = 0;
                        All(d).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "Delete").PerformClick();
                        view.SetRowCellValue(0, "Nickname", "Lake");
                        d.Close();
                    });
                    Invoke(form, "mSaveButton_Click");
                }
                // A new connected manager reads the store, so only saved work counts: of the two
                // addresses, one is left and it carries the new nickname.
                Assert.Equal(new[] { "Lake" }, new PersistenceManager(true).GetEntities<CustomerAddress>().Where(a => a.CustomerCode == lee.CustomerCode).Select(a => a.Nickname));
            });
        }

        [Fact]
        public void AnAddressTypedIntoTheGridIsSaved()
        {
            InOwnCompany((pm, data, n) =>
            {
                Customer lee = LeeWithTwoAddresses(data, n);
                using (var form = new xCustomerEdit(pm, false))
                {
                    form.Show();
                    Application.DoEvents();
                    Invoke(form, "mSaveButton_Click");
                    // AddNew on the form's address binding source appends a display row, which is
                    // then filled in as a user would type it.
                    var row = (global::WindowsApplication2.Helper_Classes.cCustomerAddress)Field<BindingSource>(form, "mCustAddrDispBS").AddNew();
                    row.Nickname = "Shop"; row.Address1 = "5 Elm St"; row.City = "Dayton"; row.State = "OH"; row.Zip = "45402";
                    Invoke(form, "mSaveButton_Click");
                }
                // Sorting makes the check independent of the order in which the store returns
                // rows.
                Assert.Equal(new[] { "Cabin", "Shop", "Work" }, new PersistenceManager(true).GetEntities<CustomerAddress>().Where(a => a.CustomerCode == lee.CustomerCode).Select(a => a.Nickname).OrderBy(x => x));
            });
        }

        [Fact]
        public void EditFromTheCustomerListListsTheSecondaryAddresses()
        {
            InOwnCompany((pm, data, n) =>
            {
                Customer lee = LeeWithTwoAddresses(data, n);
                // SelectedCustomer, which NewCustomer set, is reset to 0, so only the grid focus
                // below picks the customer.
                global::WindowsApplication2.Settings.CompanySettings.Default.SelectedCustomer = 0;
                using (var host = new Form())
                {
                    // The customer list is a user control, so a plain form hosts it to give it a
                    // window.
                    var list = new global::WindowsApplication2.User_Controls.xCustomerList_UC(pm) { Dock = DockStyle.Fill };
                    host.Controls.Add(list);
                    host.Show();
                    list.LoadForm();
                    Application.DoEvents();
                    GridView customers = Field<GridView>(list, "gridView1");
                    // Focus goes to -1 first, so setting the wanted row is a real change even when
                    // that row was already focused.
                    customers.FocusedRowHandle = -1;
                    // The row is found by customer code because the grid's order decides where the
                    // customer sits.
                    customers.FocusedRowHandle = Enumerable.Range(0, customers.RowCount).First(i => (long)customers.GetRowCellValue(i, "CustomerCode") == lee.CustomerCode);
                    int rows = -1;
                    // rows starts at -1, so a dialog that never opened fails the check instead of
                    // passing.
                    OnDialog<xCustomerEdit>(() => Invoke(list, "mEditButton_Click"), d => { rows = Field<GridView>(d, "mSecAddress_GV").RowCount; d.Close(); });
                    Assert.Equal(2, rows);
                }
            });
        }

        [Fact]
        public void LoyaltySelectThenClearLeavesNoLink()
        {
            InOwnCompany((pm, data, n) =>
            {
                NewCustomer(data, n, 0m);
                // One loyalty account in the same company gives Select something to link.
                Loyalty.Create(data, n, "L" + n);
                data.SaveChanges();

                using (var form = new xCustomerEdit(pm, false))
                {
                    form.Show();
                    Application.DoEvents();
                    // bCustomer is the form's own customer entity, so its Loyaltyid shows what the
                    // dialog did.
                    Customer lee = form.bCustomer;
                    OnDialog<xLoyaltyList>(() => Invoke(form, "buttonChangeLoyalty_Click"), d => Invoke(d, "buttonSelect_Click"));
                    Assert.NotNull(lee.Loyaltyid);
                    // After Select links an account, a second run of the dialog clears it, and the
                    // loyalty text box must then be empty.
                    OnDialog<xLoyaltyList>(() => Invoke(form, "buttonChangeLoyalty_Click"), d => Invoke(d, "buttonClear_Click"));
                    Assert.Null(lee.Loyaltyid);
                    Assert.Equal("", Field<Control>(form, "textLoyalty").Text);
                }
            });
        }

        [Fact]
        public void VerifyArChargesPaidMarksTheOldestChargePaidOff()
        {
            InOwnCompany((pm, data, n) =>
            {
                // The customer owes 35 on account: a charge of 25 two days back, one of 35
                // yesterday, and a payment of 25 today.
                Customer lee = NewCustomer(data, n, 35m);
                AccountAudit older = Audit(data, lee, "AR Charge", 25m, -2), newer = Audit(data, lee, "AR Charge", 35m, -1);
                Audit(data, lee, "AR Payment", -25m, 0);
                data.SaveChanges();

                using (var form = new xCustomerEdit(pm, false))
                {
                    form.Show();
                    Application.DoEvents();
                    // Charges are paid off oldest first here: the 25 payment covers the 25 charge
                    // exactly, so only the newer 35 charge stays in mOpenAr.
                    Invoke(form, "buttonVerifyArCharges_Click");
                    Assert.Equal(new[] { newer.Id }, Field<EntityList<AccountAudit>>(form, "mOpenAr").Select(a => a.Id));
                }
                // Reading through a new connected manager shows IsPaidOff was saved, not just set
                // in the form's cache.
                var saved = new PersistenceManager(true).GetEntities<AccountAudit>();
                Assert.True(saved.Single(a => a.Id == older.Id).IsPaidOff);
                Assert.False(saved.Single(a => a.Id == newer.Id).IsPaidOff);
            });
        }

        [Fact]
        public void ImportListUpdatesTheAccountsOnFileAndAddsTheRest()
        {
            InOwnCompany((pm, data, n) =>
            {
                foreach (string id in new[] { "L100", "L200" })
                {
                    // Each account on file starts with 10 earned, none redeemed and a balance of
                    // 10.
                    Loyalty l = Loyalty.Create(data, n, id); l.PointsEarned = 10; l.PointsRedeemed = 0; l.PointsBalance = 10;
                }
                data.SaveChanges();
                string file = Path.Combine(Path.GetTempPath(), "loyalty" + n + ".csv");
                // Each line is a lookup id and a balance; L300 has no account yet.
                File.WriteAllLines(file, new[] { "L100,25", "L200,2", "L300,7" });

                using (var list = new xLoyaltyList(pm))
                {
                    list.Show();
                    Application.DoEvents();
                    // PickFile answers whatever dialogs Import List opens and hands it the
                    // temporary file.
                    PickFile(() => Invoke(list, "buttonImportList_Click"), file);
                }
                File.Delete(file);
                var saved = new PersistenceManager(true);
                var accounts = saved.GetEntities<Loyalty>().Where(l => l.CompanyCode == n).OrderBy(l => l.LookupId).ToList();
                Assert.Equal(new[] { "L100", "L200", "L300" }, accounts.Select(l => l.LookupId));
                // L100's balance rises from 10 to 25, so earned becomes 25; L200's falls from 10
                // to 2, so earned stays 10 and 8 is recorded as redeemed; L300 is added with 7
                // earned. The two audits record changes of 15 and 8.
                Assert.Equal(new int?[] { 25, 10, 7 }, accounts.Select(l => l.PointsEarned));
                Assert.Equal(new[] { 0, 8, 0 }, accounts.Select(l => l.PointsRedeemed));
                var audits = saved.GetEntities<LoyaltyAudit>();
                Assert.Equal(new long?[] { 15, 8 }, accounts.Take(2).Select(l => audits.Single(a => a.LoyaltyId == l.Id).ValueChange));
            });
        }

        [Fact]
        public void ImportListReadsABalanceInQuotes()
        {
            InOwnCompany((pm, data, n) =>
            {
                Loyalty q = Loyalty.Create(data, n, "Q100"); q.PointsEarned = 10; q.PointsRedeemed = 0; q.PointsBalance = 10;
                data.SaveChanges();
                string file = Path.Combine(Path.GetTempPath(), "loyaltyq" + n + ".csv");
                // Both fields are quoted, so the quotes must be stripped for Q100 to match its
                // account and for 25 to parse.
                File.WriteAllLines(file, new[] { "\"Q100\",\"25\"", "\"Q300\",\"7\"" });

                using (var list = new xLoyaltyList(pm))
                {
                    list.Show();
                    Application.DoEvents();
                    PickFile(() => Invoke(list, "buttonImportList_Click"), file);
                }
                File.Delete(file);
                var accounts = new PersistenceManager(true).GetEntities<Loyalty>().Where(l => l.CompanyCode == n).OrderBy(l => l.LookupId).ToList();
                Assert.Equal(new[] { "Q100", "Q300" }, accounts.Select(l => l.LookupId));
                // Q100 goes from 10 to 25 earned with nothing redeemed, and Q300 is created with
                // 7.
                Assert.Equal(new int?[] { 25, 7 }, accounts.Select(l => l.PointsEarned));
                Assert.Equal(new[] { 0, 0 }, accounts.Select(l => l.PointsRedeemed));
            });
        }

        static Customer NewCustomer(PersistenceManager pm, long n, decimal balance)
        {
            // The customer is saved at once and made the selected customer, which xCustomerEdit
            // opens on.
            Customer lee = Customer.Create(pm, n);
            lee.CustomerId = "C" + n; lee.FirstName = "Ann"; lee.LastName = "Lee"; lee.FullName = "Ann Lee";
            lee.AllowOnAccount = true; lee.OnAccountBalance = balance;
            pm.SaveChanges();
            global::WindowsApplication2.Settings.CompanySettings.Default.SelectedCustomer = lee.CustomerCode;
            return lee;
        }

        static Customer LeeWithTwoAddresses(PersistenceManager pm, long n)
        {
            Customer lee = NewCustomer(pm, n, 0m);
            // Only the nickname is set on each address, and the nickname is what the tests
            // compare.
            foreach (string name in new[] { "Work", "Cabin" }) CustomerAddress.Create(pm, lee.CustomerCode, null).Nickname = name;
            pm.SaveChanges();
            return lee;
        }

        static AccountAudit Audit(PersistenceManager pm, Customer c, string type, decimal value, int days)
        {
            // The date is now plus days, so a negative days puts the entry that many days back and
            // lets callers order charges by age.
            return AccountAudit.Create(pm, type, c.CompanyCode, null, c.CustomerCode, c.FullName, null, type, null, null, null, null, null, DateTime.Now.AddDays(days), null, null, value, null, null, null);
        }

        /// <summary>Runs open, which shows a modal dialog of type T, and plays drive on that dialog once it is up.</summary>
        static void OnDialog<T>(Action open, Action<T> drive) where T : Form
        {
            // The timer polls every 200 ms on the UI thread while open() is blocked in the
            // dialog's modal loop.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only a visible form of type T counts, so one still being set up is passed
                    // over.
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    // The timer is stopped before drive is queued, so drive runs once.
                    timer.Stop();
                    // BeginInvoke queues drive to run after the Tick handler returns, from the
                    // dialog's own message loop.
                    dialog.BeginInvoke((Action)(() => drive(dialog)));
                };
                timer.Start();
                // open() returns only when the dialog closes, so drive must end in something that
                // closes it, or the test hangs.
                open();
            }
        }

        /// <summary>Runs open, closing its message box and picking the file in its file dialog.</summary>
        static void PickFile(Action open, string file)
        {
            // Mono's file dialog falls back to the desktop folder when the last folder it remembers is gone.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Any visible modal form counts here, whether it is a message box or the file
                    // dialog.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                    if (dialog == null) return;
                    // The file name box is a plain, editable ComboBox. A modal form without one is
                    // taken for a message box and closed, and polling goes on until the file
                    // dialog appears.
                    Control name = All(dialog).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList);
                    if (name == null) { dialog.Close(); return; }
                    timer.Stop();
                    // The path is typed into the name box and Open is clicked; the mnemonic
                    // ampersand is removed before the button text is compared.
                    dialog.BeginInvoke((Action)(() => { name.Text = file; All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick(); }));
                };
                timer.Start();
                open();
            }
        }

        /// <summary>
        /// Runs the body on a new main-window manager and a manager of its own to make the data with, as an
        /// employee of a company of its own, online. The employee stays out of the data store.
        /// </summary>
        static void InOwnCompany(Action<PersistenceManager, PersistenceManager, long> body)
        {
            // Each call takes a block of 10 numbers atomically, so tests never share a company:
            // with sNext at 300000000, this call gets 300000010 and the next 300000020.
            long n = System.Threading.Interlocked.Add(ref sNext, 10);
            StoreSetup.InOwnCompany(n, pm =>
            {
                CommonUser.CurrentUser.IsSysadmin = true;
                // The second manager is new and connected, so rows the body makes there are saved
                // apart from the main-window manager.
                body(pm, new PersistenceManager(true), n);
            });
        }
    }
}
