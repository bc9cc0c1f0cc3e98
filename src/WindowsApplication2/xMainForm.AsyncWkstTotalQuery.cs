/*
 * Fetches the daily, weekly and monthly workstation totals in small incremental queries, and
 * reruns one of them after a 500 ms delay on a one-shot timer. A caller schedules a rerun by
 * passing that query's current token to timerAsync018_Start; the tick matches the stored token
 * against the three token fields and reruns the matching query. Each rerun takes a new token built
 * from the clock, so a token saved before that rerun no longer matches any field.
 */
using System;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;


namespace WindowsApplication2
{
    partial class xMainForm
    {
        /// <summary>
        /// While a timer is pending this call does nothing, so the later userState is dropped and
        /// only the first scheduled rerun happens.
        /// </summary>
        private void timerAsync018_Start(String userState)
        {
            if (timerAsync018 == null)
            {
                timerAsync018 = new System.Windows.Forms.Timer();
                // System.Windows.Forms.Timer fires on the UI thread, so the rerun runs there.
                timerAsync018.Interval = 500;
                timerAsync018.Tick += new System.EventHandler(timerAsync018_Tick);
                timerAsync018_userState = userState;
                timerAsync018.Start();
            }
        }

        private void timerAsync018_Tick(object sender, EventArgs e)
        {
            timerAsync018.Stop();
            // Clearing the field lets the next timerAsync018_Start create a new timer; the timer
            // fires only once per start.
            timerAsync018 = null;
            // If the token fields changed since scheduling, no branch matches and nothing is
            // rerun.
            if (timerAsync018_userState == mAsyncWkstDailyToken)
            {
                RunAsyncWkstDailyTotalQuery();
            }
            else if (timerAsync018_userState == mAsyncWkstWeeklyToken)
            {
                RunAsyncWkstWeeklyTotalQuery();
            }
            else if (timerAsync018_userState == mAsyncWkstMonthlyToken)
            {
                RunAsyncWkstMonthlyTotalQuery();
            }   
        }

        #region Async Wkst Daily Total Query
        private void RunAsyncWkstDailyTotalQuery()
        {
            // The token uses DateTime.Now.Ticks, so two calls within the same clock tick would
            // share a token.
            mAsyncWkstDailyToken = "asyncWkstDaily" + DateTime.Now.Ticks.ToString();
            RunAsyncWkstTotalQuery<WkstDailyTotal>(WkstDailyTotalDataRow.ModifyDateEntityColumn, Settings.AsyncSettings.Default.WkstDailyLastAsync, mAsyncWkstDailyToken);
        }   // end of RunAsyncWkstDailyTotalQuery
        #endregion Async Wkst Daily Total Query

        #region Async Wkst Weekly Total Query
        private void RunAsyncWkstWeeklyTotalQuery()
        {
            mAsyncWkstWeeklyToken = "asyncWkstWeekly" + DateTime.Now.Ticks.ToString();
            RunAsyncWkstTotalQuery<WkstWeeklyTotal>(WkstWeeklyTotalDataRow.ModifyDateEntityColumn, Settings.AsyncSettings.Default.WkstWeeklyLastAsync, mAsyncWkstWeeklyToken);
        }   // end of RunAsyncWkstWeeklyTotalQuery
        #endregion Async Wkst Weekly Total Query

        #region Async Wkst Monthly Total Query
        private void RunAsyncWkstMonthlyTotalQuery()
        {
            mAsyncWkstMonthlyToken = "asyncWkstMonthly" + DateTime.Now.Ticks.ToString();
            RunAsyncWkstTotalQuery<WkstMothlyTotal>(WkstMothlyTotalDataRow.ModifyDateEntityColumn, Settings.AsyncSettings.Default.WkstMonthlyLastAsync, mAsyncWkstMonthlyToken);
        }   // end of RunAsyncWkstMonthlyTotalQuery
        #endregion Async Wkst Monthly Total Query

        /// <summary>
        /// The daily, weekly and monthly totals' query: the totals of the company changed since the newest
        /// one already fetched (pLastAsync), sent under pToken through this timer group's manager.
        /// </summary>
        private void RunAsyncWkstTotalQuery<T>(EntityColumn pModifyDate, DateTime pLastAsync, string pToken) where T : Entity
        {
            try
            {
                RdbQuery q = new RdbQuery(typeof(T));
                q.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
                // GT is strict: with pLastAsync at 10:00, a total modified at exactly 10:00 is
                // skipped and one modified at 10:01 is fetched.
                q.AddClause(pModifyDate, EntityQueryOp.GT, pLastAsync);
                // Both branches send the same query; they differ in the manager, the query
                // strategy, and whether a login is started first.
                if (_asyncAlt)
                {
                    mPersMgr.GetEntitiesAsync<T>(q, mQueryStrategy2, pToken, mAsyncPeriod1);
                }
                else
                {
                    if (asyncPersMgr18.IsConnected & !asyncPersMgr18.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr18, Helper_Classes.cEmployee.Username,
                        Helper_Classes.cEmployee.Password, Helper_Classes.cEmployee.Domain);
                    asyncPersMgr18.GetEntitiesAsync<T>(q, mQueryStrategy, pToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex, pToken);
            }
        }

    }
}
