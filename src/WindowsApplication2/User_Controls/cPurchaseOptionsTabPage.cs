/*
 * Hosts a purchase options control inside a DevExpress tab page, docked to fill it, and relays its
 * MainFormTrigger events.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;

    
    class cPurchaseOptionsTabPage : XtraTabPage
    {
        private xPurchaseOptions_UC mTabPage;
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cPurchaseOptionsTabPage(PersistenceManager pPersMgr)
        {
            mTabPage = new xPurchaseOptions_UC(pPersMgr);
            mTabPage.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            this.mTabPage.Dock = DockStyle.Fill;
            this.Controls.Add(mTabPage);
        }
        

        /// <summary>
        /// Despite its name, this calls the control's CheckButtonStatus rather than a load method,
        /// so callers that use LoadForm get only that check.
        /// </summary>
        public void LoadForm()
        {
            mTabPage.CheckButtonStatus();
        }
        void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }

    }
}
