using MailChimp.Net;
using WindowsApplication2.Settings;

namespace WindowsApplication2.cMailChimp
{
    /// <summary>
    /// The store program's MailChimp client: one per process, made from the API key that the
    /// company setup saves (the head office keeps its own copy of this class).
    /// </summary>
    public class Manager
    {
        public static MailChimpManager mailChimp;

        /// <summary>
        /// Reads and writes the saved setting; a new key persists only after SaveSettings.
        /// </summary>
        public static string apiKey
        {
            get { return EMarketingSettings.Default.MailChimpApiKey ?? ""; }
            set { EMarketingSettings.Default.MailChimpApiKey = value; }
        }

        /// <summary>
        /// Creates the client only once; a later key change takes effect only through Initialize.
        /// </summary>
        public static void CheckInitialized()
        {
            if (mailChimp == null)
                Initialize();
        }

        public static void Initialize()
        {
            mailChimp = new MailChimpManager(apiKey);
        }

        public static void SaveSettings()
        {
            EMarketingSettings.Default.Save();
        }
    }
}
