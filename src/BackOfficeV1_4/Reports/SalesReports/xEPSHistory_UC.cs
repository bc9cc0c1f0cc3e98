/*
 * Shows ReceiptCharge rows for the current company within a date range in a grid bound through the
 * designer's binding source. The constructor attaches one entity list to that binding source, and
 * LoadForm sets a default range and runs the first query. The date range button reopens a range
 * picker and queries again only when the picker returns ToReport. Close only sets static flags on
 * Form1.
 */
using DevExpress.XtraReports.Parameters;
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Settings;
using DevExpress.XtraEditors;
using BackOfficeV1_4.Filters;

namespace BackOfficeV1_4.Reports.SalesReports
{
    public partial class xEPSHistory_UC : XtraUserControl
    {
        private PersistenceManager mPersMgr;
        private EntityList<ReceiptCharge> mReceiptCharge;

        private DateTime mDateFilter;
        private DateTime mDateFilter2;

        private cDateRange globalFilters;

        public xEPSHistory_UC(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            this.mPersMgr = pPersMgr;
            this.ConfigureBindingSources();
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        private void ConfigureBindingSources()
        {
            // The grid stays bound to this one list; LoadData swaps its contents with ReplaceRange
            // instead of creating a new list.
            this.mReceiptCharge = new EntityList<ReceiptCharge>();
            this.mReceiptChargeBS.DataSource = this.mReceiptCharge;
        }

        public void LoadForm()
        {
            this.DefaultDateFilter();

            this.LoadData();
        }

        private void LoadData()
        {
            // Shows the range on four lines: "From", start date, "To", end date.
            string drString =
                "From" + "\r\n" +
                this.mDateFilter.ToShortDateString() + "\r\n" +
                "To" + "\r\n" +
                this.mDateFilter2.ToShortDateString();

            this.labelDateRange.Text = drString;

            RdbQuery receiptChargeQry = new RdbQuery(typeof(ReceiptCharge));
            receiptChargeQry.AddClause(ReceiptCharge.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Between includes both bounds, so the end must be the last millisecond of the final
            // day, as DefaultDateFilter sets it.
            receiptChargeQry.AddClause("TimeStamp", EntityQueryOp.Between, this.mDateFilter, this.mDateFilter2);
            this.mReceiptCharge.ReplaceRange(this.mPersMgr.GetEntities<ReceiptCharge>(receiptChargeQry, QueryStrategy.Normal));
        }

        private void DefaultDateFilter()
        {
            if (this.globalFilters == null)
                this.globalFilters = new cDateRange(DateTime.Today.AddDays(-30), DateTime.Today.AddDays(1));
            // On the 10th, the start is midnight on the 10th minus 30 days and the end is the 10th
            // at 23:59:59.999, covering all of today.
            this.globalFilters.StartDate = DateTime.Today.AddDays(-30);
            this.globalFilters.EndDate = DateTime.Today.AddDays(1).AddMilliseconds(-1);
            this.mDateFilter = this.globalFilters.StartDate;
            this.mDateFilter2 = this.globalFilters.EndDate;
        }

        private cDateRange SetDateFilter()
        {
            // The picker's dates are stored even when NextAction is not ToReport, but then
            // LoadData does not run, so the label keeps the old range.
            cDateRange dr = xDateSelectOrRangeFilter.ShowForm();
            this.mDateFilter = dr.StartDate;
            this.mDateFilter2 = dr.EndDate;
            return dr;
        }

        private void mDateRangeButton_Click(object sender, EventArgs e)
        {
            if (this.SetDateFilter().NextAction == Actions.ToReport)
            {
                this.LoadData();
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // This control does not close or dispose itself here.
            Form1.showEPSHistory = true;
            Form1.changeTabPage = true;
        }
    }
}
