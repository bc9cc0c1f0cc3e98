/*
 * Hosts an employee options control inside a DevExpress tab page, docked to fill it, forwarding
 * CheckButtonStatus and relaying the control's MainFormTrigger events to the page's own
 * subscribers.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;

    
    class cEmployeeOptionTabPage : XtraTabPage
    {
        private xEmployeeOptions_UC mTabPage;
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cEmployeeOptionTabPage(PersistenceManager pPersMgr)
        {
            mTabPage = new xEmployeeOptions_UC(pPersMgr);
            mTabPage.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            this.mTabPage.Dock = DockStyle.Fill;
            // The control is shown only once it is in the page's Controls collection, and Dock
            // Fill makes it follow the page's size.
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
