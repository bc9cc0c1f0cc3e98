/*
 * Shows a modal dialog that asks for a report time period and returns a code for the choice: 0 for
 * cancel, 1 to 4 for the past 30, 60, 90 or 120 days, and 5 for a custom range. The radio handlers
 * write the code into the static mReturn as the user clicks. Accept closes with OK, and ShowForm
 * turns any non-OK close into 0. Only the custom range writes dates out: the start goes to
 * CompanySettings, and the end, moved to the end of its day, goes to cCompany.
 */
using System;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Repository;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Filter_Forms
{
    public partial class xFilterForm4a : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so every instance shares it and it outlives the disposed form; ShowForm reads it
        /// after the dialog is gone.
        /// </summary>
        static int mReturn = 0; // 0 Cancel, 1 Past 30 Days, 2 Past 60 days, 3 Past 90 Days, 4 Past 120 Days, 5 Custom Date Range

        public xFilterForm4a()
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {
            // Looking for CancelMode message
            if (msg.Msg == 0x0082)  // cancelmode
            {
                // Call function to reset our icon
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            // Let the base form do its processing
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Blocks until the dialog closes; any close other than Accept leaves a non-OK result, so
        /// the code is forced to 0 even if a radio handler set it.
        /// </summary>
        public static int ShowForm()
        {
            xFilterForm4a ff = new xFilterForm4a();
            DialogResult result = ff.ShowDialog();
            ff.Dispose();
            if (result != DialogResult.OK)
                mReturn = 0;
            return mReturn;
        }

        private void xFilterForm4a_Load(object sender, EventArgs e)
        {
            // Checking this fires Past30DaysCB_CheckedChanged, which disables the date editors;
            // the designer leaves them enabled.
            Past30DaysCB.Checked = true;// default for radio group
            mReturn = 1;// default for radio group
            mDateStart_DE.EditValue = DateTime.Today;
            mDateEnd_DE.EditValue = DateTime.Today;
        }

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            if (mReturn == 5) // check custom rang
            {
                // If either date editor has no date, the click is ignored and the dialog stays
                // open.
                if (!(mDateStart_DE.EditValue is DateTime) || !(mDateEnd_DE.EditValue is DateTime)) return;
                // start date
                CompanySettings.Default.mDateFilter1start = (DateTime)mDateStart_DE.EditValue;
                // end date
                DateTime mEndDate = (DateTime)mDateEnd_DE.EditValue;
                mEndDate = cDateTime.FormatEndDate(mEndDate);//set time to end the day
                cCompany.mDateFilter1end = mEndDate;
            }
            // DialogResult OK only marks acceptance; ShowForm returns mReturn.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mReturn = 0;
            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;
            this.Close();
        }


        /// <summary>
        /// These handlers ignore the Checked state, so they also run when their button is
        /// unchecked, and mReturn holds the code from whichever handler ran last.
        /// </summary>
        private void Past30DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            mReturn = 1;
            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;
        }

        private void Past60DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            mReturn = 2;
            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;
        }

        private void Past90DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            mReturn = 3;
            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;
        }

        private void Past120DaysCB_CheckedChanged(object sender, EventArgs e)
        {
            mReturn = 4;
            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;

        }

        private void mDateRange_CE_CheckedChanged(object sender, EventArgs e)
        {
            mReturn = 5;
            mDateStart_DE.Enabled = true;
            mDateEnd_DE.Enabled = true;
        }
    }
}
