/*
 * Saves a store, its register, a department, two items and two receipts with the same number
 * through a connected manager set as Form1.mPersMgr. It then runs the sales by department report
 * with a fresh manager and restores the old manager in the finally block. The expected department
 * row sums only register R1's receipt 7: 2 boots and 4 socks, the receipt's discount and the
 * lines' costs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// Sales by department reads the receipts view, which is computed from the receipt tables: the
    /// lines of a sale saved there show under their store and their item's department, a receipt
    /// discount shared among its lines by price.
    /// </summary>
    [Collection("Screens")]
    public class ReceiptsViewTests : OwnDataFolder
    {
        [Fact]
        public void ASaleSavedInTheReceiptTablesShowsInSalesByDepartment()
        {
            PersistenceManager oldPersMgr = Form1.mPersMgr;
            PersistenceManager pm = Form1.mPersMgr = new PersistenceManager();
            try
            {
                long? company = cCompany.CompanyCode;
                // Creates one entity, fills it and adds it to the shared manager in a single call.
                void Add<T>(Action<T> set) where T : Entity { T e = pm.CreateEntity<T>(); set(e); pm.AddEntity(e); }
                Add<InvGroup>(g => { g.InvGroupId = 1; g.DisplayName = "Main Store"; g.CompanyCode = company; });
                // Register R1 is tied to store 1, the store the filter asks for.
                Add<CompanyLocation>(l => { l.LocationId = "R1"; l.InvGroupId = 1; l.StoreNum = "MAIN"; l.CompanyCode = company; });
                Add<Departments>(d => { d.DepartmentCode = 10; d.Description = "Shoes"; d.CompanyCode = company; });
                Add<Inventory>(i => { i.ItemNum = 101; i.Sku = "BOOT"; i.DepartmentCode = 10; i.CompanyCode = company; i.Cost = 40m; });
                Add<Inventory>(i => { i.ItemNum = 102; i.Sku = "SOCK"; i.DepartmentCode = 10; i.CompanyCode = company; i.Cost = 2m; });
                // 2 boots at 80 and 4 socks at 5: 180, less a 18 receipt discount.
                Add<ReceiptHeader>(h => { h.Id = 1; h.LocationId = "R1"; h.ReceiptNum = 7; h.ReceiptType = 0; h.ReceiptDateTime = new DateTime(2024, 5, 3, 12, 0, 0); h.SubTotal = 180m; h.ReceiptDiscAmt = 18m; h.CompanyCode = company; });
                // A boot line of 160 and a sock line of 20; shared by price, the boots carry 16 of
                // the 18 discount and the socks carry 2.
                Add<ReceiptDetail>(d => { d.Id = 1; d.LocationId = "R1"; d.ReceiptNum = 7; d.ItemNum = 101; d.Quantity = 2; d.Price = 80m; d.ExtPrice = 160m; d.Cost = 40m; });
                Add<ReceiptDetail>(d => { d.Id = 2; d.LocationId = "R1"; d.ReceiptNum = 7; d.ItemNum = 102; d.Quantity = 4; d.Price = 5m; d.ExtPrice = 20m; d.Cost = 2m; });
                // Another register's receipt 7.
                Add<ReceiptHeader>(h => { h.Id = 2; h.LocationId = "R2"; h.ReceiptNum = 7; h.ReceiptType = 0; h.ReceiptDateTime = new DateTime(2024, 5, 3, 12, 0, 0); h.SubTotal = 720m; h.CompanyCode = company; });
                // This line shares receipt number 7 but belongs to register R2, so it must not
                // join R1's receipt.
                Add<ReceiptDetail>(d => { d.Id = 3; d.LocationId = "R2"; d.ReceiptNum = 7; d.ItemNum = 101; d.Quantity = 9; d.Price = 80m; d.ExtPrice = 720m; });
                // The report reads saved rows, so the save has to succeed before the report runs.
                Assert.True(pm.SaveChanges().Ok);

                var filters = new cFilters(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31))
                {
                    InvGroupIds = new List<long> { 1 }, DeptCodes = new List<long> { 10 }, FilterByType = cFilterByType.Department
                };
                // A new manager holds none of pm's entities in memory, so the figures come from
                // what was saved.
                cSalesByItem shoes = Assert.Single(cSalesByDeptReport.RunReport2(new PersistenceManager(), filters).mGroupData);

                // 2 + 4 units; R2's 9 boots are not counted.
                Assert.Equal(6m, shoes.Quantity);
                // 180 less the 18 discount: 144 for the boots plus 18 for the socks.
                Assert.Equal(162m, shoes.ExtPrice);
                // 2 x 40 + 4 x 2, taken from the lines' own Cost values.
                Assert.Equal(88m, shoes.ExtCost);
            }
            finally { Form1.mPersMgr = oldPersMgr; }
        }
    }
}
