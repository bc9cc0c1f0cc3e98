/*
 * Shows sales orders in a grouped grid: open orders by default, or completed or cancelled orders
 * within a date range that starts one month back and can be changed through a dialog. Every reload
 * goes through LoadData, which takes one of two paths. The entity path fills mSoHeader from
 * cSoHeader queries; the alt path queries SalesOrderView on the local database and keeps the rows
 * in salesOrderList. Both paths rebind the same binding source, so the details button must read
 * from whichever list its path filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Settings;
using Model;
using BackOfficeV1_4.Helper_Classes;
using System.Data.SqlClient;
using Dapper;

namespace BackOfficeV1_4.Reports
{
    public partial class xReviewSoList : DevExpress.XtraEditors.XtraForm
    {
        EntityList<SOHeader> mSoHeader;
        IEnumerable<SalesOrderView> salesOrderList;

        Filters.cDateRange dateFilter;

        /// <summary>
        /// Constructor
        /// </summary>
        public xReviewSoList()
        {
            InitializeComponent();
            this.Text = cCompany.CompanyName;
        }

        /// <summary>
        /// Shows the form modally and disposes it once the dialog closes.
        /// </summary>
        public static void ShowForm()
        {
            xReviewSoList form = new xReviewSoList();
            form.ShowDialog();
            form.Dispose();
        }
           

        /// <summary>
        /// Loads Data from Server
        /// </summary>
        private void xReviewSoList_Load(object sender, EventArgs e)
        {
            // Inits
            mSoHeader = new IdeaBlade.Persistence.EntityList<SOHeader>();

            // Bind Data
            mSoHeaderBS.DataSource = mSoHeader;
            mSoHeaderGC.DataSource = mSoHeaderBS;

            // The range starts at midnight one month before today and ends at the current time.
            dateFilter = new Filters.cDateRange(DateTime.Today.AddMonths(-1), DateTime.Now);

            // Load Date
            LoadData();

            // The default view lists open orders, which ignore the date range, so the date button
            // starts disabled.
            buttonFilter.Enabled = false;
        }

        private void LoadData()
        {
            DateTime pStartTime = DateTime.Now;
            // The alt path runs only when both the test setting and the local database flag are
            // on.
            if(TestSettings.Default.UseAltReviewSalesOrder && Form1.useLocalDB)
            {
                LoadDataAlt();
                // Alt rows expose different property names, so the columns are pointed at them
                // after loading.
                colInvGroupName.FieldName = "DisplayName";
                colWorkstation.FieldName = "StoreNum";
                colCustomerName.FieldName = "CustomerName";
            }
            else
            {
                // Completed wins over cancelled when both boxes are ticked; open orders are
                // fetched without the date range.
                if (checkViewCompleted.Checked)
                    mSoHeader.ReplaceRange(cSoHeader.getCompleted(dateFilter.StartDate, dateFilter.getEndDate));
                else if (checkViewCancelled.Checked)
                    mSoHeader.ReplaceRange(cSoHeader.getCancelled(dateFilter.StartDate, dateFilter.getEndDate));
                else
                    mSoHeader.ReplaceRange(cSoHeader.getOpen());

                mSoHeaderBS.DataSource = mSoHeader;
                mSoHeaderGC.DataSource = mSoHeaderBS;
                mSoHeaderGV.RefreshData();
            }
            // Logs the time elapsed since pStartTime.
            cDebug.log_Reports("Review Sales Orders Load Data", pStartTime);
        }

        private void LoadDataAlt()
        {
            DateTime pStartTime = DateTime.Now;
            // Only fixed text goes into the SQL; the company code and dates are passed as Dapper
            // parameters.
            string strQuery = "SELECT * FROM SalesOrderView WHERE ";

            strQuery += "CompanyCode = @CompanyCode ";

            // Unless completed or cancelled orders are asked for, only orders with no completion date
            // are listed, and the date range is not applied. Cancelled orders are the voided ones
            // taken in the range; completed orders win over cancelled ones.
            bool listCancelled = !checkViewCompleted.Checked && checkViewCancelled.Checked;
            if (listCancelled)
                strQuery += "AND OrderDate BETWEEN @StartDate AND @EndDate AND isVoided = '1' ";
            else if (!checkViewCompleted.Checked)
                strQuery += "AND OrderCompleteDate is null ";
            else
                strQuery += "AND OrderCompleteDate BETWEEN @StartDate AND @EndDate ";

            // Voided orders are excluded, unless cancelled orders are listed; a null flag counts as not voided.
            if (!listCancelled)
                strQuery += "AND (isVoided = '0' OR isVoided is null) ";
            using (SqlConnection con = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                // Dapper buffers rows by default, so the results stay usable after the connection
                // is disposed.
                salesOrderList = con.Query<SalesOrderView>(strQuery, new
                {
                    CompanyCode = cCompany.CompanyCode,
                    StartDate = dateFilter.StartDate,
                    EndDate = dateFilter.getEndDate
                });
            }

            // mSoHeader stays empty on this path, so the details button reads salesOrderList
            // instead.
            mSoHeaderBS.DataSource = salesOrderList;
            mSoHeaderGC.DataSource = mSoHeaderBS;
            mSoHeaderGV.RefreshData();
            cDebug.log_Reports("Review Sales Orders Alt Load Data", pStartTime);
        }
            
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonFilter_Click(object sender, EventArgs e)
        {
            Filters.cDateRange pFilter = Filters.xDateStartEnd.ShowForm(dateFilter, false);
            // The new range is kept and the data reloaded only when the dialog returns ToReport;
            // otherwise the previous range stays.
            if (pFilter.NextAction == Filters.Actions.ToReport)
            {
                dateFilter = pFilter;
                LoadData();
            }
        }

        private void checkViewCompleted_CheckedChanged(object sender, EventArgs e)
        {
            // Dates only matter for completed or cancelled lists, so the date button follows this
            // box.
            buttonFilter.Enabled = checkViewCompleted.Checked;
            LoadData();
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            try
            {
                SOHeader pSoHeader = null;
                if(TestSettings.Default.UseAltReviewSalesOrder && Form1.useLocalDB)
                {
                    // The grid is grouped and sorted, so the focused row handle is mapped to its
                    // data source index before indexing the list. An index outside the list
                    // throws, and the catch below logs it.
                    SalesOrderView pSalesOrder = salesOrderList.ToList()[mSoHeaderGV.GetDataSourceRowIndex(mSoHeaderGV.FocusedRowHandle)];
                    // View rows are not SOHeader entities, so the full header is fetched by group
                    // id and order number.
                    pSoHeader = cSoHeader.getHeader(pSalesOrder.InvGroupId, pSalesOrder.SONum);
                }
                else
                {
                    pSoHeader = mSoHeader[mSoHeaderGV.GetDataSourceRowIndex(mSoHeaderGV.FocusedRowHandle)];
                }
                if (pSoHeader != null)
                    Reports.xSoDetails.ShowForm(pSoHeader);
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        private void checkViewCancelled_CheckedChanged(object sender, EventArgs e)
        {
            buttonFilter.Enabled = checkViewCancelled.Checked;
            LoadData();
        }
    }
}
