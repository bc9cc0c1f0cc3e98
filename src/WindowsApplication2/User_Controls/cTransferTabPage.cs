/*
 * Hosts a transfer list control inside a DevExpress tab page, docked to fill it, forwarding
 * LoadForm and StopTimer and relaying the control's MainFormTrigger events.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;

    
    class cTransferTabPage : XtraTabPage
    {
        private xTransferList_UC mTabPage;
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cTransferTabPage(PersistenceManager pPersMgr)
        {	mTabPage = new xTransferList_UC(pPersMgr);
            mTabPage.MainFormTrigger += new MainFormTrigger (mainFormTrigger_Handler);
            this.mTabPage.Dock = DockStyle.Fill;
		        this.Controls.Add(mTabPage);
        }

        public void LoadForm()
        {
            mTabPage.LoadForm();
        }

        /// <summary>
        /// The page holds no timer of its own; this only forwards the call to the hosted control's
        /// StopTimer.
        /// </summary>
        public void StopTimer()
        {
            mTabPage.StopTimer();
        }

        void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}
