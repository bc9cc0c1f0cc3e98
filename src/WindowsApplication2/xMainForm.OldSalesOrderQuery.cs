/*
 * Loads older sales orders with their details and payments, either as one cutoff-bounded query or
 * as 1000-row asynchronous pages. The paged query is built once and kept in pagedSoHeader. A
 * one-shot 500 ms timer reruns whichever request its stored token still names, and each send
 * issues a new counter-based token.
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
        private void timerAsync020_Start(String userState)
        {
            // While a timer is pending this call is ignored, so only the first scheduled rerun
            // happens.
            if (timerAsync020 == null)
            {
                timerAsync020 = new System.Windows.Forms.Timer();
                timerAsync020.Interval = 500;
                timerAsync020.Tick += new System.EventHandler(timerAsync020_Tick);
                timerAsync020_userState = userState;
                timerAsync020.Start();
            }
        }

        private void timerAsync020_Tick(object sender, EventArgs e)
        {
            timerAsync020.Stop();
            // Clearing the field allows the next timerAsync020_Start to create a new timer.
            timerAsync020 = null;
            if (timerAsync020_userState == mOldSalesOrderToken)
            {
                RunOldSalesOrderQuery();
            }
            else if (timerAsync020_userState == mAsyncSoHeaderPagedToken)
            {
                // LoadSoHeaderPaged keeps the existing paged query and sends the page it currently
                // points at; nothing here calls NextPage.
                LoadSoHeaderPaged();
            }
        }


        #region Old Sales Order Query
        private void RunOldSalesOrderQuery()
        {
            try
            {
                // The sales-order cutoff is compared with mOldReceiptEnd; once it falls earlier,
                // nothing is sent.
                if (mOldSalesOrderCutoff >= mOldReceiptEnd)
                {
                    mOldSalesOrderCount++;
                    // For example, oldSalesOrder3 on the third send.
                    mOldSalesOrderToken = "oldSalesOrder" + mOldSalesOrderCount.ToString();
                    RdbQuery q = BuildOldSalesOrderQuery();
                    if (_asyncAlt)
                    {
                        mPersMgr.GetEntitiesAsync<SOHeader>(q, mQueryStrategy2, mOldSalesOrderToken, mAsyncPeriod1);
                    }
                    else
                    {
                        if (asyncPersMgr20.IsConnected & !asyncPersMgr20.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr20, WindowsApplication2.Helper_Classes.cEmployee.Username,
                        WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                        asyncPersMgr20.GetEntitiesAsync<SOHeader>(q, mQueryStrategy, mOldSalesOrderToken, mAsyncPeriod1);
                    }
                }

            }
            catch (Exception ex)
            {
                HandleAsyncException(ex, mOldSalesOrderToken);
            }
        }   // end of RunOldSalesOrderQuery
        #endregion Old Sales Order Query

        #region Sales Order Header Paged
        private void LoadSoHeaderPaged()
        {
            // Built once; a second call only resends the current page.
            if (pagedSoHeader == null)
            {
                //Initial Query Build
                DateTime dtm2009 = new DateTime(2009, 1, 1);
                // A cutoff earlier than 1 January 2009 becomes the current time, so all orders
                // modified up to now qualify.
                if (mOldSalesOrderCutoff < dtm2009) mOldSalesOrderCutoff = (DateTime.Now);
                EntityList<SOHeader> temp = new EntityList<SOHeader>();
                RdbQuery soq = new RdbQuery(typeof(SOHeader));
                soq.AddOrderBy(SOHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                soq.AddClause(cPersistenceHelper.CompanyCodeClause);
                // LE with the descending ModifyDate order puts the most recently modified orders
                // at or before the cutoff on the first page.
                soq.AddClause(SOHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.LE, mOldSalesOrderCutoff);
                // Spans bring each header's detail and payment rows in the same fetch.
                soq.AddSpan(EntityRelations.SOHeader_SODetail);
                soq.AddSpan(EntityRelations.SOHeader_SOPayment);
                pagedSoHeader = new PagedRdbQuery(soq);
                pagedSoHeader.PageSize = 1000;
                // Non-overlapping 1000-row pages return no order twice.
                pagedSoHeader.PagesShouldOverlap = false;
            }
            RunAsyncSoHeaderPagedQuery();
        }
        private void RunAsyncSoHeaderPagedQuery()
        {
            // With no connection the send is skipped without an error.
            if (CheckConnection())
            {
                try
                {
                    mAsyncSoHeaderPagedCount++;
                    mAsyncSoHeaderPagedToken = "asyncSoHeaderPaged" + mAsyncSoHeaderPagedCount.ToString();
                    if (_asyncAlt)
                    {
                            mPersMgr.GetEntitiesAsync<SOHeader>(pagedSoHeader, mQueryStrategy2, mAsyncSoHeaderPagedToken, mAsyncPeriod1);
                    }
                    else
                    {
                        if (asyncPersMgr20.IsConnected & !asyncPersMgr20.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr20, WindowsApplication2.Helper_Classes.cEmployee.Username,
                        WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                        asyncPersMgr20.GetEntitiesAsync<SOHeader>(pagedSoHeader, mQueryStrategy, mAsyncSoHeaderPagedToken, mAsyncPeriod1);
                    }
                }
                catch (Exception ex)
                {
                    HandleAsyncException(ex, mAsyncSoHeaderPagedToken);
                }
            }
        }   // end of RunAsyncSoHeaderPagedQuery
        #endregion Sales Order Header Paged
    }
}
