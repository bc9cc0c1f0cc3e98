using System;
using System.Linq;
using System.Reflection;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Helpers
{
    /// <summary>
    /// Clearing request stock headers saved with a negative Id: each header is saved again under a
    /// new Id, and its detail lines go with it.
    /// </summary>
    [Collection("Screens")]
    public class RequestStockHeaderTests
    {
        [Fact]
        public void ClearingANegativeIdKeepsTheDetailLinesUnderTheNewHeader()
        {
            // The test data store is shared and kept between runs: rows get keys of their own.
            int n = 100000 + (Guid.NewGuid().GetHashCode() & 0xFFFFF);
            PersistenceManager setup = new PersistenceManager(true);
            RequestStockHeader header = setup.CreateEntity<RequestStockHeader>();
            header.Id = -n; header.CompanyCode = 7; header.RequestNum = n; setup.AddEntity(header);
            RequestStockDetail line = setup.CreateEntity<RequestStockDetail>();
            line.Id = n; line.CompanyCode = 7; line.RequestHeaderId = -n; line.ItemNum = 5; line.Quantity = 2m; setup.AddEntity(line);
            setup.SaveChanges();

            Assert.False(ShowsAMessage(() => typeof(cRequestStockHeader).GetMethod("ClearNegativeSavedIds", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { new PersistenceManager(true) })));

            PersistenceManager check = new PersistenceManager(true);
            RequestStockHeader renumbered = check.GetEntities<RequestStockHeader>().Single(h => h.RequestNum == n);
            Assert.True(renumbered.Id > 0);
            Assert.Equal((long)renumbered.Id, check.GetEntities<RequestStockDetail>().Single(d => d.Id == n).RequestHeaderId);
        }
    }
}
