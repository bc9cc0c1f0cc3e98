/*
 * Hosts a customer options control inside a DevExpress tab page, docked to fill it, and forwards
 * CheckButtonStatus calls to that control.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;

    
    class cCustomerOptionTabPage : XtraTabPage
    {
        private xCustomerOption_UC mTabPage;
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cCustomerOptionTabPage(PersistenceManager pPersMgr)
        {
            mTabPage = new xCustomerOption_UC(pPersMgr);
            // Re-raises every MainFormTrigger from the inner control through this page's own
            // event, so the owner subscribes here instead of to the control.
            mTabPage.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            this.mTabPage.Dock = DockStyle.Fill;
            this.Controls.Add(mTabPage);
        }

        public void CheckButtonStatus()
        {
            mTabPage.CheckButtonStatus();
        }
        void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}
