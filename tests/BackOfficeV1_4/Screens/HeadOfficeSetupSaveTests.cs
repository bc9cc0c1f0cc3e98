/*
 * Drives head-office setup screens and checks what they write to the data source. Each test gets a
 * persistence manager from HeadOfficeCompany.With and seeds and saves rows with it. It then opens
 * a screen and works it through the FormAccess helpers (Field, Invoke, All), and finally reads the
 * result back through a new PersistenceManager(true) with QueryStrategy.DataSourceOnly. Dialogs
 * that a click opens modally are answered by a WinForms Timer whose Tick handler finds them in
 * Application.OpenForms. The two settings tests change process-wide Default settings and restore
 * them in finally blocks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4;
using BackOfficeV1_4.ExportSetFiles;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.InvForms;
using BackOfficeV1_4.Setup.Coupons_And_Sales;
using BackOfficeV1_4.Setup.Speed_Menus;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using Model;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// What head-office screens save and load: an item's mapping from a template (item screen, Use
    /// Template), a saved speed menu reopened and one renamed and reordered (setup, Speed Menus), the stores added to a sale (setup,
    /// Manage Sales, Stores), the stores an export set includes (setup, Export Sets) and the one account
    /// each custom tender gets however often its export set is opened; a save of the general settings
    /// (setup, General) that leaves the local database off asks nothing and keeps it off; the Web API
    /// setup's Api2Cart and storefront pages each show their own timer.
    /// </summary>
    [Collection("Screens")]
    public class HeadOfficeSetupSaveTests : OwnDataFolder
    {
        /// <summary>
        /// Builds a new manager and queries DataSourceOnly, so the answer is what reached the
        /// database, not an entity still cached in a test's own manager. Single throws when no row
        /// or more than one row matches, so a duplicate row fails the test as surely as a missing
        /// one.
        /// </summary>
        static T Saved<T>(Func<T, bool> match) where T : Entity
        {
            return new PersistenceManager(true).GetEntities<T>(QueryStrategy.DataSourceOnly).Single(match);
        }

        /// <summary>
        /// Creates a non-warehouse store for company 1 and adds it to pm without saving, so the
        /// caller's SaveChanges writes it together with the rest of its seed rows.
        /// </summary>
        static InvGroup Store(PersistenceManager pm, long id, string name)
        {
            InvGroup store = pm.CreateEntity<InvGroup>();
            store.InvGroupId = id; store.DisplayName = name; store.CompanyCode = 1; store.IsWarehouse = false;
            pm.AddEntity(store);
            return store;
        }

        [Fact]
        public void UseTemplateThenSaveStoresTheTemplatesMapping()
        {
            HeadOfficeCompany.With(pm =>
            {
                // Seeds two active templates with different mappings. The assertion expects
                // template 41's mapping, so the second template makes the test also check which
                // template Use Template applies.
                foreach (var (id, mapping) in new[] { (41L, "Category:Shirts"), (42L, "Category:Pants") })
                {
                    InvMapTemplate t = pm.CreateEntity<InvMapTemplate>();
                    t.Id = id; t.Name = "T" + id; t.Mappings = mapping; t.TemplateIdList = ""; t.Active = true; t.CompanyCode = 1;
                    pm.AddEntity(t);
                }
                Inventory item = pm.CreateEntity<Inventory>();
                item.ItemNum = 7; item.CompanyCode = 1; item.Sku = "TEE7"; item.Description = "Red tee"; item.Cost = 5m; item.Price = 9m; item.Inactive = false;
                pm.AddEntity(item);
                pm.SaveChanges();

                using (var editor = new xInvEdit(item, false))
                {
                    editor.Show();
                    // The same save button is clicked twice: once before the template is applied
                    // and once after. The second save must therefore write a change to an item
                    // that is already saved.
                    SimpleButton save = Field<SimpleButton>(editor, "buttonSave");
                    save.PerformClick();
                    // The tab page is made the selected page before its template button is
                    // clicked, the order a user would follow.
                    Field<XtraTabControl>(editor, "tabCtrlMain").SelectedTabPage = Field<XtraTabPage>(editor, "tabGeneral2");
                    Field<SimpleButton>(editor, "buttonMapUseTemplate").PerformClick();
                    save.PerformClick();
                }

                // Read back through Saved, so the mapping must be in the database and not only on
                // the item the editor holds in memory.
                Assert.Equal("Category:Shirts", Saved<Inventory>(x => x.ItemNum == 7).Mappings);
            });
        }

        [Fact]
        public void ASavedSpeedMenuReopensWithItsPagesAndTiles()
        {
            HeadOfficeCompany.With(pm =>
            {
                // Menu 5 gets two pages at Position 1 and 2. The expected tab order, Drinks then
                // Snacks, matches these positions.
                SpeedMenu menu = pm.CreateEntity<SpeedMenu>();
                menu.SpeedMenuId = 5; menu.CompanyCode = 1; menu.DisplayName = "Front"; menu.ModifyDate = DateTime.Now;
                pm.AddEntity(menu);
                foreach (var (pageId, name, position) in new[] { (51, "Drinks", 1), (52, "Snacks", 2) })
                {
                    SpeedPage page = pm.CreateEntity<SpeedPage>();
                    page.PageId = pageId; page.PageName = name; page.Position = position; page.SpeedMenuId = 5; page.CompanyCode = 1; page.ModifyDate = DateTime.Now;
                    pm.AddEntity(page);
                }
                // As the screen saves them: four rows to a column; the second tile of Drinks is stored first.
                foreach (var (id, pageId, col, row) in new[] { (512, 51, 1, 2), (511, 51, 1, 1), (521, 52, 1, 1) })
                    SpeedPageItem.Create(pm, pageId, col, row, 1).Id = id;
                pm.SaveChanges();

                // The screen gets a fresh manager rather than pm, so it has to load the pages and
                // tiles from the data source.
                using (var screen = new xSpeedMenuEditV2(new PersistenceManager(), menu))
                {
                    screen.Show();
                    var tabs = Field<XtraTabControl>(screen, "xtraTabControl1").TabPages;
                    Assert.Equal(new[] { "Drinks", "Snacks" }, tabs.Cast<XtraTabPage>().Select(p => p.Text).ToArray());
                    // For each tab page, takes the single TileControl on it and its first group,
                    // then reads the SpeedPageItem kept in each tile's Tag. The result is one
                    // array of tile ids per page, in display order.
                    var tiles = tabs.Cast<XtraTabPage>().Select(p => p.Controls.OfType<TileControl>().Single().Groups[0].Items.Cast<TileItem>()
                        .Select(t => ((SpeedPageItem)t.Tag).Id).ToArray()).ToArray();
                    // Tile 511 (row 1) is expected before 512 (row 2), although 512 was stored
                    // first, so the screen must lay the tiles out by position and not by storage
                    // order.
                    Assert.Equal(new[] { 511, 512 }, tiles[0]);
                    Assert.Equal(new[] { 521 }, tiles[1]);
                    screen.Close();
                }
            });
        }

        [Fact]
        public void ASpeedMenuSavesItsNewNameAndTileOrder()
        {
            HeadOfficeCompany.With(pm =>
            {
                SpeedMenu menu = pm.CreateEntity<SpeedMenu>();
                menu.SpeedMenuId = 6; menu.CompanyCode = 1; menu.DisplayName = "Front"; menu.ModifyDate = DateTime.Now;
                pm.AddEntity(menu);
                SpeedPage page = pm.CreateEntity<SpeedPage>();
                page.PageId = 61; page.PageName = "Drinks"; page.Position = 1; page.SpeedMenuId = 6; page.CompanyCode = 1; page.ModifyDate = DateTime.Now;
                pm.AddEntity(page);
                // Page 61 gets two tiles in column 1: 611 at row 1 and 612 at row 2.
                foreach (var (id, row) in new[] { (611, 1), (612, 2) })
                    SpeedPageItem.Create(pm, 61, 1, row, 1).Id = id;
                pm.SaveChanges();

                // Setup, Speed Menus hands the screen the program's manager.
                using (var screen = new xSpeedMenuEditV2(cPersMgr.mPersMgr, menu))
                {
                    screen.Show();
                    // The new name goes into the text box, and the save must write it to the
                    // menu's DisplayName.
                    Field<TextEdit>(screen, "textDisplayName").Text = "Counter";
                    // The second tile dragged in front of the first.
                    var tiles = Field<XtraTabControl>(screen, "xtraTabControl1").TabPages[0].Controls.OfType<TileControl>().Single().Groups[0].Items;
                    // Removing the second item and inserting it at index 0 leaves the items in the
                    // order 612, 611. The save must turn that order into row 1 for 612 and row 2
                    // for 611.
                    TileItem second = tiles[1];
                    tiles.Remove(second);
                    tiles.Insert(0, second);
                    Field<SimpleButton>(screen, "mSaveButton").PerformClick();
                }

                // Every check builds a new manager through Saved, so the name and both rows must
                // have reached the database.
                Assert.Equal("Counter", Saved<SpeedMenu>(x => x.SpeedMenuId == 6).DisplayName);
                Assert.Equal(1, Saved<SpeedPageItem>(x => x.Id == 612).Row);
                Assert.Equal(2, Saved<SpeedPageItem>(x => x.Id == 611).Row);
            });
        }

        [Fact]
        public void StoresAddedToASaleShowTheirNamesAndAreSavedActiveWithIt()
        {
            HeadOfficeCompany.With(pm =>
            {
                // Store 61 is Mall and 62 is Harbour. The expected grid order, Harbour then Mall,
                // is name order, not id order.
                Store(pm, 61, "Mall"); Store(pm, 62, "Harbour");
                SaleCouponHeader sale = pm.CreateEntity<SaleCouponHeader>();
                sale.Id = 60; sale.DisplayName = "Spring"; sale.IsSale = true; sale.AlwaysValid = true; sale.CompanyCode = 1; sale.StartDate = DateTime.Today;
                pm.AddEntity(sale);
                pm.SaveChanges();
                // A sysadmin is made the static current user before the sale list is created.
                Employee admin = pm.CreateEntity<Employee>(); admin.EmployeeId = 80; admin.CompanyCode = 1; admin.IsSysadmin = true;
                cEmployee.currentUser = admin;

                // The tick handler fills this array from the stores grid. It stays null if the
                // store form never appears, and the later Assert.Equal then fails.
                string[] names = null;
                using (var list = new xSaleCouponList(pm, true))
                using (var player = new Timer { Interval = 200 })
                {
                    bool asked = false;
                    // Ticks keep arriving while the Edit click below is still in progress, and
                    // each tick takes one step. If the picker is open, every store is checked and
                    // OK is pressed. On the store form's first appearance, Add Store is clicked.
                    // On any later tick the grid's names are read and the store form is closed.
                    player.Tick += (s, e) =>
                    {
                        // Both forms are looked up on every tick. The picker is tested first
                        // because the store form stays open beneath it while it is shown.
                        var picker = Application.OpenForms.OfType<xStoreSelectMulti>().FirstOrDefault();
                        var stores = Application.OpenForms.OfType<xSaleCouponStore>().FirstOrDefault();
                        if (picker != null)
                        {
                            var boxes = All(picker).OfType<CheckedListBox>().Single();
                            for (int i = 0; i < boxes.Items.Count; i++) boxes.SetItemChecked(i, true);
                            All(picker).OfType<SimpleButton>().Single(b => b.Text == "OK").PerformClick();
                        }
                        else if (stores != null && !asked)
                        {
                            asked = true;
                            // The click is posted with BeginInvoke, so it runs after this tick
                            // handler returns rather than inside it, and the picker it opens is
                            // handled by a later tick.
                            stores.BeginInvoke((Action)(() => Field<SimpleButton>(stores, "buttonAddStore").PerformClick()));
                        }
                        else if (stores != null)
                        {
                            GridView view = Field<GridView>(stores, "mSaleCouponStoreGV");
                            // Collects the display text of the InvGroup.DisplayName column for
                            // every row, which are the names the grid shows for the added stores.
                            names = Enumerable.Range(0, view.RowCount).Select(r => view.GetRowCellDisplayText(r, "InvGroup.DisplayName")).ToArray();
                            stores.Close();
                        }
                    };
                    list.Show();
                    player.Start();
                    // The timer steps above are expected to run while this click is in progress.
                    // The timer is stopped before Save is pressed on the list.
                    Field<SimpleButton>(list, "buttonEdit").PerformClick();
                    player.Stop();
                    Field<SimpleButton>(list, "buttonSave").PerformClick();
                }

                Assert.Equal(new[] { "Harbour", "Mall" }, names);
                // Each store link is read from the database through Saved and must exist for sale
                // 60 with Active set.
                Assert.True(Saved<SaleCouponStore>(x => x.SaleCouponId == 60 && x.InvGroupId == 61).Active);
                Assert.True(Saved<SaleCouponStore>(x => x.SaleCouponId == 60 && x.InvGroupId == 62).Active);
            });
        }

        [Fact]
        public void IncludeAllThenExcludeAllSwitchesTheSetsStoresOnAndOff()
        {
            HeadOfficeCompany.With(pm =>
            {
                Store(pm, 71, "Mall"); Store(pm, 72, "Harbour");
                ExportSet set = pm.CreateEntity<ExportSet>();
                set.Id = 70; set.Name = "QB"; set.CompanyCode = 1; set.FieldDelimiter = ".iif File";
                pm.AddEntity(set);
                pm.SaveChanges();

                // Opens the same set twice. The first pass presses Include All and saves; the
                // second presses the include-none handler and saves. The strings are handler names
                // that Invoke calls by reflection.
                foreach (string button in new[] { "mIncludeAllButton_Click", "mIncludeNoneButton_Click" })
                {
                    // Each pass opens a new screen, so the second pass shows what the first pass
                    // saved.
                    using (var screen = new xExportSetEdit(pm, set, false))
                    {
                        screen.Show();
                        // The grid shows what was saved before: nothing the first time, both stores included the second.
                        var shown = Field<System.Collections.ArrayList>(screen, "mStoreList").Cast<cExportStoreTemp>().Select(x => x.Include);
                        // button != "mIncludeAllButton_Click" is false on the first pass and true
                        // on the second. The expected flags are therefore {false, false} first and
                        // {true, true} second.
                        Assert.Equal(new[] { button != "mIncludeAllButton_Click", button != "mIncludeAllButton_Click" }, shown.ToArray());
                        Invoke(screen, button);
                        Invoke(screen, "mSaveButton_Click");
                    }
                    // After each save the set's rows are read from the data source. Sorting and
                    // comparing with {71, 72} means the second save must update the two rows, not
                    // add more.
                    var rows = new PersistenceManager(true).GetEntities<ExportStores>(QueryStrategy.DataSourceOnly).Where(x => x.ExportSetId == 70).ToList();
                    Assert.Equal(new long?[] { 71, 72 }, rows.Select(x => (long?)x.InvGroupId).OrderBy(x => x).ToArray());
                    // Include follows the button just pressed: true after Include All, false after
                    // the include-none handler.
                    Assert.All(rows, x => Assert.Equal(button == "mIncludeAllButton_Click", x.Include));
                }
            });
        }

        [Fact]
        public void ReopeningAnExportSetAddsNoSecondAccountForACustomTender()
        {
            HeadOfficeCompany.With(pm =>
            {
                // A custom tender named Gift Voucher. The test then counts chart-of-accounts rows
                // with that name.
                TenderType tender = pm.CreateEntity<TenderType>();
                tender.Id = 101; tender.TenderType = "Gift Voucher"; tender.Accepted = true; tender.CompanyCode = 1;
                pm.AddEntity(tender);
                ExportSet set = pm.CreateEntity<ExportSet>();
                set.Id = 80; set.Name = "QB"; set.CompanyCode = 1; set.FieldDelimiter = ".iif File";
                pm.AddEntity(set);
                pm.SaveChanges();

                // Two rounds of open and save on the same set, with no change made in between.
                for (int open = 0; open < 2; open++)
                {
                    using (var screen = new xExportSetEdit(pm, set, false))
                    {
                        screen.Show();
                        Invoke(screen, "mSaveButton_Click");
                    }
                }
                // Assert.Single with a predicate counts only accounts named Gift Voucher, so other
                // accounts the screen may create do not affect the result.
                Assert.Single(new PersistenceManager(true).GetEntities<ChartOfAccounts>(QueryStrategy.DataSourceOnly), x => x.Name == "Gift Voucher");
            });
        }

        [Fact]
        public void ASaveWithTheLocalDatabaseLeftOffAsksNothingAndKeepsItOff()
        {
            // AsyncSettings is reached by reflection on the application's assembly. Default is the
            // shared instance, so UseLocalDB is changed for the whole process and put back in
            // finally.
            var settings = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.AsyncSettings");
            object defaults = settings.GetProperty("Default").GetValue(null);
            object old = settings.GetProperty("UseLocalDB").GetValue(defaults);
            settings.GetProperty("UseLocalDB").SetValue(defaults, false);
            try
            {
                HeadOfficeCompany.With(pm =>
                {
                    // The screen is given a new, unsaved CompanyInfo as the static current
                    // company. finally sets it back to null.
                    cCompany.aCurrentCompany = pm.CreateEntity<CompanyInfo>();
                    using (var screen = new global::BackOfficeV1_4.Setup.xConfig())
                    using (var answer = new Timer { Interval = 200 })
                    {
                        bool asked = false;
                        // Should the screen ask, the answer is No.
                        answer.Tick += (s, e) =>
                        {
                            // The message box is matched by its runtime type name, and '&'
                            // mnemonics are stripped from button text before it is compared with
                            // No.
                            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                            if (box != null) { asked = true; box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "No").PerformClick(); }
                        };
                        answer.Start();
                        // Load runs before save, so the save writes back the values the fields
                        // were just filled from, with UseLocalDB off.
                        screen.LoadGeneralFields();
                        screen.SaveGeneralFields();
                        // Both calls run on this thread. Any prompt raised during the save would
                        // be answered by a tick and set asked, so false means no question was
                        // shown.
                        Assert.False(asked);
                    }
                    // The setting is read again after the screen is disposed, and it must still be
                    // false.
                    Assert.False((bool)settings.GetProperty("UseLocalDB").GetValue(defaults));
                });
            }
            finally
            {
                cCompany.aCurrentCompany = null;
                // Restores the value saved before the test, whether or not the test passed.
                settings.GetProperty("UseLocalDB").SetValue(defaults, old);
            }
        }

        [Fact]
        public void TheApi2CartPageShowsItsOwnTimerBesideTheStorefronts()
        {
            // Sets AsyncTimer on the Default instance of the named WebOrder settings class and
            // returns the previous value, so finally can restore it.
            Func<string, long, long> setTimer = (group, value) =>
            {
                var type = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.WebOrder." + group);
                object defaults = type.GetProperty("Default").GetValue(null);
                long old = (long)type.GetProperty("AsyncTimer").GetValue(defaults);
                type.GetProperty("AsyncTimer").SetValue(defaults, value);
                return old;
            };
            // Stored as minutes times 600: 10 minutes for Api2Cart, 5 for the storefront.
            long oldA2c = setTimer("A2CartSettings", 6000), oldWsi = setTimer("WsiSettings", 3000);
            try
            {
                HeadOfficeCompany.With(pm =>
                {
                    using (var screen = new global::BackOfficeV1_4.Web_Order.Web_Order_Setup.xWebApiSetup())
                    {
                        screen.Show();
                        // 6000 / 600 gives 10 on mAsyncTimer_SE2, and 3000 / 600 gives 5 on
                        // mAsyncTimer_SE. Because the two values differ, each page is shown to
                        // read its own setting.
                        Assert.Equal(10m, Field<SpinEdit>(screen, "mAsyncTimer_SE2").Value);
                        Assert.Equal(5m, Field<SpinEdit>(screen, "mAsyncTimer_SE").Value);
                    }
                });
            }
            finally
            {
                // Puts back both timers read at the start.
                setTimer("A2CartSettings", oldA2c); setTimer("WsiSettings", oldWsi);
            }
        }
    }
}
