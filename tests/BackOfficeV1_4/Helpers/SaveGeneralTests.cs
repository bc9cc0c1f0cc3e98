/*
 * Checks cPersMgr.SaveAllChanges_General with entities that belong to Form1.mPersMgr. Each test
 * points that static at a fresh manager and restores the old one in finally, so other tests in the
 * collection do not inherit it. The first test saves an edited item and a generated-code vendor
 * together, then reads both back through new managers to prove they reached the store. The second
 * makes the only entity collide with a key already stored by another manager, and expects the
 * method to return false after showing its message.
 */
using System.Collections.Generic;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// The head office's general save (cPersMgr.SaveAllChanges_General): an edited item keeps its new
    /// values, in the cache and in the store, next to a new vendor whose generated code joins vendor
    /// codes such as "V1" that are no numbers; a save that no attempt gets through is reported as failed.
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
                // The baseline is committed first, so vendor "V1" and item 5 are stored and
                // unchanged before the edit.
                pm.SaveChanges();

                inv.Description = "New shirt";
                inv.Price = 7.5m;
                Vendor added = pm.CreateEntity<Vendor>();
                added.CompanyCode = 1;
                // The vendor code is generated while the only existing code, "V1", is not a
                // number. The test needs this generation to succeed and the save to pass.
                pm.GenerateId(added, VendorDataRow.VendorCodeEntityColumn);
                pm.AddEntity(added);

                Assert.True(cPersMgr.SaveAllChanges_General(new List<Entity> { inv, added }));

                Assert.Equal("New shirt", inv.Description);
                Assert.Equal(7.5m, inv.Price);
                // Unchanged row states show that the save also accepted the changes in the cache,
                // not only in the store.
                Assert.Equal(System.Data.DataRowState.Unchanged, inv.RowState);
                Assert.Equal(System.Data.DataRowState.Unchanged, added.RowState);
                // A new manager has an empty cache, so this read proves the new description and
                // price reached the store.
                Inventory stored = new PersistenceManager().GetEntity<Inventory>(new PrimaryKey(typeof(Inventory), 5L));
                Assert.Equal("New shirt", stored.Description);
                Assert.Equal(7.5m, stored.Price);
                // Vendor "V1" is still stored next to the generated vendor.
                Assert.Equal("V1", new PersistenceManager().GetEntity<Vendor>(new PrimaryKey(typeof(Vendor), "V1")).VendorCode);
            }
            finally
            {
                Form1.mPersMgr = oldPersMgr;
            }
        }

        [Fact]
        public void AnItemThatNoAttemptSavesIsReportedAsNotSaved()
        {
            PersistenceManager oldPersMgr = Form1.mPersMgr;
            Form1.mPersMgr = new PersistenceManager();
            try
            {
                // A separate manager stores item 6 first, outside Form1.mPersMgr's cache.
                PersistenceManager other = new PersistenceManager();
                Inventory stored = other.CreateEntity<Inventory>();
                stored.ItemNum = 6; stored.CompanyCode = 1; stored.Description = "Stored shirt";
                other.AddEntity(stored);
                other.SaveChanges();

                // Adding item 6 again as a new row makes its insert clash with the stored key on
                // every attempt.
                Inventory sameNumber = Form1.mPersMgr.CreateEntity<Inventory>();
                sameNumber.ItemNum = 6; sameNumber.CompanyCode = 1; sameNumber.Description = "New shirt";
                Form1.mPersMgr.AddEntity(sameNumber);

                // saved starts as true, so a false afterwards can only come from the method's
                // return value.
                bool saved = true;
                // A failed save puts up a message, so the call runs inside ShowsAMessage, which
                // handles that message.
                ShowsAMessage(() => saved = cPersMgr.SaveAllChanges_General(new List<Entity> { sameNumber }));

                Assert.False(saved);
            }
            finally
            {
                Form1.mPersMgr = oldPersMgr;
            }
        }
    }
}
