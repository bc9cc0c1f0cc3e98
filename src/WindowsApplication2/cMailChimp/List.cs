/*
 * Fetches the account's mailing lists through the shared client in Manager, which must be
 * initialized first.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WindowsApplication2.cMailChimp
{
    /// <summary>The account's mailing lists (audiences).</summary>
    public class List
    {
        public static async Task<IEnumerable<MailChimp.Net.Models.List>> GetLists()
        {
            // Nothing after this await needs the caller's UI thread, so ConfigureAwait(false)
            // skips returning to it.
            return await Manager.mailChimp.Lists.GetAllAsync().ConfigureAwait(false);
        }
    }
}
