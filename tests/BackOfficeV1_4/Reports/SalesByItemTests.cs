/*
 * Checks how item sales figures are built. A cSalesByItem starts from one sales line, and each
 * Update adds another line to the running totals the derived figures are worked from. A
 * receipt-level discount is spread over lines by CalculatePriceAdj. A full run of the
 * sales-by-item report is driven by a timer that fills in and submits the store filter window,
 * then checks that a receipt and a sales order line for the same item fall into one category
 * group.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>
    /// Sales by item, top and bottom sellers (report list): the lines of one item add up to its
    /// units, sales, full-price sales and cost, and from those its averages, margin and markdown.
    /// </summary>
    [Collection("Screens")]
    public class SalesByItemTests
    {
        /// <summary>
        /// Every line is for item 77, with Price equal to OrigPrice. Sku and Description carry
        /// trailing spaces, and ItemNumber is expected as "SKU77", so the spaces are trimmed.
        /// </summary>
        private static SalesOrderView Line(decimal qty, decimal origPrice, decimal extPrice, decimal cost)
        {
            return new SalesOrderView
            {
                DisplayName = "Main", InvGroupId = 1, ItemNum = 77, Sku = "SKU77 ", Description = "Trail Shoe ",
                Department = "Shoes", DepartmentCode = 10, Category = "Running", CategoryCode = "RUN", Vendor = "Acme",
                Quantity = qty, OrigPrice = origPrice, Price = origPrice, ExtPrice = extPrice, Cost = cost
            };
        }

        [Fact]
        public void AnItemsLinesAddUpToItsSalesMarginAndMarkdown()
        {
            // Traced: quantity 2 + 1 = 3, sales 27 + 15 = 42. Full price is 15 per unit, so 45;
            // cost is 9 per unit, so 27. Margin is 42 - 27 = 15, and 15 / 42 rounds to 0.3571.
            // Markdown is 42 - 45 = -3. The average price is 42 / 3 = 14, which is 1 below the 15
            // list price.
            var item = new cSalesByItem(Line(2, 15m, 27m, 9m));
            item.Update(Line(1, 15m, 15m, 9m));

            Assert.Equal("SKU77", item.ItemNumber);
            Assert.Equal(3m, item.Quantity);
            Assert.Equal(42m, item.ExtPrice);
            Assert.Equal(45m, item.OrigExtPrice);
            Assert.Equal(27m, item.ExtCost);
            Assert.Equal(15m, item.Margin);
            Assert.Equal(0.3571m, item.MarginPerc);
            Assert.Equal(-3m, item.VarExtPrice);
            Assert.Equal(14m, item.AvgSalePrice);
            Assert.Equal(-1m, item.VarPrice);
        }

        [Fact]
        public void ReturnsOutweighingSalesGiveNoAveragesOrMarginShare()
        {
            // Net quantity is 1 - 2 = -1 and net sales are 15 - 30 = -15. Averages and the margin
            // share are expected as 0, not as quotients of those negative figures.
            var item = new cSalesByItem(Line(1, 15m, 15m, 9m));
            item.Update(Line(-2, 15m, -30m, 9m));

            Assert.Equal(-1m, item.Quantity);
            Assert.Equal(0m, item.AvgCost);
            Assert.Equal(0m, item.AvgSalePrice);
            Assert.Equal(0m, item.MarginPerc);
        }

        [Fact]
        public void AReceiptDiscountIsSpreadOverTheLinesByTheirShareOfTheSubtotal()
        {
            // a 20 line of an 80 receipt carries a quarter of the 8 discount
            Assert.Equal(18m, cSalesProfitMarginData.CalculatePriceAdj(20m, 80m, 8m));
            // With no discount (null), the line comes back unchanged at 20.
            Assert.Equal(20m, cSalesProfitMarginData.CalculatePriceAdj(20m, 80m, null));
            // nothing to spread over: the line adds nothing
            Assert.Equal(0m, cSalesProfitMarginData.CalculatePriceAdj(20m, 0m, 8m));
        }

        [Fact]
        public void ByCategoryASalesOrderLineJoinsItsCategorysLineOverAllStores()
        {
            // TwoStores provides the manager that the category, item, receipt and order rows below
            // are added to.
            PersistenceManager pm = ReportListTileTests.TwoStores();
            Categories running = pm.CreateEntity<Categories>();
            running.CategoryCode = "RUN"; running.Description = "Running"; running.CompanyCode = cCompany.CompanyCode; running.Inactive = false;
            pm.AddEntity(running);
            Inventory shoe = pm.CreateEntity<Inventory>();
            shoe.ItemNum = 77; shoe.Sku = "SKU77"; shoe.Description = "Trail Shoe"; shoe.CategoryCode = "RUN"; shoe.CategoryName = "Running"; shoe.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(shoe);
            // A receipt sale of 1 unit on 2 May, inside the filter period.
            _viewReceiptsView sale = pm.CreateEntity<_viewReceiptsView>();
            sale.Id = 1; sale.CompanyCode = cCompany.CompanyCode; sale.LocationId = "R1"; sale.StoreNum = "MAIN"; sale.InvGroupId = 1; sale.StoreName = "Main Store";
            sale.ReceiptNum = 1; sale.ReceiptType = 0; sale.ReceiptDateTime = new DateTime(2024, 5, 2, 10, 0, 0); sale.ItemNum = 77; sale.Barcode = "SKU77"; sale.Sku = "SKU77";
            sale.CategoryCode = "RUN"; sale.Category = "Running"; sale.DepartmentCode = 10; sale.Quantity = 1m; sale.ExtPrice = 15m; sale.ExtPriceAdj = 15m; sale.Cost = 9m;
            pm.AddEntity(sale);
            // A completed sales order dated 3 May. Only its completion date places it inside the
            // May period.
            SOHeader order = pm.CreateEntity<SOHeader>();
            order.Id = 1; order.CompanyCode = cCompany.CompanyCode; order.LocationId = "R1"; order.InvGroupId = 1; order.OrderComplete = true;
            order.OrderCompleteDate = new DateTime(2024, 5, 3, 10, 0, 0);
            pm.AddEntity(order);
            SODetail line = pm.CreateEntity<SODetail>();
            // The order line has no category field of its own. It is expected to count under
            // Running through item 77, adding its 2 units to the receipt's 1.
            line.Id = 1; line.CompanyCode = cCompany.CompanyCode; line.SOId = 1; line.ItemNum = 77; line.ItemNumber = "SKU77"; line.Description = "Trail Shoe"; line.Quantity = 2m; line.ExtPrice = 30m;
            pm.AddEntity(line);

            cSalesTopData data;
            // The timer is started before BuildReportData2 because that call shows the filter
            // window and does not return until the window is answered. This Windows Forms timer
            // ticks on the same thread's message loop while the window is open.
            using (var timer = new Timer { Interval = 100 })
            {
                // plays the user on the filter: May 2024, grouped by category, Continue
                timer.Tick += (s, e) =>
                {
                    var filter = Application.OpenForms.OfType<xStoreFilter14>().FirstOrDefault(f => f.Visible);
                    // A tick that comes before the window is visible does nothing; the next one,
                    // 100 ms later, tries again.
                    if (filter == null) return;
                    // Stopping first makes the handler fill in and submit the window only once.
                    timer.Stop();
                    // Reads the window's private editors by field name through reflection.
                    // Renaming one in the form would make this return null and fail the test.
                    Func<string, object> field = name => typeof(xStoreFilter14).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(filter);
                    ((DevExpress.XtraEditors.DateEdit)field("dateStart")).DateTime = new DateTime(2024, 5, 1);
                    ((DevExpress.XtraEditors.DateEdit)field("dateEnd")).DateTime = new DateTime(2024, 5, 31);
                    ((DevExpress.XtraEditors.ComboBoxEdit)field("mGroup_CBE")).EditValue = "Category";
                    // Calls the Continue handler directly, with a null sender and null event
                    // arguments, as a button press would.
                    typeof(xStoreFilter14).GetMethod("buttonContinue_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(filter, new object[] { null, null });
                };
                timer.Start();
                data = new cSalesByItemReport().BuildReportData2(pm);
            }

            // The receipt and the order line must land in one Running group: 1 + 2 = 3 units.
            cSalesByItem group = Assert.Single(data.mGroupData);
            Assert.Equal(3m, group.Quantity);
        }
    }
}
