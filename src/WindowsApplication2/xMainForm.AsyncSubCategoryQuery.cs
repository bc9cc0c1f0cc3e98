/*
 * Sends the SubCategory query asynchronously, through the shared manager with mQueryStrategy2 when
 * _asyncAlt is set, otherwise through the dedicated manager with mQueryStrategy. Any exception
 * raised while sending goes to HandleAsyncException with the token.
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
        private void RunAsyncSubCategoryQuery()
        {
            try
            {
                mAsyncSubCatCount++;
                // Tokens come from an incrementing counter, so the second call sends under
                // asyncSubCat2.
                mAsyncSubCatToken = "asyncSubCat" + mAsyncSubCatCount.ToString();
                RdbQuery q = BuildSubCategoryQuery();

                if (_asyncAlt)
                {
                    mPersMgr.GetEntitiesAsync<SubCategory>(q, mQueryStrategy2, mAsyncSubCatToken, mAsyncPeriod1);
                }
                else
                {
                    if (asyncPersMgr17.IsConnected & !asyncPersMgr17.IsLoggedIn) LoginClientCore.Instance.LoginAsync(asyncPersMgr17, WindowsApplication2.Helper_Classes.cEmployee.Username,
                    WindowsApplication2.Helper_Classes.cEmployee.Password, WindowsApplication2.Helper_Classes.cEmployee.Domain);
                    asyncPersMgr17.GetEntitiesAsync<SubCategory>(q, mQueryStrategy, mAsyncSubCatToken, mAsyncPeriod1);
                }
            }
            catch (Exception ex)
            {
                HandleAsyncException(ex, mAsyncSubCatToken);
            }
        }
    }
}
