/*
 * Saves a store, a vendor and an RMA header in the shared data store and opens the RMA create
 * screen on that header. It records every MainFormTrigger signal the screen raises while its save
 * handler runs, then checks that the last one restarts the timers. The Connected setting is put
 * back in the finally block.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// A return to vendor opened from the RMA list and saved: the main form's background work is
    /// stopped for the save and started again after it.
    /// </summary>
    [Collection("Screens")]
    public class RmaCreateTests
    {
        [Fact]
        public void SavingAReturnStartsTheMainFormsTimersAgain()
        {
            bool connected = global::WindowsApplication2.Settings.CompanySettings.Default.Connected;
            try
            {
                global::WindowsApplication2.Settings.CompanySettings.Default.Connected = true;
                // Masking the hash to 20 bits keeps it non-negative, so n lies between 100000 and
                // 100000 + 1048575 = 1148575.
                int n = 100000 + (Guid.NewGuid().GetHashCode() & 0xFFFFF);
                PersistenceManager pm = new PersistenceManager(true);
                CompanyLocation store = pm.CreateEntity<CompanyLocation>(); store.LocationId = "R" + n; store.CompanyCode = 7; store.StoreNum = "12"; pm.AddEntity(store);
                Vendor vendor = pm.CreateEntity<Vendor>(); vendor.VendorCode = "V" + n; vendor.CompanyCode = 7; vendor.VendorAbvName = "ACME"; vendor.Company = "Acme Supply"; pm.AddEntity(vendor);
                RMAHeader header = pm.CreateEntity<RMAHeader>(); header.Id = n; header.CompanyCode = 7; header.LocationId = store.LocationId; header.RMANum = 1003;
                header.VendorCode = vendor.VendorCode; header.CreateDate = DateTime.Today; pm.AddEntity(header);
                pm.SaveChanges();

                var signals = new List<eMainFormTrigger>();
                using (var form = new xRMACreate(pm, header))
                {
                    // Signals are recorded in the order raised, so the last entry shows the final
                    // state of the timers.
                    form.MainFormTrigger += e => signals.Add(e.evType);
                    form.Show();
                    // The save is run inside ShowsAMessage, which wraps the call together with the
                    // message it brings up.
                    ShowsAMessage(() => Invoke(form, "mSaveButton_Click"));
                }

                // Only the last signal is checked; whatever the screen raised before it is not.
                Assert.Equal(eMainFormTrigger.timerControlStart, signals[signals.Count - 1]);
            }
            finally
            {
                global::WindowsApplication2.Settings.CompanySettings.Default.Connected = connected;
            }
        }
    }
}
