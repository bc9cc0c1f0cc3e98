/*
 * Wraps an xSetupUC as a tab page that it fills completely, and forwards ShowingTabPage so the
 * panel can refresh which tiles are visible.
 */
namespace BackOfficeV1_4.Setup
{
    public class xSetupTab : DevExpress.XtraTab.XtraTabPage
    {
        private xSetupUC mTabPage;

        public xSetupTab()
        {
            mTabPage = new xSetupUC();
            mTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            
            this.Text = "Setup";
            this.Controls.Add(mTabPage);
        }
        public void ShowingTabPage() {
            if (mTabPage == null) return;
            mTabPage.ShowingTabPage();
        }
    }
}
