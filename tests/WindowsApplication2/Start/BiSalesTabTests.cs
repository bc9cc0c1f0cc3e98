using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using Settings = global::WindowsApplication2.Settings;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// The BI screen opens on its Sales tab: the receipt lines of the sales view (over the receipt tables),
    /// laid out in the default fields, each store's units and net sales. Its right-click totals items (row
    /// and column totals and grand totals) hide the totals at once and show them again at once.
    /// </summary>
    [Collection("Screens")]
    public class BiSalesTabTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void TheSalesTabShowsEachStoresSalesLaidOut()
        {
            OnSalesTab((page, pivot, grid, store) =>
            {
                Assert.NotEqual(IntPtr.Zero, ((XtraTabControl)page.Parent).Handle);
                Assert.Equal(new[] { "StoreName" }, pivot.Fields.Cast<PivotGridField>().Where(f => f.Visible && f.Area == PivotArea.RowArea).Select(f => f.FieldName));
                Assert.Contains("RecQty", pivot.Fields.Cast<PivotGridField>().Where(f => f.Visible && f.Area == PivotArea.DataArea).Select(f => f.FieldName));
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[0].Value) == store.DisplayName);
                Assert.NotNull(row);
                Assert.Equal(new[] { 3m, 30m }, row.Cells.Cast<DataGridViewCell>().Skip(1).Take(2).Select(c => Convert.ToDecimal(c.Value)));
            });
        }

        [Fact]
        public void EachTotalsItemHidesAndShowsTheTotalsAtOnce()
        {
            OnSalesTab((page, pivot, grid, store) =>
            {
                // Rows: store, then item; columns: receipt type, then description: each level has totals to show.
                foreach (var (name, area, index) in new[] { ("StoreName", PivotArea.RowArea, 0), ("Sku", PivotArea.RowArea, 1), ("ReceiptNum", PivotArea.ColumnArea, 0), ("Description", PivotArea.ColumnArea, 1) })
                {
                    PivotGridField field = pivot.Fields.Cast<PivotGridField>().First(f => f.FieldName == name);
                    field.Visible = true; field.Area = area; field.AreaIndex = index;
                }
                pivot.Prefilter.CriteriaString = "[StoreName] = '" + store.DisplayName + "'";
                var showing = (MulticastDelegate)typeof(PivotGridControl).GetField("PopupMenuShowing", Private).GetValue(pivot);
                Func<string> layout = () => grid.Rows.Count + " x " + grid.Columns.Count;
                Action<string> click = caption =>
                {
                    var args = new PopupMenuShowingEventArgs(PivotGridMenuType.Cell, new PivotGridMenu(), null, PivotArea.DataArea, System.Drawing.Point.Empty);
                    showing.DynamicInvoke(pivot, args);
                    args.Menu.Items.Cast<DevExpress.Utils.Menu.DXMenuItem>().Single(m => m.Caption == caption).GenerateClickEvent();
                };
                foreach (string totals in new[] { "Row Totals", "Row Grand Totals", "Column Totals", "Column Grand Totals" })
                {
                    string shown = layout();
                    click("Hide " + totals);
                    Assert.NotEqual(shown, layout());
                    click("Show " + totals);
                    Assert.Equal(shown, layout());
                }
            });
        }

        /// <summary>
        /// Saves a store of its own with a receipt of two lines (1 and 2 of two items at 10), opens the main window's
        /// BI Sales tab, waits until its pivot lists the store, and plays test on the tab, its pivot, the pivot's grid
        /// and the store.
        /// </summary>
        static void OnSalesTab(Action<XtraTabPage, PivotGridControl, DataGridView, InvGroup> test)
        {
            // The test data store is shared and kept between runs: rows get keys and names of their own.
            long n = DateTime.UtcNow.Ticks / 10000 % 100000000 * 10 + 800000000;
            PersistenceManager pm = xMainForm.mPersMgr;
            Settings.CompanySettings.Default.Connected = true;
            if (!pm.IsConnected) pm.Connect();
            Settings.CompanySettings.Default.CompanyCode = 7;
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = 7; emp.UserName = "clerk" + n; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            InvGroup g = pm.CreateEntity<InvGroup>(); g.InvGroupId = n; g.CompanyCode = 7; g.DisplayName = "Store " + n; pm.AddEntity(g);
            CompanyLocation l = pm.CreateEntity<CompanyLocation>(); l.LocationId = "S" + n % 1000000; l.InvGroupId = n; l.CompanyCode = 7; pm.AddEntity(l);
            ReceiptHeader rh = pm.CreateEntity<ReceiptHeader>(); rh.Id = n; rh.CompanyCode = 7; rh.LocationId = l.LocationId; rh.ReceiptNum = 1; rh.ReceiptType = 1;
            rh.ReceiptDateTime = DateTime.Now.AddHours(-1); rh.SubTotal = 30m; pm.AddEntity(rh);
            var rows = new Entity[] { emp, g, l, rh }.ToList();
            for (int i = 1; i <= 2; i++)
            {
                Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n + i; item.CompanyCode = 7; item.Sku = "SKU" + n + "-" + i; item.Description = "Item " + i; pm.AddEntity(item);
                ReceiptDetail rd = pm.CreateEntity<ReceiptDetail>(); rd.Id = n + i; rd.LocationId = l.LocationId; rd.ReceiptNum = 1; rd.ItemNum = n + i;
                rd.Quantity = i; rd.Price = 10m; rd.ExtPrice = 10m * i; pm.AddEntity(rd);
                rows.Add(item); rows.Add(rd);
            }
            pm.SaveChanges(rows);

            using (var form = new xMainForm())
            {
                typeof(xMainForm).GetMethod("barBetaReports_ItemClick", Private).Invoke(form, new object[] { null, null });
                var page = (XtraTabPage)typeof(xMainForm).GetField("mSalesBiTP", Private).GetValue(form);
                object view = page.GetType().GetField("mPivotUC", Private).GetValue(page);
                var pivot = (PivotGridControl)view.GetType().GetField("pivotGridControl1", Private).GetValue(view);
                var grid = (DataGridView)pivot.Controls.Cast<Control>().First(c => c is DataGridView);
                var clock = Stopwatch.StartNew();
                while (clock.ElapsedMilliseconds < 5000 && !grid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells[0].Value) == g.DisplayName)) Application.DoEvents();
                test(page, pivot, grid, g);
                form.Close();
            }
            CommonUser.CurrentUser = null;
        }
    }
}
