using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.User_Controls;
using Xunit;
using Settings = global::WindowsApplication2.Settings;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// The customer list's "allow AR finance" for the visible rows sets the flag (a column the
    /// data server has beside the model's) on the customers the list shows, and no other, and the
    /// program stays online.
    /// </summary>
    [Collection("Screens")]
    public class CustomerListArFinanceTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        // The test data store is shared and kept between runs: rows get keys and names of their own.
        static long sNext = DateTime.UtcNow.Ticks / 10000 % 100000000 * 10 + 900000000;

        [Fact]
        public void AllowArFinanceSetsTheVisibleCustomersOnly()
        {
            long n = System.Threading.Interlocked.Add(ref sNext, 10);
            PersistenceManager pm = xMainForm.mPersMgr;
            Settings.CompanySettings.Default.Connected = true;
            if (!pm.IsConnected) pm.Connect();
            Settings.CompanySettings.Default.CompanyCode = 9;
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = n; emp.CompanyCode = 9; emp.IsSysadmin = true; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            foreach (long code in new[] { n, n + 1 })
            {
                Customer c = pm.CreateEntity<Customer>(); c.CustomerCode = code; c.CompanyCode = 9; c.CustomerId = "AR" + code; c.LastName = "Finance"; c.Inactive = false; c.ModifyDate = DateTime.Now; pm.AddEntity(c);
            }
            pm.SaveChanges();

            using (var host = new Form())
            {
                var list = new xCustomerList_UC(pm) { Dock = DockStyle.Fill };
                host.Controls.Add(list);
                host.Show();
                list.LoadForm();
                Application.DoEvents();
                var view = (GridView)typeof(xCustomerList_UC).GetField("gridView1", Private).GetValue(list);
                view.ActiveFilterString = "[Customer_Id] = 'AR" + n + "'";
                Assert.Equal(1, view.RowCount);
                typeof(xCustomerList_UC).GetMethod("setAllVisibleAllowARFinanceToolStripMenuItem_Click", Private).Invoke(list, new object[] { null, EventArgs.Empty });
                host.Close();
            }

            var saved = new PersistenceManager(true).GetEntities<Customer>().Where(c => c.CustomerCode == n || c.CustomerCode == n + 1).OrderBy(c => c.CustomerCode).ToList();
            Assert.Equal(true, saved[0]["ArFinanceAllowed"]);
            Assert.Equal(DBNull.Value, saved[1]["ArFinanceAllowed"]);
            Assert.True(Settings.CompanySettings.Default.Connected);
            CommonUser.CurrentUser = null;
        }
    }
}
