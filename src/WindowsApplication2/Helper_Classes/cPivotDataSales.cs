/*
 * Holds one flat row of sales data as plain settable properties with no logic of its own. Whatever
 * fills the row sets each value, and nothing here derives one value from another. Text fields read
 * null until set, decimals read zero, bools read false, and the nullable numbers and dates read
 * null. Totals, margins and percentages are therefore only as consistent as the code that fills
 * them.
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One sold line (receipt, sales order or service order line) as the sales pivot shows it: the
    /// item and its descriptions, the store, cashier and associate, the customer, the amounts and
    /// margins, and the sale's date, week and kind.
    /// </summary>
    public class cPivotDataSales
    {
        public string Attribute { get; set; }
        public string CashierName { get; set; }
        public string CashierUsername { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Each amount here is stored as given: Cost, ExtCost, Price, ExtPrice, Margin and
        /// MarginPerc are not computed from Quantity or from each other, and an unset one reads
        /// zero rather than null.
        /// </summary>
        public decimal Cost { get; set; }
        /// <summary>
        /// Nullable, so a row that never gets a customer code keeps null instead of zero, which
        /// keeps "no customer" apart from a real code of zero.
        /// </summary>
        public long? CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string Department { get; set; }
        public string Description { get; set; }
        public string DetailType { get; set; }
        public decimal ExtCost { get; set; }
        public decimal ExtPrice { get; set; }
        public bool IsComplete { get; set; }
        public decimal Margin { get; set; }
        public decimal MarginPerc { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>
        /// Nullable like CustomerCode; RecordNumFull further down is a separate string and is not
        /// built from this value here.
        /// </summary>
        public long? RecordNum { get; set; }
        public string SaleType { get; set; }
        public string Size { get; set; }
        public string Sku { get; set; }
        public string StoreName { get; set; }
        public string Subcategory { get; set; }
        public string WkstName { get; set; }
        /// <summary>
        /// Two independent nullable dates; neither is filled from the other in this class, so each
        /// must be set on its own.
        /// </summary>
        public DateTime? SaleDate2 { get; set; }
        public DateTime? SaleDate { get; set; }
        public decimal Tax { get; set; }
        /// <summary>
        /// Not computed from ExtPrice and Tax here; the filler must keep the three in step if they
        /// are shown side by side.
        /// </summary>
        public decimal TotalWithTax { get; set; }
        public string Vendor { get; set; }
        public string CustomerId { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerAddress1 { get; set; }
        public string CustomerAddress2 { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerState { get; set; }
        public string CustomerZip { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerMobile { get; set; }
        public string CustomerFax { get; set; }
        public string CustomerEmail { get; set; }
        public DateTime? CustomerSince { get; set; }
        public DateTime? CustomerLastSaleDate { get; set; }
        /// <summary>
        /// Discount amount and DiscountPerc below are stored separately, so one does not follow
        /// when the other changes.
        /// </summary>
        public decimal DiscountAmount { get; set; }
        public decimal OrigExtPrice { get; set; }
        public decimal OrigPrice { get; set; }
        public string SaleCouponName { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Notes1 { get; set; }
        public string Notes2 { get; set; }
        public string Notes3 { get; set; }
        public string Notes4 { get; set; }
        public string NotesLong { get; set; }
        public string UDF1 { get; set; }
        public string UDF2 { get; set; }
        public string RecordNumFull { get; set; }
        public string VendorAbvName { get; set; }
        public string VendorItemNum { get; set; }
        public string Dept_Cat_SubCat { get; set; }
        public decimal AvgPrice { get; set; }
        public decimal AvgCost { get; set; }
        public string StyleDescription { get; set; }
        public string SkuDescription { get; set; }
        public string AssociateName { get; set; }
        public string AssociateUsername { get; set; }
        public decimal DiscountPerc { get; set; }
        public bool IsFlashItem { get; set; }
        /// <summary>
        /// A string and not derived from SaleDate here, so any sort on it is by text rather than by
        /// date.
        /// </summary>
        public string SaleWeek { get; set; }
        public string Attribute2 { get; set; }
        public string UDF3 { get; set; }
        public string UDF4 { get; set; }
        public string UDF5 { get; set; }
        public string RegionName { get; set; }
        public string ReferalName { get; set; }
        public decimal InitialMarkupExt { get; set; }
        public decimal InitialMarkupPerc { get; set; }
        public decimal MaintainedMarkup { get; set; }
        public decimal InitialPriceAdj { get; set; }
        public decimal InitialPriceExt { get; set; }
        public string TenderType { get; set; }
        public decimal OnHandQty { get; set; }
        /// <summary>
        /// Independent of Tax: a row may carry a nonzero Tax whatever this flag says, since nothing
        /// here ties them together.
        /// </summary>
        public bool isTaxable { get; set; }
        public string CustomerUdf1 { get; set; }
        public string CustomerUdf2 { get; set; }
        public string CustomerUdf3 { get; set; }
        public string CustomerUdf4 { get; set; }
        public string CustomerUdf5 { get; set; }
        public string CustomerUdf6 { get; set; }
        public string CustomerUdf7 { get; set; }
        public string CustomerUdf8 { get; set; }
        public string CustomerCompany { get; set; }
        public string Brand { get; set; }
    }
}
