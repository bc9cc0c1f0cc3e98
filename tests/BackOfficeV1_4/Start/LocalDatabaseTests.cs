/*
 * Checks two steps of the back office start by calling Form1's private members through reflection.
 * The first test seeds the head office server and the local database with different rows and runs
 * the post-validation start. It then clicks the verify screen's customer tile while a timer
 * answers its message boxes, and checks that the local rows now match the server's. The second
 * test feeds a cached workstation list into the data server validation and checks which
 * workstation it saves. Both tests put back the static state they change in finally blocks,
 * because those statics outlive a single test.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Technician;
using IdeaBlade.Persistence;
using Model;
using Xunit;
using Tests.BackOfficeV1_4.Helpers;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Start
{
    /// <summary>
    /// The start behind the licence check joins the local database (in process), and Verify
    /// Database's tiles copy the data server's rows of their table into it.
    /// </summary>
    [Collection("Screens")]
    public class LocalDatabaseTests : OwnDataFolder
    {
        [Fact]
        public void TheStartJoinsTheLocalDatabaseAndVerifyCopiesTheServersRows()
        {
            // Both tests start from the shipped data copied into this test's own data folder.
            ShippedData.CopyToDataFolder();
            HeadOfficeCompany.With(pm =>
            {
                // Code 31 also gets a stale local copy below, while code 32 exists only on the
                // server, so the verify step must both update and insert.
                foreach (long code in new[] { 31L, 32L })
                {
                    Customer c = pm.CreateEntity<Customer>();
                    c.CustomerCode = code; c.CustomerId = "C" + code; c.FirstName = "Ann" + code; c.CompanyCode = 1; c.Inactive = false;
                    pm.AddEntity(c);
                }
                // The server rows must be saved before the local side is set up, or the verify
                // step has nothing to copy.
                Assert.True(pm.SaveChanges().Ok);
                // The local database already holds one of them, with an old name.
                var local = new PersistenceManager(false, "Local", PersistenceServiceOption.UseLocalService);
                // Connecting the local service manager lets the stale row be saved straight into
                // the local database, outside of Form1.
                local.Connect();
                Customer old = local.CreateEntity<Customer>();
                // This row has the same code and id as server customer 31 but a different first
                // name, so only an update can make the final names match.
                old.CustomerCode = 31; old.CustomerId = "C31"; old.FirstName = "Old"; old.CompanyCode = 1;
                local.AddEntity(old);
                Assert.True(local.SaveChanges().Ok);
                try
                {
                    using (var form = new Form1())
                    {
                        // StartAfterValidation is private, so reflection runs it directly on a new
                        // form without going through the check in front of it.
                        typeof(Form1).GetMethod("StartAfterValidation", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                        // The start sets these statics, and the finally block clears them so later
                        // tests do not find a joined local database.
                        Assert.True(Form1.isLocalConnected);
                        Assert.NotNull(Form1.localPersMgr);
                        // The start leaves the main timer running, so it is stopped before the
                        // form is disposed.
                        Field<Timer>(form, "timerMain").Stop();
                    }

                    // This stays null until the timer sees a box whose text lacks "continue"; that
                    // text is taken as the verify result.
                    string shown = null;
                    using (var verify = new xVerifyDB())
                    using (var answer = new Timer { Interval = 200 })
                    {
                        // The verify screen's boxes block the tile handler until answered, so this
                        // timer polls every 200 ms to find and answer them.
                        answer.Tick += (s, e) =>
                        {
                            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                            if (box == null) return;
                            // The box keeps its text in a private field, which is read by
                            // reflection.
                            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                            if (!text.Contains("continue")) shown = text;
                            // A box that asks to continue is answered Yes, and the box that
                            // carries the result is answered OK. The ampersands are stripped
                            // because they mark mnemonics in button text.
                            box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == (shown == null ? "Yes" : "OK")).PerformClick();
                        };
                        verify.Show();
                        answer.Start();
                        Invoke(verify, "tileCustomer_ItemClick");
                        // Messages are pumped for at most 200 rounds of 50 ms, about 10 seconds,
                        // so the timer can tick; the loop stops as soon as a result is captured.
                        for (int i = 0; i < 200 && shown == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    }
                    // If no result box was ever seen, the null becomes an empty string and fails
                    // here.
                    Assert.Equal("Customer Successful", (shown ?? "").Trim());
                    // DataSourceOnly reads the local database itself rather than this manager's
                    // cache, which still holds the stale entity. The two names prove both the
                    // update and the insert.
                    Assert.Equal(new[] { "Ann31", "Ann32" }, local.GetEntities<Customer>(QueryStrategy.DataSourceOnly).Select(x => x.FirstName).OrderBy(x => x));
                }
                finally
                {
                    // These run even when an assertion fails.
                    Form1.localPersMgr = null;
                    Form1.isLocalConnected = false;
                }
            });
        }

        [Fact]
        public void TheStartConfirmsThisStoresWorkstationWhenTheCacheListsAnotherFirst()
        {
            ShippedData.CopyToDataFolder();
            // The settings type is looked up by name in Form1's assembly, and the store number on
            // its Default instance is saved for the finally block.
            var settings = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.CompanySettings");
            object companySettings = settings.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            object oldStoreNum = settings.GetProperty("CurrentStoreNum").GetValue(companySettings);
            // HO01 is the store whose workstation the validation must pick, even though another
            // entry comes first.
            settings.GetProperty("CurrentStoreNum").SetValue(companySettings, "HO01");
            // The current workstation is kept here so the finally block can restore it.
            CompanyLocation oldWkst = cCompany.currentWkst;
            try
            {
                HeadOfficeCompany.With(pm =>
                {
                    // The validation cache lists another location's workstation before this store's.
                    var cache = new PersistenceManager(false);
                    // R2 is listed first, so simply taking the first entry would save the wrong
                    // location, group and key.
                    foreach (var (loc, group, key) in new[] { ("R2", 2L, "KEY2"), ("HO01", 1L, "KEY1") })
                    {
                        CompanyLocation wkst = cache.CreateEntity<CompanyLocation>();
                        wkst.LocationId = loc; wkst.StoreNum = loc; wkst.InvGroupId = group; wkst.CompanyCode = 1; wkst.ValidationKeyHO = key;
                        cache.AddEntity(wkst);
                    }
                    using (var form = new Form1())
                    {
                        // Each of these view fields gets a new empty instance of its declared
                        // type; only the workstation list below has rows.
                        foreach (string name in new[] { "vCompanyInfo", "vInvGroup", "vAddress", "vSecRights", "vTenders", "vTenderType" })
                        {
                            FieldInfo field = typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                            field.SetValue(form, Activator.CreateInstance(field.FieldType));
                        }
                        // The list holds the cache manager's entities in the order they were
                        // added, with R2 first.
                        typeof(Form1).GetField("vWkst", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new EntityList<CompanyLocation>(cache.GetEntities<CompanyLocation>()));
                        typeof(Form1).GetMethod("ValidateDataServerInfo", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                    }

                    // A fresh default manager reads what the validation saved. Exactly one
                    // workstation must exist, carrying HO01's own group and key.
                    var saved = new PersistenceManager().GetEntities<CompanyLocation>();
                    CompanyLocation store = Assert.Single(saved);
                    Assert.Equal("HO01", store.LocationId);
                    Assert.Equal(1L, store.InvGroupId);
                    Assert.Equal("KEY1", store.ValidationKeyHO);
                });
            }
            finally
            {
                // The store number and current workstation are restored whatever the outcome.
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
