/*
 * Loads older receipt headers together with their details, tenders and staff rows, either as one
 * cutoff-bounded query, as asynchronous 1000-row pages, or synchronously in one blocking call. The
 * paged query is built once by BuildReceiptHeaderPaged and kept in pagedReceiptHeader; each send
 * takes a new counter-based token. A one-shot 500 ms timer reruns the single query or resends the
 * current page when its stored token still matches. The blocking load also moves the receipt and
 * receipt-charge cutoffs to the first row it gets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{

    partial class xMainForm
    {
        private void timerAsync019_Start(String userState)
        {
            // While a timer is pending, further calls are ignored and their userState is lost.
            if (timerAsync019 == null)
            {
                timerAsync019 = new System.Windows.Forms.Timer();
                timerAsync019.Interval = 500;
                timerAsync019.Tick += new System.EventHandler(timerAsync019_Tick);
                timerAsync019_userState = userState;
                timerAsync019.Start();
            }
        }

        private void timerAsync019_Tick(object sender, EventArgs e)
        {
            timerAsync019.Stop();
            // Clearing the field lets the next start create a new timer.
            timerAsync019 = null;
            // If the token was replaced since scheduling, neither branch runs.
            if (timerAsync019_userState == mOldReceiptToken)
            {
                RunOldReceiptQuery();
            }
            else if (timerAsync019_userState == mAsyncReceiptHeaderPagedToken)
            {
                RunAsyncReceiptHeaderPagedQuery();
            }
        }


        #region Old Receipt Query
        private void RunOldReceiptQuery()
        {
            try
            {
                // The query is sent only while mOldReceiptCutoff is not earlier than
                // mOldReceiptEnd.
                if (mOldReceiptCutoff >= mOldReceiptEnd)
                {
                    mOldReceiptCount++;
                    // For example, the fifth send uses oldReceipt5.
                    mOldReceiptToken = "oldReceipt" + mOldReceiptCount.ToString();
                    RdbQuery q = BuildOldReceiptQuery();
                    if (_asyncAlt)
                    {
                        mPersMgr.GetEntitiesAsync<ReceiptHeader>(q, mQueryStrategy2, mOldReceiptToken, mAsyncPeriod1);
                    }
                    else
                    {
                        if (asyncPersMgr19.IsConnected & !asyncPersMgr19.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr19, WindowsApplication2.Helper_Classes.cEmployee.Username,
                        WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                        asyncPersMgr19.GetEntitiesAsync<ReceiptHeader>(q, mQueryStrategy, mOldReceiptToken, mAsyncPeriod1);
                    }
                }

            }
            catch (Exception ex)
            {
                HandleAsyncException(ex, mOldReceiptToken);
            }
        }   // end of RunOldReceiptQuery
        #endregion Old Receipt Query

        #region Receipt Header Paged
        private void LoadReceiptHeaderPaged()
        {
            // Built only when absent, so repeated calls keep the same paged query and its page
            // position.
            if (pagedReceiptHeader == null)
            {
                BuildReceiptHeaderPaged();
            }
            RunAsyncReceiptHeaderPagedQuery();

        }

        /// <summary>
        /// Blocks the calling thread while it reads every page through mPersMgr with
        /// QueryStrategy.Normal; the collected list is neither returned nor stored, so the lasting
        /// effect is on the two cutoff fields.
        /// </summary>
        private void LoadReceiptHeaderPagedWait(DateTime initialCutoff)
        {
            EntityList<ReceiptHeader> sync = new EntityList<ReceiptHeader>();
            PagedRdbQuery ph = null;

            if (ph == null)
            {
                //Initial Query Build
                DateTime dtm2009 = new DateTime(2009, 1, 1);
                if (mOldReceiptCutoff < dtm2009) mOldReceiptCutoff = (DateTime.Now);
                RdbQuery rhqc = new RdbQuery(typeof(ReceiptHeader));
                // Rows are ordered by ModifyDate descending first, with ReceiptDateTime ascending
                // added as a second sort key, so sync[0] is the most recently modified receipt.
                rhqc.AddOrderBy(ReceiptHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                rhqc.AddClause(cPersistenceHelper.CompanyCodeClause);
                // Bounds receipts from below by initialCutoff, with receipts at exactly
                // initialCutoff included.
                rhqc.AddClause("ReceiptDateTime", EntityQueryOp.GE, initialCutoff);
                // Spans fetch each header's detail, tender and staff rows with the headers instead
                // of in separate queries.
                rhqc.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
                rhqc.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
                rhqc.AddSpan(EntityRelations.ReceiptHeader_ReceiptStaff);
                rhqc.AddOrderBy(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, ListSortDirection.Ascending);
                ph = new PagedRdbQuery(rhqc);
                ph.PageSize = 1000;
                ph.PagesShouldOverlap = false;
            }

            // ReplaceRange fills the list with the first page before the loop appends the rest.
            sync.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(ph, QueryStrategy.Normal));
            // With an empty first page the cutoffs keep their values; otherwise both are set to
            // the first row's ReceiptDateTime.
            if (sync.Count > 0)
            {
                DateTime dt = cConvert.ToDateTime(sync[0].ReceiptDateTime);
                mOldReceiptCutoff = dt;
                mOldReceiptChargeCutoff = dt;
            }
            // Appends each remaining page until IsLastPage; with 2500 matching rows this reads
            // pages of 1000, 1000 and 500.
            while (!ph.IsLastPage)
            {
                ph.NextPage();
                sync.AddRange(mPersMgr.GetEntities<ReceiptHeader>(ph, QueryStrategy.Normal));
            }
        }   // end of LoadReceiptHeaderPagedWait

        private void BuildReceiptHeaderPaged()
        {
            DateTime dtm2009 = new DateTime(2009, 1, 1);
            // A cutoff earlier than 1 January 2009 is replaced by the current time, so all headers
            // modified up to now qualify.
            if (mOldReceiptCutoff < dtm2009) mOldReceiptCutoff = (DateTime.Now);


            EntityList<ReceiptHeader> temp = new EntityList<ReceiptHeader>();

            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddOrderBy(ReceiptHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Upper bound on ModifyDate; together with the descending order, the first page holds
            // the most recently modified headers at or before the cutoff.
            q.AddClause(ReceiptHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.LE, mOldReceiptCutoff);
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptStaff);
            // Replaces any existing paged query, restarting paging from the first page.
            pagedReceiptHeader = new PagedRdbQuery(q);
            pagedReceiptHeader.PageSize = 1000;
            pagedReceiptHeader.PagesShouldOverlap = false;
        }   // end of BuildReceiptHeaderPaged

        private void RunAsyncReceiptHeaderPagedQuery()
        {
            // Without a connection nothing is sent and the token stays as it was.
            if (CheckConnection())
            {
                try
                {
                    mAsyncReceiptHeaderPagedCount++;
                    // The new token is the one timerAsync019_Tick later compares against.
                    mAsyncReceiptHeaderPagedToken = "asyncReceiptHeaderPaged" + mAsyncReceiptHeaderPagedCount.ToString();
                    if (_asyncAlt)
                    {
                            mPersMgr.GetEntitiesAsync<ReceiptHeader>(pagedReceiptHeader, mQueryStrategy2, mAsyncReceiptHeaderPagedToken, mAsyncPeriod1);
                    }
                    else
                    {
                        if (asyncPersMgr19.IsConnected & !asyncPersMgr19.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr19, WindowsApplication2.Helper_Classes.cEmployee.Username,
                        WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                        asyncPersMgr19.GetEntitiesAsync<ReceiptHeader>(pagedReceiptHeader, mQueryStrategy, mAsyncReceiptHeaderPagedToken, mAsyncPeriod1);
                    }
                }
                catch (Exception ex)
                {
                    HandleAsyncException(ex, mAsyncReceiptHeaderPagedToken);
                }
            }

        }   // end of RunAsyncReceiptHeaderPagedQuery
        #endregion Receipt Header Paged
    }
}
