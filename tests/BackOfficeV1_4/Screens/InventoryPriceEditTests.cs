/*
 * Seeds two items, loads them into the inventory list, types a new price and a new cost into its
 * grid while prices are being edited, and saves by answering Yes to the list's prompt. A timer
 * answers the prompt while the save click waits on it, and a polling helper waits first for
 * loading and then for the saved values. A fresh manager reads the saved items and their
 * change-history rows back from the data store, so the cached entities cannot satisfy the checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackOfficeV1_4;
using BackOfficeV1_4.InvForms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// The inventory list's Edit Prices: prices and costs typed into its grid are saved to the items,
    /// each change with its row of the item's change history, when Save Prices is answered Yes.
    /// </summary>
    [Collection("Screens")]
    public class InventoryPriceEditTests : OwnDataFolder
    {
        /// <summary>
        /// Pumps messages and sleeps 50 ms between up to 200 checks, about 10 s in all, then
        /// asserts once more, so a condition met on the last pass still passes.
        /// </summary>
        static void Until(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Assert.True(done());
        }

        /// <summary>
        /// Parses with the invariant culture so a period is always the decimal separator; a decimal
        /// keeps the scale of its text, so the expected history strings depend on how the values
        /// were written.
        /// </summary>
        static decimal Amount(string text) { return decimal.Parse(text, System.Globalization.CultureInfo.InvariantCulture); }

        [Fact]
        public void PricesEditedInTheListAreSavedToTheItemsWithTheirHistory()
        {
            HeadOfficeCompany.With(pm =>
            {
                foreach (var (num, cost, price) in new[] { (7L, 5m, 9m), (8L, 6m, 12m) })
                {
                    Inventory item = pm.CreateEntity<Inventory>();
                    item.ItemNum = num; item.CompanyCode = 1; item.Sku = "TEE" + num; item.Description = "Tee"; item.Cost = cost; item.Price = price; item.Inactive = false;
                    pm.AddEntity(item);
                }
                pm.SaveChanges();

                using (var list = new InventorySearch())
                using (var answer = new Timer { Interval = 200 })
                {
                    list.Show();
                    // The list fills on a background worker, so both seeded rows must be in and
                    // the worker idle before the grid is edited.
                    Until(() => Field<List<InvSearchView>>(list, "_invVMList").Count == 2 && !Field<BackgroundWorker>(list, "bgwLoadingInventory").IsBusy);
                    GridView view = Field<GridView>(list, "gridView1");
                    SimpleButton editPrices = Field<SimpleButton>(list, "btnEditPrices");
                    editPrices.PerformClick();
                    // Finds the row handle by item number, so the grid's sort order doesn't
                    // matter; Single fails if the item is missing or shown twice.
                    int Row(long num) => Enumerable.Range(0, view.DataRowCount).Single(h => ((InvSearchView)view.GetRow(h)).ItemNum == num);
                    view.SetRowCellValue(Row(7), "PriceTemp", 10m);
                    view.SetRowCellValue(Row(8), "CostTemp", 6.5m);

                    // Ticks on the UI thread every 200 ms, also while the save prompt runs its own
                    // message loop, and clicks Yes on the open message box; with no box open it
                    // does nothing.
                    answer.Tick += (s, e) =>
                    {
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                        box?.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick();
                    };
                    answer.Start();
                    // The second click asks to save and returns only after the prompt is answered;
                    // the caption back at Edit Prices shows the list has left editing.
                    editPrices.PerformClick();
                    Assert.Equal("Edit Prices", editPrices.Text);
                }

                Inventory Saved(long num) => new PersistenceManager(true).GetEntities<Inventory>(QueryStrategy.DataSourceOnly).Single(x => x.ItemNum == num);
                Until(() => Saved(7).Price == 10m && Saved(8).Cost == 6.5m);
                // Fields not typed into stay as seeded: item 7's cost 5 and item 8's price 12.
                Assert.Equal(new decimal?[] { 5m, 12m }, new[] { Saved(7).Cost, Saved(8).Price });
                var history = new PersistenceManager(true).GetEntities<InvChangeHistory>(QueryStrategy.DataSourceOnly)
                    .Select(x => x.ItemNum + " " + x.FieldName + " " + Amount(x.OldValue) + " " + Amount(x.NewValue)).OrderBy(x => x);
                // Exactly two rows, one per changed cell (7: 9 to 10; 8: 6 to 6.5), sorted as text
                // so the save order doesn't matter.
                Assert.Equal(new[] { "7 Price 9 10", "8 Cost 6 6.5" }, history);
            });
        }
    }
}
