/*
 * Hosts an xReferalTypeList_UC control inside a DevExpress tab page, docked to fill it, and relays
 * its MainFormTrigger events.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;

    
    class cReferalTypeTabPage : XtraTabPage
    {
        private xReferalTypeList_UC mTabPage;
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cReferalTypeTabPage(PersistenceManager pPersMgr)
        {	mTabPage = new xReferalTypeList_UC(pPersMgr);
            mTabPage.MainFormTrigger += new MainFormTrigger (mainFormTrigger_Handler);
            this.mTabPage.Dock = DockStyle.Fill;
		        this.Controls.Add(mTabPage);
        }
        /// <summary>
        /// Unlike the other pages, LoadForm here calls the control's LoadData, which gives this
        /// page the same method name as the others.
        /// </summary>
        public void LoadForm()
        {
            mTabPage.LoadData();
        }

        void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}
