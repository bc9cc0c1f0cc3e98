/*
 * Loads receipts of the return type for a date range and a set of locations, gathers their detail
 * lines into one list and shows them in a receipt report preview. Both public methods take the
 * same path: set the persistence manager, reset the header and detail lists, show a filter dialog,
 * query headers, append each header's details, then either preview or show a message. ReturnReport
 * builds its location list from the current user's company. ReturnReport2 runs one query per
 * location held in the location filter setting.
 */
using System.Collections.Generic;
using IdeaBlade.Persistence.Rdb;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;

using WindowsApplication2.Reports;


namespace WindowsApplication2.Helper_Classes
{
    public class cReturnReport
    {
        /// <summary>
        /// Set at the start of each public method, before any query uses it.
        /// </summary>
        PersistenceManager mPersMgr;
        EntityList<ReceiptHeader> mReceiptHeader;
        EntityList<ReceiptDetail> mReceiptDetail;
        CompanyInfo mCompany;
        /// <summary>
        /// Location ids filled by ReturnReport and used only by LoadReceipts as the list for the In
        /// clause.
        /// </summary>
        System.Collections.ArrayList mLocations;
        public void ReturnReport(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            ConfigureBindingSources();
            mCompany = ((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo;
            mLocations = new System.Collections.ArrayList();

            for (int i = 0; i < ((CompanyInfoDataRow)mCompany).CompanyLocations.Count; i++)
            {
                // Without permission to see other stores, only locations whose InvGroupId matches
                // the configured one are kept; with it, every company location is added.
                if (cEmployee.SeeOtherStoresInHO == false)
                {
                    if (((CompanyLocationDataRow)((CompanyInfoDataRow)mCompany).CompanyLocations[i]).InvGroupId == CompanySettings.Default.InvGroupId)
                        mLocations.Add(((CompanyLocationDataRow)((CompanyInfoDataRow)mCompany).CompanyLocations[i]).LocationId);
                }
                else
                    mLocations.Add(((CompanyLocationDataRow)((CompanyInfoDataRow)mCompany).CompanyLocations[i]).LocationId);
            }

            // Nothing is queried or shown unless the filter dialog returns true.
            if (xFilterForm3.ShowForm())
            {
                LoadReceipts();
                // Details from every header are appended into one list, which is the only data the
                // report gets; a header with no details adds nothing.
                foreach (ReceiptHeader header in mReceiptHeader)
                {
                    mReceiptDetail.AddRange(header.ReceiptDetails);
                }
                // The check counts detail lines, so headers that have no lines still end in the
                // "No Returns Found." message.
                if (mReceiptDetail.Count > 0)
                    GenerateHistoryReport();
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("No Returns Found.");
            }
        }
        public void ReturnReport2(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            ConfigureBindingSources();
            mCompany = ((EmployeeDataRow)CommonUser.CurrentUser).CompanyInfo;

            // Unlike ReturnReport, this method builds no location list; LoadReceipts2 reads the
            // locations from the settings instead.
            if (xFilterForm6.ShowForm(mPersMgr))
            {
                LoadReceipts2();
                foreach (ReceiptHeader header in mReceiptHeader)
                {
                    mReceiptDetail.AddRange(header.ReceiptDetails);
                }
                if (mReceiptDetail.Count > 0)
                    GenerateHistoryReport();
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("No Returns Found.");
            }
        }
        /// <summary>
        /// New empty lists on each run keep rows from an earlier report out of the next one.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptDetail = new EntityList<ReceiptDetail>();
        }
        private void LoadReceipts()
        {
            IdeaBlade.Persistence.EntityQuery mQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.ReceiptHeader));
            mQuery.AddClause("LocationId", IdeaBlade.Persistence.EntityQueryOp.In, mLocations);
            // Between gets the start and end settings as a two-element array, the same bounds that
            // are passed to the report.
            mQuery.AddClause("ReceiptDateTime", IdeaBlade.Persistence.EntityQueryOp.Between, new object[] { CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end });
            mQuery.AddClause("ReceiptType", IdeaBlade.Persistence.EntityQueryOp.EQ, (int)ReceiptTypes.Return);
            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptHeader>(mQuery));
        }

        private void LoadReceipts2()
        {
            // Clear runs after the null check, so earlier headers are dropped even when the list
            // was already created.
            if (mReceiptHeader == null)
                mReceiptHeader = new EntityList<ReceiptHeader>();

            mReceiptHeader.Clear();
            // Results are appended one location at a time, so the headers come out in the order
            // the locations appear in the filter.
            foreach (string str in CompanySettings.Default.mLocationFilter)
            {
                IdeaBlade.Persistence.EntityQuery mQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.ReceiptHeader));
                mQuery.AddClause("LocationId", IdeaBlade.Persistence.EntityQueryOp.EQ, str);
                mQuery.AddClause("ReceiptDateTime", IdeaBlade.Persistence.EntityQueryOp.Between, new object[] { CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end });
                mQuery.AddClause("ReceiptType", IdeaBlade.Persistence.EntityQueryOp.EQ, (int)ReceiptTypes.Return);
                mReceiptHeader.AddRange(mPersMgr.GetEntities<Model.ReceiptHeader>(mQuery));
            }
        }

        private void GenerateHistoryReport()
        {
            XtraReceiptReport mReport = new XtraReceiptReport();
            // The report receives the flat detail list, its title and the same date bounds that
            // the queries used.
            mReport.SetupDataBindings(mReceiptDetail, "Return Report", CompanySettings.Default.mDateFilter1start, CompanySettings.Default.mDateFilter1end);
            mReport.ShowPreviewDialog();
        }
    }
}
