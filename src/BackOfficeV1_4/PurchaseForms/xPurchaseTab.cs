using System.Windows.Forms;

namespace BackOfficeV1_4.PurchaseForms
{
    /// <summary>Tab page hosting the purchasing options tiles across its whole area.</summary>
    public class xPurchaseTab : DevExpress.XtraTab.XtraTabPage
    {
        private xPurchaseUC mTabPage;

        public xPurchaseTab()
        {
            mTabPage = new xPurchaseUC();
            mTabPage.Dock = DockStyle.Fill;
            this.Text = "Purchasing";
            this.Controls.Add(mTabPage);
        }
    }
}
