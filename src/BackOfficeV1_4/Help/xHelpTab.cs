/*
 * Hosts an xHelpUC inside a tab page, docked to fill the whole page, with the tab caption set to
 * "Setup".
 */
using System.Windows.Forms;

namespace BackOfficeV1_4.Help {
    public class xHelpTab : DevExpress.XtraTab.XtraTabPage {

        #region Member Variables

            xHelpUC          mTabPage;
        #endregion

        public xHelpTab() {
            mTabPage = new xHelpUC();
            mTabPage.Dock = DockStyle.Fill;
            this.Text = "Setup";
            Controls.Add(mTabPage);
        }
    }
}
