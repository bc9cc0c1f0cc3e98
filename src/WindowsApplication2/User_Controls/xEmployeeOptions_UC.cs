/*
 * Presents three buttons that lead to employee features: the employee list is reached by asking
 * the host to swap user controls, while commission templates and the time clock open as modal
 * dialogs. Each dialog's MainFormTrigger is routed through mainFormTrigger_Handler into this
 * control's own MainFormTrigger. As a result, the host receives events raised inside a dialog
 * while it is open. The handler is attached before ShowDialog and detached after it returns, and
 * only then is the dialog disposed. Button enablement is not set by the constructor; the owner
 * must call CheckButtonStatus.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Filter_Forms;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.User_Controls
{
    public partial class xEmployeeOptions_UC : DevExpress.XtraEditors.XtraUserControl
    {
        private PersistenceManager mPersMgr;

        /// <summary>
        /// Starts with an empty delegate, so raising the event never fails when no host has
        /// subscribed.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        public xEmployeeOptions_UC(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// Reads the cEmployee flags at the moment of the call. Later changes to those flags are
        /// not shown until this is called again.
        /// </summary>
        public void CheckButtonStatus()
        {
            buttonEmployeeList.Enabled = cEmployee.Sec_ViewEmployeeList;
            buttonCommTemplates.Enabled = cEmployee.Sec_EmployeeCommissionTemplates;
            buttonTimeClock.Enabled = cEmployee.Sec_TimeclockView;
        }
        
        #region UI Button Control

        private void buttonEmployeeList_Click(object sender, EventArgs e)
        {
            EmployeeListLink();
        }

        private void buttonCommTemplates_Click(object sender, EventArgs e)
        {
            CommissionTempLink();
        }

        private void buttonTimeClock_Click(object sender, EventArgs e)
        {
            TimeClockListLink();
        }

        #endregion

        #region UI Button Calls

        private void EmployeeListLink()
        {
            // Sends two events in order: first the control swap, then the auto-logoff reset.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.UserControlChange, eUserControlChange.ShowEmployeeList));
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
        }

        private void CommissionTempLink()
        {

            xPayTemplateForm PayTemplateForm = new xPayTemplateForm(mPersMgr, cConvert.ToInt64(cCompany.CompanyCode));
            PayTemplateForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            PayTemplateForm.ShowDialog();
            // A new delegate for the same target and method compares equal to the one added above,
            // so this removes that subscription.
            PayTemplateForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            PayTemplateForm.Dispose();
        }

        private void TimeClockListLink()
        {
            // The Boolean returned by show_TimeClockEdit is ignored here.
            show_TimeClockEdit(mPersMgr);
        }

        #endregion

        #region Main Form Trigger
        //Calls
        private void mainFormTrigger_Handler(evMainForm e)
        {
            // Because of the empty default delegate, this call never hits a null event.
            MainFormTrigger(e);
        }
        #endregion
        #region Direct Calls to Form


        /* Time Clock Edit */
        public Boolean show_TimeClockEdit(PersistenceManager passedin)
        {
            //\\ Init
            xTimeClockEditForm ftimeclockEditForm = new xTimeClockEditForm(passedin, false);
            ftimeclockEditForm.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
            //\\ Show
            DialogResult TheResult = ftimeclockEditForm.ShowDialog();
            // TheResult is not read; the outcome of the dialog does not change what this method
            // does.
            ftimeclockEditForm.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
            //\\ Dispose of form
            ftimeclockEditForm.Dispose();
            // Returns true in every case, whatever the dialog result was.
            return true;
        }

        #endregion
    }
}
