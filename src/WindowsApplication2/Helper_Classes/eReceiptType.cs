/*
 * Defines long codes for receipt kinds, running from Sale = 0 through Demo = 7, as constants on a
 * class.
 */
namespace WindowsApplication2.Helper_Classes
{
    public class eReceiptType
    {
        public const long Sale = 0;
        public const long Return = 1;
        public const long Cancelled = 2;
        public const long Void = 3;
        public const long Defective = 4;
        public const long Held = 5;
        public const long LostSale = 6;
        public const long Demo = 7;
    }
}
