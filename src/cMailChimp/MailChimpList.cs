/*
 * Pairs a list's ID with its Name, both kept as strings.
 */
namespace cMailChimp
{
    public class MailChimpList
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
