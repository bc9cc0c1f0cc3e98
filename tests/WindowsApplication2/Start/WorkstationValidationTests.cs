using System;
using System.Linq;
using System.Reflection;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using Settings = global::WindowsApplication2.Settings;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// The start brings this workstation's record from the data the licence check hands over into the
    /// data server: a workstation of the same store already there is another one, left as it is.
    /// </summary>
    [Collection("Screens")]
    public class WorkstationValidationTests
    {
        // The test data store is shared and kept between runs: rows get keys of their own.
        static long sNext = DateTime.UtcNow.Ticks / 10000 % 100000000 * 10 + 700000000;

        [Fact]
        public void TheStartAddsThisWorkstationBesideAnotherOfTheStore()
        {
            long n = System.Threading.Interlocked.Add(ref sNext, 10);
            string other = "W" + n % 10000000, mine = "V" + n % 10000000;
            PersistenceManager server = new PersistenceManager(true);
            CompanyLocation held = server.CreateEntity<CompanyLocation>();
            held.LocationId = other; held.CompanyCode = n; held.StoreNum = "S1"; held.Phone = "555-0100"; server.AddEntity(held);
            server.SaveChanges();

            PersistenceManager handed = new PersistenceManager(false);
            CompanyLocation wkst = handed.CreateEntity<CompanyLocation>();
            wkst.LocationId = mine; wkst.CompanyCode = n; wkst.StoreNum = "S1"; wkst.Phone = "555-0199"; handed.AddEntity(wkst);

            string oldStoreNum = Settings.CompanySettings.Default.CurrentStoreNum;
            Settings.CompanySettings.Default.CurrentStoreNum = mine;
            PersistenceManager saved = xMainForm.mPersMgr;
            xMainForm.mPersMgr = new PersistenceManager(true);
            try
            {
                using (var form = new xMainForm())
                {
                    typeof(xMainForm).GetField("vWkst", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new EntityList<CompanyLocation>(new[] { wkst }));
                    typeof(xMainForm).GetMethod("ValidateCompanyLocation2", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                }
            }
            finally
            {
                xMainForm.mPersMgr = saved;
                Settings.CompanySettings.Default.CurrentStoreNum = oldStoreNum;
            }

            var rows = new PersistenceManager(true).GetEntities<CompanyLocation>().Where(l => l.CompanyCode == n).ToDictionary(l => l.LocationId, l => l.Phone);
            Assert.Equal("555-0100", rows[other]);
            Assert.Equal("555-0199", rows[mine]);
        }
    }
}
