using System;
using System.Linq;
using System.Reflection;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Xunit;
using Tests.BackOfficeV1_4.Helpers;

namespace Tests.BackOfficeV1_4.Start
{
    /// <summary>
    /// The start behind the licence check adds this store's workstation, which the data server does
    /// not hold yet, from the validation cache, linked to the store's address; another workstation
    /// of the store that the data server holds is left as it is.
    /// </summary>
    [Collection("Screens")]
    public class WorkstationValidationTests : OwnDataFolder
    {
        [Fact]
        public void TheStartAddsTheWorkstationWithTheStoresAddress()
        {
            ShippedData.CopyToDataFolder();
            HeadOfficeCompany.With(pm =>
            {
                foreach (CompanyLocation held in pm.GetEntities<CompanyLocation>().ToList()) held.Delete();
                Assert.True(pm.SaveChanges().Ok);

                var cache = new PersistenceManager(false);
                Addresses address = cache.CreateEntity<Addresses>();
                address.AddressId = 4711; address.Address1 = "1 Main St"; address.City = "Springfield";
                cache.AddEntity(address);
                Start(cache, address, "HO01", "HO01");

                CompanyLocation saved = Assert.Single(new PersistenceManager().GetEntities<CompanyLocation>());
                Assert.Equal("HO01", saved.LocationId);
                Assert.Equal(4711L, saved.AddressId);
            });
        }

        [Fact]
        public void TheStartAddsASecondWorkstationOfTheStoreAndLeavesTheFirst()
        {
            ShippedData.CopyToDataFolder();
            HeadOfficeCompany.With(pm =>
            {
                Start(new PersistenceManager(false), null, "HO02", "HO01");

                var held = new PersistenceManager().GetEntities<CompanyLocation>().ToDictionary(l => l.LocationId);
                Assert.Null(held["HO01"].ValidationKeyHO);
                Assert.Equal("KEY1", held["HO02"].ValidationKeyHO);
            });
        }

        /// <summary>The start's workstation step, with the validation cache handing over this
        /// workstation (and the store's address, if any).</summary>
        static void Start(PersistenceManager cache, Addresses address, string locationId, string storeNum)
        {
            var settings = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.CompanySettings");
            object companySettings = settings.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            object oldStoreNum = settings.GetProperty("CurrentStoreNum").GetValue(companySettings);
            settings.GetProperty("CurrentStoreNum").SetValue(companySettings, locationId);
            CompanyLocation oldWkst = cCompany.currentWkst;
            try
            {
                CompanyLocation wkst = cache.CreateEntity<CompanyLocation>();
                wkst.LocationId = locationId; wkst.StoreNum = storeNum; wkst.InvGroupId = 1; wkst.CompanyCode = 1; wkst.ValidationKeyHO = "KEY1";
                cache.AddEntity(wkst);
                using (var form = new Form1())
                {
                    foreach (string name in new[] { "vCompanyInfo", "vInvGroup", "vSecRights", "vTenders", "vTenderType" })
                    {
                        FieldInfo field = typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                        field.SetValue(form, Activator.CreateInstance(field.FieldType));
                    }
                    typeof(Form1).GetField("vAddress", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, address == null ? new EntityList<Addresses>() : new EntityList<Addresses>(new[] { address }));
                    typeof(Form1).GetField("vWkst", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new EntityList<CompanyLocation>(new[] { wkst }));
                    typeof(Form1).GetMethod("ValidateDataServerInfo", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                }
            }
            finally
            {
                settings.GetProperty("CurrentStoreNum").SetValue(companySettings, oldStoreNum);
                cCompany.currentWkst = oldWkst;
                // The start saves the view scripts; under Mono that save writes them blank into the
                // user's settings, where the next run would read them. Reset writes their defaults.
                var storedProc = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.StoredProc");
                ((System.Configuration.ApplicationSettingsBase)storedProc.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null)).Reset();
            }
        }
    }
}
