/*
 * Checks that cServiceHeader.getByPaymentAll, given a list of workstation locations, returns only
 * open service orders. It also covers a completed order whose void flag was never set.
 */
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Reports
{
    /// <summary>The service order status report's orders: the open (not complete, not voided) orders of the chosen workstations.</summary>
    [Collection("Screens")]
    public class ServiceOrderStatusTests : Helpers.OwnDataFolder
    {
        [Fact]
        public void OpenOrdersLeaveOutACompletedOrderWhoseVoidFlagIsEmpty()
        {
            // Both orders below are at location R1 in group 1, so completion is the only thing
            // that tells them apart.
            PersistenceManager pm = ReportListTileTests.TwoStores();
            ServiceHeader open = pm.CreateEntity<ServiceHeader>();
            open.Id = 1; open.CompanyCode = cCompany.CompanyCode; open.LocationId = "R1"; open.InvGroupId = 1; open.ServiceNum = "101";
            open.IsComplete = false; open.IsVoided = false;
            pm.AddEntity(open);
            ServiceHeader done = pm.CreateEntity<ServiceHeader>();
            done.Id = 2; done.CompanyCode = cCompany.CompanyCode; done.LocationId = "R1"; done.InvGroupId = 1; done.ServiceNum = "102";
            done.IsComplete = true;   // IsVoided left empty
            pm.AddEntity(done);

            var orders = cServiceHeader.getByPaymentAll(pm, new List<string> { "R1" });

            // Only order 1 may come back. Order 2 has to be left out because it is complete, even
            // though IsVoided is unset.
            Assert.Equal(new[] { 1L }, orders.Select(x => x.Id).ToArray());
        }
    }
}
