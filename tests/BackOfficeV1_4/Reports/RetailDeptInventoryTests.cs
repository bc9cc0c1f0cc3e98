/*
 * Builds active-inventory rows for two stores and two departments, runs the retail department
 * inventory report filtered to one store, and checks each department's units, cost and retail
 * totals. It then passes the same rows to a list report, exports it to CSV and searches the text
 * for the title, the department names and a total printed with two decimals. The totals depend on
 * the store filter and on inactive items being left out.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// The retail department inventory report (report list, "Retail Department Inventory"): per
    /// department of the chosen stores, the units on hand and their value at average cost and at
    /// retail price, from the active inventory.
    /// </summary>
    public class RetailDeptInventoryTests
    {
        [Fact]
        public void EachDepartmentSumsItsStockAtCostAndRetail()
        {
            // The report is given this manager, so the rows added below are the only ones it can
            // read.
            PersistenceManager pm = new PersistenceManager(false);
            int id = 0;
            // Each call raises the shared counter, so every row gets its own Id and ItemNum, 1
            // through 5, and none replaces another in the manager.
            void Item(long store, string dept, long deptCode, decimal qty, decimal cost, decimal price, bool inactive = false)
            {
                _viewInventory row = pm.CreateEntity<_viewInventory>();
                row.Id = ++id; row.ItemNum = id; row.CompanyCode = cCompany.CompanyCode; row.InvGroupId = store; row.Inactive = inactive;
                row.Department = dept; row.DeptCode = deptCode; row.LocationOHQty = qty; row.AvgCost = cost; row.Price = price;
                pm.AddEntity(row);
            }
            Item(1, "Shoes", 10, 3, 10m, 25m);
            Item(1, "Shoes", 10, 2, 12m, 30m);
            Item(1, "Hats", 20, 4, 5m, 9m);
            Item(2, "Shoes", 10, 50, 10m, 25m);          // another store
            Item(1, "Shoes", 10, 7, 10m, 25m, true);     // inactive item

            var filters = new cFilters(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31));
            // Only store 1 is chosen, so the 50 units of store 2 must not reach the Shoes total.
            filters.InvGroupIds = new System.Collections.Generic.List<long> { 1 };
            filters.Departments = new System.Collections.Generic.List<string> { "Shoes", "Hats" };
            var rows = cRetailDeptInvReport.RunReport(pm, filters);

            // Shoes holds 3 + 2 = 5 units. If the inactive row's 7 units were counted, the total
            // would be 12, so this checks the inactive flag.
            var shoes = rows.Single(r => r.DeptName == "Shoes");
            Assert.Equal(5m, shoes.OnHand);
            Assert.Equal(54m, shoes.Cost);       // 3 x 10 + 2 x 12
            Assert.Equal(135m, shoes.Retail);    // 3 x 25 + 2 x 30
            // Hats is 4 units at a cost of 5, so 20.
            Assert.Equal(20m, rows.Single(r => r.DeptName == "Hats").Cost);

            var report = xrListReport.Create("Retail Department Inventory", xrListReport.Period(filters.StartDate, filters.EndDate), rows);
            string text;
            using (var csv = new MemoryStream())
            {
                report.ExportToCsv(csv);
                text = Encoding.UTF8.GetString(csv.ToArray());
            }
            Assert.Contains("Retail Department Inventory", text);
            Assert.Contains("Shoes", text);
            // The retail total of 135 has to appear with two decimals in the exported text, not
            // just as 135.
            Assert.Contains("135.00", text);
            Assert.Contains("Hats", text);
        }
    }
}
