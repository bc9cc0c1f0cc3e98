/*
 * Holds the tender type names as string constants, so each payment or cash-movement kind has one
 * fixed spelling.
 */
namespace BackOfficeV1_4.Helper_Classes
{
    public class eTender
    {
        public const string ArCharge     = "AR Charge";
        public const string Cash         = "Cash";
        public const string CashDrop     = "Cash Drop";
        public const string Check        = "Check";
        public const string Coupon       = "Coupon";
        public const string CreditCard   = "Credit Card";
        public const string Debit        = "Debit";
        public const string GiftCard     = "Gift Card";
        public const string Loyalty      = "Loyalty";
        /// <summary>
        /// OnAccount is written without a space, unlike "AR Charge" and the other multi-word names.
        /// </summary>
        public const string OnAccount    = "OnAccount";
        public const string PaidIn       = "Paid In";
        public const string PaidOut      = "Paid Out";
        public const string StoreCredit  = "Store Credit";
    }
}
