/*
 * Holds a flat snapshot of a Model.Inventory item for search use. The constructor and Update copy
 * the same set of fields. Both replace the department, category and subcategory objects with their
 * Description text, falling back to an empty string when that read throws. Update refreshes
 * everything except ItemNum, so the object keeps its identity while its values follow a newer copy
 * of the item. Price, Cost and MSRP are each stored twice, in a working property and an _Orig
 * property, so the two match after either call. Margin is recomputed from Price and Cost on every
 * read.
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
  public class cInventorySearch
    {
        /// <summary>
        /// pItem must not be null, because every assignment dereferences it.
        /// </summary>
        public cInventorySearch(Model.Inventory pItem)
        {
            this.ItemNum = pItem.ItemNum;
            this.Sku = pItem.Sku;
            this.Description = pItem.Description;
            this.Description2 = pItem.Description2;
            this.Description3 = pItem.Description3;
            this.Description4 = pItem.Description4;
            this.Size = pItem.Size;
            this.Attribute = pItem.Attribute;
            this.Attribute2 = pItem.Attribute2;

            // Any exception while reading the description, such as a null Departments reference,
            // is swallowed and leaves an empty string, so a missing lookup never stops the item
            // from loading.
            try
            {
                this.Department = pItem.Departments.Description;
            }
            catch
            {
                this.Department = "";
            }
            try
            {
                this.Category = pItem.Categories.Description;
            }
            catch
            {
                this.Category = "";
            }
            try
            {
                this.SubCategory = pItem.SubCategory.Description;
            }
            catch
            {
                this.SubCategory = "";
            }

            this.Cost = pItem.Cost;
            // Cost_Orig takes the same value as Cost, giving a baseline against which later edits
            // to Cost can be compared.
            this.Cost_Orig = pItem.Cost;
            this.LastCost = pItem.LastCost;
            this.AvgCost = pItem.AvgCost;
            this.Price = pItem.Price;
            // As with Cost, Price_Orig starts equal to Price.
            this.Price_Orig = pItem.Price;
            this.PriceLevel1 = pItem.PriceLevel1;
            this.PriceLevel2 = pItem.PriceLevel2;
            this.PriceLevel3 = pItem.PriceLevel3;
            this.PriceLevel4 = pItem.PriceLevel4;
            this.PriceLevel5 = pItem.PriceLevel5;
            this.Min = pItem.Min;
            this.Max = pItem.Max;
            this.InitialPrice = pItem.InitialPrice;
            this.Udf1 = pItem.Udf1;
            this.Udf2 = pItem.Udf2;
            this.Udf3 = pItem.Udf3;
            this.Udf4 = pItem.Udf4;
            this.Udf5 = pItem.Udf5;
            this.MSRP = pItem.MSRP;
            // MSRP_Orig starts equal to MSRP, the third working and baseline pair.
            this.MSRP_Orig = pItem.MSRP;

            this.Inactive = pItem.Inactive;
            this.IsKit = pItem.IsKit;
            this.IsPackage = pItem.IsPackage;
            this.CompanyQty = pItem.CompanyQty;
            this.CreateDate = pItem.CreateDate;
            this.InitialPriceLocked = pItem.InitialPriceLocked;
            this.IsTaxable = pItem.IsTaxable;
            this.MarkupCost = pItem.MarkupCost;
            this.Nondiscount = pItem.Nondiscount;
            this.VendorName = pItem.VendorName;
            this.VendorAbvName = pItem.VendorAbvName;
            this.VendorItemNum = pItem.VendorItemNum;
            this.IsNonInventory = pItem.IsNonInventory;
        }

        /// <summary>
        /// Call with the item this object already mirrors, because ItemNum is not reassigned.
        /// Passing a different item leaves the old ItemNum beside the new item's values. The _Orig
        /// properties are overwritten too, so any edits made to Price, Cost or MSRP since the last
        /// load become the new baseline.
        /// </summary>
        public void Update(Model.Inventory pItem)
        {
            this.Sku = pItem.Sku;
            this.Description = pItem.Description;
            this.Description2 = pItem.Description2;
            this.Description3 = pItem.Description3;
            this.Description4 = pItem.Description4;
            this.Size = pItem.Size;
            this.Attribute = pItem.Attribute;
            this.Attribute2 = pItem.Attribute2;

            // The same guarded lookups as the constructor, so a relation that has become null
            // after reloading turns into an empty string rather than an exception.
            try
            {
                this.Department = pItem.Departments.Description;
            }
            catch
            {
                this.Department = "";
            }
            try
            {
                this.Category = pItem.Categories.Description;
            }
            catch
            {
                this.Category = "";
            }
            try
            {
                this.SubCategory = pItem.SubCategory.Description;
            }
            catch
            {
                this.SubCategory = "";
            }

            this.Cost = pItem.Cost;
            this.Cost_Orig = pItem.Cost;
            this.LastCost = pItem.LastCost;
            this.AvgCost = pItem.AvgCost;
            this.Price = pItem.Price;
            this.Price_Orig = pItem.Price;
            this.PriceLevel1 = pItem.PriceLevel1;
            this.PriceLevel2 = pItem.PriceLevel2;
            this.PriceLevel3 = pItem.PriceLevel3;
            this.PriceLevel4 = pItem.PriceLevel4;
            this.PriceLevel5 = pItem.PriceLevel5;
            this.Min = pItem.Min;
            this.Max = pItem.Max;
            this.InitialPrice = pItem.InitialPrice;
            this.Udf1 = pItem.Udf1;
            this.Udf2 = pItem.Udf2;
            this.Udf3 = pItem.Udf3;
            this.Udf4 = pItem.Udf4;
            this.Udf5 = pItem.Udf5;
            this.MSRP = pItem.MSRP;
            this.MSRP_Orig = pItem.MSRP;

            this.Inactive = pItem.Inactive;
            this.IsKit = pItem.IsKit;
            this.IsPackage = pItem.IsPackage;
            this.CompanyQty = pItem.CompanyQty;
            this.CreateDate = pItem.CreateDate;
            this.InitialPriceLocked = pItem.InitialPriceLocked;
            this.IsTaxable = pItem.IsTaxable;
            this.MarkupCost = pItem.MarkupCost;
            this.Nondiscount = pItem.Nondiscount;
            this.VendorName = pItem.VendorName;
            this.VendorAbvName = pItem.VendorAbvName;
            this.VendorItemNum = pItem.VendorItemNum;
            this.IsNonInventory = pItem.IsNonInventory;
        }

        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        public string SubCategory { get; set; }

        public decimal? Cost { get; set; }
        public decimal? Price { get; set; }
        public decimal? LastCost { get; set; }
        public decimal? AvgCost { get; set; }
        public decimal? PriceLevel1 { get; set; }
        public decimal? PriceLevel2 { get; set; }
        public decimal? PriceLevel3 { get; set; }
        public decimal? PriceLevel4 { get; set; }
        public decimal? PriceLevel5 { get; set; }
        public int? Min { get; set; }
        public int? Max { get; set; }
        public DateTime? LastRcvd { get; set; }
        public DateTime? LastSold { get; set; }
        public decimal? InitialPrice { get; set; }
        public string Udf1 { get; set; }
        public string Udf2 { get; set; }
        public string Udf3 { get; set; }
        public string Udf4 { get; set; }
        public string Udf5 { get; set; }

        public bool? Inactive { get; set; }
        /// <summary>
        /// Both the constructor and Update set this equal to Price, and this class never changes it
        /// elsewhere. Comparing it with Price therefore shows whether Price was edited since the
        /// last load.
        /// </summary>
        public decimal? Price_Orig { get; set; }
        public decimal? Cost_Orig { get; set; }
        public decimal? MSRP { get; set; }
        public decimal? MSRP_Orig { get; set; }
        public bool? IsKit { get; set; }
        public bool? IsPackage { get; set; }
        /// <summary>
        /// Unlike most numeric fields here, CompanyQty is a plain decimal, so it always holds a
        /// number; its default is 0.
        /// </summary>
        public decimal CompanyQty { get; set; }
        public DateTime? CreateDate { get; set; }
        public bool? InitialPriceLocked { get; set; }
        public bool? IsTaxable { get; set; }
        /// <summary>
        /// This property is read-only and derived, so it cannot drift from Price and Cost. Lifted
        /// decimal subtraction gives null when either operand is null. For example, Price 10.00 and
        /// Cost 6.50 give 3.50, while Price 10.00 and Cost null give null.
        /// </summary>
        public decimal? Margin
        {
            get
            {
                // Starting from null means the catch path returns null. That path would only be
                // reached by an exception from the subtraction, such as an OverflowException for
                // decimal values at the ends of their range.
                decimal? _rc1 = null;
                try { _rc1 = this.Price - this.Cost; }
                catch { }
                return _rc1;
            }
        }
        public decimal? MarkupCost { get; set; }
        public bool? Nondiscount { get; set; }
        public string VendorName { get; set; }
        public string VendorAbvName { get; set; }
        public string VendorItemNum { get; set; }
        public bool? IsNonInventory { get; set; }
    }
}
