/*
 * Hosts an employee list control inside a DevExpress tab page, docked to fill it, and forwards
 * LoadForm and SaveCurrentLayout to that control while relaying its MainFormTrigger events.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;

    
    class cEmployeeListTabPage : XtraTabPage
    {
        private xEmployeeList_UC mTabPage;
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cEmployeeListTabPage(PersistenceManager pPersMgr)
		{	mTabPage = new xEmployeeList_UC(pPersMgr);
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
            // The event starts with an empty delegate, so this call works even if nothing has
            // subscribed to the page.
            MainFormTrigger(e);
        }
    }
}
