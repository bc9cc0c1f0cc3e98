/*
 * Defines the three display labels for filtering items by active status, as compile-time
 * constants.
 */
using WindowsApplication2;

namespace WindowsApplication2.Helper_Classes
{
    public class cFilterShowItems
    {
        public const string ActiveOnly = "Active Only";
        public const string ActiveInactive = "Active And Inactive";
        public const string InactiveOnly = "Inactive Only";
    }
}
