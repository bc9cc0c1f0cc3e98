/*
 * Defines the purchase order status strings and groups them into closed and open sets. Each
 * constant is padded with trailing spaces to ten characters, so a status compared against these
 * lists must carry the same padding; "Open" without spaces matches neither list.
 */
using System.Collections.Generic;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cPOStatus
    {
        public const string status_Cancelled = "Cancelled ";
        public const string status_Closed = "Closed    ";
        public const string status_Combined = "Combined  ";
        public const string status_Open = "Open      ";
        public const string status_Planned = "Planned   ";
        public const string status_Shipped = "Shipped   ";

        public static List<string> allClosed()
        {
            List<string> list = new List<string>
            {
                status_Cancelled,
                status_Closed,
                status_Combined
            };
            return list;
        }
        public static List<string> allOpen()
        {
            List<string> list = new List<string>
            {
                status_Open,
                status_Planned,
                status_Shipped
            };
            return list;
        }
    }
}
