using System.Collections.Generic;
using System.Windows.Forms;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>Tab page hosting the inventory options tiles across its whole area.</summary>
    public class ucInvOptionsTP : DevExpress.XtraTab.XtraTabPage
    {
        private ucInvOptions mTabPage;

        public ucInvOptionsTP()
        {
            mTabPage = new ucInvOptions();
            mTabPage.Dock = DockStyle.Fill;
            this.Text = "InvOptions";
            this.Controls.Add(mTabPage);
        }
    }

    /// <summary>
    /// Tab page hosting the inventory search window inside the main form: the window is shown
    /// without its frame and fills the page.
    /// </summary>
    public class xInvListTab : DevExpress.XtraTab.XtraTabPage
    {
        private InventorySearch mTabPage;

        public xInvListTab(InventorySearch pSearch)
        {
            mTabPage = pSearch;
            mTabPage.TopLevel = false;
            mTabPage.FormBorderStyle = FormBorderStyle.None;
            mTabPage.Dock = DockStyle.Fill;
            this.Text = "Inventory List";
            this.Controls.Add(mTabPage);
            mTabPage.Show();
        }
    }

    /// <summary>Tab page hosting the store quantities grid.</summary>
    public class xInvQtysTab : DevExpress.XtraTab.XtraTabPage
    {
        private xInvQtys mTabPage;

        public xInvQtysTab()
        {
            mTabPage = new xInvQtys();
            mTabPage.Dock = DockStyle.Fill;
            this.Text = "Inventory Quantities";
            this.Controls.Add(mTabPage);
        }

        /// <summary>Shows the quantities the inventory options screen loaded in the background.</summary>
        public void LoadData(List<cStoreQty> pStoreQtys)
        {
            mTabPage.LoadData(pStoreQtys);
        }
    }

    /// <summary>Tab page hosting the department list.</summary>
    public class xDeptListTab : DevExpress.XtraTab.XtraTabPage
    {
        private xDeptListUC mTabPage;

        public xDeptListTab()
        {
            mTabPage = new xDeptListUC();
            mTabPage.Dock = DockStyle.Fill;
            this.Text = "Departments";
            this.Controls.Add(mTabPage);
        }

        public void LoadData()
        {
            mTabPage.LoadData();
        }
    }

    /// <summary>Tab page hosting the category list.</summary>
    public class xCatgListTab : DevExpress.XtraTab.XtraTabPage
    {
        private xCatgListUC mTabPage;

        public xCatgListTab()
        {
            mTabPage = new xCatgListUC();
            mTabPage.Dock = DockStyle.Fill;
            this.Text = "Categories";
            this.Controls.Add(mTabPage);
        }

        public void LoadData()
        {
            mTabPage.LoadData();
        }
    }

    /// <summary>Tab page hosting the subcategory list.</summary>
    public class xSubCatgListTab : DevExpress.XtraTab.XtraTabPage
    {
        private xSubCatgListUC mTabPage;

        public xSubCatgListTab()
        {
            mTabPage = new xSubCatgListUC();
            mTabPage.Dock = DockStyle.Fill;
            this.Text = "SubCategories";
            this.Controls.Add(mTabPage);
        }

        public void LoadData()
        {
            mTabPage.LoadData();
        }
    }

    /// <summary>Tab page hosting the transfer list.</summary>
    public class xTransferListTab : DevExpress.XtraTab.XtraTabPage
    {
        private xTransferList mTabPage;

        public xTransferListTab()
        {
            mTabPage = new xTransferList();
            mTabPage.Dock = DockStyle.Fill;
            this.Text = "Transfers";
            this.Controls.Add(mTabPage);
        }

        public void LoadData()
        {
            mTabPage.LoadData();
        }

        public bool SaveLayout()
        {
            mTabPage.SaveLayout();
            return true;
        }
    }
}
