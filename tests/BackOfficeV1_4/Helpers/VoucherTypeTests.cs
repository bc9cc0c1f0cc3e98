using System;
using BackOfficeV1_4;
using BackOfficeV1_4.Vouchers;
using BackOfficeV1_4.Vouchers.ImportModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Xunit;

namespace Tests.BackOfficeV1_4.Helpers
{
    /// <summary>
    /// A voucher type from the voucher screen's import is saved on the data server and in the local
    /// database (a second store of the persistence layer, shipped with the first-start data); a name
    /// the local database holds already is refused.
    /// </summary>
    [Collection("Screens")]
    public class VoucherTypeTests : OwnDataFolder
    {
        [Fact]
        public void AnImportedTypeIsSavedOnBothSidesAndItsNameIsRefusedAfter()
        {
            ShippedData.CopyToDataFolder();
            HeadOfficeCompany.With(pm =>
            {
                var row = new VoucherType_Import { DisplayName = "Gift $25", Provider_Guid = Guid.NewGuid() };
                Assert.True(VouchersImportAdapter.AddOrUpdateVoucherType(row).ImportSucceeded);
                Assert.False(VouchersImportAdapter.AddOrUpdateVoucherType(row).ImportSucceeded);

                var local = new PersistenceManager(false, "Local", PersistenceServiceOption.UseLocalService);
                local.Connect();
                foreach (PersistenceManager side in new[] { pm, local })
                {
                    var query = new PassthruRdbQuery(cDynamicEntity.CreateType("VoucherTypeTests"), "SELECT DisplayName FROM VoucherType");
                    Assert.Equal("Gift $25", Assert.Single(side.GetEntities<DynamicEntity>(query))[0]);
                }
            });
        }
    }
}
