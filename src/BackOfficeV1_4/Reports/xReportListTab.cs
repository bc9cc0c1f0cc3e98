/*
 * Wraps one xReportList in a DevExpress tab page captioned "Reports" so a tab control can show it.
 */
using System.Windows.Forms;

namespace BackOfficeV1_4.Reports {
    public class xReportListTab : DevExpress.XtraTab.XtraTabPage {
        private xReportList mTabPage;
        public xReportListTab() : base() {
            mTabPage = new xReportList();
            // Fill makes the list resize with the tab page.
            mTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "Reports";
            this.Controls.Add(mTabPage);
        }
    }
}
