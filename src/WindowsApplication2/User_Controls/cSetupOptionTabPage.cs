/*
 * Hosts an xSetupOptions_UCv2 control inside a DevExpress tab page, docked to fill it, forwarding
 * CheckButtonStatus and relaying the control's MainFormTrigger events.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;
    using Model;

    
    class cSetupOptionTabPage : XtraTabPage
    {
        /// <summary>
        /// This is the only hosted control: the single reference used by both the constructor and
        /// CheckButtonStatus.
        /// </summary>
        private xSetupOptions_UCv2 mTabPage2;
        public event MainFormTrigger MainFormTrigger = delegate { };

        public cSetupOptionTabPage(PersistenceManager pPersMgr)
		{	mTabPage2 = new xSetupOptions_UCv2(pPersMgr);
            mTabPage2.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            this.mTabPage2.Dock = DockStyle.Fill;
            this.Controls.Add(mTabPage2);
        }

        public void CheckButtonStatus()
        {
            mTabPage2.CheckButtonStatus();
        }

        void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}
