/*
 * Subscribes, updates and reads members of the list named by Manager.listId, using the shared
 * Manager client, which must already be initialized.
 */
using MailChimp.Net.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace cMailChimp
{
    public class Member
    {
        public static async Task<MailChimp.Net.Models.Member> AddOrUpdateAsync(string emailAddress, string firstName, string lastName)
        {
            // StatusIfNew applies only when the address is not yet on the list, so an existing
            // member keeps its current status.
            MailChimp.Net.Models.Member member = new MailChimp.Net.Models.Member
            {
                EmailAddress = emailAddress,
                StatusIfNew = Status.Subscribed
            };

            // An empty name is left out of the merge fields rather than sent as a blank value.
            if (firstName != "")
                member.MergeFields.Add("FNAME", firstName);

            if (lastName != "")
                member.MergeFields.Add("LNAME", lastName);

            // The call adds the address if it is new and otherwise updates the existing member.
            return await Manager.mailChimp.Members.AddOrUpdateAsync(Manager.listId, member)
                                           .ConfigureAwait(false);

        }


        /// <summary>
        /// Reads the members of whichever list Manager.listId names at call time.
        /// </summary>
        public static async Task<IEnumerable<MailChimp.Net.Models.Member>> GetUsers()
        {

            return await Manager.mailChimp.Members.GetAllAsync(Manager.listId)
                                               .ConfigureAwait(false);
        }
    }

}
