namespace WindowsApplication2.Helper_Classes
{
    /// <summary>Receipt types (ReceiptHeader.ReceiptType) as the receipt reports select them: a sale and a return.</summary>
    public enum ReceiptTypes
    {
        Sale = 0,
        Return = 1
    }
}
