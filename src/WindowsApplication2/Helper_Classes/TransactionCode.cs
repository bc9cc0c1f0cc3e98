namespace WindowsApplication2.Helper_Classes
{
    /// <summary>Receipt types of the register's transactions (ReceiptType): a sale receipt and a return.</summary>
    public enum TransactionCode : short
    {
        Receipt = 0,
        Return = 1
    }
}
