/*
 * Three tests run report code against the store from ReportTileTests.NewStore. Each seeds
 * entities, sets CommonUser.CurrentUser and the shared FilterSettings (the second also the
 * CompanySettings week start), runs a tile or report, and restores all of these in finally blocks
 * so later tests in the "Screens" collection see the earlier values. The second test uses a timer
 * to close any modal form while the report runs and records whether the one-week sales report was
 * among them. The third reaches a private method and a private static field by reflection.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;
using Xunit;
using CompanySettings = global::WindowsApplication2.Settings.CompanySettings;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The best seller metric tile (all stores together, grouped by style): a gift card activated
    /// in the period is a row of its own, under its card number, beside an item that has no style.
    /// </summary>
    [Collection("Screens")]
    public class BestSellerMetricTileTests
    {
        [Fact]
        public void AGiftCardIsARowOfItsOwnBesideAnItemWithNoStyle()
        {
            // The entities below all use CompanyCode 7, location "W1" and InvGroupId 1 so the
            // receipt, its lines, the location and the user match one another.
            PersistenceManager pm = ReportTileTests.NewStore();
            CompanyLocation location = pm.CreateEntity<CompanyLocation>();
            location.LocationId = "W1"; location.CompanyCode = 7; location.InvGroupId = 1;
            pm.AddEntity(location);
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = 1; header.CompanyCode = 7; header.LocationId = "W1"; header.ReceiptNum = 1; header.ReceiptType = 0; header.InvGroupId = 1;
            header.ReceiptDateTime = new DateTime(2024, 6, 1, 12, 0, 0);
            pm.AddEntity(header);
            // The mug gets no style, so grouping by style puts it in a row with no style.
            Inventory mug = pm.CreateEntity<Inventory>(); mug.ItemNum = 10; mug.CompanyCode = 7; mug.Sku = "MUG"; pm.AddEntity(mug);
            ReceiptDetail sale = pm.CreateEntity<ReceiptDetail>();
            sale.Id = 1; sale.CompanyCode = 7; sale.LocationId = "W1"; sale.ReceiptNum = 1; sale.ReceiptType = 0; sale.InvGroupId = 1;
            sale.ItemNum = 10; sale.ItemSku = "MUG"; sale.Description = "Mug"; sale.Quantity = 2m; sale.ExtPrice = 16m; sale.Cost = 3m;
            pm.AddEntity(sale);
            ReceiptDetail card = pm.CreateEntity<ReceiptDetail>();
            card.Id = 2; card.CompanyCode = 7; card.LocationId = "W1"; card.ReceiptNum = 1; card.ReceiptType = 0; card.InvGroupId = 1;
            // The card line sets IsGCActivation and Barcode and no ItemNum; the test expects its
            // row under the barcode "GC-1001".
            card.IsGCActivation = true; card.Barcode = "GC-1001"; card.Description = "Gift Card"; card.Quantity = 1m; card.ExtPrice = 25m; card.Cost = 0m;
            pm.AddEntity(card);
            Employee user = pm.CreateEntity<Employee>(); user.EmployeeId = 1; user.CompanyCode = 7;
            // CurrentUser is static and shared, so it is set only for the run and reset to null in
            // finally.
            CommonUser.CurrentUser = user;
            var filters = global::WindowsApplication2.Settings.FilterSettings.Default;
            // FilterSettings.Default is shared by every test, so GroupBy is saved here and put
            // back in finally.
            string groupBy = filters.GroupBy;
            filters.GroupBy = "style";
            string preview;
            try { preview = ReportTileTests.ClickTile("BestSellarMetric", true); }
            finally { CommonUser.CurrentUser = null; filters.GroupBy = groupBy; }

            Assert.NotNull(preview);
            Assert.Contains("GC-1001", preview);
            // 16.00 is the mug's ExtPrice for its 2 units and 25.00 the card's, so the mug's row
            // and the card's row both appear.
            Assert.Contains("16.00", preview);
            Assert.Contains("25.00", preview);
        }

        /// <summary>
        /// The one week sales report of the same file, filtered to the Shoes department: the store
        /// sold only a hat that week, so there is no data, not a row for the hat.
        /// </summary>
        [Fact]
        public void OneWeekSalesOfADepartmentWithNoSalesShowsNoOtherDepartment()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            // The store filter uses the first InvGroup that NewStore left in the cache.
            InvGroup store = pm.GetEntities<InvGroup>(QueryStrategy.CacheOnly)[0];
            CompanyLocation location = pm.CreateEntity<CompanyLocation>();
            location.LocationId = "W1"; location.CompanyCode = 7; location.InvGroupId = 1;
            pm.AddEntity(location);
            Departments shoes = pm.CreateEntity<Departments>();
            shoes.DepartmentCode = 4; shoes.CompanyCode = 7; shoes.Description = "Shoes";
            pm.AddEntity(shoes);
            // The hat is in department 5, not the Shoes code 4, so filtering to Shoes leaves no
            // sale.
            Inventory hat = pm.CreateEntity<Inventory>(); hat.ItemNum = 2; hat.CompanyCode = 7; hat.DepartmentCode = 5; pm.AddEntity(hat);
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = 1; header.CompanyCode = 7; header.LocationId = "W1"; header.ReceiptNum = 1; header.ReceiptType = 0; header.InvGroupId = 1;
            // June 4 2024 lies in the week that starts on June 3, the start set below.
            header.ReceiptDateTime = new DateTime(2024, 6, 4, 12, 0, 0);
            pm.AddEntity(header);
            ReceiptDetail line = pm.CreateEntity<ReceiptDetail>();
            line.Id = 1; line.CompanyCode = 7; line.LocationId = "W1"; line.ReceiptNum = 1; line.ReceiptType = 0; line.InvGroupId = 1;
            line.ItemNum = 2; line.Description = "Wool Hat"; line.Quantity = 1m; line.ExtPriceAdj = 20m;
            pm.AddEntity(line);
            Employee user = pm.CreateEntity<Employee>(); user.EmployeeId = 1; user.CompanyCode = 7;
            CommonUser.CurrentUser = user;
            var filters = global::WindowsApplication2.Settings.FilterSettings.Default;
            string groupBy = filters.GroupBy;
            // Both lists are saved here and restored in finally, like GroupBy.
            ArrayList stores = filters.InvGroupList, departments = filters.DepartmentList;
            DateTime start = CompanySettings.Default.mDateFilter1start;
            bool shown = false;
            // The WinForms timer ticks on this thread while a modal form's message loop runs, so
            // every 300 ms it closes each open modal form, lets RunReport return, and marks
            // whether one was the one-week sales report.
            using (var guard = new Timer { Interval = 300 })
            {
                guard.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) { shown |= f is xOneWeekSalesReport; f.Close(); }
                };
                try
                {
                    filters.GroupBy = "Department";
                    filters.DepartmentList = new ArrayList { shoes };
                    filters.InvGroupList = new ArrayList { store };
                    CompanySettings.Default.mDateFilter1start = new DateTime(2024, 6, 3);
                    guard.Start();
                    cOneWeekSalesReport.RunReport(pm);
                }
                finally
                {
                    CommonUser.CurrentUser = null; filters.GroupBy = groupBy; filters.InvGroupList = stores; filters.DepartmentList = departments;
                    CompanySettings.Default.mDateFilter1start = start;
                }
            }

            // No one-week sales report window was seen; the run ended with no report to show.
            Assert.False(shown);
        }

        /// <summary>
        /// A background run whose load fails (the user logged off after it was set up) leaves no
        /// list for its caller, not the list of the run before it.
        /// </summary>
        [Fact]
        public void AFailedBackgroundRunLeavesNoEarlierResult()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            Employee user = pm.CreateEntity<Employee>(); user.EmployeeId = 1; user.CompanyCode = 7;
            CommonUser.CurrentUser = user;
            cBestSellerMetricReport report;
            try
            {
                // A first run, with a user logged on, gives a result: the earlier list that the
                // failed run below must not leave behind.
                Assert.NotNull(cBestSellerMetricReport.RunReportBackground(pm, false));
                // The report is built while the user is still set.
                report = new cBestSellerMetricReport(pm, false, true);
            }
            finally { CommonUser.CurrentUser = null; }

            // CurrentUser is null by now, so calling the private CreateReportBackground by
            // reflection runs its load with no user, the failing case.
            typeof(cBestSellerMetricReport).GetMethod("CreateReportBackground", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(report, null);

            // bReportData is static, so it is read with a null instance.
            Assert.Null(typeof(cBestSellerMetricReport).GetField("bReportData", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
        }
    }
}

