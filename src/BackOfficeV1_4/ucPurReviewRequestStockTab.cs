/*
 * Tab page that hosts a review-request-stock control, built with the given persistence manager and
 * filling the whole tab; the tab caption is set to InvOptions.
 */
using BackOfficeV1_4.PurchaseForms.Review_Request_Stock;
using IdeaBlade.Persistence;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace BackOfficeV1_4
{
    public class ucPurReviewRequestStockTab: DevExpress.XtraTab.XtraTabPage
    {
        private xReviewRequestStock mTabPage;
        public ucPurReviewRequestStockTab(PersistenceManager pPersMgr)
        {
            mTabPage = new xReviewRequestStock(pPersMgr);
            mTabPage.Dock = DockStyle.Fill;
            this.Text = "InvOptions";
            this.Controls.Add(mTabPage);
          
        }
     

    }
}
