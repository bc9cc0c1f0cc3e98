/*
 * Shows a modal pivot report of cost, price and margin per service line, built either from service
 * headers queried for a date range with a cache-only strategy or from one header passed in.
 * ShowForm picks the mode, the Load handler creates the list bound to the pivot grid and fills it,
 * and the date button refills that same list for a new range. Each header yields one row per
 * ServiceDetail and one per ServiceWork. Excel export prints the pivot grid through the printing
 * link that wraps it.
 */
using BackOfficeV1_4.Settings;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Filters;

namespace BackOfficeV1_4.Reports.SalesReports.ServiceOrder
{
    public partial class xServiceOrderJobCost : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        private EntityList<ServiceHeader> mServiceHeader;
        private List<cServiceJobCost> mServiceJobCost;
        /// <summary>
        /// When set, the report covers only this header and the date filter is ignored by LoadData.
        /// </summary>
        private ServiceHeader bHeader;
        /// <summary>
        /// Together with mDateFilter2 this forms an inclusive range, the second value being the
        /// last millisecond of the chosen end day.
        /// </summary>
        private DateTime mDateFilter;
        private DateTime mDateFilter2;

        //Constructors
        public xServiceOrderJobCost(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            bHeader = null;
            cXtraForm.SetupControlMouseMove_Start(this);
        }
        //Show Form Methods
        public static void ShowForm(PersistenceManager pPersMgr)
        {
            // A null result means the user cancelled, so the form is never created.
            cDateRange mReturn = xDateSelectOrRangeFilter.ShowForm();
            if (mReturn != null)
            {
                xServiceOrderJobCost mForm = new xServiceOrderJobCost(pPersMgr);
                mForm.SetDateFilter(mReturn);
                mForm.ShowDialog();
                mForm.Dispose();
            }
        }
        public static void ShowForm(PersistenceManager pPersMgr, ServiceHeader pHeader)
        {
            xServiceOrderJobCost mForm = new xServiceOrderJobCost(pPersMgr);
            mForm.mDateFilter = DateTime.Today;
            mForm.mDateFilter2 = DateTime.Today;
            // The range button is hidden because LoadData ignores the dates in single-header mode.
            mForm.buttonDateRange.Visible = false;
            mForm.bHeader = pHeader;
            mForm.ShowDialog();
            mForm.Dispose();
        }
        //Form Load
        private void xServiceOrderJobCost_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
        }
        //Setup
        private void ConfigureBindingSources()
        {
            // Must run before LoadData: the lists are created once and the binding source keeps
            // pointing at this same instance, so later reloads only refill it.
            mServiceHeader = new EntityList<ServiceHeader>();
            mServiceJobCost = new List<cServiceJobCost>();

            mServiceJobCostBS.DataSource = mServiceJobCost;
        }
        private void LoadData()
        {
            // ReplaceRange swaps out the previous headers on each reload, whereas single-header
            // mode simply adds the one header.
            if (bHeader == null)
                mServiceHeader.ReplaceRange(cServiceHeader.GetServiceHeader_ByStartDate(mPersMgr, mDateFilter, mDateFilter2, QueryStrategy.CacheOnly));
            else
                mServiceHeader.Add(bHeader);
            // Cleared so a reload for a new range does not append to the earlier rows.
            mServiceJobCost.Clear();
            foreach (ServiceHeader mHeader in mServiceHeader)
            {
                foreach (ServiceDetail mDetail in mHeader.ServiceDetails)
                {
                    cServiceJobCost mLine = new cServiceJobCost(mDetail);
                    mServiceJobCost.Add(mLine);
                }
                foreach (ServiceWork mWork in mHeader.ServiceWorks)
                {
                    cServiceJobCost mLine = new cServiceJobCost(mWork);
                    mServiceJobCost.Add(mLine);
                }
            }
            // A plain List raises no change notifications, so the grid must be told to rebuild
            // after the list is refilled.
            mServiceJobCostPG.RefreshData();
        }
        private void SetDateFilter(cDateRange mReturn)
        {
            // For an end date at midnight, adding a day and subtracting one millisecond gives
            // 23:59:59.999 of that same day, so the whole end day is included.
            DateTime mEndDate = mReturn.EndDate.AddDays(1);
            mEndDate = mEndDate.AddMilliseconds(-1);
            mDateFilter = mReturn.StartDate;
            mDateFilter2 = mEndDate;
        }
        //Date Filter
        private void ChangeDateFilter()
        {
            cDateRange mReturn = xDateSelectOrRangeFilter.ShowForm();
            // Cancelling keeps the current range and rows.
            if (mReturn == null)
                return;
            SetDateFilter(mReturn);
            LoadData();
        }
        private void buttonDateRange_Click(object sender, EventArgs e)
        {
            ChangeDateFilter();
        }
        //Exports
        private void buttonExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                mServiceJobCostPG.OptionsPrint.UsePrintAppearance = true;
                // The link prints the pivot grid, so these options shape the exported file;
                // unmerged row values repeat each row label on every line.
                mServiceJobCostPG.OptionsPrint.MergeRowFieldValues = false;
                DevExpress.XtraPrinting.ExportOptions options = printableComponentLink1.PrintingSystem.ExportOptions;
                exportDialog.Filter = "XLS Files|*.xls";
                DialogResult result = exportDialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    String fileName = exportDialog.FileName;
                    mServiceJobCostPG.OptionsPrint.UsePrintAppearance = true;
                    printableComponentLink1.CreateDocument();
                    // Any exception from the dialog, document creation or writing is swallowed and
                    // only a message is shown.
                    printableComponentLink1.PrintingSystem.ExportToXls(fileName);
                }
            }
            catch
            {
                XtraMessageBox.Show("Unable to save.");
            }
        }
        //Close
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
