/*
 * Copies sales-related entities from a source persistence manager's cache into this control's own
 * manager, mPersMgr. It then filters that local cache into the receipt, sales order and service
 * lists behind the pivot grid. LoadDataRefresh is the entry point: it stores the date range in
 * mStart and mEnd, calls ImportRelevantEntities2, and only then queries mPersMgr, because the
 * query builders read those fields when they run. ImportRelevantEntities2 also derives bStart and
 * bEnd from receipts already in mPersMgr before it builds the queries that depend on them. The
 * import variants merge with OverwriteChanges and differ in how entities are fetched and batched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


using System.Windows.Forms;
using System.Xml.Serialization;



using Model;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

using WindowsApplication2;

using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Pivot_UserControls
{
    public partial class cPivotSales_UC : XtraUserControl
    {
        // ADD TO CACHE ONLY BY DATERANGE OPTION NON-SENSIVE
        public void LoadDataRefresh(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            // The range must be set before importing, since ImportReceiptHeaderQuery reads mStart
            // and mEnd when it builds its filter.
            mStart = pStart;
            mEnd = pEnd;

            // Fills mPersMgr's cache from pPersMgr; the CacheOnly queries below see only what is
            // there after this call.
            ImportRelevantEntities2(pPersMgr);
       

                // Receipts for the user's company whose ReceiptDateTime lies in the range and
                // whose ReceiptType is one of mReceiptType; the span brings each header's detail
                // rows along.
                RdbQuery Rcptquery = new RdbQuery(typeof(ReceiptHeader));
                Rcptquery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
                Rcptquery.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStart, pEnd);
                Rcptquery.AddClause("ReceiptType", EntityQueryOp.In, mReceiptType);

                // Users without this right see only the locations in FilterLocationIds; users with
                // it see every location of the company.
                if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                    Rcptquery.AddClause("LocationId", EntityQueryOp.In, DefaultSettings.Default.FilterLocationIds);

                Rcptquery.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
                
                // ReplaceRange keeps the same mReceiptHeader list instance and replaces its
                // contents; CacheOnly means nothing is fetched beyond mPersMgr's cache.
                mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(Rcptquery, QueryStrategy.CacheOnly)); 


                // Sales orders are chosen by completion: only orders marked complete whose
                // OrderCompleteDate is in range. Without the security right the filter is the
                // single InvGroupId from CompanySettings, not the location list used for receipts.
                RdbQuery SOHeaderquery = new RdbQuery(typeof(SOHeader));
                SOHeaderquery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
                SOHeaderquery.AddClause("OrderCompleteDate", EntityQueryOp.Between, pStart, pEnd);
                SOHeaderquery.AddClause("OrderComplete", EntityQueryOp.EQ, true);

                if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                    SOHeaderquery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);

                SOHeaderquery.AddSpan(EntityRelations.SOHeader_SODetail);

                mSOHeader.ReplaceRange(mPersMgr.GetEntities<SOHeader>(SOHeaderquery, QueryStrategy.CacheOnly));


                // Service tickets are likewise chosen by completion date and IsComplete; both
                // their detail and work rows are spanned in.
                RdbQuery Workquery = new RdbQuery(typeof(ServiceHeader));
                Workquery.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
                Workquery.AddClause(ServiceHeader.CompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
                Workquery.AddClause(ServiceHeader.IsCompleteEntityColumn, EntityQueryOp.EQ, true);

                if (!cEmployee.UserHasSecurityRight("BackOffice - General - See Other Stores in HO"))
                    Workquery.AddClause("InvGroupId", EntityQueryOp.EQ, CompanySettings.Default.InvGroupId);

                Workquery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
                Workquery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);

                mServiceHeader.ReplaceRange(mPersMgr.GetEntities<ServiceHeader>(Workquery, QueryStrategy.CacheOnly));

                // Any exception from refreshing the grid is ignored so that SetDescriptionLabels
                // still runs.
                try { pivotGridControl1.Refresh(); }
                catch { }

                SetDescriptionLabels();
           
        }


        /// <summary>
        /// Imports from pPersMgr's cache: receipts in mStart..mEnd through
        /// ImportReceiptHeaderQuery, the sales order and service sets from their query builders,
        /// and whole reference tables such as Inventory, Customer and SaleCouponHeader.
        /// OverwriteChanges makes the imported copy win over any changed local copy of the same
        /// entity.
        /// </summary>
        private void ImportRelevantEntities(PersistenceManager pPersMgr)
        {
            QueryStrategy queryStrategy = QueryStrategy.CacheOnly;
            EntityList<ReceiptHeader> rcptList = new EntityList<ReceiptHeader>();

            rcptList.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(ImportReceiptHeaderQuery(), queryStrategy));

            mPersMgr.ImportEntities(rcptList, MergeStrategy.OverwriteChanges);

            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportReceiptHeaderQuery(), queryStrategy), MergeStrategy.OverwriteChanges);
            // ReceiptDetail and ReceiptTender are imported in full, not limited to the receipts in
            // range.
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(ReceiptDetail), queryStrategy), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(ReceiptTender), queryStrategy), MergeStrategy.OverwriteChanges);

            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportSOHeaderQuery(),     queryStrategy), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportSoDetailQuery(), queryStrategy), MergeStrategy.OverwriteChanges);


            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportServiceHeaderQuery(), queryStrategy), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportServiceDetailQuery(), queryStrategy), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportServiceWorkQuery(), queryStrategy), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportServiceTenderQuery(), queryStrategy), MergeStrategy.OverwriteChanges);
  


            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Inventory), queryStrategy), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Categories), queryStrategy), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Departments), queryStrategy), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(CompanyLocation), queryStrategy), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(InvGroup), queryStrategy), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Employee), queryStrategy), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(SubCategory), queryStrategy), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Vendor), queryStrategy), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Customer), queryStrategy), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(SaleCouponHeader), queryStrategy), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(InvStoreQuantity), queryStrategy), MergeStrategy.OverwriteChanges);



            
        }

        private void ImportRelevantEntities2(PersistenceManager pPersMgr)
        {
            // Reads the receipts already in mPersMgr's own cache, sorted oldest first, to find the
            // time span that is already loaded locally.
            EntityList<ReceiptHeader> rcptList = new EntityList<ReceiptHeader>();
            rcptList.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(QueryStrategy.CacheOnly));
            rcptList.ApplySort("ReceiptDateTime", ListSortDirection.Ascending, false);

            // With no local receipts, bStart and bEnd keep whatever values they held before this
            // call.
            if (rcptList.Count > 0)
                { 
                    // Example: local receipts running from day 5 to day 20 give bStart = day 5 and
                    // bEnd = day 20; Query2 then imports source receipts before day 5 and Query3
                    // those after day 20.
                    bStart = cConvert.ToDateTime(rcptList[0].ReceiptDateTime);
                    bEnd = cConvert.ToDateTime(rcptList[rcptList.Count - 1].ReceiptDateTime);
                }


            // Receipts in mStart..mEnd come in through the first query. The two queries that
            // follow read bStart and bEnd, so those fields must be set above before these builders
            // run.
            EntityList<ReceiptHeader> rcptList2 = new EntityList<ReceiptHeader>();
            rcptList2.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(ImportReceiptHeaderQuery(), QueryStrategy.CacheOnly));

            mPersMgr.ImportEntities(rcptList2, MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportReceiptHeaderQuery2(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportReceiptHeaderQuery3(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportReceiptDetailQuery2(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportReceiptDetailQuery3(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportReceiptDetailQuery4(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            // Every cached tender is imported, whatever receipt it belongs to.
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(ReceiptTender), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);

            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportSOHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportSoDetailQuery(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);


            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportServiceHeaderQuery(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportServiceDetailQuery(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportServiceWorkQuery(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(ImportServiceTenderQuery(), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);



            // Reference tables are copied whole from pPersMgr's cache, with no filter.
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Inventory), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Categories), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Departments), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(CompanyLocation), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(InvGroup), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Employee), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(SubCategory), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Vendor), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(Customer), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);
            mPersMgr.ImportEntities(pPersMgr.GetEntities(typeof(InvStoreQuantity), QueryStrategy.CacheOnly), MergeStrategy.OverwriteChanges);



            
        }

        /// <summary>
        /// Gathers the same entity sets as ImportRelevantEntities2 into one list and imports them
        /// in a single call. These GetEntities calls pass no QueryStrategy, so pPersMgr's default
        /// strategy applies instead of CacheOnly. bStart and bEnd are not recomputed here, so
        /// Query2 and Query3 use whatever values those fields last held.
        /// </summary>
        private void ImportRelevantEntities3(PersistenceManager pPersMgr) // simply global import 
        {
            // The base Entity type lets headers, details and reference rows of different types
            // share one list.
            EntityList<Entity> e = new EntityList<Entity>();

            e.AddRange(pPersMgr.GetEntities<ReceiptHeader>(ImportReceiptHeaderQuery()));
            e.AddRange(pPersMgr.GetEntities(ImportReceiptHeaderQuery2()));
            e.AddRange(pPersMgr.GetEntities(ImportReceiptHeaderQuery3()));

            e.AddRange(pPersMgr.GetEntities(ImportReceiptDetailQuery2()));
            e.AddRange(pPersMgr.GetEntities(ImportReceiptDetailQuery3()));
            e.AddRange(pPersMgr.GetEntities(ImportReceiptDetailQuery4()));
            e.AddRange(pPersMgr.GetEntities(typeof(ReceiptTender)));

            e.AddRange(pPersMgr.GetEntities(ImportSOHeaderQuery()));
            e.AddRange(pPersMgr.GetEntities(ImportSoDetailQuery()));

            e.AddRange(pPersMgr.GetEntities(ImportServiceHeaderQuery()));
            e.AddRange(pPersMgr.GetEntities(ImportServiceDetailQuery()));
            e.AddRange(pPersMgr.GetEntities(ImportServiceWorkQuery()));
            e.AddRange(pPersMgr.GetEntities(ImportServiceTenderQuery()));

            e.AddRange(pPersMgr.GetEntities(typeof(Inventory)));
            e.AddRange(pPersMgr.GetEntities(typeof(Categories)));
            e.AddRange(pPersMgr.GetEntities(typeof(Departments)));
            e.AddRange(pPersMgr.GetEntities(typeof(CompanyLocation)));
            e.AddRange(pPersMgr.GetEntities(typeof(InvGroup)));
            e.AddRange(pPersMgr.GetEntities(typeof(Employee)));
            e.AddRange(pPersMgr.GetEntities(typeof(SubCategory)));
            e.AddRange(pPersMgr.GetEntities(typeof(Vendor)));
            e.AddRange(pPersMgr.GetEntities(typeof(Customer)));
            e.AddRange(pPersMgr.GetEntities(typeof(InvStoreQuantity)));

            mPersMgr.ImportEntities(e, MergeStrategy.OverwriteChanges);
        }


        /// <summary>
        /// Imports receipts in mStart..mEnd page by page instead of as one list. Example: 25,000
        /// matching receipts would arrive as pages of 10,000, 10,000 and 5,000, each merged into
        /// mPersMgr before the next page is read.
        /// </summary>
        private void ImportRelevantEntitiesAlt(PersistenceManager pPersMgr)
        {
            QueryStrategy queryStrategy = QueryStrategy.CacheOnly;
            EntityList<ReceiptHeader> rcptList = new EntityList<ReceiptHeader>();

            PagedRdbQuery rcptPageQ = new PagedRdbQuery(ImportReceiptHeaderQuery());
            rcptPageQ.PageSize = 10000;
            // With non-overlapping pages, no receipt is returned on two pages.
            rcptPageQ.PagesShouldOverlap = false;
            

            rcptList.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(rcptPageQ, queryStrategy));
            mPersMgr.ImportEntities(rcptList, MergeStrategy.OverwriteChanges);

            // The first page is handled before the loop, so IsLastPage is checked only after that
            // page has been read and imported.
            while (!rcptPageQ.IsLastPage)
            {
                rcptPageQ.NextPage();
                rcptList.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(rcptPageQ, queryStrategy));
                mPersMgr.ImportEntities(rcptList, MergeStrategy.OverwriteChanges);
            }

            EntityList<ReceiptDetail> detailList = new EntityList<ReceiptDetail>();
           
        }


        /// <summary>
        /// Receipts of the user's company in mStart..mEnd, spanning details and tenders so that
        /// both are imported together with the header.
        /// </summary>
        private RdbQuery ImportReceiptHeaderQuery()
        {
            

            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            q.AddClause("ReceiptDateTime", EntityQueryOp.Between, mStart, mEnd);
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);

            return q;
        }

        /// <summary>
        /// Receipts strictly earlier than bStart, with details and tenders. The value of bStart is
        /// captured when the query is built, not when it runs.
        /// </summary>
        private RdbQuery ImportReceiptHeaderQuery2()
        {
           
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            q.AddClause("ReceiptDateTime", EntityQueryOp.LT, bStart);
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            return q;
        }

        /// <summary>
        /// Mirror of ImportReceiptHeaderQuery2 for receipts strictly later than bEnd; a receipt
        /// exactly at bEnd is excluded.
        /// </summary>
        private RdbQuery ImportReceiptHeaderQuery3()
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause("CompanyCode", EntityQueryOp.EQ, ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            q.AddClause("ReceiptDateTime", EntityQueryOp.GT, bEnd);
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            return q;
        }
    }
  
}
