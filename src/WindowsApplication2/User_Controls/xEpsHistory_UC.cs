/*
 * Shows a grid of ReceiptCharge records for the current company within a TimeStamp range. The user
 * can choose another range or close back to the report list. The binding source is bound once, in
 * the constructor, to one EntityList. Each load refills that list in place with ReplaceRange, so
 * the grid always tracks the same instance. The grid stays empty until the owner calls LoadForm,
 * which resets the range to the last 30 days through today, saves it to CompanySettings, and
 * queries. Range changes go through SetDateFilter, and the data reloads only for a positive
 * selection.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Filter_Forms;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.User_Controls
{
    public partial class xEpsHistory_UC : DevExpress.XtraEditors.XtraUserControl
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Shared with mReceiptChargeBS for the life of the control; giving this field a new list
        /// would leave the grid bound to the old one.
        /// </summary>
        private EntityList<ReceiptCharge> mReceiptCharge;
        /// <summary>
        /// mDateFilter is the start and mDateFilter2 the end of an inclusive Between range. Both
        /// hold default(DateTime) until LoadForm or SetDateFilter assigns them.
        /// </summary>
        private DateTime mDateFilter;
        private DateTime mDateFilter2;

        public event MainFormTrigger MainFormTrigger = delegate { };

        #region Initialize

        public xEpsHistory_UC(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            ConfigureBindingSources();
            //\\ Drag and Drop Form
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        private void ConfigureBindingSources()
        {
            mReceiptCharge = new EntityList<ReceiptCharge>();
            // Binding to the list instance, not just the type set in the designer, lets the grid
            // show what ReplaceRange puts in later.
            mReceiptChargeBS.DataSource = mReceiptCharge;
        }
        #endregion

        #region Loading Records

        public void LoadForm()
        {
            DefaultDateFilter();
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery chargeQuery = new RdbQuery(typeof(ReceiptCharge));
            chargeQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Combines the company clause with TimeStamp Between the two bounds. An empty result
            // clears the grid.
            chargeQuery.AddClause("TimeStamp", EntityQueryOp.Between, mDateFilter, mDateFilter2);
            mReceiptCharge.ReplaceRange(mPersMgr.GetEntities<ReceiptCharge>(chargeQuery, QueryStrategy.Normal));
        }

        private void DefaultDateFilter()
        {
            //\\ Remember the date range settings
            CompanySettings.Default.mDateFilter1start = DateTime.Today.AddDays(-30);
            // The end bound is tomorrow's midnight minus 1 ms, which is 23:59:59.999 today, so
            // every record from today falls inside Between.
            DateTime tEndDay = DateTime.Today.AddDays(1); tEndDay = tEndDay.AddMilliseconds(-1);
            CompanySettings.Default.mDateFilter1end = tEndDay;
            //\\ Show the last 30 days
            mDateFilter = CompanySettings.Default.mDateFilter1start;
            // The start is today's midnight minus 30 days, so the range covers those 30 days plus
            // all of today.
            mDateFilter2 = CompanySettings.Default.mDateFilter1end;
        }

        #endregion

        #region Filter by Date

        /* Date Filter */
        private int SetDateFilter()
        {
            DateTime TmpDate;
            int FilterSelection = xFilterForm4a.ShowForm();
            // The same end-of-today value is used by cases 1 to 4 and by the default case.
            TmpDate = DateTime.Today.AddDays(1); TmpDate = TmpDate.AddMilliseconds(-1);
            switch (FilterSelection)
            {
                // Zero leaves both bounds as they were, and mDateRangeButton_Click then skips the
                // reload.
                case 0:
                    break;
                case 1:
                    // For example, case 1 run today gives the range from midnight 30 days ago to
                    // 23:59:59.999 today.
                    mDateFilter = DateTime.Today.AddDays(-30);
                    mDateFilter2 = TmpDate;
                    break;
                case 2:
                    mDateFilter = DateTime.Today.AddDays(-60);
                    mDateFilter2 = TmpDate;
                    break;
                case 3:
                    mDateFilter = DateTime.Today.AddDays(-90);
                    mDateFilter2 = TmpDate;
                    break;
                case 4:
                    mDateFilter = DateTime.Today.AddDays(-120);
                    mDateFilter2 = TmpDate;
                    break;
                case 5:
                    // Restores the range saved in CompanySettings, which DefaultDateFilter fills;
                    // it does not compute a new range.
                    mDateFilter = CompanySettings.Default.mDateFilter1start;
                    mDateFilter2 = CompanySettings.Default.mDateFilter1end;
                    break;
                default:
                    // Every value not listed above falls here, negatives included, and sets a
                    // fixed start with an end of today.
                    mDateFilter = new DateTime(2011, 1, 1);
                    mDateFilter2 = TmpDate;
                    break;
            }
            return FilterSelection;
        }

        private void mDateRangeButton_Click(object sender, EventArgs e)
        {
            // Only a positive selection reloads the data. The returned value decides this, not
            // whether the bounds changed.
            if (SetDateFilter() > 0)
            {
                LoadData();
            }
        }

        #endregion

        #region Closing
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // Leaves the loaded list as it is and asks the host to show the report list control.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.UserControlChange, eUserControlChange.ShowReportListUC));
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
