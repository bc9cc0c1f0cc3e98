/*
 * Hosts a customer list control inside a DevExpress tab page, docked to fill it, and passes
 * LoadForm and UpdateCustomers calls down to that control while relaying its MainFormTrigger
 * events.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;

    
    class cCustomerListTabPage : XtraTabPage
    {
        private xCustomerList_UC mTabPage;
        /// <summary>
        /// The empty default delegate lets the relay handler raise the event with no subscribers
        /// attached.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cCustomerListTabPage(PersistenceManager pPersMgr)
        {
            mTabPage = new xCustomerList_UC(pPersMgr);
            mTabPage.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            this.mTabPage.Dock = DockStyle.Fill;
            this.Controls.Add(mTabPage);
        }
        public void LoadForm()
        {
            mTabPage.LoadForm();
        }
        public void UpdateCustomers()
        {
            mTabPage.UpdateCustomers();
        }

        void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}
