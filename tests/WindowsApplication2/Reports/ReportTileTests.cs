/*
 * Builds an in-memory store, points the main form's shared manager at it, and clicks report-list
 * tiles through their private handlers while a Windows Forms timer answers each dialog that opens,
 * so the report's preview can be exported to CSV and searched. NewStore must run before ClickTile,
 * because the tile handlers read the store through the static manager it sets; the other report
 * test classes reuse both. The timer's ticks run on the UI thread, inside whatever modal loop a
 * dialog starts, so one synchronous handler call can be driven to its end. The last two tests skip
 * the screens and call the report builders directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.User_Controls;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// Report tiles of the report list, clicked through the list's own handlers: the tile's filter
    /// is accepted as a user would, and the report it then previews shows the store's rows.
    /// </summary>
    [Collection("Screens")]
    public class ReportTileTests
    {
        /// <summary>
        /// The whole of the test year. It is typed into every date edit of a filter and passed to
        /// the builders, and every row a test expects in a period is dated within it.
        /// </summary>
        static readonly DateTime Start = new DateTime(2024, 1, 1), End = new DateTime(2024, 12, 31);

        /// <summary>
        /// Gives each test a fresh store. The static manager and the company code are shared by
        /// every screen, so each call replaces them, and tests in the "Screens" collection run one
        /// after another rather than in parallel. Entities the tests add with company code 7 and
        /// store group 1 belong to this store, whose name "Main Store" is the one the assertions
        /// look for.
        /// </summary>
        internal static PersistenceManager NewStore()
        {
            PersistenceManager pm = new PersistenceManager(false);
            // Screens take the store from this static, not from an argument, so it must be set
            // before any tile is clicked.
            xMainForm.mPersMgr = pm;
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 7;
            InvGroup store = pm.CreateEntity<InvGroup>();
            store.InvGroupId = 1; store.CompanyCode = 7; store.DisplayName = "Main Store";
            pm.AddEntity(store);
            return pm;
        }

        /// <summary>
        /// Clicks the tile while a timer plays the user: it sets the filter's dates and accepts it,
        /// keeps the text of the preview that opens and closes it, and closes anything else.
        /// </summary>
        internal static string ClickTile(string pTile, bool pCheckAll = false)
        {
            // Stays null unless a print preview form appears, so the caller gets null when the
            // tile never reaches a preview within the waits below.
            string preview = null;
            // Each form is handled once. A form still open on a later tick, such as a filter whose
            // accept button did not close it, is closed instead of clicked again, so one filter
            // cannot loop forever.
            var handled = new HashSet<Form>();
            using (var list = new xReportList_UCv2())
            using (var timer = new Timer { Interval = 200 })
            {
                // Counts ticks for a timeout: after 150 ticks of 200 ms, about 30 seconds, every
                // tick only closes the topmost form.
                int ticks = 0;
                timer.Tick += (s, e) =>
                {
                    // The last visible, undisposed entry of Application.OpenForms is taken as the
                    // form a user would be facing.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.IsDisposed);
                    // With no form open the tick does nothing, so the timer can keep running while
                    // the handler loads data before its first dialog.
                    if (top == null || ++ticks > 150) { if (top != null) top.Close(); return; }
                    if (!handled.Add(top)) { top.Close(); return; }
                    var controls = All(top).ToList();
                    // The preview has been reached. Its document is exported to a temporary CSV
                    // file, read back as text and the file deleted, and then the form is closed so
                    // the handler's call can return.
                    if (top is DevExpress.XtraPrinting.Preview.PrintPreviewRibbonFormEx)
                    {
                        string file = Path.GetTempFileName();
                        ((DevExpress.XtraPrinting.Preview.PrintPreviewRibbonFormEx)top).PrintingSystem.ExportToCsv(file);
                        preview = File.ReadAllText(file);
                        File.Delete(file);
                        top.Close();
                        return;
                    }
                    // Only tiles whose filter needs a choice made ask for this. Every item of
                    // every checked list box is ticked, for example every department in the list.
                    if (pCheckAll)
                        foreach (CheckedListBox lb in controls.OfType<CheckedListBox>())
                            for (int i = 0; i < lb.Items.Count; i++) lb.SetItemChecked(i, true);
                    // Date edits whose name ends in "start" get Start, and every other date edit
                    // gets End, so a range filter spans the whole year.
                    foreach (DateEdit d in controls.OfType<DateEdit>())
                        d.EditValue = d.Name.EndsWith("start") ? Start : End;
                    // The accept button is found by its text. A form with neither button is
                    // closed, as a user cancelling it would.
                    Button accept = controls.OfType<Button>().FirstOrDefault(b => b.Text == "Use Filters" || b.Text == "Continue");
                    if (accept != null) accept.PerformClick(); else top.Close();
                };
                timer.Start();
                // The handler is private, so it is found by the name "tile" + pTile +
                // "_ItemClick". A tile name with no such method leaves handler null, and the
                // Invoke below throws.
                MethodInfo handler = typeof(xReportList_UCv2).GetMethod("tile" + pTile + "_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // A new tile item stands in for the clicked one; only its Text is set.
                var item = new TileItem { Text = pTile };
                // Runs the handler synchronously. Any modal dialog it opens runs its own message
                // loop, and the timer keeps ticking and answering inside it. An exception thrown
                // by the handler reaches the test wrapped in a TargetInvocationException.
                handler.Invoke(list, new object[] { item, new TileItemEventArgs(item) });
                // A report may preview without waiting (non-modal, or once a background load is done):
                // keep the timer going until it is closed.
                for (int i = 0; i < 100 && (preview == null || Application.OpenForms.Cast<Form>().Any(f => f.Visible && !f.IsDisposed)); i++)
                {
                    // Pumps messages so the timer's ticks are handled while no modal loop is
                    // running: at most 100 rounds of 50 ms, about 5 seconds, before giving up.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                // From here on no form is answered, so nothing the next test opens is clicked or
                // closed by this timer.
                timer.Stop();
            }
            // Null when no preview was exported, which the tests treat as the report showing
            // nothing.
            return preview;
        }

        /// <summary>
        /// A receipt inside the year that used coupon SPRING. The expected 25.00 equals its 20
        /// subtotal plus its 5 receipt discount.
        /// </summary>
        [Fact]
        public void SaleCouponTileShowsTheCouponsUsedInThePeriod()
        {
            PersistenceManager pm = NewStore();
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = 9; header.LocationId = "W1"; header.ReceiptNum = 9; header.ReceiptNumFull = "POS1-9"; header.InvGroupId = 1;
            header.ReceiptDateTime = new DateTime(2024, 6, 1, 12, 0, 0); header.SaleCouponId = 5; header.SaleCouponName = "SPRING";
            header.SubTotal = 20m; header.ReceiptDiscAmt = 5m; header.CashierUserName = "pat";
            pm.AddEntity(header);

            string preview = ClickTile("SaleCoupon");

            Assert.NotNull(preview);
            Assert.Contains("SPRING", preview);
            Assert.Contains("POS1-9", preview);
            Assert.Contains("25.00", preview);
        }

        /// <summary>
        /// Orders 7 and 8 differ only in OrderComplete, and each has a 100 cash deposit. Only the
        /// open one, order 7, may appear, and 150.00 is its 250 total less its 100 of deposits.
        /// </summary>
        [Fact]
        public void OpenSaleOrderDepositsTileListsTheDepositsOfOpenOrdersOnly()
        {
            PersistenceManager pm = NewStore();
            foreach (var o in new[] { new { Id = 7L, Complete = false }, new { Id = 8L, Complete = true } })
            {
                SOHeader order = pm.CreateEntity<SOHeader>();
                order.Id = o.Id; order.SoNumFull = "POS1-" + o.Id; order.CustomerName = "Pat Doe"; order.CustomerCode = 1; order.InvGroupId = 1;
                order.InvGroupName = "Main Store"; order.OrderDate = new DateTime(2024, 3, 1); order.Total = 250m; order.TotalDeposits = 100m;
                order.OrderComplete = o.Complete; order.IsVoided = false;
                pm.AddEntity(order);
                SOPayment payment = pm.CreateEntity<SOPayment>();
                payment.Id = o.Id; payment.SOId = o.Id; payment.Amount = 100m; payment.TenderType = "Cash"; payment.PaymentDate = new DateTime(2024, 3, 1); payment.IsVoided = false;
                pm.AddEntity(payment);
            }

            string preview = ClickTile("OpenSoDeposits");

            Assert.NotNull(preview);
            Assert.Contains("SO: POS1-7", preview);
            Assert.DoesNotContain("POS1-8", preview);
            Assert.Contains("150.00", preview);
        }

        /// <summary>
        /// The current user is set to an employee of company 7 before the click. The customer, of
        /// referral type 1 "Newspaper", should appear under the type name with their first and last
        /// names joined.
        /// </summary>
        [Fact]
        public void CustomerByReferralTypeTileListsTheCustomersOfTheTypesChosen()
        {
            PersistenceManager pm = NewStore();
            ReferalType type = pm.CreateEntity<ReferalType>();
            type.Id = 1; type.CompanyCode = 7; type.ReferalName = "Newspaper";
            pm.AddEntity(type);
            Employee emp = pm.CreateEntity<Employee>();
            emp.EmployeeId = 1; emp.CompanyCode = 7; emp.UserName = "pat";
            pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            Customer customer = pm.CreateEntity<Customer>();
            customer.CustomerCode = 1; customer.CompanyCode = 7; customer.FirstName = "Lee"; customer.LastName = "Roe"; customer.ReferalTypeId = 1;
            customer.ReferalName = "Newspaper"; customer.CreateDate = new DateTime(2024, 3, 1); customer.TotalSales = 40m; customer.TotalItemsSold = 2;
            pm.AddEntity(customer);

            string preview = ClickTile("CustReferType");

            Assert.NotNull(preview);
            Assert.Contains("Newspaper", preview);
            Assert.Contains("Lee Roe", preview);
        }

        /// <summary>
        /// pCheckAll ticks every department in the filter's list, but only department 4 exists in
        /// the store. The line of department 5 must therefore be left out even with all ticked.
        /// </summary>
        [Fact]
        public void ItemCustomerSalesTileKeepsTheLinesOfTheDepartmentsChosen()
        {
            PersistenceManager pm = NewStore();
            Departments dept = pm.CreateEntity<Departments>();
            dept.DepartmentCode = 4; dept.CompanyCode = 7; dept.Description = "Shoes";
            pm.AddEntity(dept);
            CompanyLocation location = pm.CreateEntity<CompanyLocation>();
            location.LocationId = "W1"; location.InvGroupId = 1;
            pm.AddEntity(location);
            Customer customer = pm.CreateEntity<Customer>();
            customer.CustomerCode = 1; customer.CompanyCode = 7; customer.FirstName = "Lee"; customer.LastName = "Roe";
            pm.AddEntity(customer);
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = 1; header.LocationId = "W1"; header.ReceiptNum = 1; header.ReceiptType = 0; header.CustomerCode = 1;
            // On the last day of the filter's range.
            header.ReceiptDateTime = new DateTime(2024, 12, 31, 12, 0, 0);
            pm.AddEntity(header);
            // One line of the chosen department, one of another.
            foreach (var l in new[] { new { Id = 1L, Dept = 4L, Desc = "Trail Boot" }, new { Id = 2L, Dept = 5L, Desc = "Wool Hat" } })
            {
                ReceiptDetail line = pm.CreateEntity<ReceiptDetail>();
                line.Id = l.Id; line.LocationId = "W1"; line.ReceiptNum = 1; line.ItemNum = l.Id; line.Description = l.Desc;
                line.DepartmentCode = l.Dept; line.Quantity = 1m; line.ExtPrice = 60m;
                pm.AddEntity(line);
            }

            string preview = ClickTile("ItemCustomerSales", true);

            Assert.NotNull(preview);
            Assert.Contains("Trail Boot", preview);
            Assert.DoesNotContain("Wool Hat", preview);
        }

        /// <summary>
        /// Calls the builder directly, with no screen. Cumulative hours run 9, 18, 27, 36 and 45,
        /// so the fourth shift (rows[3]) ends at 36 with no overtime and the fifth (rows[4])
        /// crosses 40 with 5 overtime hours. Pay of 450 is 45 hours at 10, and overtime pay of 25
        /// is 5 × 10 × 0.5. The first shift falls on a Monday, and WeekOf is the Sunday before it.
        /// </summary>
        [Fact]
        public void TimeClockHoursPastFortyInAWeekAreOvertime()
        {
            PersistenceManager pm = NewStore();
            Employee emp = pm.CreateEntity<Employee>();
            emp.EmployeeId = 1; emp.CompanyCode = 7; emp.UserName = "pat";
            pm.AddEntity(emp);
            // Five 9-hour shifts, Monday to Friday of one week: 45 hours, the last 5 of them overtime,
            // which earn half the rate again on top of the normal pay.
            for (int day = 0; day < 5; day++)
            {
                TimeClock shift = pm.CreateEntity<TimeClock>();
                shift.Id = day + 1; shift.EmployeeId = 1; shift.StoreName = "Main Store"; shift.LocationId = "W1"; shift.PayRate = 10m; shift.Inactive = false;
                shift.CheckIn = new DateTime(2024, 5, 6 + day, 8, 0, 0); shift.CheckOut = shift.CheckIn.Value.AddHours(9);
                pm.AddEntity(shift);
            }

            var rows = XtraTimeClockReport.BuildList(pm, Start, End, null);

            Assert.Equal(5, rows.Count);
            Assert.Equal(45m, rows.Sum(r => r.Hours));
            Assert.Equal(450m, rows.Sum(r => r.Pay));
            Assert.Equal(5m, rows[4].OvertimeHours);
            Assert.Equal(0m, rows[3].OvertimeHours);
            Assert.Equal(25m, rows.Sum(r => r.OvertimePay));
            Assert.Equal(new DateTime(2024, 5, 5), rows[0].WeekOf);
        }

        /// <summary>
        /// The 8 of tax on the first line is split by its rates' percentages into 6 and 2, and each
        /// rate row still carries the line's full 100 of sales. The untaxed line makes a
        /// "Non-Taxable" row of 10 under AllSales and no row under TaxableOnly. The group name
        /// "County" comes from the header's TaxGroupId 3.
        /// </summary>
        [Fact]
        public void TaxGroupReportSharesALinesTaxAmongItsRates()
        {
            PersistenceManager pm = NewStore();
            TaxGroups group = pm.CreateEntity<TaxGroups>();
            group.TaxGroupId = 3; group.TaxGroup = "County";
            pm.AddEntity(group);
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = 1; header.LocationId = "W1"; header.ReceiptNum = 1; header.TaxGroupId = 3; header.StoreName = "Main Store";
            pm.AddEntity(header);
            // A $100 line taxed $8 by a 6% state and a 2% city rate, and a $10 untaxed line.
            foreach (var l in new[] { new { Id = 1L, Price = 100m, Tax = 8m, Rates = "1,State,6,False;2,City,2,False" }, new { Id = 2L, Price = 10m, Tax = 0m, Rates = "" } })
            {
                ReceiptDetail line = pm.CreateEntity<ReceiptDetail>();
                line.Id = l.Id; line.LocationId = "W1"; line.ReceiptNum = 1; line.ReceiptType = 0; line.InvGroupId = 1; line.StoreName = "Main Store";
                line.ReceiptDateTime = new DateTime(2024, 5, 1); line.ExtPrice = l.Price; line.Tax = l.Tax; line.IsTaxable = l.Tax != 0; line.TaxRateItems = l.Rates;
                pm.AddEntity(line);
            }

            var all = global::WindowsApplication2.Helper_Classes.Reporting.cTaxReportData.BuildList(pm, Start, End, null, global::WindowsApplication2.Helper_Classes.Reporting.cTaxReportData.eTaxReport.AllSales);
            var taxable = global::WindowsApplication2.Helper_Classes.Reporting.cTaxReportData.BuildList(pm, Start, End, null, global::WindowsApplication2.Helper_Classes.Reporting.cTaxReportData.eTaxReport.TaxableOnly);

            Assert.Equal(6m, all.Single(r => r.RateName == "State").Tax);
            Assert.Equal(2m, all.Single(r => r.RateName == "City").Tax);
            Assert.Equal(100m, all.Single(r => r.RateName == "City").Sales);
            Assert.Equal(10m, all.Single(r => r.RateName == "Non-Taxable").Sales);
            Assert.Equal("County", all[0].TaxGroup);
            Assert.DoesNotContain(taxable, r => r.RateName == "Non-Taxable");
        }
    }
}
