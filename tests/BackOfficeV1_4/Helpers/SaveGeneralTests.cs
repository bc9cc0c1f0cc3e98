using System.Collections.Generic;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// The head office's general save (cPersMgr.SaveAllChanges_General): an edited item keeps its new
    /// values, in the cache and in the store, next to a new vendor whose generated code joins vendor
    /// codes such as "V1" that are no numbers.
    /// </summary>
    [Collection("Screens")]
    public class SaveGeneralTests : OwnDataFolder
    {
        [Fact]
        public void AnEditedItemSavedThroughTheGeneralSaveKeepsItsNewValues()
        {
            PersistenceManager oldPersMgr = Form1.mPersMgr;
            Form1.mPersMgr = new PersistenceManager();
            try
            {
                PersistenceManager pm = Form1.mPersMgr;
                Vendor v1 = pm.CreateEntity<Vendor>();
                v1.VendorCode = "V1"; v1.CompanyCode = 1;
                pm.AddEntity(v1);
                Inventory inv = pm.CreateEntity<Inventory>();
                inv.ItemNum = 5; inv.CompanyCode = 1; inv.Description = "Old shirt"; inv.Price = 5m;
                pm.AddEntity(inv);
                pm.SaveChanges();

                inv.Description = "New shirt";
                inv.Price = 7.5m;
                Vendor added = pm.CreateEntity<Vendor>();
                added.CompanyCode = 1;
                pm.GenerateId(added, VendorDataRow.VendorCodeEntityColumn);
                pm.AddEntity(added);

                Assert.True(cPersMgr.SaveAllChanges_General(new List<Entity> { inv, added }));

                Assert.Equal("New shirt", inv.Description);
                Assert.Equal(7.5m, inv.Price);
                Assert.Equal(System.Data.DataRowState.Unchanged, inv.RowState);
                Assert.Equal(System.Data.DataRowState.Unchanged, added.RowState);
                Inventory stored = new PersistenceManager().GetEntity<Inventory>(new PrimaryKey(typeof(Inventory), 5L));
                Assert.Equal("New shirt", stored.Description);
                Assert.Equal(7.5m, stored.Price);
                Assert.Equal("V1", new PersistenceManager().GetEntity<Vendor>(new PrimaryKey(typeof(Vendor), "V1")).VendorCode);
            }
            finally
            {
                Form1.mPersMgr = oldPersMgr;
            }
        }
    }
}
