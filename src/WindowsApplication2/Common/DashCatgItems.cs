namespace Model
{
    /// <summary>
    /// One sold line as the dashboard's category pivot shows it: the item, its category and
    /// department, the store it sold in and its price, quantity and extended price. The
    /// back office's cDashCatgItems adds the receipt, tax and barcode.
    /// </summary>
    public class DashCatgItems
    {
        public long ItemNum { get; set; }
        public string Description { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public long DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public string LocationId { get; set; }
        public string StoreNum { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
        public decimal ExtPrice { get; set; }
    }
}
