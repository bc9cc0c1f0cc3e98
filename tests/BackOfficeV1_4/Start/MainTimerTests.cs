/*
 * Runs Form1's private timerMain_Tick once per test by reflection instead of waiting for the
 * timer. The selected tab is read from the private tab control field. One test raises the static
 * flags another screen sets to ask for the purchase page; the other backdates the last activity
 * past the idle limit.
 */
using System;
using System.Reflection;
using BackOfficeV1_4;
using BackOfficeV1_4.PurchaseForms;
using DevExpress.XtraTab;
using Xunit;

namespace Tests.BackOfficeV1_4.Start
{
    /// <summary>
    /// The main form's UI timer: it opens the page another screen asked for, and logs the user
    /// out after the idle time.
    /// </summary>
    [Collection("Screens")]
    public class MainTimerTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static void Tick(Form1 form)
        {
            // The handler gets a null sender and empty args, so each call is exactly one tick.
            typeof(Form1).GetMethod("timerMain_Tick", Private).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static XtraTabControl Tabs(Form1 form)
        {
            return (XtraTabControl)typeof(Form1).GetField("xtraTabControl1", Private).GetValue(form);
        }

        [Fact]
        public void APageAnotherScreenAskedForOpensOnTheNextTick()
        {
            using (var form = new Form1())
            {
                // The lookup includes static and public flags so it finds the field whichever way
                // it is declared; for a static field the form argument is ignored.
                typeof(Form1).GetField("isLoggedIn", Private | BindingFlags.Static | BindingFlags.Public).SetValue(form, true);
                // The idle clock is reset so this tick handles the page request instead of logging
                // the user out.
                Form1.AutoLogoff_Reset();
                Form1.showPurchaseOptions = true;
                Form1.changeTabPage = true;

                Tick(form);

                Assert.IsType<xPurchaseTab>(Tabs(form).SelectedTabPage);
                // The tick clears both request flags once the page is open, so a later tick does
                // not open it again.
                Assert.False(Form1.changeTabPage);
                Assert.False(Form1.showPurchaseOptions);
                // Logging out leaves the shared login state as it was for the next test.
                typeof(Form1).GetMethod("Logout", Private).Invoke(form, null);
            }
        }

        [Fact]
        public void AnIdleUserIsLoggedOut()
        {
            using (var form = new Form1())
            {
                var isLoggedIn = typeof(Form1).GetField("isLoggedIn", Private | BindingFlags.Static | BindingFlags.Public);
                isLoggedIn.SetValue(form, true);
                // A last activity 31 minutes back is past the idle limit the tick checks, so this
                // one tick must log out.
                typeof(Form1).GetField("lastActivity", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, DateTime.Now.AddMinutes(-31));

                Tick(form);

                Assert.False((bool)isLoggedIn.GetValue(form));
                // Logging out leaves the login tab selected.
                Assert.Same(typeof(Form1).GetField("tabLogin", Private).GetValue(form), Tabs(form).SelectedTabPage);
            }
        }
    }
}
