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
        /// Schedules a single deferred run. While a timer is already pending, further calls are
        /// ignored, and the user state of the first caller is kept.
        /// </summary>
        private void timerAsync018_Start(String userState)
        {
            if (timerAsync018 == null)
            {
                timerAsync018 = new System.Windows.Forms.Timer();
                // A 500 ms delay lets the current completion handler return before the next
                // request is sent.
                timerAsync018.Interval = 500;
                timerAsync018.Tick += new System.EventHandler(timerAsync018_Tick);
                timerAsync018_userState = userState;
                timerAsync018.Start();
            }
        }

        /// <summary>
        /// One-shot tick: stopping the timer and clearing the field first lets a new start be
        /// scheduled from inside the query that runs next.
        /// </summary>
        private void timerAsync018_Tick(object sender, EventArgs e)
        {
            timerAsync018.Stop();
            timerAsync018 = null;
            // The stored state is compared against the token fields as they are now; if a token
            // has been reassigned since scheduling, nothing runs.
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
            try
            {
                // The totals of the company changed since the newest one already fetched.
                mAsyncWkstDailyToken = "asyncWkstDaily" + DateTime.Now.Ticks.ToString();
                RdbQuery q = new RdbQuery(typeof(WkstDailyTotal));
                q.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
                q.AddClause(WkstDailyTotalDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, Settings.AsyncSettings.Default.WkstDailyLastAsync);
                if (_asyncAlt)
                {
                    mPersMgr.GetEntitiesAsync<WkstDailyTotal>(q, mQueryStrategy2, mAsyncWkstDailyToken, mAsyncPeriod1);
                }
                else
                {
                    if (asyncPersMgr18.IsConnected & !asyncPersMgr18.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr18, Helper_Classes.cEmployee.Username,
                        Helper_Classes.cEmployee.Password, Helper_Classes.cEmployee.Domain);
                    asyncPersMgr18.GetEntitiesAsync<WkstDailyTotal>(q, mQueryStrategy, mAsyncWkstDailyToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex, mAsyncWkstDailyToken);
            }
        }   // end of RunAsyncWkstDailyTotalQuery
        #endregion Async Wkst Daily Total Query

        #region Async Wkst Weekly Total Query
        private void RunAsyncWkstWeeklyTotalQuery()
        {
            try
            {
                // The totals of the company changed since the newest one already fetched.
                mAsyncWkstWeeklyToken = "asyncWkstWeekly" + DateTime.Now.Ticks.ToString();
                RdbQuery q = new RdbQuery(typeof(WkstWeeklyTotal));
                q.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
                q.AddClause(WkstWeeklyTotalDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, Settings.AsyncSettings.Default.WkstWeeklyLastAsync);
                if (_asyncAlt)
                {
                    mPersMgr.GetEntitiesAsync<WkstWeeklyTotal>(q, mQueryStrategy2, mAsyncWkstWeeklyToken, mAsyncPeriod1);
                }
                else
                {
                    if (asyncPersMgr18.IsConnected & !asyncPersMgr18.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr18, Helper_Classes.cEmployee.Username,
                        Helper_Classes.cEmployee.Password, Helper_Classes.cEmployee.Domain);
                    asyncPersMgr18.GetEntitiesAsync<WkstWeeklyTotal>(q, mQueryStrategy, mAsyncWkstWeeklyToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex, mAsyncWkstWeeklyToken);
            }
        }   // end of RunAsyncWkstWeeklyTotalQuery
        #endregion Async Wkst Weekly Total Query

        #region Async Wkst Monthly Total Query
        private void RunAsyncWkstMonthlyTotalQuery()
        {
            try
            {
                // The totals of the company changed since the newest one already fetched.
                mAsyncWkstMonthlyToken = "asyncWkstMonthly" + DateTime.Now.Ticks.ToString();
                RdbQuery q = new RdbQuery(typeof(WkstMothlyTotal));
                q.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
                q.AddClause(WkstMothlyTotalDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, Settings.AsyncSettings.Default.WkstMonthlyLastAsync);
                if (_asyncAlt)
                {
                    mPersMgr.GetEntitiesAsync<WkstMothlyTotal>(q, mQueryStrategy2, mAsyncWkstMonthlyToken, mAsyncPeriod1);
                }
                else
                {
                    if (asyncPersMgr18.IsConnected & !asyncPersMgr18.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr18, Helper_Classes.cEmployee.Username,
                        Helper_Classes.cEmployee.Password, Helper_Classes.cEmployee.Domain);
                    asyncPersMgr18.GetEntitiesAsync<WkstMothlyTotal>(q, mQueryStrategy, mAsyncWkstMonthlyToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex, mAsyncWkstMonthlyToken);
            }
        }   // end of RunAsyncWkstMonthlyTotalQuery
        #endregion Async Wkst Monthly Total Query

    }
}
