using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using static Tests.WindowsApplication2.Helpers.StoreSetup;

namespace Tests.WindowsApplication2.Helpers
{
    /// <summary>
    /// A scanned code looked up in the data store: a barcode and item that were never made inactive
    /// (their Inactive flag never set) are found.
    /// </summary>
    [Collection("Screens")]
    public class BarcodeLookupTests
    {
        [Fact]
        public void CodeOfAnItemWhoseInactiveFlagWasNeverSetIsFound()
        {
            long n = System.DateTime.UtcNow.Ticks / 10000 % 100000000 + 700000000;
            InOwnCompany(n, pm =>
            {
                Inventory item = pm.CreateEntity<Inventory>(); item.ItemNum = n * 10; item.CompanyCode = n; item.Sku = "TEE"; pm.AddEntity(item);
                Barcodes code = Barcodes.Create(pm, "0123456789", n, item.ItemNum);
                pm.SaveChanges(new List<Entity> { item, code });
                try
                {
                    Assert.Equal(item.ItemNum, cBarcode.getItemNum2("0123456789"));
                }
                finally
                {
                    // The shared data store keeps no row of this test.
                    item.Delete(); code.Delete();
                    pm.SaveChanges(new List<Entity> { item, code });
                }
            });
        }
    }
}
