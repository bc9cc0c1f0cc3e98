/*
 * Hosts the web order list control in a plain form as a sysadmin of company 1, turns on cancelled
 * orders and checks that both assign buttons stay disabled. The current user is static and is
 * cleared in finally.
 */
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
    /// still finds the assign buttons off.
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
                        // Pending messages are handled before the check box is changed.
                        Application.DoEvents();
                        Field<CheckEdit>(list, "checkShowCancelled").Checked = true;

                        // The user is a sysadmin, yet both buttons must stay disabled.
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
    }
}
