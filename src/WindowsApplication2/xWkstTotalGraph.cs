/*
 * Charts two lists of totals against each other, current year versus last year, in one chart whose
 * two series are named "Current Year" and "Last Year". Each of the three constructors takes daily,
 * weekly or monthly total lists, binds them to the matching pair of binding sources, and points
 * the two series at that pair. The argument member StoreName and the SUM([Total]) summary are set
 * once in the designer and apply to all three kinds. On any one instance only one pair of list
 * fields is set and the others stay null. The static ShowForm overloads build the form, show it
 * modally and dispose it once it closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
namespace WindowsApplication2
{
    public partial class xWkstTotalGraph : DevExpress.XtraEditors.XtraForm
    {
        PersistenceManager mPersMgr;
        EntityList<WkstDailyTotal> mDailyTotals;
        EntityList<WkstDailyTotal> mDailyTotalsLY;
        EntityList<WkstWeeklyTotal> mWeeklyTotals;
        EntityList<WkstWeeklyTotal> mWeeklyTotalsLY;
        EntityList<WkstMothlyTotal> mMonthlyTotals;
        EntityList<WkstMothlyTotal> mMonthlyTotalsLY;

        /// <summary>
        /// The title is the program name from settings plus a fixed "Daily Totals" suffix.
        /// </summary>
        public xWkstTotalGraph(PersistenceManager pPersMgr, EntityList<WkstDailyTotal> currentYear, EntityList<WkstDailyTotal> lastYear)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Daily Totals, Current versus Last Year";

            mPersMgr = pPersMgr;
            mDailyTotals = currentYear;
            mDailyTotalsLY = lastYear;
            mDailyTotalsBS.DataSource = mDailyTotals;
            mDailyTotalsLY_BS.DataSource = mDailyTotalsLY;
            // Series are looked up by the names given in the designer. If a lookup or assignment
            // throws, the exception is caught and ignored, and the series keeps its designer data
            // source, which is the daily binding sources.
            try
            {
                chartControl1.Series["Current Year"].DataSource = mDailyTotalsBS;
                chartControl1.Series["Last Year"].DataSource = mDailyTotalsLY_BS;
            }
            catch { }
        }

        public xWkstTotalGraph(PersistenceManager pPersMgr, EntityList<WkstWeeklyTotal> currentYear, EntityList<WkstWeeklyTotal> lastYear)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Weekly Totals, Current versus Last Year";

            mPersMgr = pPersMgr;
            mWeeklyTotals = currentYear;
            mWeeklyTotalsLY = lastYear;
            mWeeklyTotalsBS.DataSource = mWeeklyTotals;
            mWeeklyTotalsLY_BS.DataSource = mWeeklyTotalsLY;
            try
            {
                chartControl1.Series["Current Year"].DataSource = mWeeklyTotalsBS;
                chartControl1.Series["Last Year"].DataSource = mWeeklyTotalsLY_BS;
            }
            catch { }
        }

        /// <summary>
        /// pRange is placed in the title: for example, "Monthly" gives "&lt;program name&gt; -
        /// Monthly Totals, Current versus Last Year".
        /// </summary>
        public xWkstTotalGraph(PersistenceManager pPersMgr, EntityList<WkstMothlyTotal> currentYear, EntityList<WkstMothlyTotal> lastYear, String pRange)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - " + pRange + " Totals, Current versus Last Year";

            mPersMgr = pPersMgr;
            mMonthlyTotals = currentYear;
            mMonthlyTotalsLY = lastYear;
            mMonthlyTotalsBS.DataSource = mMonthlyTotals;
            mMonthlyTotalsLY_BS.DataSource = mMonthlyTotalsLY;
            try
            {
                chartControl1.Series["Current Year"].DataSource = mMonthlyTotalsBS;
                chartControl1.Series["Last Year"].DataSource = mMonthlyTotalsLY_BS;
            }
            catch { }
        }    
        #region Events
        /// <summary>
        /// When the message number is 130, the taskbar icon is reset first. Every message, 130
        /// included, still goes on to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Blocks until the dialog closes and then disposes it, so the caller never holds the form.
        /// The chart reads the caller's lists through the binding sources.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr, EntityList<WkstDailyTotal> currentYear, EntityList<WkstDailyTotal> lastYear)
        {

            var dlg = new xWkstTotalGraph(pPersMgr, currentYear, lastYear);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        public static void ShowForm(PersistenceManager pPersMgr, EntityList<WkstWeeklyTotal> currentYear, EntityList<WkstWeeklyTotal> lastYear)
        {

            var dlg = new xWkstTotalGraph(pPersMgr, currentYear, lastYear);
            dlg.ShowDialog();
            dlg.Dispose();
        }

        public static void ShowForm(PersistenceManager pPersMgr, EntityList<WkstMothlyTotal> currentYear, EntityList<WkstMothlyTotal> lastYear, String pRange)
        {

            var dlg = new xWkstTotalGraph(pPersMgr, currentYear, lastYear, pRange);
            dlg.ShowDialog();
            dlg.Dispose();
        }



        #endregion

        /// <summary>
        /// Mouse-move setup runs on Load, after the constructor has already bound the data.
        /// </summary>
        private void xWkstTotalGraph_Load(object sender, EventArgs e)
        {
            WindowsApplication2.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);

        }

        /// <summary>
        /// Closing ends the ShowDialog call inside ShowForm, which then disposes the form.
        /// </summary>
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
   }
}
