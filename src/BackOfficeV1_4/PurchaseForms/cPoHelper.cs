using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Purchase-order statuses as the data server stores them (fixed width of ten, as the PO screens
    /// compare them, e.g. "Closed    " and "Shipped   "), and the rule for consolidated orders.
    /// </summary>
    public static class cPoHelper
    {
        public const string Status_Open = "Open      ";
        public const string Status_Planned = "Planned   ";
        public const string Status_Shipped = "Shipped   ";
        public const string Status_Closed = "Closed    ";
        public const string Status_Cancelled = "Cancelled ";
        public const string Status_Combined = "Combined  ";

        /// <summary>True when other purchase orders were combined into this one (it has child orders).</summary>
        public static bool HasCombinedPurchasing(POHeader pHeader)
        {
            if (pHeader == null || pHeader.IsNullEntity) return false;
            return pHeader.POHeaders.Count > 0;
        }
    }
}
