using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackOfficeV1_4;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Xunit;
using Tests.BackOfficeV1_4.Helpers;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Start
{
    /// <summary>
    /// With Enable Local DB ticked and a new login, the local-database sync runs its sets while the
    /// main window goes on handling its messages: the sync's queries do their work away from the
    /// window's thread, and only their completions come back to it.
    /// </summary>
    [Collection("Screens")]
    public class LocalSyncResponsiveTests : OwnDataFolder
    {
        [Fact]
        public void WhileTheLocalSyncRunsTheWindowHandlesItsTimerAndPostedCalls()
        {
            ShippedData.CopyToDataFolder();
            var settings = typeof(Form1).Assembly.GetType("BackOfficeV1_4.Settings.AsyncSettings");
            object asyncSettings = settings.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            PropertyInfo useLocalDB = settings.GetProperty("UseLocalDB");
            object oldUseLocalDB = useLocalDB.GetValue(asyncSettings);
            HeadOfficeCompany.With(pm =>
            {
                try
                {
                    using (var form = new Form1())
                    {
                        typeof(Form1).GetMethod("StartAfterValidation", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                        Assert.True(Form1.isLocalConnected);
                        Func<bool> login = () =>
                        {
                            Field<TextEdit>(form, "textUsername").Text = "admin";
                            Field<TextEdit>(form, "textPassword").Text = "admin";
                            return (bool)typeof(Form1).GetMethod("Login", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                        };
                        Assert.True(login());
                        Field<CheckEdit>(form, "checkEnableLocalDB").Checked = true;
                        Assert.True((bool)useLocalDB.GetValue(asyncSettings));
                        typeof(Form1).GetMethod("Logout", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                        Assert.True(login());

                        int completions = 0;
                        Form1.localPersMgr.GetEntitiesCompleted += (s, e) => completions++;
                        IntPtr handle = form.Handle; // BeginInvoke needs the window made
                        var ticks = new List<DateTime>();
                        var postDelays = new List<double>();
                        // After 25 s the sync's completion handlers are taken off, so that its rounds end
                        // (and a window kept busy by them comes back to the test).
                        Func<string, EventHandler<GetEntitiesCompletedEventArgs>> handler = name =>
                            (EventHandler<GetEntitiesCompletedEventArgs>)Delegate.CreateDelegate(typeof(EventHandler<GetEntitiesCompletedEventArgs>), form, name);
                        using (new System.Threading.Timer(_ =>
                        {
                            Form1.localPersMgr.GetEntitiesCompleted -= handler("localPersMgr_GetEntitiesCompleted");
                            pm.GetEntitiesCompleted -= handler("mPersMgr_GetEntitiesCompleted");
                        }, null, 25000, System.Threading.Timeout.Infinite))
                        using (var uiTimer = new Timer { Interval = 250 })
                        using (var poster = new System.Threading.Timer(_ =>
                        {
                            DateTime posted = DateTime.Now;
                            form.BeginInvoke((Action)(() => postDelays.Add((DateTime.Now - posted).TotalMilliseconds)));
                        }, null, 500, 500))
                        {
                            uiTimer.Tick += (s, e) => ticks.Add(DateTime.Now);
                            uiTimer.Start();
                            DateTime end = DateTime.Now.AddSeconds(25);
                            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                            uiTimer.Stop();
                        }
                        Application.DoEvents();
                        typeof(Form1).GetMethod("Logout", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                        // The sync sets ran (their timers start them 5 to 9 s after the login) ...
                        Assert.True(completions > 9, completions + " sync steps completed");
                        // ... and the window's timer ticked, and posted calls ran, within 2 s all along.
                        double longestGap = ticks.Zip(ticks.Skip(1), (a, b) => (b - a).TotalMilliseconds).DefaultIfEmpty(25000).Max();
                        Assert.True(longestGap < 2000, "the longest wait between two timer ticks was " + longestGap + " ms");
                        Assert.True(postDelays.Count > 30, postDelays.Count + " posted calls ran");
                        Assert.True(postDelays.Max() < 2000, "the longest wait of a posted call was " + postDelays.Max() + " ms");
                    }
                }
                finally
                {
                    useLocalDB.SetValue(asyncSettings, oldUseLocalDB);
                    settings.GetMethod("Save").Invoke(asyncSettings, null);
                    Form1.localPersMgr = null;
                    Form1.isLocalConnected = false;
                }
            });
        }
    }
}
