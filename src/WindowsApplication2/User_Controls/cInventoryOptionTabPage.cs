/*
 * Hosts an inventory options control inside a DevExpress tab page, docked to fill it. The
 * persistence manager and the four integers w, h, x and y are passed to the control when it is
 * built, and again later through SetNewBounds.
 */
using System.Windows.Forms;


namespace WindowsApplication2.User_Controls
{
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence;

    
    class cInventoryOptionTabPage : XtraTabPage
    {
        private xInventoryOptions_UC mTabPage;
        public event MainFormTrigger MainFormTrigger = delegate { };

        /// <summary>
        /// The page itself never uses w, h, x and y. They go straight to the control, and the page
        /// still docks that control to fill it.
        /// </summary>
        public cInventoryOptionTabPage(PersistenceManager pPersMgr, int w, int h, int x, int y)
		{	mTabPage = new xInventoryOptions_UC(pPersMgr, w, h, x, y);
		        mTabPage.MainFormTrigger += new MainFormTrigger (mainFormTrigger_Handler);
            this.mTabPage.Dock = DockStyle.Fill;
		        this.Controls.Add(mTabPage);
        }

        public void CheckButtonsVisible()
        {
            mTabPage.CheckButtonsVisible();
        }
        public void SetNewBounds(int w, int h, int x, int y)
        {
            mTabPage.SetNewBounds(w, h, x, y);
        }
        void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}
