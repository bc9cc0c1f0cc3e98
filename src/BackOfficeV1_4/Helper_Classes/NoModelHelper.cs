/*
 * Plain classes that carry rows for daily sales, receipt lines, per-location item quantities,
 * inventory, receiving and purchase order summaries without an entity model. They hold only
 * auto-properties, plus a few read-only values that are computed from those properties on each
 * read, and none of the classes calls another. Dapper, which is imported here, fills classes like
 * these by matching query column names to settable property names. The computed members are the
 * customer names, the full receipt number, the discount-adjusted subtotal and price, and the
 * quantity still due.
 */
using Dapper;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Linq.Expressions;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Has no members beyond an empty constructor and keeps no state.
    /// </summary>
    internal class NoModelHelper
    {
        public NoModelHelper()
        {
        }
    }
    /// <summary>
    /// Daily Sales does not have a mapped model. 
    /// </summary>
    public class DailySalesView
    {
        public long Id { get; set; }
        public long? ChargeId { get; set; }
        public string LocationId { get; set; }
        public long ReceiptNum { get; set; }
        public DateTime ReceiptDateTime { get; set; }
        public decimal? Tax { get; set; }
        public decimal? SubTotal { get; set; }
        /// <summary>
        /// Total, like CostOfGoodsSold, cannot be null, while Tax, SubTotal, Amount and
        /// ReceiptDiscAmt can; SubTotalAdj reads a missing SubTotal or ReceiptDiscAmt as zero.
        /// </summary>
        public decimal Total { get; set; }
        public long? CreatedBy { get; set; }
        public string TenderType { get; set; }
        public decimal? Amount { get; set; }
        public long InvGroupId { get; set; }
        public string DisplayName { get; set; }
        public long? ReceiptType { get; set; }
        public bool? IsTaxInclusive { get; set; }
        public long? CompanyCode { get; set; }
        public decimal? ReceiptDiscAmt { get; set; }
        public string OfflineCardType { get; set; }
        public long? TenderId { get; set; }
        public string CardType { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// String concatenation treats a null part as empty, so a missing first or last name leaves
        /// the other name with a leading or trailing space, and if both are missing the result is a
        /// single space.
        /// </summary>
        public string CustomerName { get { return this.FirstName + " " + this.LastName; } }
        public string StoreNum { get; set; }
        /// <summary>
        /// Needs StoreNum to be set, because Trim is called on it and a null value makes the getter
        /// throw; StoreNum "12 " with ReceiptNum 345 reads "12 - 345".
        /// </summary>
        public string ReceiptNumFull { get { return this.StoreNum.Trim() + " - " + this.ReceiptNum.ToString(); } }
        public decimal CostOfGoodsSold { get; set; }
        public DateTime DateTime { get; set; }
        public string UserName { get; set; }
        public string Reason { get; set; }

        /// <summary>
        /// Net subtotal after the receipt discount, with tax taken out when prices include tax; a
        /// missing subtotal or discount counts as zero and a missing tax-inclusive flag counts as
        /// false.
        /// </summary>
        public decimal SubTotalAdj
        {
            get
            {
                decimal subTotalAdj = default(decimal);
                try
                {
                    subTotalAdj = this.SubTotal ?? 0.0m;
                    subTotalAdj = subTotalAdj - ( this.ReceiptDiscAmt ?? 0.0m );
                    if (this.IsTaxInclusive ?? false)
                    {
                        // For example, SubTotal 100, discount 10 and inclusive tax 8 give 82.
                        // Tax.Value throws when Tax is null on a tax-inclusive receipt, and that
                        // sends control to the fallback below.
                        subTotalAdj -= this.Tax.Value;
                    }
                }
                catch
                {
                    // The fallback returns the raw SubTotal with no discount or tax removed, so
                    // the same receipt with a null Tax reads 100. If SubTotal is also null, the
                    // inner catch keeps the value already computed, which is minus the discount.
                    try
                    {
                        subTotalAdj = this.SubTotal.Value;
                    }
                    catch
                    {
                    }
                }
                return subTotalAdj;
            }
        }
    }
    /// <summary>
    /// Flat record for one receipt line, carrying item, category, vendor, store, customer and
    /// receipt-level fields together; the four DateTime? properties are its only nullable value
    /// types.
    /// </summary>
    public class ReceiptsView
    {
        public long ID { get; set; }
        public long ReceiptNum { get; set; }
        public long ItemNum { get; set; }
        public long CompanyCode { get; set; }
        public string Sku { get; set; }
        public string CategoryCode { get; set; }
        public string VendorCode { get; set; }
        public string InvDesc { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public decimal Cost { get; set; }
        public bool Inactive { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public long DepartmentCode { get; set; }
        public string Brand { get; set; }
        public string Barcode { get; set; }
        public string RecDesc { get; set; }
        public decimal ExtPrice { get; set; }
        public decimal ExtPriceAdj { get; set; }
        /// <summary>
        /// Spreads the receipt-level discount over this line in proportion to its share of the
        /// subtotal, then rounds to two places using decimal.Round's default round-half-to-even
        /// rule. For example, Price 30, SubTotal 120 and ReceiptDiscAmt 12 give a ratio of 0.25, an
        /// adjustment of 3 and a result of 27.00. A zero or negative discount returns Price without
        /// rounding.
        /// </summary>
        public decimal PriceAdj
        {
            get
            {
                if(ReceiptDiscAmt > 0)
                {
                    // A positive discount with a SubTotal of zero makes this division throw
                    // DivideByZeroException.
                    decimal ratio = this.Price / this.SubTotal;
                    decimal adj = this.ReceiptDiscAmt * ratio;

                    decimal newPrice = this.Price - adj;
                    return decimal.Round(newPrice, 2);
                }
                else
                    return this.Price;

            }
        }

        public string LocationId { get; set; }
        public decimal OrigPrice { get; set; }
        public DateTime? ReceiptDateTime { get; set; }
        public DateTime? LastSold { get; set; }
        public DateTime? LastRcvd { get; set; }
        public decimal AvgCost { get; set; }
        public bool isFlashItem { get; set; }
        public bool isWebItem { get; set; }
        public String StoreNum { get; set; }
        public String StoreName { get; set; }
        public String Vendor { get; set; }
        public String SubCategory { get; set; }
        public String Category { get; set; }
        public String Department { get; set; }
        public long SubCatgId { get; set; }
        public long Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal SubTotal { get; set; }
        /// <summary>
        /// Whole-receipt discount that PriceAdj shares out across the lines; only values above zero
        /// change the price.
        /// </summary>
        public decimal ReceiptDiscAmt { get; set; }
        public long ReceiptType { get; set; }
        public long VoidBy { get; set; }
        public DateTime? VoidTime { get; set; }
        public string VoidReason { get; set; }
        public string UserName { get; set; }
        public long EmployeeId { get; set; }
        public decimal Tax { get; set; }
        public decimal DiscPerc { get; set; }
        public long InvGroupId { get; set; }
        public string MfgPartNum { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Joins the names the same way as DailySalesView does, with a null part read as empty.
        /// </summary>
        public string CustomerName { get { return this.FirstName + " " + this.LastName; } }
        public bool isTaxInclusive { get; set; }
        public long CreatedBy { get; set; }
        public decimal Total { get; set; }
        public DateTime ModifyDate { get; set; }
        public bool isARPayment { get; set; }
        public long TotalRecQty { get; set; }
        public decimal FullExtPrice { get; set; }
        public decimal RecCost { get; set; }
    }
    /// <summary>
    /// Quantity record for one item at one location: on-hand and on-order counts, an inactive flag,
    /// company code and modify date, held in a plain class with no IdeaBlade base type.
    /// </summary>
    public class InvStoreQuantityWithoutIdeaBlade
    {

        public long ID { get; set; }
        public long InvGroupId { get;  set; }
        public string LocationId { get;  set; }
        public long ItemNum { get;  set; }
        public long LocationOHQty { get;  set; }
        public bool Inactive { get;  set; }
        public long CompanyCode { get;  set; }
        public DateTime ModifyDate { get;  set; }
        public long OnOrderQty { get;  set; }
    }
    /// <summary>
    /// Flat inventory record that mixes item descriptions, five price levels plus initial and store
    /// prices, per-location quantities such as on-hand, on-order, reserved and defective, and
    /// category, vendor and department names with their inactive flags.
    /// </summary>
    public class InvView
    {
        public long ID { get; set; }
        public long InvGroupId { get; set; }
        public long ItemNum { get; set; }
        public long CompanyCode { get; set; }
        public string Sku { get; set; }
        public string CategoryCode { get; set; }
        public string VendorCode { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public decimal Cost { get; set; }
        public decimal Price { get; set; }
        public bool Inactive { get; set; }
        public string VendorItemNum { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public string UDF1 { get; set; }
        public string UDF2 { get; set; }
        public string UDF3 { get; set; }
        public string UDF4 { get; set; }
        public string UDF5 { get; set; }
        public string Brand { get; set; }
        public string DisplayName { get; set; }
        public long LocationOHQty { get; set; }
        public decimal Min { get; set; }
        public decimal Max { get; set; }
        public long DemoQty { get; set; }
        public long PhysCount { get; set; }
        public long OnOrderQty { get; set; }
        public long ComTransferQty { get; set; }
        public long TempQty { get; set; }
        public long LastRcvdQty { get; set; }
        public long DefectiveQty { get; set; }
        public long RsvdQty { get; set; }
        public decimal InitialPrice { get; set; }
        public decimal PriceLevel1 { get; set; }
        public decimal PriceLevel2 { get; set; }
        public decimal PriceLevel3 { get; set; }
        public decimal PriceLevel4 { get; set; }
        public decimal PriceLevel5 { get; set; }
        public decimal StorePrice { get; set; }
        public DateTime LastRcvd { get; set; }
        public DateTime LastSold { get; set; }
        public string RegionName { get; set; }
        public string Department { get; set; }
        public string Vendor { get; set; }
        public string VendorAbvName { get; set; }
        public decimal AvgCost { get; set; }
        public string Category { get; set; }
        public string SubCategory { get; set; }
        public long SubCategoryId { get; set; }
        public bool isWebItem { get; set; }
        public bool isWebOnly { get; set; }
        public bool QuantityInactive { get; set; }
        public bool CatgInactive { get; set; }
        public bool VendInactive { get; set; }
        public long DeptCode { get; set; }
        public string ItemLoc1 { get; set; }
        public string ItemLoc2 { get; set; }
        public string ItemLoc3 { get; set; }
        public string ItemLoc4 { get; set; }

        public string ItemLoc5 { get; set; }

        public string ItemLoc6 { get; set; }
        public string MfgPartNum { get; set; }
    }
    /// <summary>
    /// Summary of one received item line: receiving number, date and quantity, together with item,
    /// category, vendor, department and store details; ReceiveDateTime is its only nullable value
    /// property.
    /// </summary>
    public class ReceivingViewInvSumm
    {
        public long Id { get; set; }
        public DateTime? ReceiveDateTime { get; set; }  //DateRcvd
        public long Quantity { get; set; }  //QtyRcvd
        public long ReceivingNum { get; set; }  //ReceivingNum
        public long InvGroupId { get; set; }    
        public long ItemNum { get; set; }   
        public string Sku { get; set; } //Sku
        public string Description { get; set; } //Desc
        public string Description2 { get; set; }    //Desc
        public string Description3 { get; set; }    //Desc
        public string Description4 { get; set; }    //Desc
        public decimal Cost { get; set; } //UnitCost
        public string Size { get; set; }     //Size
        public string Attribute { get; set; } //Attribute
        public string Attribute2 { get; set; } //Attribute2
        public long CompanyCode { get; set; }   
        public long DepartmentCode { get; set; }    //DepartmentCode
        public string Department { get; set; }     //Department
        public string CategoryCode { get; set; }     //CategoryCode
        public string Category { get; set; }    //Category
        public string VendorCode { get; set; }  //VendorCode
        public string Vendor { get; set; }  //Vendor
        public long SubCategoryId { get;  set; } //SubCategoryId
        public string SubCategory { get; set; }  //SubCat
        public string StoreName { get; set; }
        public decimal Price { get; set; }
    }
    /// <summary>
    /// Summary of one purchase order detail line together with its item, category, vendor,
    /// department and store fields.
    /// </summary>
    public class PurchasingInvSumm
    {
        public long ID { get; set; }  //ItemNum      
        public long PONum { get; set; }//PurchaseOrderDetail
        public long Quantity { get; set; }//Quantity
        public decimal Cost { get; set; }//Cost
        public string VendorCode { get; set; }//Vend
        public string Vendor { get; set; }//Vend
        public long ItemNum { get; set; }//Inventory
        public long CompanyCode { get; set; }//Inventory
        public string Description { get; set; }//Inventory
        public string Description2 { get; set; }//Inventory
        public string Description3 { get; set; }//Inventory
        public string Description4 { get; set; }//Inventory
        public string CategoryCode { get; set; }//Cat
        public string Category { get; set; }//Cat
        public string SubCategory { get; set; }//Cat
        public long DepartmentCode { get; set; }//Dept
        public string Department { get; set; }//Dept
        public long InvGroupId { get; set; }//Inventory
        public long SubCategoryId { get; set; }//Inventory
        public string Size { get; set; }//Inventory
        public string Attribute { get; set; }//Inventory
        public string Attribute2 { get; set; }//Inventory
        public long QtyFullfiled { get; set; }//PurchaseOrderDetail
        public DateTime OrderDateTime { get; set; }//PurchaseOrderDetail
        public string Status { get; set; }//PurchaseOrderDetail
        public string Sku { get; set; }//Inventory
        public string DisplayName { get; set; }//Inventory
        public DateTime CreateDate { get; set; }//PurchaseOrderDetail
        public DateTime CancelDate { get; set; }//PurchaseOrderDetail
        public string UDF1 { get; set; }//Inventory
        public string UDF2 { get; set; }//Inventory
        public string UDF3 { get; set; }//Inventory
        public string UDF4 { get; set; }//Inventory
        public string UDF5 { get; set; }//Inventory
        public string StoreNum { get; set; }//Inventory
        public DateTime ModifyDate { get; set; }//PurchaseOrderDetail
        public decimal Price { get; set; }//Inventory
        /// <summary>
        /// Quantity still outstanding on the order line; for example, 10 ordered with 4 fulfilled
        /// gives 6. It goes negative when more was fulfilled than ordered.
        /// </summary>
        public decimal QtyDue { get { return this.Quantity - this.QtyFullfiled; } }
    }
}
