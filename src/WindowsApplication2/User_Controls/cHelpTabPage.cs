/*
 * Hosts a help control inside a DevExpress tab page, docked to fill it. Apart from its
 * constructor, the page has no public methods and only relays the control's MainFormTrigger
 * events.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;

    
    class cHelpTabPage : XtraTabPage
    {
        private xHelp_UC mTabPage;
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cHelpTabPage(PersistenceManager pPersMgr)
		{	mTabPage = new xHelp_UC(pPersMgr);
            mTabPage.MainFormTrigger += new MainFormTrigger (mainFormTrigger_Handler);
            this.mTabPage.Dock = DockStyle.Fill;
		        this.Controls.Add(mTabPage);
        }

        /// <summary>
        /// Passes each evMainForm on unchanged to the page's subscribers.
        /// </summary>
        void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}
