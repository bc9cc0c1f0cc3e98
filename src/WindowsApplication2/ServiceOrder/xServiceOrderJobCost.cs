/*
 * Builds a pivot grid of job cost rows by turning each service detail and each service work of the
 * loaded service headers into one cServiceJobCost entry. The headers come either from a cached
 * query over a date range picked in a filter dialog, or from the single header passed to ShowForm.
 * Load creates the list that the binding source shows, then LoadData fills it in place and
 * refreshes the grid. Custom handlers compute the margin percentage totals and blank out empty
 * single-row cells.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using WindowsApplication2;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Filter_Forms;
using WindowsApplication2.Prompts;
using Model;

namespace WindowsApplication2.ServiceOrder
{
    public partial class xServiceOrderJobCost : XtraForm
    {
        /// <summary>
        /// Passed in by the caller and used by LoadData for the date range query.
        /// </summary>
        PersistenceManager mPersMgr;
        private EntityList<ServiceHeader> mServiceHeader;
        /// <summary>
        /// The binding source shows this exact list instance, so LoadData clears and refills it
        /// rather than replacing it.
        /// </summary>
        private List<cServiceJobCost> mServiceJobCost;
        /// <summary>
        /// When set, LoadData shows only this header and ignores the date range.
        /// </summary>
        ServiceHeader bHeader;
        /// <summary>
        /// Start and end of the query range, set by SetDateFilter or, for the single-header view,
        /// to today.
        /// </summary>
        DateTime mDateFilter;
        DateTime mDateFilter2;

        public xServiceOrderJobCost(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = cCompany.ProgramName;
            mPersMgr = pPersMgr;
            bHeader = null;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {
            // Runs the taskbar icon helper for message 130 before default handling; all other
            // messages pass straight through.
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            // A result of 0 means the dialog was cancelled, so no form is created.
            int filterResult = xFilterForm4a.ShowForm();
            if (filterResult != 0)
            {
                xServiceOrderJobCost frm = new xServiceOrderJobCost(pPersMgr);
                frm.SetDateFilter(filterResult);
                // The form is shown modally, and it is disposed only after the dialog returns.
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        public static void ShowForm(PersistenceManager pPersMgr, ServiceHeader pHeader)
        {
            xServiceOrderJobCost frm = new xServiceOrderJobCost(pPersMgr);
            frm.mDateFilter = DateTime.Today;
            frm.mDateFilter2 = DateTime.Today;
            // The date range button is hidden because LoadData ignores the dates when a header is
            // set.
            frm.buttonDateRange.Visible = false;
            frm.bHeader = pHeader;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void xServiceOrderJobCost_Load(object sender, EventArgs e)
        {
            // The lists must exist before LoadData fills them.
            ConfigureBindingSources();
            LoadData();
        }

        private void ConfigureBindingSources()
        {
            mServiceHeader = new EntityList<ServiceHeader>();
            mServiceJobCost = new List<cServiceJobCost>();

            mServiceJobCostBS.DataSource = mServiceJobCost;
        }

        private void LoadData()
        {
            // CacheOnly returns only headers already held in the persistence manager's cache.
            // ReplaceRange drops the previous range's headers, so changing the range does not pile
            // them up.
            if (bHeader == null)
                mServiceHeader.ReplaceRange(cPersistenceHelper.GetServiceHeader_ByStartDate(mPersMgr, mDateFilter, mDateFilter2, QueryStrategy.CacheOnly));
            else
                mServiceHeader.Add(bHeader);

            // Clearing first keeps repeated loads from duplicating rows. Each header adds its
            // detail rows before its work rows.
            mServiceJobCost.Clear();
            foreach (ServiceHeader iServiceHeader in mServiceHeader)
            {
                foreach (ServiceDetail iServiceDetail in iServiceHeader.ServiceDetails)
                {
                    cServiceJobCost entry = new cServiceJobCost(iServiceDetail);
                    mServiceJobCost.Add(entry);
                }
                foreach (ServiceWork iServiceWork in iServiceHeader.ServiceWorks)
                {
                    cServiceJobCost entry = new cServiceJobCost(iServiceWork);
                    mServiceJobCost.Add(entry);
                }
            }

            // A plain List raises no change events, so the grid must be told to re-read it.
            this.mServiceJobCostPG.RefreshData();
        }

        /// <summary>
        /// Maps the filter dialog choice to a range ending at the last millisecond of today. For
        /// example, today at 00:00 plus one day minus 1 ms gives 23:59:59.999 today. The input is
        /// returned unchanged.
        /// </summary>
        private int SetDateFilter(int aResult)
        {
            DateTime endOfToday = DateTime.Today.AddDays(1);
            endOfToday = endOfToday.AddMilliseconds(-1);

            switch (aResult)
            {
                // Cancel leaves the current range as it is.
                case 0: // cancel pressed
                    break;
                case 1:// 30 days
                    mDateFilter = DateTime.Today.AddDays(-30);
                    mDateFilter2 = endOfToday;
                    break;
                case 2:// 60 days
                    mDateFilter = DateTime.Today.AddDays(-60);
                    mDateFilter2 = endOfToday;
                    break;
                case 3: // 90 days
                    mDateFilter = DateTime.Today.AddDays(-90);
                    mDateFilter2 = endOfToday;
                    break;
                case 4: // 120 Days
                    mDateFilter = DateTime.Today.AddDays(-120);
                    mDateFilter2 = endOfToday;
                    break;
                case 5: // Specific Date Range
                    // Takes the range stored in the company settings.
                    mDateFilter = CompanySettings.Default.mDateFilter1start;
                    mDateFilter2 = CompanySettings.Default.mDateFilter1end;
                    break;
                // Any value not listed above falls back to a fixed start date.
                default: // All Transactions
                    mDateFilter = new DateTime(2011, 01, 01);
                    mDateFilter2 = endOfToday;
                    break;
            }

            return aResult;
        }

        private void ChangeDateFilter()
        {
            // LoadData runs even on cancel, reloading the unchanged range.
            SetDateFilter(xFilterForm4a.ShowForm());
            LoadData();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonDateRange_Click(object sender, EventArgs e)
        {
            ChangeDateFilter();
        }

        private void buttonExportExcel_Click(object sender, EventArgs e)
        {
            // Any failure during export is reduced to a single generic message.
            try
            {
                cExport.Export_Run(printableComponentLink1);
            }
            catch
            {
                XtraMessageBox.Show("Unable to save.");
            }
        }

        /// <summary>
        /// For a cell backed by exactly one source row, the display checks that row's raw field
        /// value instead of the aggregate. If that value is null, the cell is shown empty rather
        /// than as a summed zero. Any exception leaves the default text in place.
        /// </summary>
        private void mServiceJobCostPG_CustomCellDisplayText(object sender, DevExpress.XtraPivotGrid.PivotCellDisplayTextEventArgs e)
        {
            // Get the source data for the cell.
            DevExpress.XtraPivotGrid.PivotDrillDownDataSource dataSource = e.CreateDrillDownDataSource();
            string zero = cCompany.CurrencySymbol + "0.00";
            object value = e.Value;

            try
            {
                if (dataSource.RowCount == 1)
                {
                    DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = dataSource[0];
                    value = row[e.DataField.FieldName];
                }

                if (value == null)
                    e.DisplayText = "";
            }
            catch { }
        }

        private void mServiceJobCostPG_CustomSummary(object sender, DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgs e)
        {
            // Percent totals are the ratio of summed margin to summed price, not an average of the
            // row ratios. For example, margins 20 and 30 on prices 100 and 50 give 50/150 =
            // 33.33%, not 35%. The labor and parts branches below do the same with their own
            // fields.
            if (e.DataField == fieldTotalMarginPerc)
            {
                decimal margin = 0;
                decimal price = 0;
                decimal total = 0;

                DevExpress.XtraPivotGrid.PivotDrillDownDataSource dataSource = e.CreateDrillDownDataSource();
                for (int i = 0; i < dataSource.RowCount; i++)
                {
                    DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = dataSource[i];
                    margin += cConvert.ToDecimal(row[fieldTotalMargin]);
                    price += cConvert.ToDecimal(row[fieldTotalPrice]);
                }

                try
                {
                    // When the summed price is zero, the decimal division throws. The exception is
                    // swallowed, total stays 0, and the cell shows 0.00%.
                    total = (margin / price);
                }
                catch { }

                e.CustomValue = total;
            }
            else if (e.DataField == fieldLaborMarginPerc)
            {
                decimal margin = 0;
                decimal price = 0;
                decimal total = 0;

                DevExpress.XtraPivotGrid.PivotDrillDownDataSource dataSource = e.CreateDrillDownDataSource();
                for (int i = 0; i < dataSource.RowCount; i++)
                {
                    DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = dataSource[i];
                    margin += cConvert.ToDecimal(row[fieldLaborMargin]);
                    price += cConvert.ToDecimal(row[fieldLaborPrice]);
                }

                try
                {
                    total = (margin / price);
                }
                catch { }

                e.CustomValue = total;
            }
            else if (e.DataField == fieldPartsMarginPerc)
            {
                decimal margin = 0;
                decimal price = 0;
                decimal total = 0;

                DevExpress.XtraPivotGrid.PivotDrillDownDataSource dataSource = e.CreateDrillDownDataSource();
                for (int i = 0; i < dataSource.RowCount; i++)
                {
                    DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = dataSource[i];
                    margin += cConvert.ToDecimal(row[fieldPartsMargin]);
                    price += cConvert.ToDecimal(row[fieldPartsPrice]);
                }

                try
                {
                    total = (margin / price);
                }
                catch { }

                e.CustomValue = total;
            }
        }    
    }
}
