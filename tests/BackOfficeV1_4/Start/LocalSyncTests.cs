using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackOfficeV1_4;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;
using Tests.BackOfficeV1_4.Helpers;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Start
{
    /// <summary>
    /// The local-database sync: with Enable Local DB ticked and a new login, rows saved on the data
    /// server after the login reach the local database through the sync's own rounds, once each,
    /// while the main window goes on handling its messages (the sync's queries do their work away
    /// from the window's thread, and only their completions come back to it).
    /// </summary>
    [Collection("Screens")]
    public class LocalSyncTests : OwnDataFolder
    {
        [Fact]
        public void RowsSavedOnTheDataServerReachTheLocalDatabaseWhileTheWindowHandlesItsMessages()
        {
            ShippedData.CopyToDataFolder();
            var settings = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.AsyncSettings");
            object asyncSettings = settings.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            object oldUseLocalDB = settings.GetProperty("UseLocalDB").GetValue(asyncSettings);
            HeadOfficeCompany.With(pm =>
            {
                var form = new Form1();
                try
                {
                    typeof(Form1).GetMethod("StartAfterValidation", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                    Action login = () =>
                    {
                        Field<TextEdit>(form, "textUsername").Text = "admin";
                        Field<TextEdit>(form, "textPassword").Text = "admin";
                        Invoke(form, "buttonLogin_Click");
                    };
                    login();
                    Field<CheckEdit>(form, "checkEnableLocalDB").Checked = true;
                    Invoke(form, "barLogout_ItemClick");

                    var local = new PersistenceManager(false, "Local", PersistenceServiceOption.UseLocalService);
                    local.Connect();
                    Func<string, bool> localHolds = lastName => local.GetEntities<Customer>(new RdbQuery(typeof(Customer)), QueryStrategy.DataSourceOnly)
                        .Any(x => x.CustomerId == "C8801" && x.LastName == lastName);
                    int rounds = 0, resent = 0;
                    Form1.localPersMgr.GetEntitiesCompleted += (s, e) =>
                    {
                        string token = (string)e.UserState;
                        if (token.StartsWith("async_Customer_") && token.EndsWith("_cutoff")) rounds++;
                        if (token.StartsWith("async_Customer_") && token.Contains("_update") && rounds > 0) resent++;
                    };
                    var ticks = new List<DateTime>();
                    var postDelays = new List<double>();
                    IntPtr handle = form.Handle; // BeginInvoke needs the window made
                    // After 60 s the sync's completion handlers are taken off, so that its rounds end
                    // (and a window kept busy by them comes back to the test).
                    Func<string, EventHandler<GetEntitiesCompletedEventArgs>> handler = name =>
                        (EventHandler<GetEntitiesCompletedEventArgs>)Delegate.CreateDelegate(typeof(EventHandler<GetEntitiesCompletedEventArgs>), form, name);
                    Func<Func<bool>, bool> syncUntil = done =>
                    {
                        for (DateTime deadline = DateTime.Now.AddSeconds(60); !done() && DateTime.Now < deadline; System.Threading.Thread.Sleep(20))
                            Application.DoEvents();
                        return done();
                    };

                    // A new login starts the sync; another workstation then saves a customer on the data server.
                    login();
                    using (new System.Threading.Timer(_ =>
                    {
                        Form1.localPersMgr.GetEntitiesCompleted -= handler("localPersMgr_GetEntitiesCompleted");
                        pm.GetEntitiesCompleted -= handler("mPersMgr_GetEntitiesCompleted");
                    }, null, 60000, System.Threading.Timeout.Infinite))
                    using (var uiTimer = new Timer { Interval = 250 })
                    using (var poster = new System.Threading.Timer(_ =>
                    {
                        DateTime posted = DateTime.Now;
                        form.BeginInvoke((Action)(() => postDelays.Add((DateTime.Now - posted).TotalMilliseconds)));
                    }, null, 500, 500))
                    {
                        uiTimer.Tick += (s, e) => ticks.Add(DateTime.Now);
                        uiTimer.Start();
                        var other = new PersistenceManager(true);
                        Customer customer = Customer.Create(other, 1);
                        customer.CustomerId = "C8801"; customer.FirstName = "Sam"; customer.LastName = "Sync"; customer.ModifyDate = DateTime.Now;
                        other.AddEntity(customer);
                        Assert.True(other.SaveChanges().Ok);
                        Assert.True(syncUntil(() => localHolds("Sync")));

                        // Later rounds, from the local database's cutoff on, bring a change to it and a new item ...
                        customer.LastName = "Synced"; customer.ModifyDate = DateTime.Now;
                        Inventory item = Inventory.Create(other, 1);
                        item.Sku = "SYNC-1"; item.Description = "Sync item";
                        Assert.True(other.SaveChanges().Ok);
                        Assert.True(syncUntil(() => localHolds("Synced")
                            && local.GetEntities<Inventory>(new RdbQuery(typeof(Inventory)), QueryStrategy.DataSourceOnly).Any(x => x.Sku == "SYNC-1")));

                        // ... and the rounds after that find nothing newer than that cutoff: the customer is not sent again
                        // (counted from the next round's cutoff on).
                        rounds = resent = 0;
                        Assert.True(syncUntil(() => rounds >= 3));
                        Assert.Equal(0, resent);
                        uiTimer.Stop();
                    }

                    // All along, the window's timer ticked, and posted calls ran, within 2 s.
                    double longestGap = ticks.Zip(ticks.Skip(1), (a, b) => (b - a).TotalMilliseconds).DefaultIfEmpty(60000).Max();
                    Assert.True(longestGap < 2000, "the longest wait between two timer ticks was " + longestGap + " ms");
                    Assert.True(postDelays.Count > 5 && postDelays.Max() < 2000, "the longest wait of a posted call was " + postDelays.DefaultIfEmpty(60000).Max() + " ms");
                }
                finally
                {
                    Invoke(form, "barLogout_ItemClick");
                    form.Dispose();
                    settings.GetProperty("UseLocalDB").SetValue(asyncSettings, oldUseLocalDB);
                    settings.GetMethod("Save").Invoke(asyncSettings, null);
                    Form1.useLocalDB = false;
                    Form1.localPersMgr = null;
                    Form1.isLocalConnected = false;
                }
            });
        }
    }
}
