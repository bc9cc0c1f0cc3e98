using System;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// One row of the SalesOrderView view: a sales-order line with its order, item and store
    /// details, as the reports' SQL queries read it.
    /// </summary>
    public class SalesOrderView
    {
        public long InvGroupId { get; set; }
        public string DisplayName { get; set; }
        public long SONum { get; set; }
        public DateTime? OrderDate { get; set; }
        public decimal? SubTotal { get; set; }
        public decimal? ReceiptDiscAmt { get; set; }
        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string CategoryCode { get; set; }
        public string Category { get; set; }
        public long DepartmentCode { get; set; }
        public string Department { get; set; }
        public string Vendor { get; set; }
        public string VendorCode { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? Price { get; set; }
        public decimal? OrigPrice { get; set; }
        public decimal? ExtPrice { get; set; }
        public decimal? DiscPerc { get; set; }
        public decimal? Cost { get; set; }
    }
}
