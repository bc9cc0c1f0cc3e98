/*
 * Hosts a request-stock list control inside a DevExpress tab page, docked to fill it, forwarding
 * LoadForm to the control and relaying its MainFormTrigger events.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;

    
    class cRequestStockListTabPage : XtraTabPage
    {
        private xRequestStockList_UC mTabPage;
        /// <summary>
        /// Defaults to an empty delegate, so raising it never fails for lack of subscribers.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cRequestStockListTabPage(PersistenceManager pPersMgr)
		{	mTabPage = new xRequestStockList_UC(pPersMgr);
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
