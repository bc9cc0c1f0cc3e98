/*
 * Modal window that lists active employees and, for the focused one, their time clock entries
 * within a date range. Load fills the employees and sets the range to one month ago through today.
 * A focus change or an accepted range reloads the entries, and closing removes unchanged time
 * clock entities from the persistence manager.
 */
using DevExpress.XtraGrid.Views.Base;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BackOfficeV1_4.EmpForms
{
    public partial class xTimeClockList : Form
    {
        EntityList<Model.Employee> mEmployee;
        EntityList<Model.TimeClock> mTimeClock;

        Filters.cDateRange dateRange;

        public xTimeClockList()
        {
            InitializeComponent();
            this.Text = "Time Clock";
        }

        public static void ShowForm()
        {
            // ShowDialog blocks until the window closes, so Dispose runs only after the user is
            // done.
            xTimeClockList frm = new xTimeClockList();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void xTimeClockList_Load(object sender, EventArgs e)
        {
            // Both mTimeClock and dateRange are set before employees are added, because adding
            // rows may focus one and run LoadTimeClock, which uses both.
            mTimeClock = new EntityList<Model.TimeClock>();
            mTimeClockBS.DataSource = mTimeClock;

            dateRange = new Filters.cDateRange(DateTime.Today.AddMonths(-1), DateTime.Today);
            SetRangeLabel();

            mEmployee = new EntityList<Model.Employee>();
            mEmployeeBS.DataSource = mEmployee;
            mEmployee.ReplaceRange(Helper_Classes.cEmployee.getActive());
        }

        void LoadTimeClock()
        {
            try
            {
                // GetDataSourceRowIndex maps the grid handle to a list index, so sorting the grid
                // still picks the right employee. An invalid index throws and is caught below.
                var emp = mEmployee[mEmployeeGV.GetDataSourceRowIndex(mEmployeeGV.FocusedRowHandle)];
                // ReplaceRange swaps the whole contents, so the previous employee's entries don't
                // stay.
                mTimeClock.ReplaceRange(Helper_Classes.cTimeClock.getList(emp, dateRange.StartDate, dateRange.getEndDate));
            }
            catch (Exception ex)
            {
                // The exception is logged at low severity and swallowed, and the grid keeps its
                // earlier rows.
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        void SetRangeLabel()
        {
            var s = string.Format("{0} to {1}", dateRange.StartDate.ToShortDateString(),
                dateRange.getEndDate.ToShortDateString());
            this.labelDateRange.Text = s;
        }

        private void buttonDateRange_Click(object sender, EventArgs e)
        {
            var result = Filters.xDateStartEnd.ShowForm(dateRange, false);
            // Any action other than ToReport keeps the old range and skips the reload.
            if (result.NextAction == Filters.Actions.ToReport)
            {
                dateRange = result;
                SetRangeLabel();
                LoadTimeClock();
            }
        }

        private void mEmployeeGV_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            LoadTimeClock();
        }

        private void xTimeClockList_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only unchanged entities are removed, so time clock entities with pending changes
                // stay in the persistence manager.
                var list = new EntityList<Entity>();
                list.AddRange(Helper_Classes.cPersMgr.GetEntities<Model.TimeClock>(DataRowState.Unchanged));
                Helper_Classes.cPersMgr.RemoveEntities(list);
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
