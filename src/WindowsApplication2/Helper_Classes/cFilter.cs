/*
 * Holds a till adjustment reason in one static property shared application-wide.
 */
namespace WindowsApplication2.Helper_Classes
{
    public class cFilter
    {
        public static string TillAdjustReason { get; set; }
    }
}
