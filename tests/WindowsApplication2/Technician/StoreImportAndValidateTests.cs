using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Technician;
using WindowsApplication2.Wizards;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Technician
{
    /// <summary>
    /// Setup's technician tools past the daily security code: Vendor Item Import's update wizard sets
    /// the vendor item numbers of the items on file (and their primary vendor links) and skips an
    /// unknown item; Validate Qty Audit Records keeps the on-hand of a quantity with no audit and
    /// replays one whose only audit is before the period from that audit.
    /// </summary>
    [Collection("Screens")]
    public class StoreImportAndValidateTests
    {
        static cDataImportData Line(params string[] cols)
        {
            var row = new cDataImportData();
            for (int i = 0; i < 35; i++)
                typeof(cDataImportData).GetProperty("Col" + (i + 1).ToString("00")).SetValue(row, i < cols.Length ? cols[i] : "", null);
            return row;
        }

        [Fact]
        public void VendorItemNumSetsTheItemsAndTheirVendorLinks()
        {
            PersistenceManager saved = xMainForm.mPersMgr;
            PersistenceManager pm = xMainForm.mPersMgr = new PersistenceManager(false);
            try
            {
                global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 48;
                foreach (long n in new[] { 1L, 2L })
                {
                    Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n; item.CompanyCode = 48; item.Sku = "SKU" + n; item.VendorCode = "V1"; pm.AddEntity(item);
                    InvVend link = pm.CreateEntity<InvVend>(); link.Id = (int)n; link.CompanyCode = 48; link.ItemNum = n; link.VendorCode = "V1"; pm.AddEntity(link);
                }
                var lines = new List<cDataImportData> { Line("SKU1", "VN-100"), Line("SKU2", "VN-200"), Line("NOPE", "VN-900") };
                using (var wizard = new xInvUpdateWizard(pm, lines))
                {
                    wizard.Show();
                    Application.DoEvents();
                    ((DevExpress.XtraEditors.BaseEdit)typeof(xInvUpdateWizard).GetField("mCol02Edit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard)).EditValue = "Vendor ItemNum";
                    foreach (string step in new[] { "CreateConvertTable", "UpdateExistingItems" })
                        typeof(xInvUpdateWizard).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, null);
                    wizard.Close();
                }
                Assert.Equal(new[] { "VN-100", "VN-200" }, pm.GetEntities<Inventory>().OrderBy(i => i.ItemNum).Select(i => i.VendorItemNum).ToArray());
                Assert.Equal(new[] { "VN-100", "VN-200" }, pm.GetEntities<InvVend>().OrderBy(v => v.ItemNum).Select(v => v.VendorItemName).ToArray());
                Assert.Equal(2, pm.GetEntities<Inventory>().Count);
            }
            finally { xMainForm.mPersMgr = saved; }
        }

        [Fact]
        public void QtyAuditKeepsAnUnauditedOnHandAndReplaysFromTheAuditBeforeThePeriod()
        {
            PersistenceManager pm = new PersistenceManager(false);
            DateTime periodStart = DateTime.Today.AddDays(-7);
            var quantities = new EntityList<InvStoreQuantity>();
            foreach (var q in new[] { new { Id = 1L, OnHand = 7L }, new { Id = 2L, OnHand = 9L } })
            {
                InvStoreQuantity row = pm.CreateEntity<InvStoreQuantity>(); row.Id = q.Id; row.CompanyCode = 48; row.ItemNum = q.Id; row.InvGroupId = 1; row.LocationOHQty = q.OnHand; pm.AddEntity(row);
                quantities.Add(row);
            }
            InvQtyAudit before = pm.CreateEntity<InvQtyAudit>(); before.Id = 10; before.CompanyCode = 48; before.InvQtyId = 2; before.TimeStamp = periodStart.AddDays(-10); before.QtyOld = 3; before.QtyDelta = 2; before.QtyNew = 5; pm.AddEntity(before);

            try
            {
                // Past the security code and the date prompt: the chosen period's quantities, starting
                // from the first audit's old quantity (the recalc prompt's first choice).
                typeof(xValidateData).Assembly.GetType("WindowsApplication2.Technician.cTechnician").GetMethod("ProcessQuantityList", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { pm, quantities, 1, periodStart });
            }
            finally { global::WindowsApplication2.Prompts.cProgressBox.Close(); }

            Assert.Equal(new long?[] { 7, 5 }, pm.GetEntities<InvStoreQuantity>().OrderBy(q => q.Id).Select(q => q.LocationOHQty).ToArray());
        }
    }
}
