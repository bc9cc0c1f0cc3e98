/*
 * A tab page titled Vendors that holds one vendor list control filling the whole page; LoadData
 * only passes the call on to that control.
 */
using System.Windows.Forms;

namespace BackOfficeV1_4.PurchaseForms.Vendor_Forms
{
    /// <summary>Tab page hosting the vendor list.</summary>
    public class xVendorListTab : DevExpress.XtraTab.XtraTabPage
    {
        private xVendorListUC mTabPage;

        public xVendorListTab()
        {
            mTabPage = new xVendorListUC();
            mTabPage.Dock = DockStyle.Fill;
            this.Text = "Vendors";
            this.Controls.Add(mTabPage);
        }

        public void LoadData()
        {
            mTabPage.LoadData();
        }
    }
}
