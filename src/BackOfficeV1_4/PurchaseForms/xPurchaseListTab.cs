/*
 * Hosts an xPurchaseList control inside a tab page titled "Purchase Orders", docked to fill the
 * page. Load and layout-save requests are passed straight through to that control, and the store
 * flag given to the constructor or to LoadData is handed on unchanged.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Properties;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.PurchaseForms
{
    public class xPurchaseListTab : DevExpress.XtraTab.XtraTabPage
    {
        private xPurchaseList mTabPage;

        public xPurchaseListTab(bool showByStore)
        {
            mTabPage = new xPurchaseList(showByStore);
            mTabPage.Dock = DockStyle.Fill;
            Text = "Purchase Orders";

            Controls.Add(mTabPage);
        }

        public void LoadData(bool showByStore)
        {
            mTabPage.LoadData(showByStore);
        }

        public bool SaveLayout()
        {
            mTabPage.SaveLayout();
            // Reports true whenever the inner SaveLayout call returns without throwing; its own
            // outcome is not checked.
            return true;
        }

    }
}
