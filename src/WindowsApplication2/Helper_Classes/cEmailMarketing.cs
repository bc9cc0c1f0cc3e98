namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The e-mail marketing service the company uses for its customer lists, as chosen in the
    /// company setup: "None", "Constant Contact" or "MailChimp" (the names the setup's processor
    /// list and the list prompt use).
    /// </summary>
    public static class cEmailMarketing
    {
        public const string ProcessorNone = "None";
        public const string ProcessorConstantContact = "Constant Contact";
        public const string ProcessorMailChimp = "MailChimp";

        /// <summary>The processor names in the order the setup lists them.</summary>
        public static readonly string[] Processors = { ProcessorNone, ProcessorConstantContact, ProcessorMailChimp };

        /// <summary>Changes the in-memory setting only; SaveSettings persists it.</summary>
        public static string Processor
        {
            get
            {
                string value = EMarketingSettings.Default.Processor;
                return string.IsNullOrEmpty(value) ? ProcessorNone : value;
            }
            set { EMarketingSettings.Default.Processor = string.IsNullOrEmpty(value) ? ProcessorNone : value; }
        }

        public static void SaveSettings()
        {
            EMarketingSettings.Default.Save();
        }
    }
}
