/*
 * Hosts a vendor list control inside a DevExpress tab page, docked to fill it, forwarding LoadForm
 * and CheckSecurity and relaying the control's MainFormTrigger events.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;

    
    class cVendorListTabPage : XtraTabPage
    {
        private xVendorList_UC mTabPage;
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cVendorListTabPage(PersistenceManager pPersMgr)
		{	mTabPage = new xVendorList_UC(pPersMgr);
		        mTabPage.MainFormTrigger += new MainFormTrigger (mainFormTrigger_Handler);
            this.mTabPage.Dock = DockStyle.Fill;
		        this.Controls.Add(mTabPage);
        }

        public void LoadForm()
        {
            mTabPage.LoadForm();
        }

        /// <summary>
        /// This only forwards the call; whatever CheckSecurity checks is decided in the hosted
        /// control, not in this page.
        /// </summary>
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
