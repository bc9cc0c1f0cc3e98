/*
 * Hosts an xEpsHistory_UC control inside a DevExpress tab page, docked to fill it, with LoadForm
 * forwarded to the control and its MainFormTrigger events relayed outward.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;

    
    class cEpsHistoryTabPage : XtraTabPage
    {
        private xEpsHistory_UC mTabPage;
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cEpsHistoryTabPage(PersistenceManager pPersMgr)
        {	mTabPage = new xEpsHistory_UC(pPersMgr);
            // The page subscribes to the control for its lifetime, and the handler below forwards
            // each evMainForm unchanged.
            mTabPage.MainFormTrigger += new MainFormTrigger (mainFormTrigger_Handler);
            this.mTabPage.Dock = DockStyle.Fill;
		        this.Controls.Add(mTabPage);
        }

        public void LoadForm()
        {
            mTabPage.LoadForm();
        }
        void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}
