/*
 * Shows a help panel with four buttons: an about box, an email support form, and two web pages
 * handed to Process.Start. Each handler raises AutoLogoff_Reset before and after its action, so
 * the host's idle timer restarts when the action starts and again when the call returns. All
 * events leave through MainFormTrigger by way of mainFormTrigger_Handler. mPersMgr is used only by
 * the email support form.
 */
using System;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.User_Controls
{
    public partial class xHelp_UC : DevExpress.XtraEditors.XtraUserControl
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Starts with an empty delegate, so raising the event is safe even with no subscriber.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        #region Initialize

        public xHelp_UC(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            //\\ Drag and Drop - Control
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        #endregion

        #region UI Button Control
        /* About Form */
        private void buttonAbout_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            AboutBox.ShowBox();
            // This second reset restarts the idle timer once ShowBox returns.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        /* EMail Support Form */
        private void buttonEmailSupport_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // The persistence manager supplied to the constructor is passed on to the email form.
            xEmailSupport.ShowForm(mPersMgr);
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }
        /* View Release Notes */
        private void buttonReleaseNotes_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // Process.Start does not wait for the launched page, so the reset after it runs almost
            // at once.
            System.Diagnostics.Process.Start("http://support.vendor.example/home");
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }
        /* Tech Support */
        private void buttonTechSupport_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            // Follows the same reset, launch, reset order as the release-notes button.
            System.Diagnostics.Process.Start("http://remotehelp.example/");
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }


        #endregion
        #region Main Form Trigger
        //Calls
        private void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
        #endregion

    }
}
