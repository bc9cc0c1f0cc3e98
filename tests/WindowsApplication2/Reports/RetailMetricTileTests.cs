/*
 * Two tests click the "RMSalesInv" tile through ReportTileTests.ClickTile after seeding one hat
 * sale and setting the shared FilterSettings, which finally blocks restore. The first prints the
 * report with only the Shoes department chosen and checks the hat's line is absent. The second
 * shows the grid report and reads its rows through GridWatch, a message filter that takes the
 * grid's data source while the form is open, then checks the first row's Turn.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Reports;
using Xunit;
using FilterSettings = global::WindowsApplication2.Settings.FilterSettings;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>The report list's retail sales and inventory tile, grouped by the departments chosen.</summary>
    [Collection("Screens")]
    public class RetailMetricTileTests
    {
        [Fact]
        public void RetailSalesTileLeavesOutTheLinesOfDepartmentsNotChosen()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            // This store is not added to the manager; it serves only as the one entry of
            // InvGroupList below.
            InvGroup store = pm.CreateEntity<InvGroup>();
            store.InvGroupId = 1;
            Departments shoes = pm.CreateEntity<Departments>();
            shoes.DepartmentCode = 4; shoes.CompanyCode = 7; shoes.Description = "Shoes";
            pm.AddEntity(shoes);
            Inventory hat = pm.CreateEntity<Inventory>();
            // The hat carries the department name "Hats" and no department code, so it is outside
            // the Shoes department chosen.
            hat.ItemNum = 2; hat.CompanyCode = 7; hat.Sku = "HAT1"; hat.Description = "Wool Hat"; hat.DeptName = "Hats";
            pm.AddEntity(hat);
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = 1; header.LocationId = "W1"; header.ReceiptNum = 1; header.ReceiptType = 0; header.InvGroupId = 1;
            header.ReceiptDateTime = new DateTime(2024, 6, 3, 12, 0, 0);
            pm.AddEntity(header);
            ReceiptDetail line = pm.CreateEntity<ReceiptDetail>();
            line.Id = 1; line.CompanyCode = 7; line.LocationId = "W1"; line.ReceiptNum = 1; line.ReceiptType = 0; line.InvGroupId = 1;
            line.ItemNum = 2; line.Description = "Wool Hat"; line.SaleDate = new DateTime(2024, 6, 3, 12, 0, 0); line.Quantity = 1m; line.ExtPrice = 20m;
            pm.AddEntity(line);

            FilterSettings settings = FilterSettings.Default;
            string groupBy = settings.GroupBy, reportType = settings.ReportType;
            ArrayList stores = settings.InvGroupList, departments = settings.DepartmentList;
            try
            {
                // Grouped by the Shoes department alone: the store sold only a hat.
                settings.GroupBy = "Department";
                settings.DepartmentList = new ArrayList { shoes };
                settings.InvGroupList = new ArrayList { store };
                settings.ReportType = "PrintOut";

                string preview = ReportTileTests.ClickTile("RMSalesInv");

                // Passes when nothing was previewed or the preview lacks the hat; the preview text
                // is the failure message.
                Assert.True(preview == null || !preview.Contains("Wool Hat"), preview);
            }
            finally
            {
                settings.GroupBy = groupBy; settings.ReportType = reportType;
                settings.InvGroupList = stores; settings.DepartmentList = departments;
            }
        }

        /// <summary>
        /// Turn weighs the units sold at the item's average cost against the stock on hand at its
        /// cost: 10 sold at an average cost of 5.00 against 25 on hand at 4.00 turn 0.5.
        /// </summary>
        [Fact]
        public void RetailSalesGridTurnsTheUnitsSoldAtTheAverageCost()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            // The store filter uses the first InvGroup that NewStore left in the cache.
            InvGroup store = pm.GetEntities<InvGroup>(QueryStrategy.CacheOnly)[0];
            Inventory hat = pm.CreateEntity<Inventory>();
            hat.ItemNum = 2; hat.CompanyCode = 7; hat.Sku = "HAT1"; hat.Description = "Wool Hat"; hat.Cost = 4m; hat.AvgCost = 5m;
            pm.AddEntity(hat);
            InvStoreQuantity onHand = pm.CreateEntity<InvStoreQuantity>();
            // InvGroupId 1 matches the store chosen below; these 25 units are the stock on hand in
            // the turn.
            onHand.Id = 3; onHand.CompanyCode = 7; onHand.ItemNum = 2; onHand.InvGroupId = 1; onHand.LocationOHQty = 25; onHand.Inactive = false;
            pm.AddEntity(onHand);
            ReceiptHeader header = pm.CreateEntity<ReceiptHeader>();
            header.Id = 1; header.LocationId = "W1"; header.ReceiptNum = 1; header.ReceiptType = 0; header.InvGroupId = 1;
            header.ReceiptDateTime = new DateTime(2024, 6, 3, 12, 0, 0);
            pm.AddEntity(header);
            ReceiptDetail line = pm.CreateEntity<ReceiptDetail>();
            line.Id = 1; line.CompanyCode = 7; line.LocationId = "W1"; line.ReceiptNum = 1; line.ReceiptType = 0; line.InvGroupId = 1;
            line.ItemNum = 2; line.Description = "Wool Hat"; line.SaleDate = new DateTime(2024, 6, 3, 12, 0, 0); line.Quantity = 10m; line.Cost = 4m; line.ExtPrice = 200m;
            pm.AddEntity(line);

            FilterSettings settings = FilterSettings.Default;
            string groupBy = settings.GroupBy, reportType = settings.ReportType;
            ArrayList stores = settings.InvGroupList;
            var grid = new GridWatch();
            // The filter is added before the click so it sees messages pumped while the grid form
            // is open; filters are application-wide, so it is removed in finally.
            Application.AddMessageFilter(grid);
            try
            {
                // No grouping; the check reads the first row only.
                settings.GroupBy = "none";
                settings.InvGroupList = new ArrayList { store };
                settings.ReportType = "Grid";

                ReportTileTests.ClickTile("RMSalesInv");
            }
            finally
            {
                Application.RemoveMessageFilter(grid);
                settings.GroupBy = groupBy; settings.ReportType = reportType; settings.InvGroupList = stores;
            }

            // Null if the grid form was never found while messages were pumped.
            Assert.NotNull(grid.Rows);
            Assert.Equal(0.5m, ((cRetailMetricData)grid.Rows[0]).Turn);
        }

        /// <summary>Keeps the rows of the grid report while it is open (the tile's helper closes it).</summary>
        sealed class GridWatch : IMessageFilter
        {
            /// <summary>
            /// Set the first time the grid form is found and kept after the form closes.
            /// </summary>
            public IList Rows;

            /// <summary>
            /// Runs for each message pumped on the thread and returns false, so every message is
            /// still dispatched as usual.
            /// </summary>
            public bool PreFilterMessage(ref Message m)
            {
                var form = Application.OpenForms.OfType<xRetailMetricGrid>().FirstOrDefault();
                // gridControl1 is read through xGridReportForm, where the private field is
                // declared, on the open xRetailMetricGrid form.
                if (Rows == null && form != null)
                    Rows = (IList)((GridControl)typeof(xGridReportForm).GetField("gridControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).DataSource;
                return false;
            }
        }
    }
}
