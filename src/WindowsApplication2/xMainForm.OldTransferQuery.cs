/*
 * Loads older transfers with their detail rows, either as one cutoff-bounded query or as 1000-row
 * asynchronous pages, and uses a one-shot 500 ms timer to rerun whichever request its stored token
 * still names. The paged query is built once and kept in pagedTransfer; each send of the single
 * query takes a new counter-based token.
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
        private void timerAsync022_Start(String userState)
        {
            // A call made while a timer is pending is ignored, so its userState is lost.
            if (timerAsync022 == null)
            {
                timerAsync022 = new System.Windows.Forms.Timer();
                timerAsync022.Interval = 500;
                timerAsync022.Tick += new System.EventHandler(timerAsync022_Tick);
                timerAsync022_userState = userState;
                timerAsync022.Start();
            }
        }

        private void timerAsync022_Tick(object sender, EventArgs e)
        {
            timerAsync022.Stop();
            // The timer fires once; clearing it lets the next start schedule another run.
            timerAsync022 = null;
            // A token replaced by a newer request since scheduling matches neither branch, so
            // nothing is rerun.
            if (timerAsync022_userState == mOldTransferToken)
            {
                RunOldTransferQuery();
            }
            else if (timerAsync022_userState == mAsyncTransferPagedToken)
            {
                // Sends through RunAsyncTransferPagedQuery directly, without building the paged
                // query first.
                RunAsyncTransferPagedQuery();
            }
        }

        #region Old Transfer Query
        private void RunOldTransferQuery()
        {
            try
            {
                // Sending stops once mOldTransferCutoff is earlier than mOldTransferEnd.
                if (mOldTransferCutoff >= mOldTransferEnd)
                {
                    mOldTransferCount++;
                    // For example, oldTransfer2 on the second send.
                    mOldTransferToken = "oldTransfer" + mOldTransferCount.ToString();
                    RdbQuery q = BuildOldTransferQuery();
                    if (_asyncAlt)
                    {
                        mPersMgr.GetEntitiesAsync<TransferHeader>(q, mQueryStrategy2, mOldTransferToken, mAsyncPeriod1);
                    }
                    else
                    {
                        if (asyncPersMgr22.IsConnected & !asyncPersMgr22.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr22, WindowsApplication2.Helper_Classes.cEmployee.Username,
                        WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                        asyncPersMgr22.GetEntitiesAsync<TransferHeader>(q, mQueryStrategy, mOldTransferToken, mAsyncPeriod1);
                    }
                }

            }
            catch (Exception ex)
            {
                HandleAsyncException(ex, mOldTransferToken);
            }
        }   // end of RunOldTransferQuery
        #endregion Old Transfer Query

        #region Transfer Paged
        private void LoadTransferPaged()
        {
            // Built only when absent, so later calls keep the same paged query.
            if (pagedTransfer == null)
            {
                //Initial Query Build
                DateTime dtm2009 = new DateTime(2009, 1, 1);
                // A cutoff earlier than 1 January 2009 is replaced by the current time, so
                // transfers modified up to now qualify.
                if (mOldTransferCutoff < dtm2009) mOldTransferCutoff = (DateTime.Now);
                RdbQuery q = new RdbQuery(typeof(TransferHeader));
                q.AddOrderBy(TransferHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                q.AddClause(cPersistenceHelper.CompanyCodeClause);
                // LE includes transfers modified exactly at the cutoff; the descending order puts
                // the most recently modified first.
                q.AddClause(TransferHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.LE, mOldTransferCutoff);
                q.AddSpan(EntityRelations.TransferHeader_TransferDetail);
                pagedTransfer = new PagedRdbQuery(q);
                pagedTransfer.PageSize = 1000;
                pagedTransfer.PagesShouldOverlap = false;
            }
            // Sends the current page of pagedTransfer.
            RunAsyncTransferPagedQuery();
        }
        #endregion Transfer Paged
    }
}
