namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// A document e-mail as the user confirmed it in xEmailPo: recipient, subject and body, and
    /// whether to go on and send it (false when the user cancelled).
    /// </summary>
    public class cEmailTemplate
    {
        public bool Continue { get; set; }
        public string Address { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }
}
