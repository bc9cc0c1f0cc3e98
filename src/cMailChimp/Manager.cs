/*
 * Holds the MailChimp client, the target list id and the API key as static state shared by the
 * Member, List and prompt code. The key is read from and written to a settings object. The client
 * is built from whatever key is current when Initialize runs.
 */
using MailChimp.Net;
using MailChimp.Net.Core;
using MailChimp.Net.Models;
using MailChimpBinder = BackOfficeV1_4.MailChimp.MailChimpSettings;

namespace cMailChimp
{
    public class Manager
    {
        /// <summary>
        /// Member's methods send this as the target list id, so it must be set before they are
        /// called.
        /// </summary>
        public static string listId = "";

        public static MailChimpManager mailChimp;

        public static string apiKey 
        {
            get { return MailChimpBinder.Default.ApiKey; }
            set { MailChimpBinder.Default.ApiKey = value; }
        } 

        /// <summary>
        /// Builds the client only when none exists, so a key changed afterwards takes effect only
        /// through Initialize.
        /// </summary>
        public static void CheckInitialized()
        {
            if (isNull())
                Initialize();
        }
        public static void Initialize()
        {
            mailChimp = new MailChimpManager(apiKey);
        }

        public static void Initialize(string key)
        {
            // The key is stored first so the Initialize call below builds the client with it.
            apiKey = key;
            Initialize();

        }

        public static bool isNull()
        {
            if (mailChimp == null)
                return true;
            else
                return false;
        }

        public static void SaveSettings()
        {
            MailChimpBinder.Default.Save();
        }

    }
}
