using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Web_Order.WebOrders;
using DevExpress.XtraEditors;
using Model;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// The web order list: with cancelled orders shown, a user allowed to assign orders to stores
    /// still finds the assign buttons off; changing the store lookup with shipped orders shown
    /// leaves their stock alone.
    /// </summary>
    [Collection("Screens")]
    public class WebOrderListTests : OwnDataFolder
    {
        [Fact]
        public void CancelledOrdersCannotBeAssignedEvenWithTheAssignRight()
        {
            HeadOfficeCompany.With(pm =>
            {
                Employee admin = pm.CreateEntity<Employee>();
                admin.EmployeeId = 1; admin.CompanyCode = 1; admin.IsSysadmin = true;
                cEmployee.currentUser = admin;
                try
                {
                    using (var host = new Form())
                    using (var list = new xWebOrderUC(pm))
                    {
                        host.Controls.Add(list);
                        host.Show();
                        Application.DoEvents();
                        Field<CheckEdit>(list, "checkShowCancelled").Checked = true;

                        Assert.False(Field<SimpleButton>(list, "mAssignAllButton").Enabled);
                        Assert.False(Field<SimpleButton>(list, "mAssignSelectedButton").Enabled);
                    }
                }
                finally
                {
                    cEmployee.currentUser = null;
                }
            });
        }

        [Fact]
        public void ChangingTheStoreWithShippedOrdersShownLeavesStockAlone()
        {
            HeadOfficeCompany.With(pm =>
            {
                foreach (long id in new[] { 31L, 32L })
                {
                    InvGroup store = pm.CreateEntity<InvGroup>();
                    store.InvGroupId = id; store.DisplayName = "Store " + id; store.CompanyCode = 1; store.IsWarehouse = false;
                    pm.AddEntity(store);
                    InvStoreQuantity onHand = pm.CreateEntity<InvStoreQuantity>();
                    onHand.Id = id; onHand.ItemNum = 700; onHand.InvGroupId = id; onHand.LocationOHQty = 10; onHand.CompanyCode = 1; onHand.Inactive = false;
                    pm.AddEntity(onHand);
                }
                WebOrderHeader order = pm.CreateEntity<WebOrderHeader>();
                order.Id = 70; order.CompanyCode = 1; order.OrderNumber = "7001"; order.IsAssigned = false; order.IsShipped = true; order.ShippedVia = "UPS";
                pm.AddEntity(order);
                WebOrderDetail line = pm.CreateEntity<WebOrderDetail>();
                line.Id = 701; line.WebOrderHeaderId = 70; line.ItemNum = 700; line.Quantity = 2;
                pm.AddEntity(line);
                pm.SaveChanges();

                using (var host = new Form())
                using (var list = new xWebOrderUC(pm))
                {
                    host.Controls.Add(list);
                    host.Show();
                    Field<CheckEdit>(list, "mShowShipped_CE").Checked = true;
                    foreach (long store in new[] { 31L, 32L, 31L })
                        Field<LookUpEdit>(list, "mInvGroup_LE").EditValue = store;
                }

                var stock = new IdeaBlade.Persistence.PersistenceManager(true).GetEntities<InvStoreQuantity>(IdeaBlade.Persistence.QueryStrategy.DataSourceOnly).Where(q => q.ItemNum == 700);
                Assert.Equal(new long?[] { 10, 10 }, stock.OrderBy(q => q.InvGroupId).Select(q => q.LocationOHQty));
            });
        }
    }
}
