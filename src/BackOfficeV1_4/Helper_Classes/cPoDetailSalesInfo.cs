namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Month-to-date sales of the item on one purchase-order detail. The auto-PO review looks a
    /// detail's Id up against DetailId to show MtdQty.
    /// </summary>
    public class cPoDetailSalesInfo
    {
        public long DetailId { get; set; }
        public decimal MtdQty { get; set; }
    }
}
