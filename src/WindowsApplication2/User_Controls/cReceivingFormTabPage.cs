/*
 * Hosts a receiving form control inside a DevExpress tab page, docked to fill it, forwarding
 * LoadForm and SaveCurrentLayout and relaying the control's MainFormTrigger events outward.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;

    
    class cReceivingFormTabPage : XtraTabPage
    {
        private xReceivingForm_UC mTabPage;
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cReceivingFormTabPage(PersistenceManager pPersMgr)
		{	mTabPage = new xReceivingForm_UC(pPersMgr);
		        // Because the page subscribes before the control is added, any event the control
		        // raises once shown already reaches the page's handler.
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
            MainFormTrigger(e);
        }
    }
}
