/*
 * A modal dialog picks a service-order date filter: a preset window or a custom range, and which
 * date it applies to. The radio handlers store a numeric code in the static mReturn, Accept copies
 * the selection into the static returnResult, and ShowForm reads both after the dialog closes.
 * Both fields are static, so they are shared by every instance, and each new form replaces
 * returnResult.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;
namespace WindowsApplication2.ServiceOrder
{
    public partial class xFilterServiceOrderReview : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filter code: 1 to 4 are the presets (30, 60, 90, 120 days), 5 is a custom range, and 0
        /// means cancelled.
        /// </summary>
        static int mReturn = 0;
        static cFilterServiceOrderReview returnResult;

        public xFilterServiceOrderReview()
        {
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName;

            returnResult = new cFilterServiceOrderReview();
            cXtraForm.SetupControlMouseMove_Start(this);

        }

        protected override void WndProc(ref Message msg)
        {
            // 0x0082 is the Windows WM_NCDESTROY message, received while the window is being torn
            // down.
            if (msg.Msg == 0x0082)
                TaskbarIconHelper.ResetTaskbarIcon(this);

            base.WndProc(ref msg);
        }

        /// <summary>
        /// Closing with the window's close box leaves isContinue at its constructor value of false,
        /// so the result is 0 exactly as for Cancel.
        /// </summary>
        public static int ShowForm()
        {
            xFilterServiceOrderReview f = new xFilterServiceOrderReview();
            DialogResult resp = f.ShowDialog();
            f.Dispose();

            if (!returnResult.isContinue)
                mReturn = 0;

            return mReturn;
        }

        private void xFilterServiceOrderReview_Load(object sender, EventArgs e)
        {
            // Checking this radio also raises Past30DaysCB_CheckedChanged, which disables the
            // range editors; mReturn is set again directly.
            Past30DaysCB.Checked = true;
            mReturn = 1;

            // Seeding both editors keeps the DateTime casts in Accept from meeting a null
            // EditValue unless the user clears a field.
            mDateStart_DE.EditValue = DateTime.Today;
            mDateEnd_DE.EditValue = DateTime.Today;
        }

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

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            returnResult.DateFilter = mReturn;
            if (mReturn == 5)
            {
                // The chosen range is also saved in CompanySettings.Default, but only in
                // custom-range mode.
                returnResult.DateStart = (DateTime)mDateStart_DE.EditValue;
                CompanySettings.Default.mDateFilter1start = (DateTime)mDateStart_DE.EditValue;
                // Day D becomes D+1 at midnight, then 23:59:59.999 on D, so the whole end day
                // falls inside the range.
                DateTime tempDate = (DateTime)mDateEnd_DE.EditValue;
                tempDate = tempDate.AddDays(1);
                tempDate = tempDate.AddMilliseconds(-1);

                returnResult.DateEnd = tempDate;
                CompanySettings.Default.mDateFilter1end = tempDate;
            }

            // If no "Filter By" radio is checked, FilterBy keeps the constructor default of
            // PaymentDate.
            if (checkPaymentDate.Checked)
                returnResult.FilterBy = cServiceFilterBy.PaymentDate;
            else if (checkCompleteDate.Checked)
                returnResult.FilterBy = cServiceFilterBy.EndDate;
            else if (checkStartDate.Checked)
                returnResult.FilterBy = cServiceFilterBy.StartDate;

  
            returnResult.isContinue = true;

            Close();
        }
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mReturn = 0;

            returnResult.DateFilter = 0;
            returnResult.isContinue = false;

            mDateStart_DE.Enabled = false;
            mDateEnd_DE.Enabled = false;

            Close();

        }
    }

    
    /// <summary>
    /// Holds the dialog's outcome; the defaults describe a cancelled, unfiltered selection.
    /// </summary>
    public class cFilterServiceOrderReview
    {

        public cFilterServiceOrderReview()
        {
            this.isContinue = false;
            this.DateFilter = 0;
            this.DateStart = DateTime.Today;
            this.DateEnd = DateTime.Today;

            this.FilterBy = cServiceFilterBy.PaymentDate;
        }

        public bool isContinue { get; set; }
        public int DateFilter { get; set; }
        public DateTime DateStart { get; set; }
        public DateTime DateEnd { get; set; }

        public cServiceFilterBy FilterBy { get; set; }
    }
}
