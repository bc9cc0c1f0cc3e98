namespace WindowsApplication2
{
    /// <summary>What a purchase order line's item sold this month (MtdQty), keyed by the line's id, shown beside the line on the auto-PO review.</summary>
    public class cPoDetailSalesInfo
    {
        public long DetailId { get; set; }
        public decimal MtdQty { get; set; }
    }
}
