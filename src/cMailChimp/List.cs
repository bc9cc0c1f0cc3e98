/*
 * Fetches the account's lists through the shared Manager client, which must be initialized before
 * this is called.
 */
using MailChimp.Net.Core;
using MailChimp.Net.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace cMailChimp
{
    public class List
    {
        public static async Task<IEnumerable<MailChimp.Net.Models.List>> GetLists()
        {
            return await Manager.mailChimp.Lists.GetAllAsync().ConfigureAwait(false);
        }
    }
}
