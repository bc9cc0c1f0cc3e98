/*
 * Sends the InvAvgCost query asynchronously under a fresh token and routes any exception raised
 * while sending to HandleAsyncException with that token.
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
        private void RunAsyncInvAvgCostQuery()
        {

            try
            {
                mAsyncInvAvgCostCount++;
                // The counter gives each request its own token, so the third call sends under
                // asyncInvAvgCost3 and its results can be told apart from earlier ones.
                mAsyncInvAvgCostToken = "asyncInvAvgCost" + mAsyncInvAvgCostCount.ToString();
                RdbQuery q = BuildInvAvgCostQuery();
                if (_asyncAlt)
                {
                    mPersMgr.GetEntitiesAsync<InvAvgCost>(q, mQueryStrategy2, mAsyncInvAvgCostToken, mAsyncPeriod1);
                }
                else
                {
                    // Starts a login on the dedicated manager only when it is connected but not
                    // logged in; the query is issued right after this call.
                    if (asyncPersMgr17.IsConnected & !asyncPersMgr17.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr17, WindowsApplication2.Helper_Classes.cEmployee.Username,
                    WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                    asyncPersMgr17.GetEntitiesAsync<InvAvgCost>(q, mQueryStrategy, mAsyncInvAvgCostToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex, mAsyncInvAvgCostToken);
            }
        }   // end of RunAsyncInvAvgCostQuery

    }
}
