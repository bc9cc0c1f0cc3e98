/*
 * Help-tab buttons that open the support email dialog, the about box and two web pages. Every
 * button except Email Support calls Form1.AutoLogoff_Reset both before and after its action.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Help {
    public partial class xHelpUC : DevExpress.XtraEditors.XtraUserControl {

        #region Constructors
            public xHelpUC() {
                InitializeComponent();
            }

        #endregion

        #region controlEvents

        private void buttonEmailSupport_Click(object sender, EventArgs e) {
            // A new PersistenceManager is built from Form1.mPersMgr for each click, so the dialog
            // gets its own instance and not the shared one.
            xEmailSupport.ShowForm(new PersistenceManager(Form1.mPersMgr));
        }

        private void btnAbout_Click(object sender, EventArgs e) {
            Form1.AutoLogoff_Reset();
            AboutDaldaRix.ShowBox();
            Form1.AutoLogoff_Reset();

        }

        private void btnReleaseNotes_Click(object sender, EventArgs e) {
            Form1.AutoLogoff_Reset();
            System.Diagnostics.Process.Start("http://support.vendor-help.example/home");
            Form1.AutoLogoff_Reset();
        }

        private void btnOnDemandTechSupport_Click(object sender, EventArgs e) {
            Form1.AutoLogoff_Reset();
            System.Diagnostics.Process.Start("http://ondemand-support.example/");
            Form1.AutoLogoff_Reset();
        }


        #endregion
    }
}
