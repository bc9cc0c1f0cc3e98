/*
 * Lets a user pick an active employee and view, add, edit or remove that employee's time clock
 * entries inside a chosen date range. On load the binding sources are pointed at new entity lists,
 * the range defaults to the last 30 days, and employees and company locations are fetched. A
 * change of the selected employee raises PositionChanged, which queries that employee's entries
 * into the right-hand grid and enables the buttons by security level and rights. Add, edit and
 * remove each open an xTimeClockAddEntry dialog on the shared persistence manager, then check the
 * cache for an open entry and save the employee's IsClockedIn flag. Close rolls back unsaved
 * changes to the loaded employees and entries.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WindowsApplication2.Filter_Forms;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xTimeClockEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplied by the caller and handed unchanged to every dialog this form opens, so all of
        /// them work on the same entity cache.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Entries of the selected employee in the current range; the right-hand grid shows this
        /// list through mTimeClockBS.
        /// </summary>
        private EntityList<TimeClock> mTimeClock;
        /// <summary>
        /// Today's entries for the whole company, filled only when the form is opened with fromEOD
        /// set.
        /// </summary>
        private EntityList<TimeClock> mTimesDaily;
        private EntityList<CompanyLocation> mCompanyAddress;
        private EntityList<Employee> mEmployee;
        /// <summary>
        /// Distinct employee ids found in mTimesDaily, built by CheckDailyUsers.
        /// </summary>
        private ArrayList aList;

        private int mCompanyCode;

        /// <summary>
        /// Id of the entry last passed to the edit or delete dialog.
        /// </summary>
        private long mEntryId;
        private bool mDialogResult;
        private bool aFromEOD;

        /// <summary>
        /// Inclusive bounds used by LoadTimeClock; endTime is passed through
        /// cDateTime.FormatEndDate wherever it is set from today's date or by SetDates.
        /// </summary>
        private DateTime startTime;
        private DateTime endTime;

        #region    MainFormTrigger
        /// <summary>
        /// With the field: target the attribute lands on the event's generated backing field; the
        /// empty delegate keeps the event non-null while it has no subscribers.
        /// </summary>
        [field: NonSerializedAttribute()]		//specific fields spout this attribute..
        public event MainFormTrigger MainFormTrigger = new MainFormTrigger(delegate(evMainForm a) { });
        #endregion

        // =========================================================================================================================

        #region Constructors/Destructors
        public xTimeClockEditForm(PersistenceManager passedin, bool fromEOD)
        {
            // Must run first so the designer controls and binding sources exist before anything
            // below touches them.
            InitializeComponent();

            mPersMgr = passedin;
            aFromEOD = fromEOD;

            // This title is replaced again in the Load handler.
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + CompanySettings.Default.ProgramVersionName;
        }
        #endregion    Constructors/Destructors

        // =========================================================================================================================
        // =========================================================================================================================
        #region    WndProc        // here to avoid issue with Windows Key + D 'show desktop' minimize/maximize
        protected override void WndProc(ref Message msg)
        {
            // When the window receives message 0x82 the taskbar icon is reset, then the message
            // still goes to the base handler for normal processing.
            if (msg.Msg == 0x82)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }
        #endregion

        // =========================================================================================================================
        #region    xTimeClockEditForm_Load
        private void xTimeClockEditForm_Load(object sender, EventArgs e)
        {
            this.Text = CompanySettings.Default.ProgramName;
            this.Text += " - Edit Time Clock Entry";

            // CompanyCode.Value throws if the current user has no company code, which aborts the
            // rest of the load.
            mCompanyCode = (int)((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode.Value;
            
            // The lists must be bound before any data is loaded, otherwise ReplaceRange would fill
            // lists the grids are not showing.
            ConfigureBindingSources();

            // The range is set before LoadData because filling the employee list can move
            // mEmployeeBS and run LoadTimeClock, which reads startTime and endTime.
            SetDates(DateTime.Today.AddDays(-30), DateTime.Today);

            if (aFromEOD) LoadTimesDaily();
            LoadData();

            // The checkpoint starts only after loading, so the data fetched here is part of the
            // baseline.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            cXtraForm.SetupControlMouseMove_Start(this);
        }
        #endregion    xTimeClockEditForm_Load
 
        #region    ConfigureBindingSources
        /// <summary>
        /// Each call creates fresh lists, so anything previously shown in the grids is dropped.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mEmployee = new EntityList<Employee>();
            mEmployeeBS.DataSource = mEmployee;

            mTimeClock = new EntityList<TimeClock>();
            mTimeClockBS.DataSource = mTimeClock;

            mTimesDaily = new EntityList<TimeClock>();
            
            mCompanyAddress = new EntityList<CompanyLocation>();
            mCompanyAddressBS.DataSource = mCompanyAddress;
        }
        #endregion    ConfigureBindingSources

        #region    LoadData
        private void LoadData()
        {
            // The employee list is sorted again by UserName after it is filled, so the left-hand
            // grid lists employees alphabetically.
            mEmployee.ReplaceRange(cPersistenceHelper.GetEmployee_ActiveSorted(mPersMgr));
            mEmployee.ApplySort("UserName", ListSortDirection.Ascending, false);

            mCompanyAddress.ReplaceRange(cPersistenceHelper.GetCompanyLocation_All(mPersMgr));
        }
        #endregion    LoadData

        #region    LoadTimeClock
        /// <summary>
        /// Fetches the selected employee's entries, newest check-in first, through the strategy
        /// given by cCompany.StrategyVar.
        /// </summary>
        private void LoadTimeClock()
        {
            RdbQuery aq = new RdbQuery(typeof(TimeClock));
            aq.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            // Reads mEmployeeBS.Current, so a selected employee is needed; the PositionChanged
            // guard provides one on that path.
            aq.AddClause("EmployeeId",  EntityQueryOp.EQ, ((EmployeeDataRow)(Employee)mEmployeeBS.Current).EmployeeId);
            aq.AddClause(TimeClockDataRow.CheckInEntityColumn,  EntityQueryOp.Between, startTime, endTime);
            aq.AddClause(TimeClockDataRow.CheckOutEntityColumn, EntityQueryOp.Between, startTime, endTime);
            // The Or joins the two Between clauses, so an entry matches when either time lies in
            // the range; for example a shift checked in the day before startTime and checked out
            // after it is still listed.
            aq.AddOperator(EntityBooleanOp.Or);
            aq.AddOrderBy( TimeClockDataRow.CheckInEntityColumn, ListSortDirection.Descending);
            mTimeClock.ReplaceRange(mPersMgr.GetEntities<TimeClock>(aq, cCompany.StrategyVar()));
        }
        #endregion    LoadTimeClock 

        #region    LoadTimesDaily
        /// <summary>
        /// Fetches every company entry checked in at or after midnight today, newest first, then
        /// derives the list of distinct employees.
        /// </summary>
        private void LoadTimesDaily()
        {
            RdbQuery aq = new RdbQuery(typeof(TimeClock));
            aq.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            aq.AddClause("CheckIn", EntityQueryOp.GE, DateTime.Today);
            aq.AddOrderBy(TimeClockDataRow.CheckInEntityColumn, ListSortDirection.Descending);
            mTimesDaily.ReplaceRange(mPersMgr.GetEntities<TimeClock>(aq));
            CheckDailyUsers();
        }
        #endregion  LoadTimesDaily

        #region    CheckDailyUsers
        /// <summary>
        /// Keeps the first occurrence of each EmployeeId in list order; for entries of employees 7,
        /// 3, 7 the result is [7, 3]. ArrayList.Contains compares the boxed ids with Equals, so
        /// equal ids are recognised as duplicates.
        /// </summary>
        private void CheckDailyUsers()
        {
            aList = new ArrayList();
            for (int i = 0; i < mTimesDaily.Count; i++)
            {
                if (!aList.Contains(mTimesDaily[i].EmployeeId))
                {
                    aList.Add(mTimesDaily[i].EmployeeId);
                }
            }
        }
        #endregion  CheckDailyUsers

        // =========================================================================================================================
        #region    mEmployeeBS_PositionChanged
        private void mEmployeeBS_PositionChanged(object sender, EventArgs e)
        {
            if (mPersMgr == null || mEmployeeBS.Position < 0 || mEmployeeBS.Position >= mEmployeeBS.Count) return; // Mono's BindingSource.EndInit raises it before the form has its manager and employees
            // The wait panel is shown and redrawn right away because the query below blocks the UI
            // thread; gridControl1_Paint hides it again.
            panelWait.Visible = true;
            panelWait.Refresh();

            LoadTimeClock();

            Employee aEmployee = (Employee)mEmployeeBS.Current;

            // A lower SecurityPriorityLevel on the selected employee than on the current user
            // disables all three buttons; the entries are still loaded and shown, only changes are
            // blocked.
            if (aEmployee.SecurityPriorityLevel < CommonUser.CurrentUser.SecurityPriorityLevel)
            {
                mAddEntryButton.Enabled = false;
                mEditEntryButton.Enabled = false;
                mRemoveEntryButton.Enabled = false;
                return;
            }

            if (mEmployee.Count == 0)
            {
                mAddEntryButton.Enabled = false;
            }
            else
            {
                // Add follows the user's add right; edit and remove below also need at least one
                // entry in the range.
                mAddEntryButton.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Employee - Add Timeclock");
            }

            if (mTimeClock.Count > 0)
            {
                mEditEntryButton.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Employee - Edit Timeclock");
                mRemoveEntryButton.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Employee - Remove Timeclock");
            }
            else
            {
                mEditEntryButton.Enabled = false;
                mRemoveEntryButton.Enabled = false;
            }
        }
        #endregion    mEmployeeBS_PositionChanged

        // =========================================================================================================================
        #region    mCloseButton_Click
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // Both lists are rolled back so edits made to employees or entries while this form was
            // open are discarded before it closes.
            EntityList<Entity> ChagedEnties = new EntityList<Entity>();
            ChagedEnties.AddRange(mEmployee);
            ChagedEnties.AddRange(mTimeClock);

            cEntity.RollbackChanges(ChagedEnties);

            this.Close(); 
        }
        #endregion    mCloseButton_Click

        // =========================================================================================================================

        #region    mEditEntryButton_Click
        private void mEditEntryButton_Click(object sender, EventArgs e)
        {
            // Current is null when the selected employee has no entries in the range, and then
            // nothing happens.
            if (mTimeClockBS.Current != null)
            {
                Employee aEmployee = (Employee)mEmployeeBS.Current;
                // Repeats the priority check from PositionChanged, so a button left enabled cannot
                // bypass it.
                if (aEmployee.SecurityPriorityLevel < CommonUser.CurrentUser.SecurityPriorityLevel)
                {
                    return;
                }

                mEntryId = ((TimeClockDataRow)(TimeClock)mTimeClockBS.Current).Id;
        
                // The employee id is written to a shared setting before the dialog opens.
                CompanySettings.Default.mTimeEmployeeId = ((EmployeeDataRow)(Employee)mEmployeeBS.Current).EmployeeId;
                // show_TimeClock_Edit returns true regardless of how the dialog closed, so
                // mDialogResult does not show whether the entry changed.
                mDialogResult = show_TimeClock_Edit(mPersMgr, mEntryId);


                EntityList<TimeClock> aList = new EntityList<TimeClock>();
                RdbQuery aq = new RdbQuery(typeof(TimeClock));
                aq.AddClause(cPersistenceHelper.CompanyCodeClause);
                aq.AddClause("EmployeeId", EntityQueryOp.EQ, ((EmployeeDataRow)aEmployee).EmployeeId);
                // This query reads only the cache and looks for entries of this employee with a
                // null CheckOut. Any match marks the employee clocked in and disables Add. No match
                // re-enables Add when the user holds the add right.
                aq.AddClause("CheckOut", EntityQueryOp.EQ, null);
                aList.ReplaceRange(mPersMgr.GetEntities<TimeClock>(aq, QueryStrategy.CacheOnly));

                if (aList.Count > 0)
                {
                    ((EmployeeDataRow)aEmployee).IsClockedIn = true;
                    mAddEntryButton.Enabled = false;
                }
                else
                {
                    ((EmployeeDataRow)aEmployee).IsClockedIn = false;
                    mAddEntryButton.Enabled = cEmployee.UserHasSecurityRight("BackOffice - Employee - Add Timeclock");
                }


                // The employee is saved only when setting IsClockedIn left its row marked
                // Modified; any exception from the save is discarded and the form stays open.
                if (aEmployee.RowState == DataRowState.Modified)
                {

                    EntityList<Employee> aList1 = new EntityList<Employee>();
                    aList1.Add(aEmployee);

                    try
                    {
                        cPersistenceHelper.SaveChanges_Basic(mPersMgr, aList1, true);
                    }
                    catch
                    {
                    }

                }

            }

        }
        #endregion    mEditEntryButton_Click
 
        // =========================================================================================================================
        #region    mAddEntryButton_Click
        private void mAddEntryButton_Click(object sender, EventArgs e)
        {
            // Returns at once when cCompany.IsOffline_Notify reports the company as offline.
            if (cCompany.IsOffline_Notify(mPersMgr)) return;

            Employee aEmployee = (Employee)mEmployeeBS.Current;
            if (aEmployee.SecurityPriorityLevel < CommonUser.CurrentUser.SecurityPriorityLevel)
            {
                return;
            }

            CompanySettings.Default.mTimeEmployeeId = ((EmployeeDataRow)(Employee)mEmployeeBS.Current).EmployeeId;
            // The employee's current IsClockedIn flag is passed to the dialog as forceClockOutSet;
            // cConvert.ToBool turns the stored value into a plain bool first.
            mDialogResult = show_TimeClock_Add(mPersMgr, cConvert.ToBool(((EmployeeDataRow)aEmployee).IsClockedIn));

            if (mDialogResult)            
            {
                // The entries are reloaded before the clocked-in check because
                // CheckEmployeeClockedIn only searches the cache.
                LoadTimeClock();
                // In both branches the employee row is saved with the recalculated flag, and save
                // failures are discarded.
                if (CheckEmployeeClockedIn(aEmployee))
                {
                    ((EmployeeDataRow)aEmployee).IsClockedIn = true;

                    EntityList<Employee> aList = new EntityList<Employee>();
                    aList.Add(aEmployee);
                    try
                    {
                        cPersistenceHelper.SaveChanges_Basic(mPersMgr, aList, true);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    ((EmployeeDataRow)aEmployee).IsClockedIn = false;

                    EntityList<Employee> aList = new EntityList<Employee>();
                    aList.Add(aEmployee);
                    try
                    {
                        cPersistenceHelper.SaveChanges_Basic(mPersMgr, aList, true);
                    }
                    catch
                    {
                    }
                }
            }
        }
        #endregion    mAddEntryButton_Click
 
        // =========================================================================================================================
        #region    mRemoveEntryButton_Click
        private void mRemoveEntryButton_Click(object sender, EventArgs e)
        {
            // Deleting uses the same offline check as adding; editing has none.
            if (cCompany.IsOffline_Notify(mPersMgr)) return;

            if (mTimeClockBS.Current != null)
            {
                Employee aEmployee = (Employee)mEmployeeBS.Current;
                if (aEmployee.SecurityPriorityLevel < CommonUser.CurrentUser.SecurityPriorityLevel)
                {
                    return;
                }

                mEntryId = ((TimeClockDataRow)(TimeClock)mTimeClockBS.Current).Id;

                CompanySettings.Default.mTimeEmployeeId = ((EmployeeDataRow)(Employee)mEmployeeBS.Current).EmployeeId;
                mDialogResult = show_TimeClock_Delete(mPersMgr, mEntryId);

                // Runs whatever the dialog returned, so the grid and the employee's clocked-in
                // flag are always refreshed after the delete dialog closes.
                LoadTimeClock();
                if (CheckEmployeeClockedIn(aEmployee))
                {
                    ((EmployeeDataRow)aEmployee).IsClockedIn = true;

                    EntityList<Employee> aList = new EntityList<Employee>();
                    aList.Add(aEmployee);
                    try
                    {
                        cPersistenceHelper.SaveChanges_Basic(mPersMgr, aList, true);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    ((EmployeeDataRow)aEmployee).IsClockedIn = false;

                    EntityList<Employee> aList = new EntityList<Employee>();
                    aList.Add(aEmployee);
                    try
                    {
                        cPersistenceHelper.SaveChanges_Basic(mPersMgr, aList, true);
                    }
                    catch
                    {
                    }
                }
            }
        }
        #endregion /mRemoveEntryButton_Click

        // =========================================================================================================================
        #region    gridControl1_Paint
        private void gridControl1_Paint(object sender, PaintEventArgs e)
        {
            // Painting of the entries grid is the point where the wait panel shown during a reload
            // is hidden.
            panelWait.Visible = false;
            panelWait.Refresh();
        }
        #endregion    gridControl1_Paint

        // =========================================================================================================================
        #region    SetDates
        private void SetDates(DateTime start, DateTime end)
        {
            // For example SetDates(Today minus 30 days, Today) sets startTime to midnight thirty
            // days back, endTime through cDateTime.FormatEndDate, and updates the label text.
            startTime = start;
            endTime = cDateTime.FormatEndDate(end);

            string newText = "Current Date Range: " + startTime.ToShortDateString() + " to " + endTime.ToShortDateString();
            this.labelCurrentDateRange.Text = newText;
        }
        #endregion    SetDates

        #region    SetDateFilter
        /// <summary>
        /// Returns false only when the filter form gives 0, and then leaves startTime and endTime
        /// as they were; every other value sets both.
        /// </summary>
        private bool SetDateFilter()
        {
            bool result = true;
            int dateFilter = xFilterForm4a.ShowForm();
            DateTime aEnd = cDateTime.FormatEndDate(DateTime.Today);
            switch (dateFilter)
            {
                case 0:
                    result = false;
                    break;
                case 1:
                    // Values 1 to 4 go 30, 60, 90 or 120 days back from midnight today; choosing 2
                    // starts the range 60 days before today.
                    startTime = DateTime.Today.AddDays(-30);
                    endTime = aEnd;
                    break;
                case 2:
                    startTime = DateTime.Today.AddDays(-60);
                    endTime = aEnd;
                    break;
                case 3:
                    startTime = DateTime.Today.AddDays(-90);
                    endTime = aEnd;
                    break;
                case 4:
                    startTime = DateTime.Today.AddDays(-120);
                    endTime = aEnd;
                    break;
                case 5:          // previous selection
                    // Settings written by buttonDateRange_Click just before the filter form
                    // opened, so this choice gives back the range active when the button was
                    // clicked.
                    startTime = CompanySettings.Default.mDateFilter1start;
                    endTime = CompanySettings.Default.mDateFilter1end;
                    break;
                default:
                    // Any value outside 0 to 5 starts from the fixed date given here and ends
                    // today.
                    startTime = new DateTime(2011, 1, 1);
                    endTime = aEnd;
                    break;

            }

            return result;
        }
        #endregion    SetDateFilter

        #region    buttonDateRange_Click
        private void buttonDateRange_Click(object sender, EventArgs e)
        {
            // These two writes feed the previous selection choice in SetDateFilter.
            CompanySettings.Default.mDateFilter1start = this.startTime;
            CompanySettings.Default.mDateFilter1end = this.endTime;

            if (SetDateFilter())
            {
                // startTime and endTime already hold the new range; passing them back through
                // SetDates updates the label, and LoadTimeClock then refreshes the grid.
                SetDates(startTime, endTime);
                LoadTimeClock();
            }
        }
        #endregion

        // -------------------------------------------------------------------------------------------------------------------------

        #region    CheckEmployeeClockedIn
        private bool CheckEmployeeClockedIn(Employee pEmployee)
        {
            // Searches only the cache for one active entry of this employee with a check-in and no
            // check-out.
            RdbQuery aq = new RdbQuery(typeof(TimeClock));
            aq.AddClause(cPersistenceHelper.CompanyCodeClause);
            aq.AddClause(TimeClockDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, ((EmployeeDataRow)pEmployee).EmployeeId);
            aq.AddClause("CheckIn", EntityQueryOp.NE, null);
            aq.AddClause("CheckOut", EntityQueryOp.EQ, null);
            aq.AddClause(TimeClockDataRow.InactiveEntityColumn,  EntityQueryOp.EQ, false);
            TimeClock aTimeClock = mPersMgr.GetEntity<TimeClock>(aq, QueryStrategy.CacheOnly);

            if (aTimeClock != null)
            {
                // A found entry counts as clocked in only when its CompanyCode has a value; no
                // match or a missing company code gives false.
                if (((TimeClockDataRow)aTimeClock).CompanyCode.HasValue)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion    CheckEmployeeClockedIn  
  
        // -------------------------------------------------------------------------------------------------------------------------

        #region    mainFormTrigger_Handler
        private void mainFormTrigger_Handler(evMainForm e)
        {
            // Passes events raised by an open dialog on to this form's own subscribers.
            MainFormTrigger?.Invoke(e);
        }
        #endregion    mainFormTrigger_Handler

        #region    show_TimeClock_Add
        /// <summary>
        /// Opens the entry dialog in add mode; pForceClockOutSet is copied to the dialog's
        /// forceClockOutSet before it is shown.
        /// </summary>
        public bool show_TimeClock_Add(PersistenceManager passedin, bool pForceClockOutSet)
        {
            xTimeClockAddEntry ff = new xTimeClockAddEntry(passedin);
            ff.MainFormTrigger += mainFormTrigger_Handler;
            ff.forceClockOutSet = pForceClockOutSet;

            // The dialog result is not used, and the method returns true in every case.
            DialogResult result = ff.ShowDialog();

            ff.MainFormTrigger -= mainFormTrigger_Handler;
            ff.Dispose();

            return true;
        }
        #endregion    show_TimeClock_Add

        #region    show_TimeClock_Edit
        public bool show_TimeClock_Edit(PersistenceManager passedin, long EntryId)
        {
            // Opens the same dialog on an existing entry id, unsubscribing and disposing it once
            // it closes.
            xTimeClockAddEntry ff = new xTimeClockAddEntry(passedin, EntryId);
            ff.MainFormTrigger += mainFormTrigger_Handler;

            DialogResult result = ff.ShowDialog();

            ff.MainFormTrigger -= mainFormTrigger_Handler;
            ff.Dispose();

            return true;
        }
        #endregion    show_TimeClock_Edit

        #region    show_TimeClock_Delete
        public bool show_TimeClock_Delete(PersistenceManager passedin, long EntryId)
        {
            // The third constructor argument opens the dialog for deleting the given entry.
            bool pAllowDelete = true;
            xTimeClockAddEntry ff = new xTimeClockAddEntry(passedin, EntryId, pAllowDelete);
            ff.MainFormTrigger += mainFormTrigger_Handler;

            DialogResult result = ff.ShowDialog();

            ff.MainFormTrigger += mainFormTrigger_Handler;
            ff.Dispose();

            return true;
        }
        #endregion    show_TimeClock_Delete

    }
}
