/*
 * Integer codes for the action to run: none, setup, adding a journal entry, or fetching accounts,
 * vendors, customers or classes.
 */
namespace WindowsApplication2.Helper_Classes
{
    public class cQBLinkAction
    {
        public const int DoNothing = 0;
        public const int Setup = 1;
        public const int JournalEntryAdd = 2;
        public const int GetAccounts = 3;
        public const int GetVendors = 4;
        public const int GetCustomer = 5;
        public const int GetClasses = 6;
    }
}
