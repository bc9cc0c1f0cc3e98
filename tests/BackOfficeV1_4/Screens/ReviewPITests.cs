/*
 * Tests the PI screens against the shared Form1.mPersMgr. Each test takes a new id from sNext and
 * uses it for every row it seeds. It runs the screen's private handlers by reflection and reads
 * the result from private fields or from the static rData list. The first test saves a count
 * through xInvPIImportDetails and then finds its audit row in xPIStoreList. The other two feed a
 * scan file through xInvPIImport. Ids come from sNext rather than fixed numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.InvForms;
using IdeaBlade.Persistence;
using Model;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>Review PI (inventory options) lists the quantity changes that a PI import made.</summary>
    [Collection("Screens")]
    public class ReviewPITests
    {
        /// <summary>
        /// Starting id: milliseconds since DateTime.MinValue, cut to the last nine digits, times
        /// 10, plus 9. For example, 123456789 gives 1234567899, and each test then adds 10, so
        /// every id ends in 9.
        /// </summary>
        static long sNext = DateTime.UtcNow.Ticks / 10000 % 1000000000 * 10 + 9;
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void ReviewPIListsTheCountThePIImportSaved()
        {
            // Interlocked.Add returns the new value, so tests running at the same time still get
            // distinct ids.
            long n = Interlocked.Add(ref sNext, 10);
            PersistenceManager pm = new PersistenceManager(false);
            // Also set as the static Form1.mPersMgr, so code reading that static sees the same
            // manager as the screens.
            Form1.mPersMgr = pm;
            InvGroup store = pm.CreateEntity<InvGroup>();
            store.InvGroupId = n; store.DisplayName = "Store " + n; store.CompanyCode = cCompany.CompanyCode;
            pm.AddEntity(store);
            Inventory item = pm.CreateEntity<Inventory>();
            item.ItemNum = n; item.Sku = "TEE" + n; item.Description = "Tee"; item.CompanyCode = cCompany.CompanyCode; item.Inactive = false;
            pm.AddEntity(item);
            InvStoreQuantity qty = pm.CreateEntity<InvStoreQuantity>();
            // On-hand quantity 3 is the old value that the audit row must record.
            qty.Id = n; qty.ItemNum = n; qty.InvGroupId = n; qty.LocationOHQty = 3; qty.CompanyCode = cCompany.CompanyCode; qty.Inactive = false;
            pm.AddEntity(qty);
            pm.SaveChanges();

            // A count of 5 for this store quantity, marked for import. That 5 is what the audit
            // must show as the new quantity.
            var counts = new List<cInvPiData> { new cInvPiData(qty, 5, 0, DateTime.Now) { Import = true } };
            using (var import = new global::BackOfficeV1_4.InvForms.PI_Import.xInvPIImportDetails(pm, counts, n))
            {
                import.Show();
                import.GetType().GetMethod("ImportPIWorker_DoWork", Private).Invoke(import, new object[] { null, new DoWorkEventArgs(null) });
            }

            using (var review = new xPIStoreList(pm))
            {
                review.Show();
                // Setting the store lookup's EditValue is expected to fill mAudit with that
                // store's changes, which are read straight after.
                Field<DevExpress.XtraEditors.LookUpEdit>(review, "lookupStore").EditValue = n;
                var listed = Field<List<InvQtyAudit>>(review, "mAudit");
                InvQtyAudit change = Assert.Single(listed);
                Assert.Equal(3, change.QtyOld);
                Assert.Equal(5, change.QtyNew);
                Assert.Equal("TEE" + n, change.ItemNumber);
            }
        }

        [Fact]
        public void AScanFileLineWithoutAQuantityDropsNoLaterLineWhenTheTemplateHasNoDateColumn()
        {
            long n = Interlocked.Add(ref sNext, 10);
            PersistenceManager pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            Inventory item = pm.CreateEntity<Inventory>();
            item.ItemNum = n; item.Sku = "TEE" + n; item.Description = "Tee"; item.CompanyCode = cCompany.CompanyCode; item.Inactive = false;
            pm.AddEntity(item);
            Barcodes barcode = pm.CreateEntity<Barcodes>();
            barcode.Id = n; barcode.Barcode = "TEE" + n; barcode.ItemNum = n; barcode.CompanyCode = cCompany.CompanyCode; barcode.Inactive = false;
            pm.AddEntity(barcode);
            InvPiTemplate template = pm.CreateEntity<InvPiTemplate>();
            // Barcode in column 0 and quantity in column 1, with no date column set.
            template.Id = n; template.Name = "Barcode and count"; template.ColNumBarcode = 0; template.ColNumQty = 1; template.CompanyCode = cCompany.CompanyCode; template.Inactive = false;
            pm.AddEntity(template);
            pm.SaveChanges();
            string file = System.IO.Path.GetTempFileName();
            // The first line has the barcode but an empty quantity, and the second has quantity 5.
            // Only the second may be counted, and it must not be lost because of the first.
            System.IO.File.WriteAllText(file, "TEE" + n + ",\r\nTEE" + n + ",5\r\n");

            using (var scan = new xInvPIImport(pm, n))
            {
                // The private useSimpleScan flag is switched on by reflection before the form is
                // shown.
                typeof(xInvPIImport).GetField("useSimpleScan", Private).SetValue(scan, true);
                scan.Show();
                Field<DevExpress.XtraEditors.TextEdit>(scan, "mFileToImport_TE").Text = file;
                Field<DevExpress.XtraEditors.LookUpEdit>(scan, "mTemplate_LUE").EditValue = n;
                Invoke(scan, "mContinueButton_Click");
            }

            // rData is static, so it still holds the result after the screen is disposed and is
            // read from the type. Assert.Single shows that the line without a quantity added
            // nothing.
            var counts = (List<cInvPiData>)typeof(xInvPIImport).GetField("rData", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            cInvPiData counted = Assert.Single(counts);
            Assert.Equal((long?)n, counted.ItemNum);
            Assert.Equal(5L, counted.QtyScanned);
        }

        [Fact]
        public void AScanFileBarcodeMissingItsLeadingZeroFindsTheItemByTheZeroForm()
        {
            long n = Interlocked.Add(ref sNext, 10);
            PersistenceManager pm = new PersistenceManager(false);
            Form1.mPersMgr = pm;
            Inventory item = pm.CreateEntity<Inventory>();
            item.ItemNum = n; item.Sku = "TEE" + n; item.Description = "Tee"; item.CompanyCode = cCompany.CompanyCode; item.Inactive = false;
            pm.AddEntity(item);
            Barcodes barcode = pm.CreateEntity<Barcodes>();
            // The stored barcode has a leading '0' that the scan file leaves out.
            barcode.Id = n; barcode.Barcode = "0TEE" + n; barcode.ItemNum = n; barcode.CompanyCode = cCompany.CompanyCode; barcode.Inactive = false;
            pm.AddEntity(barcode);
            InvPiTemplate template = pm.CreateEntity<InvPiTemplate>();
            template.Id = n; template.Name = "Barcode and count"; template.ColNumBarcode = 0; template.ColNumQty = 1; template.CompanyCode = cCompany.CompanyCode; template.Inactive = false;
            pm.AddEntity(template);
            pm.SaveChanges();
            string file = System.IO.Path.GetTempFileName();
            // The file's barcode lacks the '0', yet it must still find item n and count 4.
            System.IO.File.WriteAllText(file, "TEE" + n + ",4\r\n");

            using (var scan = new xInvPIImport(pm, n))
            {
                typeof(xInvPIImport).GetField("useSimpleScan", Private).SetValue(scan, true);
                scan.Show();
                Field<DevExpress.XtraEditors.TextEdit>(scan, "mFileToImport_TE").Text = file;
                Field<DevExpress.XtraEditors.LookUpEdit>(scan, "mTemplate_LUE").EditValue = n;
                Invoke(scan, "mContinueButton_Click");
            }

            var counts = (List<cInvPiData>)typeof(xInvPIImport).GetField("rData", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            cInvPiData counted = Assert.Single(counts);
            Assert.Equal((long?)n, counted.ItemNum);
            Assert.Equal(4L, counted.QtyScanned);
        }
    }
}
