/*
 * Loads the category sales pivot for one of four periods (1 today, 2 week, 3 month, 4 year to
 * date) and keeps the period buttons and the chosen period in step. A period button resets the
 * auto-logoff timer, loads that period and then disables its own button. The remembered period
 * lets a forced refresh reload the pivot after re-reading every total from the server. Last year's
 * daily, weekly and monthly totals are read from the cache alone. A header-titled printable link
 * drives both the print preview and the Excel export.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xDashboardV2
    {
        /// <summary>
        /// Fills the category sales pivot with the receipt lines of a period: 1 today, 2 week,
        /// 3 month, 4 year to date.
        /// </summary>
        private void LoadCatgSales(int pTimePeriod)
        {
            DateTime proc = DateTime.Now;
            // The period is remembered before the load so a forced refresh repeats it, even if
            // this load fails.
            mTimePeriod = pTimePeriod;
            try
            {
                // The sales reader is built once, on first use, and reused for every later period.
                if (mCatgProcess == null) mCatgProcess = new cDashCatgSales(mPersMgr);
                mDashCatg = mCatgProcess.GetCatgSales(pTimePeriod);
                mCatgSalesBS.DataSource = mDashCatg;
                // Categories are collapsed on the first load only, so a user's later expand or
                // collapse survives period changes.
                if (catgFirstLoad)
                {
                    catgFirstLoad = false;
                    fieldCategoryName.CollapseAll();
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.LoadCatgSales()");
            }
            // The elapsed time is logged after the catch, so it is written whether or not the load
            // failed.
            cDebug.log("Dashboard - LoadCatgSales", proc, logDebug);
        }

        /// <summary>The button of the period shown (0 today .. 3 year) is held down; the others can be pressed.</summary>
        private void mCatg_ChageButtonStates(int pButton)
        {
            SimpleButton[] buttons = { mCatgDaily_Button, mCatgWTD_Button, mCatgMTD_Button, mCatgYTD_Button };
            // Only the button whose index matches is disabled, e.g. pButton 2 leaves today, week
            // and year pressable.
            for (int i = 0; i < buttons.Length; i++)
                buttons[i].Enabled = i != pButton;
        }

        private void mCatgDaily_Button_Click(object sender, EventArgs e) { CatgButton(0); }
        private void mCatgWTD_Button_Click(object sender, EventArgs e) { CatgButton(1); }
        private void mCatgMTD_Button_Click(object sender, EventArgs e) { CatgButton(2); }
        private void mCatgYTD_Button_Click(object sender, EventArgs e) { CatgButton(3); }

        /// <summary>
        /// Button index 0..3 maps to period 1..4, e.g. the month button (2) loads period 3.
        /// </summary>
        private void CatgButton(int pButton)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            LoadCatgSales(pButton + 1);
            mCatg_ChageButtonStates(pButton);
        }

        /// <summary>Reads every total again from the data server rather than the cache.</summary>
        private void buttonForceRefresh_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            xDataAccess.ShowForm(this, "Reading the sales totals from the data server...");
            try
            {
                // Totals are read with the normal strategy here, unlike the cache-only reads of
                // last year's figures.
                LoadData(QueryStrategy.Normal);
                LoadCatgSales(mTimePeriod);
            }
            finally
            {
                // The wait form is closed in finally, so it never stays open when a load throws.
                xDataAccess.CloseForm();
            }
        }

        /// <summary>
        /// Last year's figures for the graphs: the daily, weekly and monthly totals of the same
        /// day, week and month a year ago.
        /// </summary>
        private void CalculateLastYearMonthToDate()
        {
            DateTime proc = DateTime.Now;
            // Fresh lists are made before the queries, so on an exception they stay empty or hold
            // only what was read so far.
            mDailyTotalsLY = new EntityList<WkstDailyTotal>();
            mWeeklyTotalsLY = new EntityList<WkstWeeklyTotal>();
            mMonthlyTotalsLY = new EntityList<WkstMothlyTotal>();
            try
            {
                DateTime vDayLY = DateTime.Today.AddYears(-1);
                RdbQuery dayQuery = new RdbQuery(typeof(WkstDailyTotal));
                dayQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                dayQuery.AddClause("DayStart", EntityQueryOp.GE, vDayLY);
                // Half-open range [same day last year, next day) takes every row of that one day,
                // whatever its time.
                dayQuery.AddClause("DayStart", EntityQueryOp.LT, vDayLY.AddDays(1));
                mDailyTotalsLY.ReplaceRange(mPersMgr.GetEntities<WkstDailyTotal>(dayQuery, QueryStrategy.CacheOnly));

                DateTime vWeekLY = cPersistenceHelper.StartOfWeek.AddYears(-1);
                RdbQuery weekQuery = new RdbQuery(typeof(WkstWeeklyTotal));
                weekQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                // The seven-day window ending at last year's week start catches the one week row
                // that starts in those days, even when a year back lands on a different weekday.
                weekQuery.AddClause("WeekStart", EntityQueryOp.GE, vWeekLY.AddDays(-6));
                weekQuery.AddClause("WeekStart", EntityQueryOp.LE, vWeekLY);
                mWeeklyTotalsLY.ReplaceRange(mPersMgr.GetEntities<WkstWeeklyTotal>(weekQuery, QueryStrategy.CacheOnly));

                // The upper bound is three milliseconds before the next month starts, so rows of
                // the following month are left out.
                mMonthlyTotalsLY.ReplaceRange(cPersistenceHelper.GetWkstMothlyTotal(mPersMgr, cPersistenceHelper.StartOfMonthLastYear, cPersistenceHelper.StartOfMonthLastYear.AddMonths(1).AddMilliseconds(-3), QueryStrategy.CacheOnly));
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.CalculateLastYearMonthToDate()");
            }
            cDebug.log("Dashboard - CalculateLastYearMonthToDate", proc, logDebug);
        }

        /// <summary>Shows the document built on the printable link, titled, in the preview window.</summary>
        private void GridPrintPreview(string pTitle)
        {
            // The header is cleared first so titles do not pile up across previews.
            printableComponentLink1.PageHeaderFooter.Header.Content.Clear();
            printableComponentLink1.PageHeaderFooter.Header.Content.Add(pTitle);
            printableComponentLink1.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        /// <summary>Writes the document built on the printable link to an Excel file the user picks.</summary>
        private void ExportToExcel(string pTitle)
        {
            saveFileDialog1.FileName = pTitle + ".xls";
            // A cancelled dialog returns before anything is written.
            if (saveFileDialog1.ShowDialog(this) != DialogResult.OK) return;
            try
            {
                printableComponentLink1.PrintingSystem.ExportToXls(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xDashboardV2.ExportToExcel()");
                // The failure is logged and then shown to the user with the exception text.
                XtraMessageBox.Show("The file could not be written: " + ex.Message);
            }
        }
    }
}
