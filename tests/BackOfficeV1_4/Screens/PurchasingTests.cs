/*
 * Sets up a store, a vendor and two stocked items per test, then drives the PO screen, the A/P
 * payment detail and the consolidate-PO wizard, and reads the results back from the data store
 * through fresh managers. NewStore must run first, because it takes a key block, builds a manager
 * and sets n and pm, which Po, NewPoInThePoScreen and the tests use. Po saves orders directly,
 * while NewPoInThePoScreen saves the seeded rows and then creates the order through the screen.
 * Timers handle the message boxes and the screen the wizard opens, running while the clicks wait.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.PurchaseForms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// Purchasing: the on-order of lines added in the PO screen, receiving against a PO (Receive
    /// w/ PO, "Rcv Partial"), the consolidated PO (Create Consolidated PO) and reversing an A/P
    /// payment, read back from the data store after they save.
    /// </summary>
    [Collection("Screens")]
    public class PurchasingTests
    {
        // The test data store is kept between runs, so each test's rows get keys of their own.
        static long sNext = DateTime.UtcNow.Ticks / 10000 % 1000000000 * 10 + 3;
        /// <summary>
        /// Reflection flags for the screens' private fields and methods.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Always ends in 3, since sNext starts at a multiple of 10 plus 3 and steps by 10, so
        /// these keys never meet ItemScreenTests' keys, which end in 0.
        /// </summary>
        long n;
        /// <summary>
        /// The manager NewStore builds; it is also set as Form1.mPersMgr.
        /// </summary>
        PersistenceManager pm;

        /// <summary>
        /// Items n and n + 1 each get a stock row keyed by the item number, with 3 on hand and 10
        /// on order, and a barcode of TEE plus the number; nothing is saved here.
        /// </summary>
        void NewStore()
        {
            n = Interlocked.Add(ref sNext, 10);
            pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            InvGroup store = pm.CreateEntity<InvGroup>();
            store.InvGroupId = n; store.DisplayName = "Store " + n; store.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(store);
            CompanyLocation wkst = pm.CreateEntity<CompanyLocation>();
            wkst.LocationId = "R" + n; wkst.StoreNum = "R" + n; wkst.StoreName = "Store " + n; wkst.InvGroupId = n; wkst.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(wkst);
            Vendor vendor = pm.CreateEntity<Vendor>();
            vendor.VendorCode = "V" + n; vendor.Company = "Acme " + n; vendor.CompanyCode = cCompany.CompanyCode; vendor.Inactive = false;
            pm.AddEntity(vendor);
            foreach (long item in new[] { n, n + 1 })
            {
                Inventory inv = pm.CreateEntity<Inventory>();
                inv.ItemNum = item; inv.Sku = "TEE" + item; inv.Description = "Tee"; inv.CompanyCode = cCompany.CompanyCode; inv.Cost = 5m;
                inv.VendorCode = "V" + n; inv.Inactive = false; inv.IsUOMSubItem = false;
                pm.AddEntity(inv);
                InvStoreQuantity qty = pm.CreateEntity<InvStoreQuantity>();
                qty.Id = item; qty.ItemNum = item; qty.InvGroupId = n; qty.LocationId = "R" + n; qty.LocationOHQty = 3; qty.OnOrderQty = 10;
                qty.CompanyCode = cCompany.CompanyCode; qty.Inactive = false;
                pm.AddEntity(qty);
                Barcodes code = pm.CreateEntity<Barcodes>();
                code.Id = item; code.Barcode = "TEE" + item; code.ItemNum = item; code.CompanyCode = cCompany.CompanyCode; code.Inactive = false;
                pm.AddEntity(code);
            }
        }

        /// <summary>A new PO made in the PO screen: the lines the action adds by barcode, then Save.</summary>
        void NewPoInThePoScreen(Action<xPurchaseEdit, Action<long, string>> lines)
        {
            // The screen gets only the location, the vendor code and barcodes, so the seeded rows
            // are saved before it opens.
            pm.SaveChanges();
            using (var screen = new xPurchaseEdit("R" + n, true, true, false))
            {
                screen.Show();
                Field<LookUpEdit>(screen, "lookupVendor").EditValue = "V" + n;
                // Each call of the add action types a barcode and a quantity and clicks Add Item
                // once.
                lines(screen, (item, qty) =>
                {
                    Field<TextEdit>(screen, "textBarcode").Text = "TEE" + item;
                    Field<TextEdit>(screen, "textQuantity").Text = qty;
                    Field<SimpleButton>(screen, "buttonAddItem").PerformClick();
                });
                Field<CheckEdit>(screen, "checkCreateAsPlanned").Checked = false;
                Field<SimpleButton>(screen, "buttonSave").PerformClick();
            }
        }

        /// <summary>
        /// A new manager reading only the data source, so pm's cached copy can't answer for the
        /// store.
        /// </summary>
        static long? SavedOnOrder(long qtyId)
        {
            return new PersistenceManager(true).GetEntities<InvStoreQuantity>(QueryStrategy.DataSourceOnly).Single(x => x.Id == qtyId).OnOrderQty;
        }

        /// <summary>
        /// Creates and saves an order for this store's vendor, with one line per item and quantity
        /// given; the save must succeed.
        /// </summary>
        POHeader Po(string status, params (long item, decimal qty)[] lines)
        {
            POHeader po = cPOHeader.CreateNew("R" + n);
            po.VendorCode = "V" + n; po.Status = status; po.Inactive = false;
            foreach (var (item, qty) in lines)
                cPoDetail.CreateNew(po, pm.GetEntities<Inventory>().Single(x => x.ItemNum == item), qty);
            Assert.True(pm.SaveChanges().Ok);
            return po;
        }

        /// <summary>The saved lines of an order, read from the data store by a new manager.</summary>
        static PODetail[] SavedLines(long poId)
        {
            // Ordered by item number so item n's line comes first.
            return new PersistenceManager(true).GetEntities<PODetail>(QueryStrategy.DataSourceOnly).Where(x => x.POId == poId).OrderBy(x => x.ItemNum).ToArray();
        }

        [Fact]
        public void ReceivingAgainstAPoKeepsWhatWasReceivedAndWhatIsStillDueOnItsLines()
        {
            NewStore();
            POHeader po = Po(cPoHelper.Status_Open, (n, 10m), (n + 1, 3m));

            using (var screen = new xPurchaseEdit(po, true, true, true))
            {
                screen.Show();
                var lines = (EntityList<PODetail>)typeof(xPurchaseEdit).GetField("mPoDetail", Private).GetValue(screen);
                lines.Single(x => x.ItemNum == n).TempQty = 4m;
                // Only item n's line receives, 4 of its 10.
                typeof(xPurchaseEdit).GetMethod("ProcessReceive", Private).Invoke(screen, null);
            }

            PODetail[] saved = SavedLines(po.Id);
            // Received 4 and 0; still due 10 − 4 = 6 and 3.
            Assert.Equal(new decimal?[] { 4m, 0m }, saved.Select(x => x.QtyFullfiled));
            Assert.Equal(new decimal?[] { 6m, 3m }, saved.Select(x => x.QtyDue));
            // On hand 3 + 4 = 7, read from pm's cached stock row.
            Assert.Equal(7, pm.GetEntities<InvStoreQuantity>().Single(x => x.Id == n).LocationOHQty);
        }

        [Fact]
        public void AnItemAddedAgainToItsLineRaisesOnOrderByTheAmountAdded()
        {
            NewStore();
            NewPoInThePoScreen((screen, add) =>
            {
                // With consolidating on, the second add of the same item goes to its line: 2 + 3 =
                // 5 more on order, so 10 + 5 = 15.
                Field<CheckEdit>(screen, "checkConsolidate").Checked = true;
                add(n, "2");
                add(n, "3");
            });

            Assert.Equal(15, SavedOnOrder(n));
        }

        [Fact]
        public void ALineAddedAndRemovedAgainLeavesOnOrderAsItWas()
        {
            NewStore();
            NewPoInThePoScreen((screen, add) =>
            {
                add(n, "4");
                // The removed 4 no longer count, so item n stays at 10, while item n + 1 rises by
                // 1 to 11.
                Field<SimpleButton>(screen, "buttonItemRemove").PerformClick();
                add(n + 1, "1");
            });

            Assert.Equal(new long?[] { 10, 11 }, new[] { SavedOnOrder(n), SavedOnOrder(n + 1) });
        }

        [Fact]
        public void ReversingAnApPaymentSavesItAndTheVendorsBalanceTogether()
        {
            NewStore();
            // The vendor's balance is 400 before the 150 payment is reversed.
            pm.GetEntities<Vendor>().Single(x => x.VendorCode == "V" + n).APBalance = 400m;
            APPayment payment = pm.CreateEntity<APPayment>();
            payment.Id = (int)(n % 1000000000); payment.VendorCode = "V" + n; payment.Amount = 150m; payment.CheckNum = "C" + n;
            payment.IsReversed = false; payment.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(payment);
            pm.SaveChanges();
            pm.Connect();

            using (var detail = new global::BackOfficeV1_4.PurchaseForms.Vendor_Forms.xAPPaymentDetail(pm, payment))
            using (var answer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                detail.Show();
                // Clicks Yes on the confirmation the reverse button raises; the click returns once
                // it is answered.
                answer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    box?.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick();
                };
                answer.Start();
                Field<SimpleButton>(detail, "mReverseButton").PerformClick();
            }

            var store = new PersistenceManager(true);
            Assert.True(store.GetEntities<APPayment>(QueryStrategy.DataSourceOnly).Single(x => x.Id == payment.Id).IsReversed);
            // The reversal adds the payment back to the balance, 400 + 150 = 550, saved along with
            // the payment's reversed flag.
            Assert.Equal<decimal?>(550m, store.GetEntities<Vendor>(QueryStrategy.DataSourceOnly).Single(x => x.VendorCode == "V" + n).APBalance);
        }

        [Fact]
        public void AConsolidatedPoHoldsTheLinesOfThePosCombinedAndTheyAreMarkedCombined()
        {
            NewStore();
            POHeader first = Po(cPoHelper.Status_Planned, (n, 2m), (n + 1, 1m));
            POHeader second = Po(cPoHelper.Status_Planned, (n, 5m));
            CompanyLocation oldWkst = cCompany.currentWkst;
            // The current workstation is switched to this store's for the wizard and restored in
            // finally, so later tests see the old one.
            cCompany.currentWkst = pm.GetEntities<CompanyLocation>().Single(x => x.LocationId == "R" + n);
            // Stays −1 if the PO screen never opened.
            int linesShown = -1;
            try
            {
                using (var wizard = new xConsolidatePOWizard(pm))
                using (var closer = new System.Windows.Forms.Timer { Interval = 500 })
                {
                    wizard.Show();
                    ((DevExpress.XtraEditors.LookUpEdit)typeof(xConsolidatePOWizard).GetField("lookupVendor", Private).GetValue(wizard)).EditValue = "V" + n;
                    // The combined PO opens in the PO screen: its lines are counted and the screen closed.
                    closer.Tick += (s, e) =>
                    {
                        // Ticks every 500 ms while the combine runs; until a PO screen is open it
                        // waits for the next tick.
                        xPurchaseEdit edit = Application.OpenForms.OfType<xPurchaseEdit>().FirstOrDefault();
                        if (edit == null) return;
                        linesShown = ((EntityList<PODetail>)typeof(xPurchaseEdit).GetField("mPoDetail", Private).GetValue(edit)).Count;
                        edit.Close();
                    };
                    closer.Start();
                    // The combine handler is invoked directly, with a null sender.
                    typeof(xConsolidatePOWizard).GetMethod("buttonCombine_Click", Private).Invoke(wizard, new object[] { null, EventArgs.Empty });
                }
            }
            finally
            {
                cCompany.currentWkst = oldWkst;
            }

            var store = new PersistenceManager(true);
            POHeader[] olds = store.GetEntities<POHeader>(QueryStrategy.DataSourceOnly).Where(x => x.Id == first.Id || x.Id == second.Id).ToArray();
            // Both source orders are marked Combined.
            Assert.All(olds, x => Assert.Equal(cPoHelper.Status_Combined, x.Status));
            // The sources are now Combined, so the only planned order for this vendor is the new
            // one.
            POHeader combined = store.GetEntities<POHeader>(QueryStrategy.DataSourceOnly).Single(x => x.VendorCode == "V" + n && x.Status == cPoHelper.Status_Planned);
            PODetail[] lines = SavedLines(combined.Id);
            Assert.Equal(2, linesShown);
            // Item n: 2 + 5 = 7, item n + 1: 1, one line each, matching the two lines the screen
            // showed.
            Assert.Equal(new decimal?[] { 7m, 1m }, lines.Select(x => x.Quantity));
            // The source orders keep no lines.
            Assert.Empty(SavedLines(first.Id).Concat(SavedLines(second.Id)));
        }
    }
}
