/*
 * Saves a store, a store quantity and a reserved-quantity audit row to the shared data store under
 * a number made for this run. It then runs the reserved-quantity report with a fresh manager,
 * while a timer accepts its filter and notes when the audit grid opens. The rows are deleted and
 * saved again in a finally block, whether or not the grid appeared.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using static Tests.FormAccess;
using static Tests.WindowsApplication2.Helpers.StoreSetup;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// Reports, Rsvd Qty Audit, its filter accepted for all stores: the reserved-quantity changes kept in
    /// the data store are listed, though this session has not loaded them yet.
    /// </summary>
    [Collection("Screens")]
    public class RsvdQtyAuditReportTests
    {
        [Fact]
        public void ReportListsTheReservedChangesOfTheDataStore()
        {
            // Milliseconds since year one, cut to their last eight digits and raised by 800000000,
            // give a number from 800000000 to 899999999 that differs between runs. It serves as
            // the company code and every id, so these rows do not meet rows of other runs.
            long n = System.DateTime.UtcNow.Ticks / 10000 % 100000000 + 800000000;
            InOwnCompany(n, pm =>
            {
                InvGroup store = pm.CreateEntity<InvGroup>(); store.InvGroupId = n; store.CompanyCode = n; store.DisplayName = "Main"; pm.AddEntity(store);
                InvStoreQuantity qty = pm.CreateEntity<InvStoreQuantity>(); qty.Id = n; qty.CompanyCode = n; qty.ItemNum = n; qty.InvGroupId = n; pm.AddEntity(qty);
                InvQtyAudit audit = InvQtyAudit.Create(pm, n, 0, 2, n); audit.CreationPointId = "RsvdSO";
                var rows = new List<Entity> { store, qty, audit };
                // Written to the data store, not only to this manager's cache, so another manager
                // can read them.
                pm.SaveChanges(rows);
                bool listed = false;
                try
                {
                    using (var timer = new Timer { Interval = 200 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.IsDisposed);
                            // Reaching the audit grid means the report found rows to list. On a
                            // filter form, First throws if no "Use Filters" button is present.
                            if (top is xInvQtyAuditGrid) { listed = true; top.Close(); }
                            else if (top is xFilterForm6) All(top).OfType<SimpleButton>().First(b => b.Text == "Use Filters").PerformClick();
                        };
                        timer.Start();
                        // A new manager starts with none of these rows loaded, so the report has
                        // to fetch them from the data store.
                        cInvQtyAudit.RunRsvdQtyReport(new PersistenceManager(true));
                    }
                    Assert.True(listed);
                }
                finally
                {
                    // The shared data store keeps no row of this test.
                    rows.ForEach(r => r.Delete());
                    // Delete only marks each entity; this save removes the rows from the data
                    // store.
                    pm.SaveChanges(rows);
                }
            });
        }
    }
}
