/*
 * Drives head-office report tiles end to end. Each test fills a fresh persistence manager through
 * TwoStores plus rows of its own, calls ClickTile, and searches the CSV export of the print
 * preview. ClickTile invokes the tile's private click handler by reflection while a 100 ms
 * WinForms timer acts on whichever form is on top. The timer sets May 2024 into any date editors,
 * ticks grid rows whose string properties match the given names, and presses OK or Continue. When
 * it reaches the preview, it exports the preview to CSV and closes it. The calling thread pumps
 * messages until that text arrives or about five seconds pass.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Reports;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// Head-office report tiles clicked through the report list's own handlers, a timer playing
    /// the user: it gives the date dialog May 2024, accepts the store and grouping filters as
    /// they come (ticking what the test names) and keeps the text of the preview.
    /// </summary>
    [Collection("Screens")]
    public class ReportListTileTests
    {
        /// <summary>
        /// Creates store group 1 (Main Store, location R1, MAIN) and store group 2 (Mall Store, R2,
        /// MALL), each with a matching company location, and sets Form1.mPersMgr to the new
        /// manager. Tests add their rows to the returned manager afterwards, and nothing is saved.
        /// </summary>
        internal static PersistenceManager TwoStores()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            foreach (var (loc, group, num, name) in new[] { ("R1", 1L, "MAIN", "Main Store"), ("R2", 2L, "MALL", "Mall Store") })
            {
                InvGroup store = pm.CreateEntity<InvGroup>();
                store.InvGroupId = group; store.DisplayName = name; store.CompanyCode = cCompany.CompanyCode; store.IsWarehouse = false;
                pm.AddEntity(store);
                CompanyLocation wkst = pm.CreateEntity<CompanyLocation>();
                wkst.LocationId = loc; wkst.InvGroupId = group; wkst.StoreNum = num; wkst.StoreName = name; wkst.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(wkst);
            }
            return pm;
        }

        /// <summary>Clicks the tile and returns the preview's text (CSV); pTick names rows of the filter's grids to tick.</summary>
        internal static string ClickTile(string pTile, params string[] pTick)
        {
            // Uses a new report list, which is disposed once the preview text is taken.
            using (var list = new xReportList())
                return ClickTile(list, pTile, pTick);
        }

        /// <summary>
        /// Takes the list as a parameter so that one test can click the same tile twice on one
        /// instance. It returns null if no preview appears within the wait.
        /// </summary>
        internal static string ClickTile(xReportList list, string pTile, params string[] pTick)
        {
            // Set by the timer handler; the wait loop below stops as soon as it is non-null.
            string preview = null;
            // Forms that have already been answered once. Meeting one again means pressing its
            // button did not dismiss it, so it is closed instead of clicked again.
            var handled = new HashSet<Form>();
            // A System.Windows.Forms timer ticks on the UI thread whenever messages are pumped.
            // That lets it answer forms while the tile handler, a modal dialog or the wait loop
            // below is pumping.
            using (var timer = new Timer { Interval = 100 })
            {
                int ticks = 0;
                timer.Tick += (s, e) =>
                {
                    // The last visible, undisposed open form is taken as the top one. With no such
                    // form, the tick does nothing. After 300 ticks, about 30 seconds, it only
                    // closes whatever is on top.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.IsDisposed);
                    if (top == null || ++ticks > 300) { top?.Close(); return; }
                    // Once the preview is reached, its printing system is exported to CSV, read as
                    // UTF-8, and the preview is closed, which ends the wait loop.
                    if (top is DevExpress.XtraPrinting.Preview.PrintPreviewRibbonFormEx)
                    {
                        using (var csv = new MemoryStream())
                        {
                            ((DevExpress.XtraPrinting.Preview.PrintPreviewRibbonFormEx)top).PrintingSystem.ExportToCsv(csv);
                            preview = System.Text.Encoding.UTF8.GetString(csv.ToArray());
                        }
                        top.Close();
                        return;
                    }
                    if (!handled.Add(top)) { top.Close(); return; }
                    var controls = All(top).ToList();
                    // dateStart and dateEnd are private fields looked up by name; forms without
                    // them are skipped. When present, they are set to 1 and 31 May 2024.
                    foreach (var field in new[] { "dateStart", "dateEnd" })
                    {
                        var date = top.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(top) as DateEdit;
                        if (date != null) date.DateTime = field == "dateStart" ? new DateTime(2024, 5, 1) : new DateTime(2024, 5, 31);
                    }
                    // For each grid bound through a BindingSource, a row is ticked when any of its
                    // string properties equals a name in pTick, by setting Selected or else
                    // isSelected. Rows with neither property are left as they are.
                    foreach (var grid in controls.OfType<DevExpress.XtraGrid.GridControl>())
                        foreach (object row in ((grid.DataSource as BindingSource)?.List ?? (System.Collections.IList)new object[0]))
                            if (pTick.Any(t => row.GetType().GetProperties().Any(p => p.PropertyType == typeof(string) && (string)p.GetValue(row) == t)))
                                (row.GetType().GetProperty("Selected") ?? row.GetType().GetProperty("isSelected"))?.SetValue(row, true);
                    // The first button labelled OK or Continue accepts the form; a form with
                    // neither button is closed.
                    Button accept = controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK" || b.Text == "Continue");
                    if (accept != null) accept.PerformClick(); else top.Close();
                };
                timer.Start();
                // The tile field and its handler are private and are found as tile<name> and
                // tile<name>_ItemClick, so pTile must match both exactly. Invoking the handler
                // stands in for a user's click.
                var tile = typeof(xReportList).GetField("tile" + pTile, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
                typeof(xReportList).GetMethod("tile" + pTile + "_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list, new[] { tile, new TileItemEventArgs((TileItem)tile) });
                // the report loads in the background, then previews without waiting
                for (int i = 0; i < 200 && preview == null; i++)
                {
                    // DoEvents lets the timer ticks and the report's completion run. The 200
                    // rounds of 25 ms cap the wait at about five seconds, plus whatever time
                    // DoEvents itself takes.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(25);
                }
                // The timer is stopped before it is disposed, so no tick runs after the wait has
                // ended.
                timer.Stop();
            }
            return preview;
        }

        [Fact]
        public void ATileRunASecondTimeCountsEachStoreOnce()
        {
            PersistenceManager pm = TwoStores();
            Inventory boot = pm.CreateEntity<Inventory>();
            boot.ItemNum = 101; boot.Sku = "BOOT-T"; boot.IsTaxable = true; boot.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(boot);
            long id = 0;
            // R1 sells one boot and R2 sells two. Each header's subtotal, tax and total scale with
            // the quantity, so R2 has 200, 16 and 216.
            foreach (var (loc, store, name, num, qty) in new[] { ("R1", 1L, "Main Store", 1L, 1m), ("R2", 2L, "Mall Store", 1L, 2m) })
            {
                ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
                header.Id = ++id; header.LocationId = loc; header.ReceiptNum = num; header.ReceiptType = 0; header.InvGroupId = store; header.StoreName = name;
                header.ReceiptDateTime = new DateTime(2024, 5, 2, 10, 0, 0); header.SubTotalAdj = qty * 100m; header.Tax = qty * 8m; header.Total = qty * 108m;
                header.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(header);
                ReceiptDetail line = pm.CreateEntity<ReceiptDetail>();
                line.Id = ++id; line.LocationId = loc; line.ReceiptNum = num; line.ItemNum = 101; line.Quantity = qty; line.ExtPrice = qty * 100m; line.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(line);
            }

            string first, second;
            using (var list = new xReportList())
            {
                first = ClickTile(list, "ItemizedTaxGroupReport", "Main Store", "Mall Store");
                // Same list, same ticks: any totals the list carries over between runs would show
                // up as a difference from the first run.
                second = ClickTile(list, "ItemizedTaxGroupReport", "Main Store", "Mall Store");
            }

            Assert.Contains("Main Store,100.00,8.00", first);
            Assert.Contains("Mall Store,200.00,16.00", first);
            Assert.Equal(first, second);
        }

        [Fact]
        public void AnOrderPaidToItsSubtotalAndThenItsTaxIsBookedOnce()
        {
            PersistenceManager pm = TwoStores();
            SOHeader order = pm.CreateEntity<SOHeader>();
            order.Id = 701; order.LocationId = "R1"; order.InvGroupId = 1; order.InvGroupName = "Main Store"; order.SubTotalAdj = 100m; order.Total = 108m;
            order.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(order);
            // The order is paid in two parts, 100 on 2 May and 8 on 3 May. The report must show it
            // once, with a subtotal of 100, tax of 8 and a total of 108, rather than splitting or
            // doubling it across the payments.
            foreach (var (id, day, amount) in new[] { (711L, 2, 100m), (712L, 3, 8m) })
            {
                SOPayment payment = pm.CreateEntity<SOPayment>();
                payment.Id = id; payment.SOId = 701; payment.LocationId = "R1"; payment.PaymentDate = new DateTime(2024, 5, day, 10, 0, 0); payment.Amount = amount;
                payment.IsVoided = false; payment.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(payment);
            }

            // Ticks only Main Store, the order's group.
            string preview = ClickTile("ItemizedTaxGroupReport", "Main Store");

            Assert.Contains("Main Store,100.00,8.00,108.00", preview);
        }

        [Fact]
        public void TheListLayoutShowsTheColumnsPastTheFourteenthOfAnOpenServiceOrder()
        {
            PersistenceManager pm = TwoStores();
            ServiceHeader order = pm.CreateEntity<ServiceHeader>();
            order.Id = 601; order.ServiceNum = "7"; order.LocationId = "R2"; order.StoreName = "Mall Store"; order.InvGroupId = 2; order.CustomerName = "Bob Ray";
            order.Status = "Open"; order.IsComplete = false; order.IsVoided = false; order.TotalActual = 131; order.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(order);
            ServiceDetail part = pm.CreateEntity<ServiceDetail>();
            part.Id = 611; part.ServiceHeaderId = 601; part.Quantity = 1; part.Price = 80m; part.PriceOriginal = 80m; part.ExtPrice = 80m; part.ExtCost = 30m;
            pm.AddEntity(part);
            ServiceWork labour = pm.CreateEntity<ServiceWork>();
            labour.Id = 621; labour.ServiceHeaderId = 601; labour.PriceActual = 45m; labour.PriceEstimate = 45m; labour.LaborCostExt = 20m;
            pm.AddEntity(labour);
            ServiceTender deposit = pm.CreateEntity<ServiceTender>();
            deposit.Id = 631; deposit.ServiceHeaderId = 601; deposit.LocationId = "R2"; deposit.Amount = 30m; deposit.TenderType = "Credit Card"; deposit.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(deposit);

            // No names are given, so every filter is accepted as it comes.
            string preview = ClickTile("OpenServiceOrderSumm");

            Assert.NotNull(preview);
            // the row's values, over as many lines as the page needs: parts and labour with their margins,
            // the order and its customer, its status, deposits, amount due and total
            string values = string.Join(",", preview.Split('\n').Select(l => l.Trim()));
            // Parts margin is 80 - 30 = 50 and labour margin is 45 - 20 = 25. "7 MALL" joins the
            // service number and the store number.
            Assert.Contains(",30.00,50.00,80.00,80.00,0.00,20.00,25.00,45.00,45.00,0.00,7 MALL,Mall Store,R2,Bob Ray,Open,", values);
            // The 30 deposit against the 131 total leaves 101 due.
            Assert.Contains(",30.00,101.00,131.00,", values);
        }

        [Fact]
        public void EmployeeSalesListsOnlyTheEmployeesTicked()
        {
            PersistenceManager pm = TwoStores();
            foreach (var (id, name) in new[] { (4L, "pat"), (5L, "sam") })
            {
                Employee emp = pm.CreateEntity<Employee>();
                emp.EmployeeId = id; emp.UserName = name; emp.CompanyCode = cCompany.CompanyCode; emp.Inactive = false;
                pm.AddEntity(emp);
            }
            int line = 0;
            // pat has receipts 1 and 3 (115 and 30) and sam has receipt 2 (160), all at Main Store
            // and each dated the day after its receipt number.
            foreach (var (emp, name, num, amount) in new[] { (4L, "pat", 1L, 115m), (5L, "sam", 2L, 160m), (4L, "pat", 3L, 30m) })
            {
                _viewReceiptsView row = pm.CreateEntity<_viewReceiptsView>();
                row.Id = ++line; row.CompanyCode = cCompany.CompanyCode; row.LocationId = "R1"; row.InvGroupId = 1; row.StoreName = "Main Store";
                row.ReceiptNum = num; row.RecNumFull = "MAIN-" + num; row.ReceiptType = 0; row.ReceiptDateTime = new DateTime(2024, 5, (int)num + 1, 10, 0, 0);
                row.EmployeeId = emp; row.CreatedBy = emp; row.UserName = name; row.Quantity = 1; row.ExtPrice = amount; row.ExtPriceAdj = amount;
                pm.AddEntity(row);
            }

            // Ticking pat in the filter grid must leave out sam's receipt and his name.
            string preview = ClickTile("EmployeeSales", "pat");

            Assert.NotNull(preview);
            Assert.Contains("MAIN-1", preview);
            Assert.Contains("MAIN-3", preview);
            Assert.DoesNotContain("MAIN-2", preview);
            Assert.DoesNotContain("sam", preview);
        }

        [Fact]
        public void CustomerHistoryDetailListsEachReceiptAndOrderOnce()
        {
            PersistenceManager pm = TwoStores();
            foreach (var (code, first, last) in new[] { (31L, "Ann", "Lee"), (32L, "Bob", "Ray") })
            {
                Customer customer = pm.CreateEntity<Customer>();
                customer.CustomerCode = code; customer.CustomerId = "C" + code; customer.FirstName = first; customer.LastName = last; customer.CompanyCode = cCompany.CompanyCode; customer.Inactive = false;
                pm.AddEntity(customer);
            }
            long id = 0;
            // Ann (31) has MAIN-1 on 2 May and MALL-5 on 4 May, and Bob (32) has MAIN-2 on 3 May.
            // The order below is also Ann's.
            foreach (var (loc, store, num, cust, day, total) in new[] { ("R1", "Main Store", 1L, 31L, 2, 123m), ("R2", "Mall Store", 5L, 31L, 4, 101.4m), ("R1", "Main Store", 2L, 32L, 3, 172.8m) })
            {
                ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
                header.Id = ++id; header.LocationId = loc; header.ReceiptNum = num; header.ReceiptNumFull = loc == "R1" ? "MAIN-" + num : "MALL-" + num; header.ReceiptType = 0;
                header.StoreName = store; header.CustomerCode = cust; header.ReceiptDateTime = new DateTime(2024, 5, day, 11, 0, 0);
                header.SubTotal = total; header.SubTotalAdj = total; header.Total = total; header.Tax = 0m; header.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(header);
            }
            // the first receipt's lines, as a register writes them (its header holds no item count)
            foreach (var (lineId, qty) in new[] { (11L, 2m), (12L, 3m) })
            {
                ReceiptDetail line = pm.CreateEntity<ReceiptDetail>();
                line.Id = lineId; line.LocationId = "R1"; line.ReceiptNum = 1; line.Quantity = qty; line.CompanyCode = cCompany.CompanyCode;
                pm.AddEntity(line);
            }
            SOHeader order = pm.CreateEntity<SOHeader>();
            order.Id = 501; order.SONum = 1; order.SoNumFull = "MAIN-SO1"; order.LocationId = "R1"; order.CustomerCode = 31; order.CustomerName = "Ann Lee";
            order.OrderDate = new DateTime(2024, 5, 11); order.Total = 216m; order.TotalDeposits = 50m; order.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(order);

            string preview = ClickTile("CustomerHistoryDetail");

            Assert.NotNull(preview);
            var lines = preview.Split('\n');
            // Each receipt number, fenced by commas, must appear on exactly one line.
            foreach (var receipt in new[] { "MAIN-1", "MALL-5", "MAIN-2" })
                Assert.Single(lines, l => l.Contains("," + receipt + ","));
            Assert.Single(lines, l => (l + ",").Contains(",216.00,"));    // the order's total
            // the first receipt's row counts it once with its 5 items
            Assert.Contains(",MAIN-1,Main Store,R1,123.00,0.00,123.00,1.00,5.00,", string.Join(",", lines.Select(l => l.Trim())));
            // Ann's receipts and her order come before Bob's receipt
            Assert.True(Array.FindIndex(lines, l => l.Contains(",MALL-5,")) < Array.FindIndex(lines, l => l.Contains(",MAIN-2,")));
        }

        [Fact]
        public void CustomerHistoryAddsEachReceiptsDiscountedSubtotal()
        {
            PersistenceManager pm = TwoStores();
            Customer customer = pm.CreateEntity<Customer>();
            customer.CustomerCode = 31; customer.CustomerId = "C31"; customer.FirstName = "Ann"; customer.LastName = "Lee"; customer.CompanyCode = cCompany.CompanyCode; customer.Inactive = false;
            pm.AddEntity(customer);
            // Receipt 1 is 100 with a 10 discount and receipt 2 is 50 with none, so 90 + 50 = 140
            // is the expected sum.
            foreach (var (id, subTotal, adjusted) in new[] { (1L, 100m, 90m), (2L, 50m, 50m) })
            {
                ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
                header.Id = id; header.LocationId = "R1"; header.ReceiptNum = id; header.ReceiptNumFull = "MAIN-" + id; header.ReceiptType = 0; header.StoreName = "Main Store";
                header.CustomerCode = 31; header.ReceiptDateTime = new DateTime(2024, 5, (int)id + 1, 11, 0, 0); header.CompanyCode = cCompany.CompanyCode;
                header.SubTotal = subTotal; header.ReceiptDiscAmt = subTotal - adjusted; header.SubTotalAdj = adjusted; header.Tax = 0m; header.Total = adjusted;
                pm.AddEntity(header);
            }

            string preview = ClickTile("CustomerHistory");

            Assert.NotNull(preview);
            Assert.Contains(",140.00,0.00,140.00,", preview);   // the 10 off the first receipt counts in its subtotal too
        }

        [Fact]
        public void CustomerHistoryDetailShowsTheOrdersCustomerId()
        {
            PersistenceManager pm = TwoStores();
            Customer customer = pm.CreateEntity<Customer>();
            customer.CustomerCode = 31; customer.CustomerId = "C31"; customer.FirstName = "Ann"; customer.LastName = "Lee"; customer.CompanyCode = cCompany.CompanyCode; customer.Inactive = false;
            pm.AddEntity(customer);
            // Only the order is added, and it has no customer id of its own, so C31 in its row has
            // to come from customer 31.
            SOHeader order = pm.CreateEntity<SOHeader>();
            order.Id = 501; order.SONum = 1; order.SoNumFull = "MAIN-SO1"; order.LocationId = "R1"; order.CustomerCode = 31; order.CustomerName = "Ann Lee";
            order.OrderDate = new DateTime(2024, 5, 11); order.Total = 216m; order.TotalDeposits = 50m; order.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(order);

            string preview = ClickTile("CustomerHistoryDetail");

            Assert.NotNull(preview);
            // the order's row (the only one) names the customer by code and id, as a receipt's row does
            Assert.Contains(",31,C31,", preview);
        }
    }
}
