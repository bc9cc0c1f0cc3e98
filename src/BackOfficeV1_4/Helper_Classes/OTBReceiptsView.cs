using System;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// One row of the OTBReceiptsView view read by SQL for the open-to-buy report: an item line with its date, amount and item codes.
    /// </summary>
    public class OTBReceiptsView
    {
        public string Category { get; set; }
        public string CategoryCode { get; set; }
        public string Department { get; set; }
        public long DepartmentCode { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public decimal ExtPrice { get; set; }
        public long ItemNum { get; set; }
        public DateTime SaleDate { get; set; }
        public string Sku { get; set; }
        public string SubCategory { get; set; }
        public long SubCategoryId { get; set; }
    }
}

