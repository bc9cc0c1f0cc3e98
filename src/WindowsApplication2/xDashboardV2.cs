/*
 * A modal dashboard form that shows workstation sales totals for today, the current week, the
 * current month and the year in pivot grids, with a total for each period in a text box.
 * show_Dashboard builds the form and shows it as a dialog. The Load handler creates the entity
 * lists and attaches the bound ones to their binding sources, then fills every list from the
 * persistence manager's cache. Each period has a displayed list and a parallel current-year list;
 * the current-year lists feed the period totals and, with the last-year lists, the graph window
 * opened for the selected tab. The lists must exist before LoadData runs, and the year rows must
 * be loaded before last year's rows are appended.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Model;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using WindowsApplication2.Helper_Classes;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.UI;

using SplashScreen;

using DevExpress.XtraPrinting;

using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    public partial class xDashboardV2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Windows message code for WM_NCDESTROY, the last message a window receives as its
        /// non-client area is destroyed; WndProc reacts to it.
        /// </summary>
        private const int WM_NCDESTROY = 0x82;

        PersistenceManager mPersMgr;
        /// <summary>
        /// The event starts with an empty handler, so it is never null and can be raised without a
        /// null check.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate(evMainForm a) { };

        /// <summary>
        /// Rows for the workstations lookup, bound through mWorkstationsBS.
        /// </summary>
        EntityList<CompanyLocation> mWorkstations;
        /// <summary>
        /// Today's daily rows shown in the daily pivot through mDailyTotalsBS. The CY list below
        /// gets the same query results and feeds SetTotalDay and the graph.
        /// </summary>
        EntityList<WkstDailyTotal> mDailyTotals;
        EntityList<WkstDailyTotal> mDailyTotalsCY;
        EntityList<WkstDailyTotal> mDailyTotalsLY;
        /// <summary>
        /// Week-to-date rows bound to mWeeklyTotalsBS. mWeeklyTotalsCY holds the same rows for
        /// SetTotalWeek and the graph.
        /// </summary>
        EntityList<WkstWeeklyTotal> mWeeklyTotals;
        EntityList<WkstWeeklyTotal> mWeeklyTotalsCY;
        EntityList<WkstWeeklyTotal> mWeeklyTotalsLY;
        /// <summary>
        /// Current month rows bound to mMonthlyTotalsBS. The CY list is a copy taken right after
        /// loading and feeds SetTotalMonth and the graph.
        /// </summary>
        EntityList<WkstMothlyTotal> mMonthlyTotals;
        EntityList<WkstMothlyTotal> mMonthlyTotalsCY;
        EntityList<WkstMothlyTotal> mMonthlyTotalsLY;
        /// <summary>
        /// Bound to mYearTotalsBS and holds this year's monthly rows followed by last year's. The
        /// CY and LY lists keep the two years apart for SetTotalYear and the graph.
        /// </summary>
        EntityList<WkstMothlyTotal> mYearTotals;
        EntityList<WkstMothlyTotal> mYearTotalsCY;
        EntityList<WkstMothlyTotal> mYearTotalsLY;
        EntityList<Model.InvGroup> mInvGroup;
        EntityList<ReceiptHeader> mReceiptHeader;
        EntityList<Model.ReceiptDetail> mReceiptDetail;

        /// <summary>
        /// Set to true in the Load handler for each period tab and the category view.
        /// </summary>
        bool dailyFirstLoad;
        bool weekFirstLoad;
        bool monthFirstLoad;
        bool yearFirstLoad;

        private cDashCatgSales mCatgProcess;

        List<cDashCatgItems> mDashCatg = new List<cDashCatgItems>();

        private System.Threading.Thread tCatg;

        bool catgFirstLoad;
        int mTimePeriod;
        decimal mTotalDay;
        decimal mTotalWeek;
        decimal mTotalMonth;
        decimal mTotalYear;



        System.Collections.ArrayList processedReceipts = new System.Collections.ArrayList();

        /// <summary>
        /// Read from DebugSettings in the constructor and passed as the last argument of every
        /// cDebug.log timing call in this form.
        /// </summary>
        bool logDebug = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource mCatgSalesBS;
        private System.Windows.Forms.Timer mRefreshTimer;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage tabDailyTotals;
        private DevExpress.XtraEditors.SimpleButton mCatgDaily_Button;
        private DevExpress.XtraEditors.SimpleButton mCatgYTD_Button;
        private DevExpress.XtraEditors.SimpleButton mCatgMTD_Button;
        private DevExpress.XtraEditors.SimpleButton mCatgWTD_Button;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCategoryName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDescription;
        private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreNum;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDepartmentName;
        private System.Windows.Forms.BindingSource mDailyTotalsBS;
        private System.Windows.Forms.BindingSource mWeeklyTotalsBS;
        private System.Windows.Forms.BindingSource mMonthlyTotalsBS;
        private DevExpress.XtraTab.XtraTabPage tabWeekTotals;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotWeeklyTotals;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWeekStart;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiptCount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyCount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProfit;
        private System.Windows.Forms.BindingSource mInvGroupBS;
        private System.Windows.Forms.BindingSource mWorkstationsBS;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryStore;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraTab.XtraTabPage tabMonthTotals;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotMonthlyTotals;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotal_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiptCount_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyCount_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProfit_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonthStart;
        private System.Windows.Forms.BindingSource mYearTotalsBS;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotDailyTotals;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDayStart;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotal_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiptCount_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyCount_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProfit_daily;
        private DevExpress.XtraTab.XtraTabPage tabYearTotals;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotYearlyTotals;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonthStart_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMonthStart_yearmonth;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotal_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldReceiptCount_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyCount_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProfit_year;
        private DevExpress.XtraEditors.SimpleButton mGraphButton;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWkstName_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName_weekly;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWkstName_weekly;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWkstName_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldWkstName_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgItemsReceipt_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceItem_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceReceipt_daily;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc_weekly;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgItemsReceipt_weekly;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceItem_weekly;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceReceipt_weekly;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgItemsReceipt_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceItem_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceReceipt_month;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarginPerc_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgItemsReceipt_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceItem_year;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAvgPriceReceipt_year;
        private System.Windows.Forms.Timer timer2;
        private DevExpress.XtraEditors.TextEdit mTotalDay_TE;
        private DevExpress.XtraEditors.TextEdit mTotalWeek_TE;
        private DevExpress.XtraEditors.TextEdit mTotalYear_TE;
        private DevExpress.XtraEditors.TextEdit mTotalMonth_TE;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mExportExcel_Button;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTax;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalWTax;
        private DevExpress.XtraEditors.SimpleButton buttonForceRefresh;
        private DevExpress.XtraEditors.PanelControl panelConnectionError;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceDepositCount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceDepositTotal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSoDepositCount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSoDepositTotal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceDepositCount1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceDepositTotal1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSoDepositCount1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSoDepositTotal1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceDepositCount2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceDepositTotal2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSoDepositCount2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSoDepositTotal2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceDepositCount3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceDepositTotal3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSoDepositCount3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSoDepositTotal3;


        /// <summary>
        /// Receives the shared persistence manager that every query in this form goes through, and
        /// sets the window title from the program name.
        /// </summary>
        public xDashboardV2(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - User Dashboard *****BETA*****";
            mPersMgr = pPersMgr;
            // Also set again in the Load handler.
            CompanySettings.Default.isDashboardOpen = true;
            WindowsApplication2.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);

            // Read once here, so a change to the debug setting while the form is open has no
            // effect on its timing log calls.
            logDebug = Settings.DebugSettings.Default.Dashboard;
            
        }

        /// <summary>
        /// Intercepts window messages so the taskbar helper can run while the window is being torn
        /// down.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            switch (msg.Msg)
            {
                case WM_NCDESTROY:
                    {
                        // Runs before base.WndProc, so the helper acts before default processing
                        // of the destroy message.
                        TaskbarIconHelper.ResetTaskbarIcon(this);
                        break;
                    }
            }
            // Every message, including WM_NCDESTROY, is still passed on to the default handling.
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Opens the dashboard modally and disposes it after the dialog closes. Any exception is
        /// logged and not rethrown, so the caller cannot tell whether the dashboard opened.
        /// </summary>
        public static void show_Dashboard(PersistenceManager pPersMgr)
        {
            try
            {
                xDashboardV2 xDashboard = new xDashboardV2(pPersMgr);
                // ShowDialog blocks until the form closes, so Dispose runs only after the user
                // leaves the dashboard.
                xDashboard.ShowDialog();
                xDashboard.Dispose();
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.show_Dashboard()");
            }
        }

        /// <summary>
        /// Set-up order matters. The lists must be created and bound before LoadData fills them.
        /// Otherwise each loader would hit a null list, and its own try/catch would log the error
        /// and leave the grids empty.
        /// </summary>
        private void xDashboardV2_Load(object sender, EventArgs e)
        {
            this.ConfigureBindingSources();
            // CacheOnly makes the period loaders read only from entities already held by the
            // persistence manager's cache, without going to the database. Rows that are not cached
            // do not appear.
            this.LoadData(QueryStrategy.CacheOnly);
            fieldMonthStart_year.CollapseAll();
            dailyFirstLoad = true;
            weekFirstLoad = true;
            monthFirstLoad = true;
            yearFirstLoad = true;
            catgFirstLoad = true;
            // The graph button starts disabled here; this method does not enable it again.
            mGraphButton.Enabled = false;
            LoadCatgSales(1);
            mCatg_ChageButtonStates(0);
            CompanySettings.Default.isDashboardOpen = true;
            // Passes an AutoLogoff_Pause trigger through mainFormTrigger_Handler once the
            // dashboard has loaded.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Pause));
        }

        /// <summary>
        /// Only the displayed lists are attached to binding sources. The CY and LY lists are
        /// created here as plain lists for totals and graphs. mMonthlyTotalsCY and mYearTotalsCY
        /// must exist before their loaders call ReplaceRange on them.
        /// </summary>
        private void ConfigureBindingSources()
        {
            this.mWorkstations = new EntityList<CompanyLocation>();
            this.mWorkstationsBS.DataSource = this.mWorkstations;
            this.mInvGroup = new EntityList<Model.InvGroup>();
            this.mInvGroupBS.DataSource = this.mInvGroup;
            this.mDailyTotals = new EntityList<WkstDailyTotal>();
            this.mDailyTotalsBS.DataSource = this.mDailyTotals;
            this.mWeeklyTotals = new EntityList<WkstWeeklyTotal>();
            this.mWeeklyTotalsBS.DataSource = this.mWeeklyTotals;
            this.mMonthlyTotals = new EntityList<WkstMothlyTotal>();
            this.mMonthlyTotalsBS.DataSource = this.mMonthlyTotals;
            this.mMonthlyTotalsCY = new EntityList<WkstMothlyTotal>();
            this.mYearTotals = new EntityList<WkstMothlyTotal>();
            this.mYearTotalsBS.DataSource = this.mYearTotals;
            
            this.mYearTotalsCY = new EntityList<WkstMothlyTotal>();
            this.mYearTotalsLY = new EntityList<WkstMothlyTotal>();
            this.mDailyTotalsCY = new EntityList<WkstDailyTotal>();
            this.mWeeklyTotalsCY = new EntityList<WkstWeeklyTotal>();
        }

        /// <summary>
        /// Fills every list and then the period totals. Each step catches and logs its own
        /// exceptions, so one failed load leaves its list as it was while the rest still run. Order
        /// counts: LoadYearTotals replaces mYearTotals, and LoadLastYearTotals then appends to it,
        /// so swapping them would wipe last year's rows. The SetTotal calls come last because they
        /// sum lists filled above. Only the period loaders use pStrategy.
        /// </summary>
        private void LoadData(QueryStrategy pStrategy)
        {
            DateTime proc = DateTime.Now;
            try
            {
                LoadDailyTotals(pStrategy);
                LoadWeeklyTotals(pStrategy);
                LoadMonthlyTotals(pStrategy);
                LoadYearTotals(pStrategy);
                LoadLastYearTotals(pStrategy);
                LoadInvGroups();
                LoadWorkstations();
                CalculateLastYearMonthToDate();

                SetTotalDay();
                SetTotalWeek();
                SetTotalMonth();
                SetTotalYear();
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.LoadData()");
            }
            // Logs the elapsed time since proc, gated by logDebug. The same timing pattern is used
            // in every loader below.
            cDebug.log("Dashboard - Load Data", proc, logDebug);
        }

        /// <summary>
        /// Selects the company's daily rows whose DayStart is on or after midnight today.
        /// </summary>
        private void LoadDailyTotals(QueryStrategy pStrategy)
        {
            DateTime proc = DateTime.Now;
            try
            {
                RdbQuery rdbQuery1 = new RdbQuery(typeof(WkstDailyTotal));
                rdbQuery1.AddClause(cPersistenceHelper.CompanyCodeClause);
                rdbQuery1.AddClause("DayStart", EntityQueryOp.GE, DateTime.Today);
                // The query runs twice, so the displayed list and the CY list are each filled by
                // their own GetEntities call with the same criteria.
                this.mDailyTotals.ReplaceRange(mPersMgr.GetEntities<WkstDailyTotal>(rdbQuery1, pStrategy));
                this.mDailyTotalsCY.ReplaceRange(mPersMgr.GetEntities<WkstDailyTotal>(rdbQuery1, pStrategy));
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.LoadDailyTotals()");
            }
            cDebug.log("Dashboard - Load DailyTotals", proc, logDebug);
        }

        /// <summary>
        /// Selects the company's weekly rows whose WeekStart is on or after
        /// cPersistenceHelper.StartOfWeek, so only the current week's rows are kept.
        /// </summary>
        private void LoadWeeklyTotals(QueryStrategy pStrategy)
        {
            DateTime proc = DateTime.Now;
            try
            {
                RdbQuery rdbQuery1 = new RdbQuery(typeof(WkstWeeklyTotal));
                rdbQuery1.AddClause(cPersistenceHelper.CompanyCodeClause);
                rdbQuery1.AddClause("WeekStart", EntityQueryOp.GE, cPersistenceHelper.StartOfWeek);
                this.mWeeklyTotals.ReplaceRange(mPersMgr.GetEntities<WkstWeeklyTotal>(rdbQuery1, pStrategy));
                this.mWeeklyTotalsCY.ReplaceRange(mPersMgr.GetEntities<WkstWeeklyTotal>(rdbQuery1, pStrategy));
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.LoadWeeklyTotals()");
            }
            cDebug.log("Dashboard - LoadWeeklyTotals", proc, logDebug);
        }

        /// <summary>
        /// Loads rows between the helper's start and end of the current month. The CY list is then
        /// filled from the displayed list instead of running a second query.
        /// </summary>
        private void LoadMonthlyTotals(QueryStrategy pStrategy)
        {
            DateTime proc = DateTime.Now;
            try
            {
                this.mMonthlyTotals.ReplaceRange(cPersistenceHelper.GetWkstMothlyTotal(mPersMgr, cPersistenceHelper.StartOfMonth, cPersistenceHelper.EndOfMonth, pStrategy));
                this.mMonthlyTotalsCY.ReplaceRange(mMonthlyTotals);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.LoadMonthlyTotals()");
            }
            cDebug.log("Dashboard - LoadMonthlyTotals", proc, logDebug);
        }

        /// <summary>
        /// This year's rows go into the CY list first and are then copied into the displayed list.
        /// LoadLastYearTotals relies on this replace happening before it appends.
        /// </summary>
        private void LoadYearTotals(QueryStrategy pStrategy)
        {
            DateTime proc = DateTime.Now;
            try
            {
                this.mYearTotalsCY.ReplaceRange(cPersistenceHelper.GetWkstMothlyTotal(mPersMgr, cPersistenceHelper.StartOfYear, cPersistenceHelper.EndOfYear, pStrategy));
                this.mYearTotals.ReplaceRange(this.mYearTotalsCY);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.LoadYearlyTotals()");
            }
            cDebug.log("Dashboard - LoadYearTotals", proc, logDebug);
        }

        /// <summary>
        /// Loads last year's rows from StartOfLastYear up to one millisecond before
        /// StartOfMonthLastYear. If that bound is midnight on the first of a month, the range stops
        /// at 23:59:59.999 on the day before, so rows stamped exactly at the bound are left out.
        /// </summary>
        private void LoadLastYearTotals(QueryStrategy pStrategy)
        {
            DateTime proc = DateTime.Now;
            try
            {
                this.mYearTotalsLY.ReplaceRange(cPersistenceHelper.GetWkstMothlyTotal(mPersMgr, cPersistenceHelper.StartOfLastYear, cPersistenceHelper.StartOfMonthLastYear.AddMilliseconds(-1), pStrategy));
                // AddRange rather than ReplaceRange, so the displayed year list ends with this
                // year's rows followed by last year's.
                this.mYearTotals.AddRange(this.mYearTotalsLY);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.LoadLastYesrTotals()");
            }
            cDebug.log("Dashboard - LoadLastYearTotals", proc, logDebug);
          
        }

        /// <summary>
        /// Reloads every inventory group through the helper, without pStrategy, for the group
        /// lookup.
        /// </summary>
        private void LoadInvGroups()
        {
            DateTime proc = DateTime.Now;
            try
            {
                this.mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr));
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.LoadInvGroups()");
            }
            cDebug.log("Dashboard - LoadInvGroups", proc, logDebug);
        }

        /// <summary>
        /// Reloads every company location through the helper, without pStrategy, for the
        /// workstation lookup.
        /// </summary>
        private void LoadWorkstations() 
        {
            DateTime proc = DateTime.Now;
            try
            {
                this.mWorkstations.ReplaceRange(cPersistenceHelper.GetCompanyLocation_All(mPersMgr));
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.LoadWorkstations()");
            }
            cDebug.log("Dashboard - LoadWorkstations", proc, logDebug);
        }

        /// <summary>
        /// Sums Total over today's CY rows and shows the result unformatted. For example, rows of
        /// 120.50 and 79.25 give 199.75. With no rows the box shows 0.
        /// </summary>
        private void SetTotalDay()
        {
            DateTime proc = DateTime.Now;
            try
            {
                // The field persists on the form, so it is reset first; otherwise another call
                // would add onto the previous sum.
                this.mTotalDay = 0;
                foreach (WkstDailyTotal wkst in this.mDailyTotalsCY)
                {
                    // Each Total goes through cConvert.ToDecimal before being added, so every row
                    // is summed as a decimal.
                    mTotalDay += cConvert.ToDecimal(wkst.Total);
                }
                mTotalDay_TE.Text = mTotalDay.ToString();
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.SetTotalDay()");
            }
            cDebug.log("Dashboard - SetTotalDay", proc, logDebug);
        }
        /// <summary>
        /// Same summing pattern as SetTotalDay, over the week-to-date CY rows.
        /// </summary>
        private void SetTotalWeek()
        {
            DateTime proc = DateTime.Now;
            try
            {
                mTotalWeek = 0;
                foreach (WkstWeeklyTotal wkst in mWeeklyTotalsCY)
                {
                    mTotalWeek += cConvert.ToDecimal(wkst.Total);
                }
                mTotalWeek_TE.Text = mTotalWeek.ToString();
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.LoadTotalWeek()");
            }
            cDebug.log("Dashboard - SetTotalWeek", proc, logDebug);
        }
        /// <summary>
        /// Sums the copied month rows in mMonthlyTotalsCY. That list is filled from mMonthlyTotals,
        /// so the result matches what the monthly grid loaded.
        /// </summary>
        private void SetTotalMonth()
        {
            DateTime proc = DateTime.Now;
            try
            {
                mTotalMonth = 0;
                foreach (WkstMothlyTotal wkst in mMonthlyTotalsCY)
                {
                    mTotalMonth += cConvert.ToDecimal(wkst.Total);
                }
                mTotalMonth_TE.Text = mTotalMonth.ToString();
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.SetTotalMonth()");
            }
            cDebug.log("Dashboard - SetTotalMonth", proc, logDebug);
        }
        /// <summary>
        /// Sums only mYearTotalsCY, so last year's rows, which are appended to the displayed year
        /// list, never enter the year total.
        /// </summary>
        private void SetTotalYear()
        {
            DateTime proc = DateTime.Now;
            try
            {
                mTotalYear = 0;
                foreach (WkstMothlyTotal wkst in mYearTotalsCY)
                {
                    mTotalYear += cConvert.ToDecimal(wkst.Total);
                }
                // decimal.ToString() uses the current culture with no fixed format, so the number
                // of decimals shown follows the summed values.
                mTotalYear_TE.Text = mTotalYear.ToString();
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.SetTotalYear()");
            }
            cDebug.log("Dashboard - SetTotalYear", proc, logDebug);
        }

        /// <summary>
        /// Calls xDataAccess.CloseForm() before closing this form.
        /// </summary>
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            xDataAccess.CloseForm();
            this.Close();
        }
        
        /// <summary>
        /// Opens the graph window for the tab that is selected, passing that period's current-year
        /// and last-year lists. If none of the four period tabs is selected, no graph opens.
        /// </summary>
        private void mGraphButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends an AutoLogoff_Reset trigger before the graph is shown.
                mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
                if (xtraTabControl1.SelectedTabPage == tabDailyTotals)
                {
                    xWkstTotalGraph.ShowForm(mPersMgr, mDailyTotalsCY, mDailyTotalsLY);
                }
                else if (xtraTabControl1.SelectedTabPage == tabWeekTotals)
                {
                    xWkstTotalGraph.ShowForm(mPersMgr, mWeeklyTotalsCY, mWeeklyTotalsLY);
                }
                else if (xtraTabControl1.SelectedTabPage == tabMonthTotals)
                {
                    // The monthly and yearly cases use the overload that takes a period label; the
                    // daily and weekly cases pass only the two lists.
                    xWkstTotalGraph.ShowForm(mPersMgr, mMonthlyTotalsCY, mMonthlyTotalsLY, "Monthly");
                }
                else if (xtraTabControl1.SelectedTabPage == tabYearTotals)
                {
                    xWkstTotalGraph.ShowForm(mPersMgr, mYearTotalsCY, mYearTotalsLY, "Yearly");
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.mGraphButton_Click()");
            }
        }
    }
}
