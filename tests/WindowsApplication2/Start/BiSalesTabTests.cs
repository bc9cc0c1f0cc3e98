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
    /// laid out in the default fields, each store's units and net sales.
    /// </summary>
    [Collection("Screens")]
    public class BiSalesTabTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void TheSalesTabShowsEachStoresSalesLaidOut()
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
            Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n; item.CompanyCode = 7; item.Sku = "SKU" + n; pm.AddEntity(item);
            ReceiptHeader rh = pm.CreateEntity<ReceiptHeader>(); rh.Id = n; rh.CompanyCode = 7; rh.LocationId = l.LocationId; rh.ReceiptNum = 1; rh.ReceiptType = 1;
            rh.ReceiptDateTime = DateTime.Now.AddHours(-1); rh.SubTotal = 30m; pm.AddEntity(rh);
            ReceiptDetail rd = pm.CreateEntity<ReceiptDetail>(); rd.Id = n; rd.LocationId = l.LocationId; rd.ReceiptNum = 1; rd.ItemNum = n;
            rd.Quantity = 3m; rd.Price = 10m; rd.ExtPrice = 30m; pm.AddEntity(rd);
            pm.SaveChanges(new Entity[] { emp, g, l, item, rh, rd });

            using (var form = new xMainForm())
            {
                typeof(xMainForm).GetMethod("barBetaReports_ItemClick", Private).Invoke(form, new object[] { null, null });
                var page = (XtraTabPage)typeof(xMainForm).GetField("mSalesBiTP", Private).GetValue(form);
                Assert.NotEqual(IntPtr.Zero, ((XtraTabControl)page.Parent).Handle);
                object view = page.GetType().GetField("mPivotUC", Private).GetValue(page);
                var pivot = (PivotGridControl)view.GetType().GetField("pivotGridControl1", Private).GetValue(view);

                Assert.Equal(new[] { "StoreName" }, pivot.Fields.Cast<PivotGridField>().Where(f => f.Visible && f.Area == PivotArea.RowArea).Select(f => f.FieldName));
                Assert.Contains("RecQty", pivot.Fields.Cast<PivotGridField>().Where(f => f.Visible && f.Area == PivotArea.DataArea).Select(f => f.FieldName));

                var grid = (DataGridView)pivot.Controls.Cast<Control>().First(c => c is DataGridView);
                Func<DataGridViewRow> row = () => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[0].Value) == g.DisplayName);
                var clock = Stopwatch.StartNew();
                while (clock.ElapsedMilliseconds < 5000 && row() == null) Application.DoEvents();
                Assert.NotNull(row());
                Assert.Equal(new[] { 3m, 30m }, row().Cells.Cast<DataGridViewCell>().Skip(1).Take(2).Select(c => Convert.ToDecimal(c.Value)));
                form.Close();
            }
            CommonUser.CurrentUser = null;
        }
    }
}
