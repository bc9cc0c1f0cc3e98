using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Wizards;
using Xunit;
using Settings = global::WindowsApplication2.Settings;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// Finish in the auto transfer wizard writes a transfer per destination store, named after its source
    /// store, whose lines show their items' SKU, description and cost (and cost times quantity), as the
    /// transfer list and screen show them.
    /// </summary>
    [Collection("Screens")]
    public class WizardTransferTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        // The test data store is shared and kept between runs: rows get keys and names of their own.
        static long sNext = DateTime.UtcNow.Ticks / 10000 % 100000000 * 10 + 500000000;

        [Fact]
        public void AutoTransferLinesCarryTheirItemsAndTheSourceStore()
        {
            long n = System.Threading.Interlocked.Add(ref sNext, 10);
            PersistenceManager pm = new PersistenceManager(true);
            Settings.CompanySettings.Default.CompanyCode = n;
            Settings.CompanySettings.Default.Connected = true;
            InvGroup source = pm.CreateEntity<InvGroup>(); source.InvGroupId = n; source.CompanyCode = n; source.DisplayName = "Depot " + n; pm.AddEntity(source);
            InvGroup dest = pm.CreateEntity<InvGroup>(); dest.InvGroupId = n + 1; dest.CompanyCode = n; dest.DisplayName = "Kiosk " + n; pm.AddEntity(dest);
            Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n; item.CompanyCode = n; item.Sku = "W-" + n; item.Description = "Watering can"; item.Cost = 4.5m; item.Price = 12m; pm.AddEntity(item);
            InvStoreQuantity stock = pm.CreateEntity<InvStoreQuantity>(); stock.Id = n; stock.ItemNum = n; stock.InvGroupId = n + 1; stock.CompanyCode = n; pm.AddEntity(stock);
            pm.SaveChanges();

            using (var wizard = new xTransferAutoWizard(pm))
            {
                wizard.Show();
                typeof(xTransferAutoWizard).GetField("storeSource", Private).SetValue(wizard, source);
                ((EntityList<InvGroup>)typeof(xTransferAutoWizard).GetField("storeDest", Private).GetValue(wizard)).Add(dest);
                ((List<cTransferAuto>)typeof(xTransferAutoWizard).GetField("transferDetailList", Private).GetValue(wizard)).Add(new cTransferAuto(source, dest, stock, 3));
                typeof(xTransferAutoWizard).GetMethod("wizardControl1_FinishClick", Private).Invoke(wizard, new object[] { null, new CancelEventArgs() });
                wizard.Close();
            }

            TransferHeader header = new PersistenceManager(true).GetEntities<TransferHeader>().Single(h => h.CompanyCode == n);
            Assert.Equal("Depot " + n, header.StoreNameSource);
            TransferDetail line = Assert.Single(header.TransferDetails);
            Assert.Equal(new object[] { "W-" + n, "Watering can", 4.5m, 13.5m }, new object[] { line.Sku, line.Description, line.Cost, line.ExtCost });
        }
    }
}
