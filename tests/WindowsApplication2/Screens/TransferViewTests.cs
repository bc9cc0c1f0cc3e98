/*
 * Drives the transfer view and the receiving edit screen through their private button handlers,
 * then checks the entities those handlers changed. Every test works in the main form's shared
 * persistence manager and connects it through Online. Each test builds its rows in the cache with
 * ids taken from the clock, and each test uses its own base of hundreds of millions so the ranges
 * never overlap. The Connected and InvGroupId settings are saved before each test and put back in
 * its finally block. Company code 9 and the current user are set without being restored.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using Settings = global::WindowsApplication2.Settings;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// The transfer screen shows a shipped transfer with its lines and totals, and receiving it at
    /// the destination store puts the lines' quantities into that store's stock; the receiving
    /// screen receives part of a purchase order's line into the order's store and counts it on the
    /// line.
    /// </summary>
    [Collection("Screens")]
    public class TransferViewTests
    {
        [Fact]
        public void ShippedTransferOpensWithItsLinesAndReceivesIntoTheDestinationStore()
        {
            // This is the shared manager, so entities added here stay in its cache after the test;
            // the tick-based n keeps them apart from other tests' rows.
            PersistenceManager pm = xMainForm.mPersMgr;
            // Ticks mod 10^8 added to 200000000 gives n in 200000000..299999999; n + 1 serves as
            // the destination store and n as the source.
            long n = 200000000 + System.DateTime.Now.Ticks % 100000000;
            bool connected = Settings.CompanySettings.Default.Connected;
            long? invGroup = Settings.CompanySettings.Default.InvGroupId;
            try
            {
                // Sets Connected and connects the manager before any entity is created.
                Online(pm);
                Settings.CompanySettings.Default.CompanyCode = 9;
                // The current store is the transfer's destination (n + 1), which is where the save
                // button is expected to receive.
                Settings.CompanySettings.Default.InvGroupId = n + 1;
                Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = 9; pm.AddEntity(emp);
                CommonUser.CurrentUser = emp;
                CompanyLocation dest = pm.CreateEntity<CompanyLocation>(); dest.LocationId = "T" + (n % 100000); dest.CompanyCode = 9; dest.InvGroupId = n + 1; pm.AddEntity(dest);
                Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n; item.CompanyCode = 9; item.Sku = "TV-" + n; item.Description = "Green bowl"; item.Cost = 2.5m; pm.AddEntity(item);
                // Id is an int; n is below 10^9, so n mod 10^9 equals n and fits.
                TransferHeader header = pm.CreateEntity<TransferHeader>(); header.Id = (int)(n % 1000000000); header.TransferId = n; header.TransferNum = "TR" + n; header.CompanyCode = 9;
                // The transfer starts already shipped from store n to store n + 1, waiting only to
                // be received.
                header.InvGroupIdSource = n; header.InvGroupIdDest = n + 1; header.IsShipped = true; header.ModifyDate = System.DateTime.Now; pm.AddEntity(header);
                TransferDetail line = pm.CreateEntity<TransferDetail>(); line.Id = n; line.TransferId = n; line.ItemNum = n; line.CompanyCode = 9; line.Sku = item.Sku;
                // ExtCost 10 is Quantity 4 times Cost 2.5, the figure the total-cost box must
                // show.
                line.Description = item.Description; line.Quantity = 4; line.OrigQuantity = 4; line.Cost = 2.5m; line.ExtCost = 10m; pm.AddEntity(line);

                using (var view = new xTransferView(pm, header))
                {
                    view.Show();
                    Application.DoEvents();
                    // The grid must show the single line, with totals of 4 items and a cost of 10.
                    Assert.Equal(1, Field<global::DevExpress.XtraGrid.Views.Grid.GridView>(view, "gridView1").RowCount);
                    Assert.Equal("4", Field<Control>(view, "textTotalItemCount").Text);
                    Assert.Equal("10", Field<Control>(view, "textTotalCost").Text);
                    Assert.True(Field<Control>(view, "mSaveButton").Enabled);
                    // Calls the private click handler directly; the form is disposed when the
                    // using block ends.
                    Invoke(view, "mSaveButton_Click");
                }

                Assert.True(header.IsReceived);
                // CacheOnly looks only in the manager's cache; the receive must have created a
                // stock row for the item at store n + 1.
                InvStoreQuantity stock = pm.GetEntities<InvStoreQuantity>(QueryStrategy.CacheOnly).Single(q => q.ItemNum == n && q.InvGroupId == n + 1);
                Assert.Equal(4L, stock.LocationOHQty);
            }
            finally
            {
                Settings.CompanySettings.Default.Connected = connected;
                Settings.CompanySettings.Default.InvGroupId = invGroup;
            }
        }

        [Fact]
        public void ShippingTakesTheLinesFromTheSendingStoresStock()
        {
            PersistenceManager pm = xMainForm.mPersMgr;
            // Base 400000000 keeps these ids apart from the other tests.
            long n = 400000000 + System.DateTime.Now.Ticks % 100000000;
            bool connected = Settings.CompanySettings.Default.Connected;
            long? invGroup = Settings.CompanySettings.Default.InvGroupId;
            try
            {
                Online(pm);
                Settings.CompanySettings.Default.CompanyCode = 9;
                // Here the current store is the sending store n, which holds the stock.
                Settings.CompanySettings.Default.InvGroupId = n;
                Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = 9; emp.IsSysadmin = true; pm.AddEntity(emp);
                CommonUser.CurrentUser = emp;
                Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n; item.CompanyCode = 9; item.Sku = "TS-" + n; item.Description = "Tea cup"; item.Cost = 1m; pm.AddEntity(item);
                // The sending store starts with 10 on hand.
                InvStoreQuantity stock = pm.CreateEntity<InvStoreQuantity>(); stock.Id = n; stock.ItemNum = n; stock.InvGroupId = n; stock.LocationOHQty = 10; stock.CompanyCode = 9; pm.AddEntity(stock);
                TransferHeader header = pm.CreateEntity<TransferHeader>(); header.Id = (int)(n % 1000000000); header.TransferId = n; header.TransferNum = "TS" + n; header.CompanyCode = 9;
                // IsShipped is left unset, so the screen offers shipping rather than receiving.
                header.InvGroupIdSource = n; header.InvGroupIdDest = n + 1; header.ModifyDate = System.DateTime.Now; pm.AddEntity(header);
                TransferDetail line = pm.CreateEntity<TransferDetail>(); line.Id = n; line.TransferId = n; line.ItemNum = n; line.CompanyCode = 9; line.Sku = item.Sku;
                line.Quantity = 3; line.OrigQuantity = 3; line.Cost = 1m; line.ExtCost = 3m; pm.AddEntity(line);

                using (var view = new xTransferView(pm, header))
                {
                    view.Show();
                    Application.DoEvents();
                    // The save button's caption shows which action it takes for an unshipped
                    // transfer.
                    Assert.Equal("Ship Transfer", Field<Control>(view, "mSaveButton").Text);
                    Invoke(view, "mSaveButton_Click");
                }

                Assert.True(header.IsShipped);
                Assert.False(header.IsReceived);
                // Shipping 3 from 10 on hand leaves 7 at the sending store, and the transfer is
                // shipped but not received.
                Assert.Equal(7L, stock.LocationOHQty);
            }
            finally
            {
                Settings.CompanySettings.Default.Connected = connected;
                Settings.CompanySettings.Default.InvGroupId = invGroup;
            }
        }

        [Fact]
        public void RemovingALineTakesItOutOfTheTotals()
        {
            PersistenceManager pm = xMainForm.mPersMgr;
            // Base 500000000 keeps these ids apart from the other tests.
            long n = 500000000 + System.DateTime.Now.Ticks % 100000000;
            bool connected = Settings.CompanySettings.Default.Connected;
            long? invGroup = Settings.CompanySettings.Default.InvGroupId;
            try
            {
                Online(pm);
                Settings.CompanySettings.Default.CompanyCode = 9;
                Settings.CompanySettings.Default.InvGroupId = n;
                Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = 9; emp.IsSysadmin = true; pm.AddEntity(emp);
                CommonUser.CurrentUser = emp;
                TransferHeader header = pm.CreateEntity<TransferHeader>(); header.Id = (int)(n % 1000000000); header.TransferId = n; header.TransferNum = "TR" + n; header.CompanyCode = 9;
                header.InvGroupIdSource = n; header.InvGroupIdDest = n + 1; header.ModifyDate = System.DateTime.Now; pm.AddEntity(header);
                // Two lines: i = 0 gives quantity 3, cost 1, ext 3; i = 1 gives quantity 2, cost
                // 2, ext 4.
                for (int i = 0; i < 2; i++)
                {
                    Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n + i; item.CompanyCode = 9; item.Sku = "TR-" + (n + i); item.Cost = 1m + i; pm.AddEntity(item);
                    TransferDetail line = pm.CreateEntity<TransferDetail>(); line.Id = n + i; line.TransferId = n; line.ItemNum = n + i; line.CompanyCode = 9; line.Sku = item.Sku;
                    line.Quantity = 3 - i; line.OrigQuantity = 3 - i; line.Cost = 1m + i; line.ExtCost = 3m + i; pm.AddEntity(line);
                }

                using (var view = new xTransferView(pm, header))
                {
                    view.Show();
                    Application.DoEvents();
                    // Both lines are counted before the removal.
                    Assert.Equal("2", Field<Control>(view, "textTotalLineCount").Text);
                    // The handler removes whichever line the screen has selected, so the test
                    // reads the remaining line instead of assuming which one stayed.
                    Invoke(view, "buttonRemoveItem_Click");
                    TransferDetail left = Field<EntityList<TransferDetail>>(view, "mTransferDetail").Single();
                    Assert.Equal("1", Field<Control>(view, "textTotalLineCount").Text);
                    // The item total must equal the remaining line's quantity, 3 or 2.
                    Assert.Equal(left.Quantity.ToString(), Field<Control>(view, "textTotalItemCount").Text);
                    // The header's TotalCost comes back boxed from the indexer, so the expected
                    // ext cost (3 or 4) is boxed too, and Equal compares values.
                    Assert.Equal((object)left.ExtCost, header["TotalCost"]);
                }
            }
            finally
            {
                Settings.CompanySettings.Default.Connected = connected;
                Settings.CompanySettings.Default.InvGroupId = invGroup;
            }
        }

        [Fact]
        public void AddingMoreCasesThanTheStoreHoldsKeepsToWholeCasesInStock()
        {
            PersistenceManager pm = xMainForm.mPersMgr;
            // Base 600000000 keeps these ids apart from the other tests.
            long n = 600000000 + System.DateTime.Now.Ticks % 100000000;
            bool connected = Settings.CompanySettings.Default.Connected;
            long? invGroup = Settings.CompanySettings.Default.InvGroupId;
            try
            {
                Online(pm);
                Settings.CompanySettings.Default.CompanyCode = 9;
                Settings.CompanySettings.Default.InvGroupId = n;
                Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = 9; emp.IsSysadmin = true; pm.AddEntity(emp);
                CommonUser.CurrentUser = emp;
                // The "each" item is the unit item; only it holds store stock.
                Inventory each = pm.CreateEntity<Inventory>(); each.ItemNum = n; each.CompanyCode = 9; each.Sku = "TU-" + n; each.Cost = 1m; pm.AddEntity(each);
                Inventory dozen = pm.CreateEntity<Inventory>(); dozen.ItemNum = n + 1; dozen.CompanyCode = 9; dozen.Sku = "TD-" + n; dozen.Cost = 12m;
                // The dozen is a unit-of-measure sub item of the each, with a multiplier of 12.
                dozen.IsUOMSubItem = true; dozen.UOMParentItemNum = n; dozen.UOMQtyMultiplyer = 12; pm.AddEntity(dozen);
                // Stock for store n is 30 units, all recorded on the parent item.
                InvStoreQuantity stock = pm.CreateEntity<InvStoreQuantity>(); stock.Id = n; stock.ItemNum = n; stock.InvGroupId = n; stock.LocationOHQty = 30; stock.CompanyCode = 9; pm.AddEntity(stock);
                TransferHeader header = pm.CreateEntity<TransferHeader>(); header.Id = (int)(n % 1000000000); header.TransferId = n; header.TransferNum = "TU" + n; header.CompanyCode = 9;
                header.InvGroupIdSource = n; header.InvGroupIdDest = n + 1; header.ModifyDate = System.DateTime.Now; pm.AddEntity(header);

                using (var view = new xTransferView(pm, header))
                {
                    view.Show();
                    Application.DoEvents();
                    // 3 dozen asked for, 30 on hand: 2 whole dozen fit.
                    typeof(xTransferView).GetField("mFoundItem", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(view, dozen);
                    // The requested quantity is 3 dozen, which is 36 units.
                    typeof(xTransferView).GetField("mQty", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(view, 3L);
                    // Three dozen (36) exceed the 30 on hand, so the quantity check must show a
                    // message; 30 / 12 rounded down gives 2 whole dozen.
                    Assert.True(ShowsAMessage(() => typeof(xTransferView).GetMethod("CheckItemQuantity", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, null)));
                    // The line added for the dozen must carry 2, the whole cases that fit in
                    // stock.
                    Assert.Equal(2L, Field<EntityList<TransferDetail>>(view, "mTransferDetail").Single(d => d.ItemNum == n + 1).Quantity);
                }
            }
            finally
            {
                Settings.CompanySettings.Default.Connected = connected;
                Settings.CompanySettings.Default.InvGroupId = invGroup;
            }
        }

        [Fact]
        public void CancellingAShippedTransferTakesItsSerialNumbersOutOfTransit()
        {
            PersistenceManager pm = xMainForm.mPersMgr;
            // Base 800000000 keeps these ids apart from the other tests.
            long n = 800000000 + System.DateTime.Now.Ticks % 100000000;
            bool connected = Settings.CompanySettings.Default.Connected;
            long? invGroup = Settings.CompanySettings.Default.InvGroupId;
            try
            {
                Online(pm);
                Settings.CompanySettings.Default.CompanyCode = 9;
                Settings.CompanySettings.Default.InvGroupId = n;
                Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = 9; emp.IsSysadmin = true; pm.AddEntity(emp);
                CommonUser.CurrentUser = emp;
                // EnforceSN marks the item as serial-numbered.
                Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n; item.CompanyCode = 9; item.Sku = "TC-" + n; item.Cost = 5m; item.EnforceSN = true; pm.AddEntity(item);
                // The sending store starts with 0 on hand.
                InvStoreQuantity stock = pm.CreateEntity<InvStoreQuantity>(); stock.Id = n; stock.ItemNum = n; stock.InvGroupId = n; stock.LocationOHQty = 0; stock.CompanyCode = 9; pm.AddEntity(stock);
                TransferHeader header = pm.CreateEntity<TransferHeader>(); header.Id = (int)(n % 1000000000); header.TransferId = n; header.TransferNum = "TC" + n; header.CompanyCode = 9;
                header.InvGroupIdSource = n; header.InvGroupIdDest = n + 1; header.IsShipped = true; header.ModifyDate = System.DateTime.Now; pm.AddEntity(header);
                TransferDetail line = pm.CreateEntity<TransferDetail>(); line.Id = n; line.TransferId = n; line.ItemNum = n; line.CompanyCode = 9; line.Sku = item.Sku;
                line.Quantity = 1; line.OrigQuantity = 1; line.Cost = 5m; line.ExtCost = 5m; pm.AddEntity(line);
                // A serial number that is in transit and attached to the shipped line; cancelling
                // must undo both.
                InvSN sn = pm.CreateEntity<InvSN>(); sn.InvSNId = n; sn.CompanyCode = 9; sn.ItemNum = n; sn.InvGroupId = n; sn.InTransit = true; sn.TransferDetail = line; pm.AddEntity(sn);

                using (var view = new xTransferView(pm, header))
                using (var confirm = new Timer { Interval = 200 })
                {
                    view.Show();
                    Application.DoEvents();
                    // The handler opens a cancel-confirm prompt, and this tick answers it while
                    // the prompt pumps messages.
                    confirm.Tick += (s, e) =>
                    {
                        var prompt = Application.OpenForms.OfType<global::WindowsApplication2.Prompts.xTransferCancelConfirm>().FirstOrDefault();
                        // The tick does nothing until the prompt is open, then stops itself so it
                        // answers only once.
                        if (prompt == null) return;
                        confirm.Stop();
                        // A reason is filled in before OK is pressed.
                        Field<Control>(prompt, "memoReason").Text = "Sent to the wrong store";
                        Invoke(prompt, "ok_Click");
                    };
                    confirm.Start();
                    Invoke(view, "mCancelTransferButton_Click");
                }

                // After the cancel, the transfer is canceled and the serial is neither in transit
                // nor tied to a transfer line.
                Assert.True(header.IsCanceled);
                Assert.False(sn.InTransit);
                Assert.Null(sn.TransferDetailId);
            }
            finally
            {
                Settings.CompanySettings.Default.Connected = connected;
                Settings.CompanySettings.Default.InvGroupId = invGroup;
            }
        }

        [Fact]
        public void ReceivingPartOfAnOrderLineAddsItToStockAndLeavesTheRestDue()
        {
            PersistenceManager pm = xMainForm.mPersMgr;
            // Base 300000000; the location id takes the last five digits of n.
            long n = 300000000 + System.DateTime.Now.Ticks % 100000000;
            string location = "P" + (n % 100000);
            bool connected = Settings.CompanySettings.Default.Connected;
            try
            {
                Online(pm);
                Settings.CompanySettings.Default.CompanyCode = 9;
                Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = 9; pm.AddEntity(emp);
                CommonUser.CurrentUser = emp;
                // The store's InvGroupId is n, the store where received stock must land.
                CompanyLocation store = pm.CreateEntity<CompanyLocation>(); store.LocationId = location; store.CompanyCode = 9; store.InvGroupId = n; store.StoreName = "Store 9"; pm.AddEntity(store);
                Vendor vendor = pm.CreateEntity<Vendor>(); vendor.VendorCode = "PV" + n; vendor.CompanyCode = 9; vendor.Company = "Vendor Nine"; pm.AddEntity(vendor);
                Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n; item.CompanyCode = 9; item.Sku = "PO-" + n; item.Description = "Blue plate"; item.Cost = 3m; pm.AddEntity(item);
                POHeader order = pm.CreateEntity<POHeader>(); order.Id = n; order.PONum = 5; order.CompanyCode = 9; order.LocationId = location; order.VendorCode = vendor.VendorCode;
                // The order starts open.
                order.Status = global::WindowsApplication2.cPoHelper.Status_Open; pm.AddEntity(order);
                PODetail line = pm.CreateEntity<PODetail>(); line.Id = n; line.POId = n; line.ItemNum = n; line.ItemNumber = item.Sku; line.Description = item.Description;
                // Five are ordered and five are due; ext cost 15 is 5 times 3.
                line.Quantity = 5; line.QtyDue = 5; line.Cost = 3m; line.ExtCost = 15m; pm.AddEntity(line);
                // The receiving screen's selected PO location is set to this store.
                Settings.CompanySettings.Default.mSelectedPOLocation = location;

                using (var form = new xReceivingEditForm(pm) { poHeader = order })
                {
                    form.Show();
                    Application.DoEvents();
                    // Receiving 2 of the 5 is set on the line after the form has loaded and before
                    // Accept.
                    line.QtyReceiveTemp = 2;
                    Invoke(form, "mAcceptButton_Click");
                }

                // Received stock goes to the order's store (n): 2 on hand. The line counts 2
                // fulfilled and 3 still due, a receiving record holds one detail of 2, and the
                // item's last cost becomes the line cost of 3.
                InvStoreQuantity stock = pm.GetEntities<InvStoreQuantity>(QueryStrategy.CacheOnly).Single(q => q.ItemNum == n && q.InvGroupId == n);
                Assert.Equal(2L, stock.LocationOHQty);
                Assert.Equal(2m, line.QtyFullfiled);
                Assert.Equal(3m, line.QtyDue);
                ReceivingHeader receiving = pm.GetEntities<ReceivingHeader>(QueryStrategy.CacheOnly).Single(r => r.POId == n);
                Assert.Equal(2m, receiving.ReceivingDetails.Single().Quantity);
                Assert.Equal(3m, item.LastCost);
            }
            finally
            {
                Settings.CompanySettings.Default.Connected = connected;
            }
        }

        /// <summary>
        /// Sets Connected and connects the given manager only if it is not already connected, so
        /// repeated calls across tests are harmless.
        /// </summary>
        static void Online(PersistenceManager pPersMgr)
        {
            Settings.CompanySettings.Default.Connected = true;
            if (!pPersMgr.IsConnected) pPersMgr.Connect();
        }
    }
}
