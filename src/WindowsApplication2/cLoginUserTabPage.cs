/*
 * Wraps an xLoginFormUC in a tab page so that it fills the page. Each MainFormTrigger event the
 * control raises is relayed to this page's own subscribers, so a host form only has to subscribe
 * to the tab page.
 */
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2 {
    public class cLoginUserTabPage : XtraTabPage {
        private xLoginFormUC mTabPage;

        /// <summary>
        /// Starts with an empty handler, so raising it does nothing harmful when no outside code
        /// has subscribed.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate (evMainForm a) { };

        public cLoginUserTabPage(string pLoginDialogTitle, PersistenceManager passedin) {
            mTabPage = new xLoginFormUC(pLoginDialogTitle, passedin);
            mTabPage.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            mTabPage.Dock = DockStyle.Fill;
            this.Controls.Add(mTabPage);
        }

        public void FocusUsername() {
            mTabPage.FocusUsername();
        }

        void mainFormTrigger_Handler(evMainForm e) {
            this.MainFormTrigger?.Invoke(e);            
        }
    }   // End Class cLoginUserTabPage
}
