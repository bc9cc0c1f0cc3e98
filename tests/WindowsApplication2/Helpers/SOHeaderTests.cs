using System;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using Xunit;

namespace Tests.WindowsApplication2.Helpers
{
    /// <summary>
    /// Clearing sales orders saved with a negative Id: each order is saved again under a new Id and
    /// its lines go with it; edits pending in the manager for other rows are not saved with the repair.
    /// </summary>
    [Collection("Screens")]
    public class SOHeaderTests
    {
        [Fact]
        public void ClearingNegativeIdsSavesTheRepairButNotOtherPendingEdits()
        {
            // The test data store is shared and kept between runs: rows get keys of their own.
            int n = 100000 + (Guid.NewGuid().GetHashCode() & 0xFFFFF);
            PersistenceManager setup = new PersistenceManager(true);
            foreach (int id in new[] { -n, -n - 1 })
            {
                SOHeader header = setup.CreateEntity<SOHeader>();
                header.Id = id; header.CompanyCode = cCompany.CompanyCode; header.LocationId = "1"; header.SONum = -id; header.Notes1 = "saved";
                setup.AddEntity(header);
            }
            SODetail line = setup.CreateEntity<SODetail>();
            line.Id = n; line.CompanyCode = cCompany.CompanyCode; line.SOId = -n; line.ItemNum = 5; setup.AddEntity(line);
            setup.SaveChanges();

            // An edit pending in the manager: that order is skipped by the repair and its edit stays unsaved.
            PersistenceManager pm = new PersistenceManager(true);
            pm.GetEntities<SOHeader>(QueryStrategy.DataSourceOnly).Single(h => h.Id == -n - 1).Notes1 = "pending";
            using (var answer = new Timer { Interval = 200 })
            {
                answer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    box?.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == (box.Text == "Confirm" ? "Yes" : "OK")).PerformClick();
                };
                answer.Start();
                cSoHeader.ClearNegativeSavedIds(pm);
            }

            PersistenceManager check = new PersistenceManager(true);
            long relinked = check.GetEntities<SODetail>(QueryStrategy.DataSourceOnly).Single(d => d.Id == n).SOId;
            Assert.True(relinked > 0);
            Assert.Equal(n, check.GetEntities<SOHeader>(QueryStrategy.DataSourceOnly).Single(h => h.Id == relinked).SONum);
            Assert.Equal("saved", check.GetEntities<SOHeader>(QueryStrategy.DataSourceOnly).Single(h => h.Id == -n - 1).Notes1);
        }
    }
}
