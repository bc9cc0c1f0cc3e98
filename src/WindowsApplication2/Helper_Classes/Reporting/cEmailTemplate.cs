namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>An e-mail as the user confirmed it: recipient, subject and body (tags not yet filled).</summary>
    public class cEmailTemplate
    {
        public string Address { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }
}
