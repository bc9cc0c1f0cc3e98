using System;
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
    /// server after the login reach the local database through the sync's own rounds.
    /// </summary>
    [Collection("Screens")]
    public class LocalSyncCopyTests : OwnDataFolder
    {
        [Fact]
        public void RowsSavedOnTheDataServerAfterTheLoginReachTheLocalDatabase()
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
                    // The sync's answers come back to the window's thread: after each write to the local
                    // database the user looks whether it holds the rows, and logs out once it does (or
                    // once the time is up), which stops the sync.
                    Func<bool> goal = null;
                    DateTime deadline = DateTime.MaxValue;
                    Form1.localPersMgr.GetEntitiesCompleted += (s, e) =>
                    {
                        if (goal != null && (DateTime.Now > deadline || ((string)e.UserState).Contains("update") && goal()))
                        {
                            goal = null;
                            Invoke(form, "barLogout_ItemClick");
                        }
                    };
                    Func<Func<bool>, bool> syncUntil = done =>
                    {
                        goal = done;
                        deadline = DateTime.Now.AddSeconds(60);
                        while (goal != null && DateTime.Now < deadline) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                        return done();
                    };

                    // A new login starts the sync; another workstation then saves a customer on the data server.
                    login();
                    var other = new PersistenceManager(true);
                    Customer customer = Customer.Create(other, 1);
                    customer.CustomerId = "C8801"; customer.FirstName = "Sam"; customer.LastName = "Sync"; customer.ModifyDate = DateTime.Now;
                    other.AddEntity(customer);
                    Assert.True(other.SaveChanges().Ok);
                    Assert.True(syncUntil(() => localHolds("Sync")));

                    // Later rounds, from the local database's cutoff on, bring a change to it and a new item.
                    login();
                    customer.LastName = "Synced"; customer.ModifyDate = DateTime.Now;
                    Inventory item = Inventory.Create(other, 1);
                    item.Sku = "SYNC-1"; item.Description = "Sync item";
                    Assert.True(other.SaveChanges().Ok);
                    Assert.True(syncUntil(() => localHolds("Synced")
                        && local.GetEntities<Inventory>(new RdbQuery(typeof(Inventory)), QueryStrategy.DataSourceOnly).Any(x => x.Sku == "SYNC-1")));

                    // Rounds after that find nothing newer than the local database's cutoff: the customer is not sent again.
                    int rounds = 0, resent = 0;
                    Form1.localPersMgr.GetEntitiesCompleted += (s, e) =>
                    {
                        string token = (string)e.UserState;
                        if (token.StartsWith("async_Customer_") && token.EndsWith("_cutoff")) rounds++;
                        if (token.StartsWith("async_Customer_") && token.Contains("_update")) resent++;
                    };
                    login();
                    for (DateTime until = DateTime.Now.AddSeconds(30); rounds < 3 && DateTime.Now < until; System.Threading.Thread.Sleep(20)) Application.DoEvents();
                    Assert.True(rounds >= 3);
                    Assert.Equal(0, resent);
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
