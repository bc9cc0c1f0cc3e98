/*
 * Holds two flat row types for sales reporting, one for receipt lines and one for sales-order
 * lines. Each is a set of auto-properties with no methods, validation or shared state. Nothing
 * computes one property from another, so values such as ExtPrice or RecTotal are whatever the
 * filler assigned. The two types overlap heavily but differ in the names and nullability of
 * similar columns, so data cannot be copied between them by name and type alone.
 */
using System;

namespace POS_HelperV1.ReportingModels
{
    /// <summary>
    /// One sold receipt line of the sales reporting view (receipt, item, store, associate and customer columns).
    /// </summary>
    public class _viewSales
    {
        /// <summary>
        /// Properties are in ordinal name order, capitals before lower case (CustZip comes before
        /// CustomerCode). The order gives no behaviour but tells where a new column belongs.
        /// </summary>
        public string AssociateName { get; set; }
        public string AssociateUsername { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public decimal? AvgCost { get; set; }
        public string Barcode { get; set; }
        public string Brand { get; set; }
        public string CashierName { get; set; }
        public string CashierUsername { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Cost and Price are non-nullable here, so a row where either was never set reads as 0,
        /// the same as a genuine zero. AvgCost and ExtCost are nullable and can carry absence as
        /// null.
        /// </summary>
        public decimal Cost { get; set; }
        public string CustAddress1 { get; set; }
        public string CustAddress2 { get; set; }
        public string CustCity { get; set; }
        public string CustEmail { get; set; }
        public string CustFax { get; set; }
        public string CustFirstName { get; set; }
        public string CustID { get; set; }
        public string CustLastName { get; set; }
        public DateTime? CustLastSaleDate { get; set; }
        public string CustMobile { get; set; }
        public string CustPhone { get; set; }
        public DateTime? CustSince { get; set; }
        public string CustState { get; set; }
        public string CustZip { get; set; }
        /// <summary>
        /// CustomerCode is long? here but long in _SalesOrderView, so a null here has no
        /// counterpart there, where an unset code reads as 0.
        /// </summary>
        public long? CustomerCode { get; set; }
        public string CustomerCompany { get; set; }
        public string CustomerName { get; set; }
        public string CustomerUdf1 { get; set; }
        public string CustomerUdf2 { get; set; }
        public string CustomerUdf3 { get; set; }
        public string CustomerUdf5 { get; set; }
        public string CustomerUdf6 { get; set; }
        public string CustomerUdf7 { get; set; }
        public string CustomerUdf8 { get; set; }
        /// <summary>
        /// There is no CustomerUdf4. The set here is CustomerUdf1 to 3, CustomerUdf5 to 8 and
        /// CustomerUdfF4, whereas _SalesOrderView uses CustUdf1 to CustUdf8, so no name-based copy
        /// pairs these columns.
        /// </summary>
        public string CustomerUdfF4 { get; set; }
        public string Department { get; set; }
        public string Dept_Cat_SubCat { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public decimal? ExtCost { get; set; }
        public decimal ExtPrice { get; set; }
        public long? Id { get; set; }
        public bool? Inactive { get; set; }
        public string InvDesc { get; set; }
        public bool? IsFlashItem { get; set; }
        public bool? IsTaxable { get; set; }
        public string Mappings { get; set; }
        public string Notes1 { get; set; }
        public string Notes2 { get; set; }
        public string Notes3 { get; set; }
        public string Notes4 { get; set; }
        public string NotesLong { get; set; }
        public decimal? OrigExtPrice { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Quantity is nullable while Price is not, so a product of the two needs the null case
        /// handled. With Price 5 and Quantity null, Price * Quantity gives null under C# lifted
        /// arithmetic, not 0.
        /// </summary>
        public decimal? Quantity { get; set; }
        public string RecDesc { get; set; }
        public decimal? RecDetTax { get; set; }
        public decimal? RecDiscPerc { get; set; }
        public decimal? RecHeaderTax { get; set; }
        public decimal? RecOrigPrice { get; set; }
        public decimal? RecTotal { get; set; }
        public DateTime? ReceiptDateTime { get; set; }
        public decimal? ReceiptDiscAmt { get; set; }
        public string ReceiptType { get; set; }
        /// <summary>
        /// RecordNum is long? here but long in _SalesOrderView. RecordNumFull is a separate string,
        /// and nothing here derives one from the other.
        /// </summary>
        public long? RecordNum { get; set; }
        public string RecordNumFull { get; set; }
        public string ReferalName { get; set; }
        public string RegionName { get; set; }
        public string Size { get; set; }
        public string Sku { get; set; }
        public string SkuDescription { get; set; }
        public string StoreName { get; set; }
        public string StyleDescription { get; set; }
        public string SubCategory { get; set; }
        public decimal? TotalRecQty { get; set; }
        /// <summary>
        /// TrackDate1 to TrackDate5, like Barcode, StoreName, ExtCost and TotalRecQty, exist only
        /// on this type and have no column to fill in _SalesOrderView.
        /// </summary>
        public DateTime? TrackDate1 { get; set; }
        public DateTime? TrackDate2 { get; set; }
        public DateTime? TrackDate3 { get; set; }
        public DateTime? TrackDate4 { get; set; }
        public DateTime? TrackDate5 { get; set; }
        public string Udf1 { get; set; }
        public string Udf2 { get; set; }
        public string Udf3 { get; set; }
        public string Udf4 { get; set; }
        public string Udf5 { get; set; }
        public string Vendor { get; set; }
        public string VendorAbvName { get; set; }
        public string VendorItemNum { get; set; }
        public string WkstName { get; set; }
    }

    /// <summary>
    /// One sales-order line of the sales-order reporting view (order, item, associate and customer columns).
    /// </summary>
    public class _SalesOrderView
    {
        public string AssociateName { get; set; }
        public string AssociateUsername { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public decimal? AvgCost { get; set; }
        public string Brand { get; set; }
        public string CashierName { get; set; }
        public string CashierUsername { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Cost and Price are nullable here, the reverse of _viewSales, where both are plain
        /// decimals. A null from this type cannot be stored there without choosing a default.
        /// </summary>
        public decimal? Cost { get; set; }
        public string CustAddress1 { get; set; }
        public string CustAddress2 { get; set; }
        public string CustCity { get; set; }
        public string CustCompany { get; set; }
        public string CustEmail { get; set; }
        public string CustFax { get; set; }
        public string CustFirstName { get; set; }
        /// <summary>
        /// CustId and CustCompany differ from _viewSales's CustID and CustomerCompany, so a
        /// case-sensitive name match finds neither pair.
        /// </summary>
        public string CustId { get; set; }
        public string CustLastName { get; set; }
        public DateTime? CustLastSaleDate { get; set; }
        public string CustMobile { get; set; }
        public string CustPhone { get; set; }
        public DateTime? CustSince { get; set; }
        public string CustState { get; set; }
        public string CustUdf1 { get; set; }
        public string CustUdf2 { get; set; }
        public string CustUdf3 { get; set; }
        public string CustUdf4 { get; set; }
        public string CustUdf5 { get; set; }
        public string CustUdf6 { get; set; }
        public string CustUdf7 { get; set; }
        public string CustUdf8 { get; set; }
        public string CustZip { get; set; }
        public long CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string Department { get; set; }
        public string Dept_Cat_SubCat { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string DisplayName { get; set; }
        public decimal? ExtPrice { get; set; }
        /// <summary>
        /// HeaderSubTotal, HeaderTax and HeaderTotal are separate stored values; nothing here
        /// checks that subtotal plus tax equals total.
        /// </summary>
        public decimal? HeaderSubTotal { get; set; }
        public decimal? HeaderTax { get; set; }
        public decimal? HeaderTotal { get; set; }
        public long? Id { get; set; }
        public bool? IsTaxable { get; set; }
        public string Mappings { get; set; }
        public string Notes1 { get; set; }
        public string Notes2 { get; set; }
        public string Notes3 { get; set; }
        public string Notes4 { get; set; }
        public string NotesLong { get; set; }
        public DateTime? OrderCompleteDate { get; set; }
        public decimal? OrigPrice { get; set; }
        public decimal? Price { get; set; }
        public decimal? Quantity { get; set; }
        /// <summary>
        /// RecDiscPerc, RecordNum and CustomerCode are non-nullable on this type, so an unset one
        /// reads as 0 rather than null, unlike the nullable ones of the same names on _viewSales.
        /// </summary>
        public decimal RecDiscPerc { get; set; }
        public long RecordNum { get; set; }
        public string RecordNumFull { get; set; }
        public string ReferalName { get; set; }
        public string RegionName { get; set; }
        public string Size { get; set; }
        public string Sku { get; set; }
        public string SkuDescription { get; set; }
        public string StyleDescription { get; set; }
        public string SubCategory { get; set; }
        public string Udf1 { get; set; }
        public string Udf2 { get; set; }
        public string Udf3 { get; set; }
        public string Udf4 { get; set; }
        public string Udf5 { get; set; }
        public string Vendor { get; set; }
        public string VendorAbvName { get; set; }
        public string VendorItemNum { get; set; }
        public string WkstName { get; set; }
    }
}
