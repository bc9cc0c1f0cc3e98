/*
 * Checks the style grid's sales totals with one item, one store, one stock row and one sale made
 * today at a discount, all in a manager that is not connected. The non-public cStyleGrid type is
 * created through reflection and its CreateGrid method is called for the item. The single row it
 * returns must show the same figures for this month and this year.
 */
using System;
using System.Collections;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// Style grid (inventory list, style matrix): an item's sales this month and this year at its store.
    /// </summary>
    [Collection("Screens")]
    public class StyleGridTests
    {
        [Fact]
        public void YearToDateSalesTakeTheDiscountedPriceLikeMonthToDate()
        {
            PersistenceManager pm = new PersistenceManager(false);
            global::WindowsApplication2.xMainForm.mPersMgr = pm;
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 7;
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = 1; emp.CompanyCode = 7; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            Inventory item = pm.CreateEntity<Inventory>();
            item.ItemNum = 1; item.CompanyCode = 7; item.Description = "Tee"; item.VendorCode = "V1"; item.CategoryCode = "C1"; item.Size = "S"; item.Attribute = "Red";
            pm.AddEntity(item);
            InvGroup store = pm.CreateEntity<InvGroup>(); store.InvGroupId = 1; store.DisplayName = "Main"; pm.AddEntity(store);
            InvStoreQuantity q = pm.CreateEntity<InvStoreQuantity>(); q.Id = 1; q.CompanyCode = 7; q.ItemNum = 1; q.InvGroupId = 1; q.LocationOHQty = 5; pm.AddEntity(q);
            ReceiptHeader sale = pm.CreateEntity<ReceiptHeader>(); sale.Id = 1; sale.LocationId = "L1"; sale.ReceiptNum = 10; sale.ReceiptType = 0; pm.AddEntity(sale);
            ReceiptDetail d = pm.CreateEntity<ReceiptDetail>();
            d.Id = 1; d.CompanyCode = 7; d.LocationId = "L1"; d.ReceiptNum = 10; d.ReceiptType = 0; d.ItemNum = 1; d.InvGroupId = 1;
            // Two units listed at 40 in total, sold for 30 after adjustment.
            d.Quantity = 2; d.ExtPrice = 40m; d.ExtPriceAdj = 30m; d.SaleDate = DateTime.Today;   // sold today at a discount
            pm.AddEntity(d);

            // The true argument lets Activator use the type's non-public constructor.
            object grid = Activator.CreateInstance(typeof(global::WindowsApplication2.xMainForm).Assembly.GetType("WindowsApplication2.cStyleGrid"), true);
            // CreateGrid returns an ArrayList; Single requires exactly one row for this one item
            // in one store.
            StyleGrid row = ((ArrayList)grid.GetType().GetMethod("CreateGrid").Invoke(grid, new object[] { pm, item })).Cast<StyleGrid>().Single();

            // The sale is dated today, which falls in both this month and this year, so both
            // totals count it. Each must be the adjusted 30, not the 40 before the discount.
            Assert.Equal(30m, row.MTDSales);
            Assert.Equal(30m, row.YTDSales);
        }
    }
}
