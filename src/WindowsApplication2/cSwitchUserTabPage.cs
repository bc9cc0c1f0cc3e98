/*
 * Hosts an xSwitchUserUC, created with an empty title, so that it fills the tab page. LoadData and
 * FocusUsername pass straight through to that control, and its MainFormTrigger events are relayed
 * to this page's subscribers.
 */
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2 {
    class cSwitchUserTabPage : XtraTabPage {
        public event MainFormTrigger MainFormTrigger = delegate (evMainForm a) { };

        private xSwitchUserUC mSwitchUser;

        public cSwitchUserTabPage(PersistenceManager pPersMgr) {
            mSwitchUser = new xSwitchUserUC("", pPersMgr);
            mSwitchUser.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            mSwitchUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(mSwitchUser);
        }

        public void LoadData() {
            mSwitchUser.LoadData();
        }

        public void FocusUsername() {
            mSwitchUser.FocusUsername();
        }

        void mainFormTrigger_Handler(evMainForm e) {
            // The event starts with an empty handler, so this check only matters if the field is
            // later set to null.
            if (MainFormTrigger != null)
                MainFormTrigger(e);
        }
    }   // End Class cSwitchUserTabPage
}
