namespace WindowsApplication2.Prompts
{
    /// <summary>The register's receipt types (ReceiptHeader.ReceiptType): a sale and its return.</summary>
    public enum eRegisterCodes : long
    {
        INVOICE = 0,
        INVOICE_RETURN = 1
    }
}
