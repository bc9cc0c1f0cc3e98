/*
 * Hosts xWebOrderUC on a plain Form so the control is shown, then drives it through check edits,
 * lookups and private handlers reached with FormAccess. It checks button state, or reads stock and
 * assignment back from the data source with a new manager. The assign test answers the modal forms
 * it opens with a timer: it picks Store 32 in the store quantity view and closes any other modal
 * form, noting whether one was a fill prompt. The tests that set cEmployee.currentUser clear it in
 * finally.
 */
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Web_Order.WebOrders;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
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
    /// Assigning an order asks how to fill only what the assigned store lacks for it, not the
    /// shortfalls an earlier store check counted.
    /// </summary>
    [Collection("Screens")]
    public class WebOrderListTests : OwnDataFolder
    {
        [Fact]
        public void CancelledOrdersCannotBeAssignedEvenWithTheAssignRight()
        {
            HeadOfficeCompany.With(pm =>
            {
                // A sysadmin holds the assign right, so buttons found off must be due to cancelled
                // orders being shown.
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
                        // Lets pending messages from showing the control run before the check box
                        // is changed.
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
                // Two stores each hold 10 of item 700. The shipped order's 2 units must take none
                // of it.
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
                    // Sets the store to 31, then 32, then back to 31, each a change from the value
                    // before.
                    foreach (long store in new[] { 31L, 32L, 31L })
                        Field<LookUpEdit>(list, "mInvGroup_LE").EditValue = store;
                }

                var stock = new IdeaBlade.Persistence.PersistenceManager(true).GetEntities<InvStoreQuantity>(IdeaBlade.Persistence.QueryStrategy.DataSourceOnly).Where(q => q.ItemNum == 700);
                // Both stock rows, ordered by store id, must still read 10.
                Assert.Equal(new long?[] { 10, 10 }, stock.OrderBy(q => q.InvGroupId).Select(q => q.LocationOHQty));
            });
        }

        [Fact]
        public void AssigningAfterAStoreCheckAsksToFillOnlyWhatTheAssignedStoreLacks()
        {
            HeadOfficeCompany.With(pm =>
            {
                Employee admin = pm.CreateEntity<Employee>();
                admin.EmployeeId = 1; admin.CompanyCode = 1; admin.IsSysadmin = true;
                cEmployee.currentUser = admin;
                Inventory item = pm.CreateEntity<Inventory>();
                item.ItemNum = 700; item.CompanyCode = 1; item.Sku = "CAP700"; item.Description = "Cap"; item.Inactive = false;
                pm.AddEntity(item);
                // Store 31 holds none of item 700, and store 32 holds 10.
                foreach (var (id, onHand) in new[] { (31L, 0L), (32L, 10L) })
                {
                    InvGroup store = pm.CreateEntity<InvGroup>();
                    store.InvGroupId = id; store.DisplayName = "Store " + id; store.CompanyCode = 1; store.IsWarehouse = false;
                    pm.AddEntity(store);
                    InvStoreQuantity qty = pm.CreateEntity<InvStoreQuantity>();
                    qty.Id = id; qty.ItemNum = 700; qty.InvGroupId = id; qty.LocationOHQty = onHand; qty.CompanyCode = 1; qty.Inactive = false;
                    pm.AddEntity(qty);
                }
                // Order 71 asks for 2 of item 700 and order 72 for 3, each on one line with id 710
                // or 720.
                foreach (var (id, quantity) in new[] { (71L, 2m), (72L, 3m) })
                {
                    WebOrderHeader order = pm.CreateEntity<WebOrderHeader>();
                    order.Id = id; order.CompanyCode = 1; order.OrderNumber = id.ToString(); order.IsAssigned = false; order.IsShipped = false; order.ShippedVia = "";
                    pm.AddEntity(order);
                    WebOrderDetail line = pm.CreateEntity<WebOrderDetail>();
                    line.Id = (int)id * 10; line.WebOrderHeaderId = id; line.ItemNum = 700; line.Quantity = quantity;
                    pm.AddEntity(line);
                }
                pm.SaveChanges();
                bool askedToFill = false;
                try
                {
                    using (var host = new Form())
                    using (var list = new xWebOrderUC(pm))
                    using (var answer = new Timer { Interval = 200 })
                    {
                        host.Controls.Add(list);
                        host.Show();
                        list.LoadData();
                        // With store 31 selected, order 71's 2 units find none on hand. Store 32,
                        // chosen in the dialog, holds 10, which is enough.
                        Field<LookUpEdit>(list, "mInvGroup_LE").EditValue = 31L;
                        GridView view = Field<GridView>(list, "mWebOrderHeaders_GV");
                        view.ClearSelection();
                        // Only order 71 is selected. Its grid row is found by id among the data
                        // rows, since the test does not fix the row order.
                        view.SelectRow(Enumerable.Range(0, view.DataRowCount).Single(h => ((WebOrderHeader)view.GetRow(h)).Id == 71));
                        answer.Tick += (s, e) =>
                        {
                            // ToArray copies the modal forms first, because closing one changes
                            // Application.OpenForms while it is being walked.
                            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                            {
                                if (f is xStoreQuantityView)
                                {
                                    DataGridView stores = Field<DataGridView>(f, "mGrid");
                                    stores.CurrentCell = stores.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Store 32").Cells[0];
                                    All(f).OfType<SimpleButton>().Single(b => b.Text == "Assign").PerformClick();
                                }
                                else { askedToFill |= f is xWebFillPrompt; f.Close(); }
                            }
                        };
                        answer.Start();
                        Invoke(list, "mAssignSelectedButton_Click");
                    }
                }
                finally
                {
                    cEmployee.currentUser = null;
                }

                // Order 71 must be saved with store 32, and since 32 holds 10 for the 2 ordered,
                // no fill prompt may have appeared.
                Assert.Equal(32L, new IdeaBlade.Persistence.PersistenceManager(true).GetEntities<WebOrderHeader>(IdeaBlade.Persistence.QueryStrategy.DataSourceOnly).Single(h => h.Id == 71).InvGroupId);
                Assert.False(askedToFill);
            });
        }
    }
}
