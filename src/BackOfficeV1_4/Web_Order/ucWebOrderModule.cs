/*
 * Hosts two child controls on separate tab pages, each docked to fill its page. The persistence
 * manager goes only to the orders control, and RefreshControl forwards to both children.
 */
using System.Windows.Forms;
using BackOfficeV1_4.Web_Order.WebItems;
using BackOfficeV1_4.Web_Order.WebOrders;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Web_Order
{
    /// <summary>
    /// The web-order page of the main form: the web orders and the web items, one tab each.
    /// </summary>
    public class ucWebOrderModule : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraTab.XtraTabControl mTabs;
        private DevExpress.XtraTab.XtraTabPage mOrdersPage;
        private DevExpress.XtraTab.XtraTabPage mItemsPage;
        private xWebOrderUC mWebOrders;
        private xWebItemsUC mWebItems;

        public ucWebOrderModule(PersistenceManager pPersMgr)
        {
            mWebOrders = new xWebOrderUC(pPersMgr);
            mWebOrders.Dock = DockStyle.Fill;
            mWebItems = new xWebItemsUC();
            mWebItems.Dock = DockStyle.Fill;

            mOrdersPage = new DevExpress.XtraTab.XtraTabPage();
            mOrdersPage.Text = "Web Orders";
            mOrdersPage.Controls.Add(mWebOrders);
            mItemsPage = new DevExpress.XtraTab.XtraTabPage();
            mItemsPage.Text = "Web Items";
            mItemsPage.Controls.Add(mWebItems);

            mTabs = new DevExpress.XtraTab.XtraTabControl();
            mTabs.Dock = DockStyle.Fill;
            // Pages appear in the order they are added, so Web Orders is the first tab.
            mTabs.TabPages.Add(mOrdersPage);
            mTabs.TabPages.Add(mItemsPage);
            this.Controls.Add(mTabs);
        }

        /// <summary>Reloads the web orders and the web items.</summary>
        public void RefreshControl()
        {
            // The children refresh in turn, orders first, so an exception here skips the items
            // refresh.
            mWebOrders.RefreshControl();
            mWebItems.RefreshControl();
        }
    }
}
