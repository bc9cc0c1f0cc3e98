using System;

namespace BackOfficeV1_4.BIForms.Pivot_UCs
{
    /// <summary>
    /// What the scorecard filters by: the description of a department, category or vendor, a
    /// style, or one item number.
    /// </summary>
    public enum scSelectedFilter
    {
        Department,
        Category,
        Vendor,
        Style,
        ByItem
    }

    /// <summary>
    /// One item of the inventory scorecard view: the item identity a scorecard detail starts from.
    /// </summary>
    public class _viewInventoryScorecard
    {
        public long ItemNum { get; set; }
        public string Description { get; set; }
        public string Sku { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public long InvQtyId { get; set; }
    }

    /// <summary>
    /// One receipt line of the viewInvScoreCardReceipt view; SaleDate comes as text.
    /// </summary>
    public class viewInvScoreCardReceipt
    {
        public string SaleDate { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? Cost { get; set; }
        public decimal? ExtPrice { get; set; }
    }

    /// <summary>
    /// One received line of the viewInvScorecardReceiving view.
    /// </summary>
    public class viewInvScorecardReceiving
    {
        public decimal? Quantity { get; set; }
    }

    /// <summary>
    /// One sales-order line of the viewInvScoreCardSalesOrd view.
    /// </summary>
    public class viewInvScoreCardSalesOrd
    {
        public decimal? Quantity { get; set; }
        public decimal? Cost { get; set; }
        public decimal? ExtPrice { get; set; }
    }
}
