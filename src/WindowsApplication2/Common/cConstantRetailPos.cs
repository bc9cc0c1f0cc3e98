namespace WindowsApplication2
{
    /// <summary>Constants the register and the back office share: the receipt type codes as stored (see eReceiptType).</summary>
    public class cConstantRetailPos
    {
        public enum ReceiptTypes
        {
            Sale = 0,
            Return = 1,
            Cancel = 2,
            Void = 3,
            Defective = 4,
            Held = 5,
            LostSale = 6,
            Demo = 7
        }
    }
}
