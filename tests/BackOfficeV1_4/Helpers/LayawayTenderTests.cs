/*
 * Inserts one cash tender of 25 through the private static InserLayawayTender, with the shipped
 * data copied in and company 1 on a fresh head-office manager. It then reads LayawayTender through
 * that manager and through a manager on the local service, and requires the returned key on both.
 */
using System;
using System.Reflection;
using BackOfficeV1_4;
using BackOfficeV1_4.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model.UnmappedModels.Layaways;
using Xunit;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// A layaway tender is saved on the data server and in the local database under the key that
    /// the insert hands back.
    /// </summary>
    [Collection("Screens")]
    public class LayawayTenderTests : OwnDataFolder
    {
        [Fact]
        public void AnInsertedTenderIsStoredUnderTheKeyItReturns()
        {
            ShippedData.CopyToDataFolder();
            HeadOfficeCompany.With(pm =>
            {
                var tender = new LayawayTender { LayawayPayment_Guid = Guid.NewGuid().ToString(), TenderType = "Cash", Amount = 25m };
                // The method isn't public, so it is reached by reflection; its result is unboxed
                // as a Guid, so any other return type fails the test with a cast error.
                var key = (Guid)typeof(LayawayManagementService).GetMethod("InserLayawayTender", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { tender });

                var local = new PersistenceManager(false, "Local", PersistenceServiceOption.UseLocalService);
                local.Connect();
                foreach (PersistenceManager side in new[] { pm, local })
                {
                    var query = new PassthruRdbQuery(cDynamicEntity.CreateType("LayawayTenderTests"), "SELECT Guid FROM LayawayTender");
                    // Assert.Single fails on zero rows and on more than one, so each side must
                    // hold exactly this one tender.
                    Assert.Equal(key, Guid.Parse(Convert.ToString(Assert.Single(side.GetEntities<DynamicEntity>(query))[0])));
                }
            });
        }
    }
}
