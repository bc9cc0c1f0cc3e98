/*
 * Hosts a receive list control inside a DevExpress tab page, docked to fill it, and forwards
 * LoadForm and SaveCurrentLayout to that control while relaying its MainFormTrigger events.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;

    
    class cReceiveListTabPage : XtraTabPage
    {
        private xReceiveList_UC mTabPage;
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cReceiveListTabPage(PersistenceManager pPersMgr)
        {	mTabPage = new xReceiveList_UC(pPersMgr);
            mTabPage.MainFormTrigger += new MainFormTrigger (mainFormTrigger_Handler);
            this.mTabPage.Dock = DockStyle.Fill;
		        this.Controls.Add(mTabPage);
        }

        public void LoadForm()
        {
            mTabPage.LoadForm();
        }
        public void SaveCurrentLayout()
        {
            mTabPage.SaveCurrentLayout();
        }
        void mainFormTrigger_Handler(evMainForm e)
        {
            // Each evMainForm reaches the page's subscribers unchanged, and the empty default
            // delegate keeps this call from throwing when none are attached.
            MainFormTrigger(e);
        }
    }
}
