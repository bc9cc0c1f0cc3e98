/*
 * Builds the auto transfer's preview for three stores, with 901 sending to 902 and 903. The
 * preview goes into the wizard's private field, the Create handler is called, and the transfer
 * headers left in the manager's cache are read. Form1.mPersMgr and cEmployee.currentUser are set
 * first; the user is a sysadmin of the current company.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.InvForms;
using BackOfficeV1_4.InvForms.Transfers;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// The auto transfer (inventory options): one transfer per destination store, each holding
    /// only the lines for that store.
    /// </summary>
    [Collection("Screens")]
    public class TransferWizardTests
    {
        [Fact]
        public void AutoTransferMakesOneTransferPerStoreWithItsOwnLines()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            // A null company code counts as 0.
            long company = cCompany.CompanyCode ?? 0;
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = 77; emp.CompanyCode = company; emp.IsSysadmin = true; pm.AddEntity(emp);
            cEmployee.currentUser = emp;
            var stores = new List<InvGroup>();
            for (long g = 1; g <= 3; g++)
            {
                InvGroup store = pm.CreateEntity<InvGroup>(); store.InvGroupId = 900 + g; store.CompanyCode = company; store.DisplayName = "Store " + g; pm.AddEntity(store);
                stores.Add(store);
            }
            // The quantity rows the preview works from. The source store 901 has none.
            var quantities = new List<InvStoreQuantity>();
            // Store 2 is short of both items, store 3 of the second only.
            foreach (var q in new[] { new { Store = 902L, Item = 1L, OnHand = 0L }, new { Store = 902L, Item = 2L, OnHand = 1L }, new { Store = 903L, Item = 1L, OnHand = 5L }, new { Store = 903L, Item = 2L, OnHand = 0L } })
                quantities.Add(InvStoreQuantity.Create(pm, "", q.Store, q.Item, q.OnHand, company, 4, 8, false));

            using (var wizard = new xTransferAutoWizard(pm))
            using (var guard = new Timer { Interval = 500 })
            {
                // The preview is placed in the field directly, so the wizard's earlier pages are
                // never shown.
                typeof(xTransferAutoWizard).GetField("mPreview", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(wizard, xTransferAutoWizard.BuildPreview(quantities, stores[0], stores.Skip(1), false));
                // Every 500 ms any modal form is closed, so a dialog raised during Create cannot
                // stall the test.
                guard.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Modal) f.Close(); };
                guard.Start();
                typeof(xTransferAutoWizard).GetMethod("buttonCreate_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, new object[] { null, null });
            }

            List<TransferHeader> headers = pm.GetEntities<TransferHeader>(QueryStrategy.CacheOnly).OrderBy(h => h.InvGroupIdDest).ToList();
            // One header per short store, none for 901, sorted by destination.
            Assert.Equal(new long?[] { 902, 903 }, headers.Select(h => h.InvGroupIdDest));
            Assert.NotEqual(headers[0].TransferId, headers[1].TransferId);
            // The lines top each short row up to 4: store 902 gets 4 of item 1 (0 on hand) and 3
            // of item 2 (1 on hand). At 903, item 1 already has 5 and gets nothing.
            Assert.Equal(new[] { "1:4", "2:3" }, headers[0].TransferDetails.Select(d => d.ItemNum + ":" + d.Quantity).OrderBy(x => x));
            Assert.Equal(new[] { "2:4" }, headers[1].TransferDetails.Select(d => d.ItemNum + ":" + d.Quantity));
        }
    }
}
