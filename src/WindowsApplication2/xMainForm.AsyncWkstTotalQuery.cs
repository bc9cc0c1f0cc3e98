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
        }   // end of RunAsyncWkstDailyTotalQuery
        #endregion Async Wkst Daily Total Query

        #region Async Wkst Weekly Total Query
        private void RunAsyncWkstWeeklyTotalQuery()
        {
        }   // end of RunAsyncWkstWeeklyTotalQuery
        #endregion Async Wkst Weekly Total Query

        #region Async Wkst Monthly Total Query
        private void RunAsyncWkstMonthlyTotalQuery()
        {
        }   // end of RunAsyncWkstMonthlyTotalQuery
        #endregion Async Wkst Monthly Total Query

    }
}
