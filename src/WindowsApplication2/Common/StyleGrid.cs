namespace Model
{
    /// <summary>
    /// One row of the style grid: an item of the style at one store, its descriptions, category,
    /// vendor, size and attributes, the store's quantity and its cost, price and extensions, and
    /// the item's sales this month, this year and last year to date. The back office's
    /// cStyleGridData adds on-order and the sold quantities.
    /// </summary>
    public class StyleGrid
    {
        public long ItemNum { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string VendorCode { get; set; }
        public string VendorName { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public string LocationId { get; set; }
        public long? InvGroupId { get; set; }
        public string StoreNum { get; set; }
        public long Quantity { get; set; }
        public decimal Cost { get; set; }
        public decimal Price { get; set; }
        public decimal ExtCost { get; set; }
        public decimal ExtPrice { get; set; }
        public decimal MTDSales { get; set; }
        public decimal YTDSales { get; set; }
        public decimal LYTDSales { get; set; }
    }
}
