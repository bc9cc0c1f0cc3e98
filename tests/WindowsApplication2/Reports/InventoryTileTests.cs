/*
 * Seeds inventory rows in a fresh persistence manager from ReportTileTests.NewStore, opens an
 * inventory tile by name through ReportTileTests.ClickTile, and checks the returned preview text
 * for values traced from those rows. The static helpers all follow one pattern: create the entity,
 * fill in the keys the reports join on (company 7, store group 1, item number), and add it to the
 * manager. Each test seeds only what its tile reads, so a row that is never added is what keeps an
 * item out of a report. The barcode test instead drives the tile's filter dialog and result grid
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.InvForms;
using WindowsApplication2.User_Controls;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The inventory tab's transfer, past stock, price change, PI variance, suggested order and
    /// barcode tiles, clicked through the report list with the store's rows in place.
    /// </summary>
    [Collection("Screens")]
    public class InventoryTileTests
    {
        /// <summary>
        /// Adds an active item of company 7 for vendor V1 with cost 2.50, average cost 2.00 and
        /// price 5.00. The tests' money figures are multiples of these, so changing them changes
        /// the expected totals below.
        /// </summary>
        static Inventory AddItem(PersistenceManager pm, long itemNum, string sku, string desc, long? dept)
        {
            Inventory item = pm.CreateEntity<Inventory>();
            item.ItemNum = itemNum; item.CompanyCode = 7; item.Sku = sku; item.Description = desc; item.DepartmentCode = dept;
            item.Cost = 2.5m; item.AvgCost = 2m; item.Price = 5m; item.Inactive = false; item.VendorCode = "V1";
            pm.AddEntity(item);
            return item;
        }

        /// <summary>The department "Shoes" (4) that the tests' items are in.</summary>
        static void AddDepartment(PersistenceManager pm)
        {
            Departments dept = pm.CreateEntity<Departments>();
            dept.DepartmentCode = 4; dept.CompanyCode = 7; dept.Description = "Shoes"; dept.Inactive = false;
            pm.AddEntity(dept);
        }

        /// <summary>
        /// Adds the item's quantity row in store group 1 with nothing on order. Min and max default
        /// to zero and are set only where the suggested order test needs a reorder range.
        /// </summary>
        static InvStoreQuantity AddQuantity(PersistenceManager pm, long id, long itemNum, long onHand, decimal min = 0m, decimal max = 0m)
        {
            InvStoreQuantity q = pm.CreateEntity<InvStoreQuantity>();
            q.Id = id; q.ItemNum = itemNum; q.InvGroupId = 1; q.CompanyCode = 7; q.LocationOHQty = onHand; q.OnOrderQty = 0;
            q.Min = min; q.Max = max; q.Inactive = false;
            pm.AddEntity(q);
            return q;
        }

        [Fact]
        public void TransferTilesListTheTransfersOfThePeriodAndTheirItems()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            InvGroup second = pm.CreateEntity<InvGroup>();
            second.InvGroupId = 2; second.CompanyCode = 7; second.DisplayName = "Outlet";
            pm.AddEntity(second);
            // A shipped transfer of two lines of one item and one of another, and a cancelled one.
            foreach (var t in new[] { new { Id = 1L, Num = "MS 1001", Canceled = false }, new { Id = 2L, Num = "MS 1002", Canceled = true } })
            {
                TransferHeader header = pm.CreateEntity<TransferHeader>();
                // The header's TransferId is the key its detail lines point at. The destination is
                // the group 2 "Outlet", whose name the summary must show.
                header.Id = (int)t.Id; header.TransferId = t.Id; header.TransferNum = t.Num; header.InvGroupIdSource = 1; header.InvGroupIdDest = 2;
                header.TransferDateTime = new DateTime(2024, 6, 1); header.IsShipped = true; header.IsCanceled = t.Canceled;
                pm.AddEntity(header);
            }
            // Three lines belong to transfer 1 (item 10 twice, 2 and 3 units, and item 11 once),
            // and one line of 9 units of item 12 belongs to the cancelled transfer 2. Every line
            // costs 4.00.
            foreach (var l in new[] { new { Id = 1L, T = 1L, Item = 10L, Qty = 2L }, new { Id = 2L, T = 1L, Item = 10L, Qty = 3L }, new { Id = 3L, T = 1L, Item = 11L, Qty = 1L }, new { Id = 4L, T = 2L, Item = 12L, Qty = 9L } })
            {
                TransferDetail line = pm.CreateEntity<TransferDetail>();
                line.Id = l.Id; line.TransferId = l.T; line.ItemNum = l.Item; line.Sku = "SKU" + l.Item; line.Description = "Item " + l.Item;
                line.Quantity = l.Qty; line.Cost = 4m;
                pm.AddEntity(line);
            }

            string summary = ReportTileTests.ClickTile("TransferSummary");
            string detail = ReportTileTests.ClickTile("TransferDetail");

            Assert.NotNull(summary);
            Assert.Contains("MS 1001", summary);
            Assert.Contains("Outlet", summary);
            // 24.00 is transfer 1's six units (2 + 3 + 1) at 4.00; the cancelled transfer's 9 ×
            // 4.00 must not be added to it.
            Assert.Contains("24.00", summary);
            Assert.DoesNotContain("MS 1002", summary);
            Assert.NotNull(detail);
            Assert.Contains("SKU10", detail);
            // 20.00 is item 10's two lines together, 5 units at 4.00. SKU12 appears only on the
            // cancelled transfer.
            Assert.Contains("20.00", detail);
            Assert.DoesNotContain("SKU12", detail);
        }

        [Fact]
        public void PastStockTileShowsTheQuantityBeforeTheFirstChangeOfTheMonth()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            AddItem(pm, 10, "BOOT1", "Trail Boot", 4);
            AddItem(pm, 11, "HAT1", "Wool Hat", 4);
            // The boot had 7 on the first of January; it has 3 now. The hat has not changed since.
            AddQuantity(pm, 1, 10, 3);
            AddQuantity(pm, 2, 11, 5);
            // This single audit of the boot's quantity row records the change from 7 to 3. The
            // past quantity must come from its QtyOld rather than from the 3 on hand now, while
            // the hat, with no audit, keeps its current 5.
            InvQtyAudit audit = pm.CreateEntity<InvQtyAudit>();
            audit.Id = 1; audit.InvQtyId = 1; audit.InvGroupId = 1; audit.ItemNum = 10; audit.Source = "Sale";
            audit.TimeStamp = new DateTime(2024, 2, 1); audit.QtyOld = 7; audit.QtyNew = 3; audit.QtyDelta = -4;
            pm.AddEntity(audit);

            string preview = ReportTileTests.ClickTile("PastStock");

            Assert.NotNull(preview);
            Assert.Contains("Trail Boot", preview);
            // 17.50 is the boot's 7 at its cost of 2.50, so past stock is valued at Cost, not at
            // the 2.00 average cost.
            Assert.Contains("17.50", preview);
            // 7 boots and 5 hats at $5.
            Assert.Contains("60.00", preview);
        }

        [Fact]
        public void PriceChangeHistoryTileShowsEachItemsFirstChangeOfThePeriod()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            AddDepartment(pm);
            AddItem(pm, 10, "BOOT1", "Trail Boot", 4);
            AddItem(pm, 11, "HAT1", "Wool Hat", 5);
            // Item 10 gets two price changes, at 10:00 and 11:00 on the same day (hour 9 + Day),
            // and item 11 gets one. The hat is in department 5, for which no Departments row is
            // added, while the boot's department 4 exists.
            foreach (var c in new[] { new { Id = 1, Item = 10L, Day = 1, Old = "19.99", New = "24.99" }, new { Id = 2, Item = 10L, Day = 2, Old = "24.99", New = "29.99" }, new { Id = 3, Item = 11L, Day = 1, Old = "9.99", New = "7.99" } })
            {
                InvChangeHistory change = pm.CreateEntity<InvChangeHistory>();
                change.Id = c.Id; change.ItemNum = c.Item; change.CompanyCode = 7; change.FieldName = "Price";
                change.OldValue = c.Old; change.NewValue = c.New; change.TimeStamp = new DateTime(2024, 12, 31, 9 + c.Day, 0, 0);
                pm.AddEntity(change);
            }

            string preview = ReportTileTests.ClickTile("PriceChangeHistory", true);

            Assert.NotNull(preview);
            Assert.Contains("Trail Boot", preview);
            // 24.99 is the new price of the boot's earlier change. 29.99 occurs only in the later
            // change, so its absence shows that one change per item is printed.
            Assert.Contains("24.99", preview);
            Assert.DoesNotContain("29.99", preview);
            Assert.DoesNotContain("Wool Hat", preview);
        }

        [Fact]
        public void PiVarianceTileShowsTheCountsDifferencesAtCost()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            AddDepartment(pm);
            AddItem(pm, 10, "BOOT1", "Trail Boot", 4);
            AddItem(pm, 11, "HAT1", "Wool Hat", 4);
            AddQuantity(pm, 1, 10, 7);
            AddQuantity(pm, 2, 11, 6);
            // A count found 7 of the 10 boots on hand; a sale's change of the hats is no count.
            foreach (var a in new[] { new { Id = 1L, Item = 10L, Source = "ImportPI", Desc = "Trail Boot", Old = 10L, New = 7L }, new { Id = 2L, Item = 11L, Source = "Sale", Desc = "Wool Hat", Old = 7L, New = 6L } })
            {
                // Each audit's InvQtyId matches the quantity row with the same Id. QtyDelta is
                // derived as New − Old: −3 for the boot and −1 for the hat.
                InvQtyAudit audit = pm.CreateEntity<InvQtyAudit>();
                audit.Id = a.Id; audit.InvQtyId = a.Id; audit.InvGroupId = 1; audit.ItemNum = a.Item; audit.Source = a.Source;
                audit.ItemDescription = a.Desc; audit.TimeStamp = new DateTime(2024, 12, 31, 10, 0, 0);
                audit.QtyOld = a.Old; audit.QtyNew = a.New; audit.QtyDelta = a.New - a.Old;
                pm.AddEntity(audit);
            }

            string preview = ReportTileTests.ClickTile("PiVariance");

            Assert.NotNull(preview);
            Assert.Contains("Trail Boot", preview);
            // 7.50 is the boot's difference of 3 at its cost of 2.50. Only the audit whose Source
            // is ImportPI counts, so the hat's Sale audit keeps the hat out.
            Assert.Contains("7.50", preview);
            Assert.DoesNotContain("Wool Hat", preview);
        }

        [Fact]
        public void SuggestedOrderTileListsTheItemsUnderTheirMinimumWithTheirSales()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            AddDepartment(pm);
            AddItem(pm, 10, "BOOT1", "Trail Boot", 4);
            AddItem(pm, 11, "HAT1", "Wool Hat", 4);
            // The boot's 4 on hand is under its minimum of 10 and the hat's 12 is not, which is
            // what leaves the hat off the list.
            AddQuantity(pm, 1, 10, 4, 10m, 20m);
            AddQuantity(pm, 2, 11, 12, 10m, 20m);
            // A sale of 3 counts; a lost sale (receipt type 6) of 2 does not.
            foreach (var line in new[] { new { Id = 1L, Type = 0L, Qty = 3m }, new { Id = 2L, Type = 6L, Qty = 2m } })
            {
                // Both lines are for the boot in store group 1 on the same day, so only
                // ReceiptType decides which one is counted.
                ReceiptDetail sale = pm.CreateEntity<ReceiptDetail>();
                sale.Id = line.Id; sale.ItemNum = 10; sale.InvGroupId = 1; sale.ReceiptType = line.Type; sale.Quantity = line.Qty; sale.ReceiptDateTime = new DateTime(2024, 12, 20);
                pm.AddEntity(sale);
            }

            string preview = ReportTileTests.ClickTile("SuggestedOrder");

            Assert.NotNull(preview);
            Assert.Contains("Trail Boot", preview);
            Assert.DoesNotContain("Wool Hat", preview);
            // 4 on hand, none on order, min 10 and max 20: 6 to reach the minimum, 16 to reach the
            // maximum; 3 sold in the month, the year and the twelve months to the filter's end date
            // (sales and returns only).
            Assert.Contains("Trail Boot,4,0,10,20,6,16,3,3,3", preview);
        }

        [Fact]
        public void BarcodeListTileListsTheChosenVendorsBarcodes()
        {
            PersistenceManager pm = ReportTileTests.NewStore();
            Vendor vendor = pm.CreateEntity<Vendor>();
            // The vendor code V1 is the one AddItem gives every item, which ties the boot and its
            // barcode to this vendor.
            vendor.VendorCode = "V1"; vendor.CompanyCode = 7; vendor.Company = "Boot Co"; vendor.Inactive = false;
            pm.AddEntity(vendor);
            AddItem(pm, 10, "BOOT1", "Trail Boot", 4);
            Barcodes barcode = pm.CreateEntity<Barcodes>();
            // The barcode points at item 10 by ItemNum; the grid row later carries both this
            // barcode and that item's SKU.
            barcode.Id = 1; barcode.CompanyCode = 7; barcode.ItemNum = 10; barcode.Barcode = "0123456789012"; barcode.Inactive = false;
            pm.AddEntity(barcode);

            // The barcode filter has its own OK button; the list opens in a grid.
            var rows = new List<xBarcodeList.cBarcodeRow>();
            // The click handler runs its filter and grid forms while the test waits inside Invoke.
            // A Windows Forms timer, which ticks only while messages are pumped, therefore does
            // the clicking from within those forms' message loops.
            using (var list = new xReportList_UCv2())
            using (var timer = new Timer { Interval = 200 })
            {
                // Counts ticks so that after 100 of them, about 20 seconds at 200 ms, whatever
                // form is in front is closed and the test cannot hang.
                int ticks = 0;
                timer.Tick += (s, e) =>
                {
                    // The last visible, undisposed open form is taken as the one in front; with
                    // none open, the tick does nothing.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.IsDisposed);
                    if (top == null) return;
                    if (++ticks > 100) { top.Close(); return; }
                    var grid = All(top).OfType<GridControl>().FirstOrDefault();
                    // Once the barcode list shows its grid, the rows are copied out of its data
                    // source before the form closes, because they are checked only after Invoke
                    // returns.
                    if (top is xBarcodeList && grid != null) { rows.AddRange((IEnumerable<xBarcodeList.cBarcodeRow>)grid.DataSource); top.Close(); return; }
                    CheckedListBox vendors = All(top).OfType<CheckedListBox>().FirstOrDefault();
                    Button ok = All(top).OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                    // A front form that is neither the list nor a filter with vendors and an OK
                    // button is closed, so an unexpected dialog cannot block the run.
                    if (vendors == null || ok == null) { top.Close(); return; }
                    // Every vendor is checked before OK is pressed, so V1 is chosen wherever it
                    // sits in the list.
                    for (int i = 0; i < vendors.Items.Count; i++) vendors.SetItemChecked(i, true);
                    ok.PerformClick();
                };
                timer.Start();
                var item = new DevExpress.XtraEditors.TileItem { Text = "Barcode List" };
                // The private click handler is found by name through reflection; if it is renamed,
                // GetMethod returns null and the call throws. The same TileItem serves as the
                // sender and as the event arguments' item.
                typeof(xReportList_UCv2).GetMethod("tileBarcodeList_ItemClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(list, new object[] { item, new DevExpress.XtraEditors.TileItemEventArgs(item) });
                // The timer stops only after the handler has returned, that is, after its last
                // form has closed.
                timer.Stop();
            }

            // Exactly one row is expected: item 10's one barcode.
            var row = Assert.Single(rows);
            Assert.Equal("0123456789012", row.Barcode);
            Assert.Equal("BOOT1", row.Sku);
        }
    }
}
