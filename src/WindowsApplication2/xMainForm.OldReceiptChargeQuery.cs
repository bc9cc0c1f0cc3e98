/*
 * Loads older receipt charges, then electronic tenders, in pages of 1000 rows, newest first, with
 * each page sent as an asynchronous query. LoadReceiptChargePaged builds the charge paged query
 * once and sends its first page, and on that path the tender paged query is also built once and
 * sent. A one-shot 500 ms timer then advances whichever paged query still has pages, charges
 * before tenders. The same timer also reruns the single old-receipt-charge query while its cutoff
 * is not earlier than mOldReceiptEnd.
 */
using System;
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
        /// <summary>
        /// A second call while a timer is pending is ignored, keeping the first userState.
        /// </summary>
        private void timerAsync021_Start(String userState)
        {
            if (timerAsync021 == null)
            {
                timerAsync021 = new System.Windows.Forms.Timer();
                timerAsync021.Interval = 500;
                timerAsync021.Tick += new System.EventHandler(timerAsync021_Tick);
                timerAsync021_userState = userState;
                timerAsync021.Start();
            }
        }

        private void timerAsync021_Tick(object sender, EventArgs e)
        {
            timerAsync021.Stop();
            // Stopping and clearing the timer makes each start fire once and lets the next start
            // create a new timer.
            timerAsync021 = null;
            // The stored token is compared with the current token fields; a token replaced by a
            // newer request since scheduling matches nothing.
            if (timerAsync021_userState == mOldReceiptChargeToken)
            {
                RunOldReceiptChargeQuery();
            }
            else if (timerAsync021_userState == mAsyncReceiptChargePagedToken)
            {
                // Reuses the existing charge paged query, if any, and sends its current page, then
                // starts tender paging the first time only.
                LoadReceiptChargePaged();
                //Load Electronic Tenders
                if (pagedReceiptTender == null) LoadReceiptTenderPaged();
            }
            else if (timerAsync021_userState == asyncReceiptTenderPagedToken)
            {
                // Charges are paged to the end before any further tender page is requested; tender
                // paging resumes only when CheckPagedReceiptCharge returns false.
                if (CheckPagedReceiptCharge())
                {
                    // NextPage moves the paged query forward; the send that follows requests that
                    // new page under a new token.
                    pagedReceiptCharge.NextPage();
                    RunAsyncReceiptChargePagedQuery();
                }
                else if (!pagedReceiptTender.IsLastPage)
                {
                    pagedReceiptTender.NextPage();
                    RunAsyncReceiptTenderPagedQuery();
                }
            }
        }

        #region Old Receipt Charge Query
        private void RunOldReceiptChargeQuery()
        {
            try
            {
                // Sending stops once mOldReceiptChargeCutoff is earlier than mOldReceiptEnd; in
                // that case nothing is sent and no token is issued.
                if (mOldReceiptChargeCutoff >= mOldReceiptEnd)
                {
                    mOldReceiptChargeCount++;
                    // Counter-based token, for example oldReceiptCharge4 on the fourth send.
                    mOldReceiptChargeToken = "oldReceiptCharge" + mOldReceiptChargeCount.ToString();
                    RdbQuery q = BuildOldReceiptChargeQuery();
                    if (_asyncAlt)
                    {
                        mPersMgr.GetEntitiesAsync<ReceiptCharge>(q, mQueryStrategy2, mOldReceiptChargeToken, mAsyncPeriod1);
                    }
                    else
                    {
                        if (asyncPersMgr21.IsConnected & !asyncPersMgr21.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr21, WindowsApplication2.Helper_Classes.cEmployee.Username,
                        WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                        asyncPersMgr21.GetEntitiesAsync<ReceiptCharge>(q, mQueryStrategy, mOldReceiptChargeToken, mAsyncPeriod1);
                    }
                }

            }
            catch (Exception ex)
            {
                HandleAsyncException(ex, mOldReceiptChargeToken);
            }
        }   // end of RunOldReceiptChargeQuery
        #endregion Old Receipt Charge Query

        #region Receipt Charge Paged
        private bool CheckPagedReceiptCharge()
        {
            // True only when the paged query exists and has pages left; a null query counts as
            // finished.
            if (pagedReceiptCharge != null)
                if (!pagedReceiptCharge.IsLastPage)
                    return true;

            return false;
        }   // end of CheckPagedReceiptCharge

        private void LoadReceiptChargePaged()
        {
            // The query is built once and then kept, so later calls resend its current page
            // instead of starting over.
            if (pagedReceiptCharge == null)
            {
                //Initialize base query to pull all
                //charges up to the cutoff
                DateTime dtm2009 = new DateTime(2009, 1, 1);
                // A cutoff earlier than 1 January 2009, such as the default DateTime.MinValue, is
                // replaced by the current time, so the query covers every charge up to now.
                if (mOldReceiptChargeCutoff < dtm2009) mOldReceiptChargeCutoff = (DateTime.Now);
                RdbQuery q = new RdbQuery(typeof(ReceiptCharge));
                q.AddClause(cPersistenceHelper.CompanyCodeClause);
                // LE includes charges stamped exactly at the cutoff.
                q.AddClause(ReceiptChargeDataRow.TimeStampEntityColumn, EntityQueryOp.LE, mOldReceiptChargeCutoff);
                if (Settings.TestSettings.Default.HistoryCutoff)
                {
                    // With HistoryCutoff_HO at 6, historyCutoff is -6 and the lower bound is
                    // today's midnight six months back; this bound applies only when the
                    // HistoryCutoff test setting is on.
                    Int32 historyCutoff = 0 - cCompany.HistoryCutoff_HO;
                    DateTime dtmHistoryCutoff = System.DateTime.Today.AddMonths(historyCutoff);
                    q.AddClause(ReceiptChargeDataRow.TimeStampEntityColumn, EntityQueryOp.GE,
                        dtmHistoryCutoff);
                }

                // Descending TimeStamp makes the first page hold the newest charges, so paging
                // walks back in time.
                q.AddOrderBy(ReceiptChargeDataRow.TimeStampEntityColumn, ListSortDirection.Descending);

                pagedReceiptCharge = new PagedRdbQuery(q);
                pagedReceiptCharge.PageSize = 1000;
                // Pages do not overlap, so consecutive 1000-row pages return no row twice.
                pagedReceiptCharge.PagesShouldOverlap = false;
            }
            RunAsyncReceiptChargePagedQuery();
        }

        private void RunAsyncReceiptChargePagedQuery()
        {
            // When CheckConnection returns false, nothing is sent and the token is left unchanged.
            if (CheckConnection())
            {
                try
                {
                    mAsyncReceiptChargePagedCount++;
                    // A fresh token per page lets the tick handler tell a charge-page result from
                    // a tender-page result.
                    mAsyncReceiptChargePagedToken = "asyncReceiptCharge" + mAsyncReceiptChargePagedCount.ToString();
                    if (_asyncAlt)
                    {
                        mPersMgr.GetEntitiesAsync<ReceiptCharge>(pagedReceiptCharge, mQueryStrategy2, mAsyncReceiptChargePagedToken, mAsyncPeriod1);
                    }
                    else
                    {
                        if (asyncPersMgr21.IsConnected & !asyncPersMgr21.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr21, WindowsApplication2.Helper_Classes.cEmployee.Username,
                        WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                        asyncPersMgr21.GetEntitiesAsync<ReceiptCharge>(pagedReceiptCharge, mQueryStrategy, mAsyncReceiptChargePagedToken, mAsyncPeriod1);
                    }
                }
                catch (Exception ex)
                {
                    HandleAsyncException(ex, mAsyncReceiptChargePagedToken);
                }
            }
        }   // end of RunAsyncReceiptChargePagedQuery
        #endregion Receipt Charge Paged

        #region Receipt Tender Paged
        private bool CheckPagedReceiptTender()
        {
            // Same test as CheckPagedReceiptCharge, applied to the tender paged query.
            if (pagedReceiptTender != null)
                if (!pagedReceiptTender.IsLastPage)
                    return true;

            return false;
        }   // end of CheckPagedReceiptTender

        private void LoadReceiptTenderPaged()
        {
            // Built once; later calls only resend the current page.
            if (pagedReceiptTender == null)
            {
                //Initialize base query to Tender Electronic Payments
                DateTime dtm2009 = new DateTime(2009, 1, 1);
                RdbQuery q = new RdbQuery(typeof(ReceiptTender));
                q.AddClause(cPersistenceHelper.CompanyCodeClause);
                // Selects tenders whose ReceiptNum is null.
                q.AddClause(ReceiptTenderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, null);
                // The upper bound here is mOldReceiptCutoff, the receipt cutoff, not the charge
                // cutoff, and it is used as it stands, with no 2009 check.
                q.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.LE, mOldReceiptCutoff);
                if (Settings.TestSettings.Default.HistoryCutoff)
                {
                    Int32 historyCutoff = 0 - cCompany.HistoryCutoff_HO;
                    DateTime dtmHistoryCutoff = System.DateTime.Today.AddMonths(historyCutoff);
                    q.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.GE,
                        dtmHistoryCutoff);
                }
                // Newest tenders first, matching the direction of the charge paging.
                q.AddOrderBy(ReceiptTenderDataRow.DateTimeEntityColumn, ListSortDirection.Descending);
                pagedReceiptTender = new PagedRdbQuery(q);
                pagedReceiptTender.PageSize = 1000;
                pagedReceiptTender.PagesShouldOverlap = false;
            }
            // Sends the current page; the tick handler advances it with NextPage once charge
            // paging has no pages left.
            RunAsyncReceiptTenderPagedQuery();
        }   // end of LoadReceiptTenderPaged

        private void RunAsyncReceiptTenderPagedQuery()
        {
            if (CheckConnection())
            {
                try
                {
                    asyncReceiptTenderPagedCount++;
                    // Counter-based token, for example asyncReceiptTenderPaged2 on the second
                    // send.
                    asyncReceiptTenderPagedToken = "asyncReceiptTenderPaged" + asyncReceiptTenderPagedCount.ToString();
                    if (_asyncAlt)
                    {
                        mPersMgr.GetEntitiesAsync<ReceiptTender>(pagedReceiptTender, mQueryStrategy2, asyncReceiptTenderPagedToken, mAsyncPeriod1);
                    }
                    else
                    {
                        if (asyncPersMgr21.IsConnected & !asyncPersMgr21.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr21, WindowsApplication2.Helper_Classes.cEmployee.Username,
                        WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                        asyncPersMgr21.GetEntitiesAsync<ReceiptTender>(pagedReceiptTender, mQueryStrategy, asyncReceiptTenderPagedToken, mAsyncPeriod1);
                    }
                }
                catch (Exception ex)
                {
                    HandleAsyncException(ex, asyncReceiptTenderPagedToken);
                }
            }
        }   // end of RunAsyncReceiptTenderPagedQuery
        #endregion Receipt Tender Paged
    }
}
