/*
 * Hosts an inventory list control inside a DevExpress tab page, docked to fill it, and forwards
 * LoadForm, SaveCurrentLayout and CheckSecurity calls to that control while relaying its
 * MainFormTrigger events.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;

    
    class cInventoryListTabPage : XtraTabPage
    {
        private xInventoryList_UC mTabPage;
        /// <summary>
        /// Initialized to an empty delegate, so the relay handler can raise it without a null
        /// check.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cInventoryListTabPage(PersistenceManager pPersMgr)
		{	mTabPage = new xInventoryList_UC(pPersMgr);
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
        public void CheckSecurity()
        {
            mTabPage.CheckSecurity();
        }
        void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}
