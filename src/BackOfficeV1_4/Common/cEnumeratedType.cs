namespace BackOfficeV1_4
{
    /// <summary>
    /// Codes stored in the data's type columns, as the receipt queries and titles use them.
    /// </summary>
    public class cEnumeratedType
    {
        /// <summary>
        /// ReceiptHeader.ReceiptType: 0 sale, 1 return, 2 cancelled, 3 voided, 4 defective,
        /// 5 held, 6 lost sale, 7 demo.
        /// </summary>
        public enum ReceiptType
        {
            Sale = 0,
            Return = 1,
            Cancelled = 2,
            Voided = 3,
            Defective = 4,
            Held = 5,
            LostSale = 6,
            Demo = 7
        }
    }
}
