/*
 * Sets up two stores, a workstation in store 32, and item 700 with 3 on hand only at store 31. It
 * then opens the transfer screen for a web order needing 5 at store 32. Choosing store 31 and
 * pressing Accept twice must transfer 3 in total. The workstation and employee id are static and
 * are reset in finally.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Web_Order.WebOrders;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// Filling a web order's short items by transfer (Create Transfers): a store that holds only
    /// part of the need gives what it holds, and pressing Accept again with that store moves no
    /// more than it holds.
    /// </summary>
    [Collection("Screens")]
    public class WebOrderTransferTests : OwnDataFolder
    {
        [Fact]
        public void AStoreHoldingPartOfTheNeedGivesNoMoreThanItHolds()
        {
            HeadOfficeCompany.With(pm =>
            {
                foreach (long id in new[] { 31L, 32L })
                {
                    InvGroup store = pm.CreateEntity<InvGroup>();
                    store.InvGroupId = id; store.DisplayName = "Store " + id; store.CompanyCode = 1;
                    pm.AddEntity(store);
                }
                CompanyLocation wkst = pm.CreateEntity<CompanyLocation>();
                wkst.LocationId = "W32"; wkst.StoreNum = "32"; wkst.InvGroupId = 32; wkst.CompanyCode = 1;
                pm.AddEntity(wkst);
                Inventory item = pm.CreateEntity<Inventory>();
                item.ItemNum = 700; item.CompanyCode = 1; item.Sku = "CAP700"; item.Description = "Cap"; item.Inactive = false;
                pm.AddEntity(item);
                InvStoreQuantity onHand = pm.CreateEntity<InvStoreQuantity>();
                onHand.Id = 700; onHand.ItemNum = 700; onHand.InvGroupId = 31; onHand.LocationOHQty = 3; onHand.CompanyCode = 1; onHand.Inactive = false;
                pm.AddEntity(onHand);
                pm.SaveChanges();

                cCompany.currentWkst = wkst;
                cEmployee.EmployeeId = 1;
                try
                {
                    // The need of 5 is more than store 31 holds.
                    var needed = new List<cNeededItem> { new cNeededItem { ItemNum = 700, InvGroupId = 32, Quantity = 5 } };
                    using (var screen = new xWeb_TO(pm, needed, 32))
                    {
                        screen.Show();
                        Application.DoEvents();
                        // Store 31 is picked as the source, given as a long like the store ids.
                        Field<LookUpEdit>(screen, "lookupStore").EditValue = 31L;
                        Invoke(screen, "mAcceptButton_Click");
                        // A second Accept with the same store must move nothing beyond the 3 it
                        // holds.
                        Invoke(screen, "mAcceptButton_Click");
                    }
                }
                finally
                {
                    cCompany.currentWkst = null;
                    cEmployee.EmployeeId = null;
                }

                // Sums every transfer line for the item in the cache: 3, not the 5 needed nor 6
                // from two Accepts.
                Assert.Equal(3L, pm.GetEntities<TransferDetail>(QueryStrategy.CacheOnly).Where(d => d.ItemNum == 700).Sum(d => d.Quantity ?? 0));
            });
        }
    }
}
