/*
 * Holds one inventory item as a flat, editable row for search results, copied from either an
 * Inventory entity or an InvSearchView row. The Inventory constructor and Update read the related
 * Departments, Categories and SubCategory descriptions and fall back to "" if that read throws.
 * The view constructor takes Department and Category as given and fills the fields the view lacks
 * with null, 0, false or "". Cost_Orig, Price_Orig and MSRP_Orig are set together with Cost, Price
 * and MSRP, so each pair matches until a caller changes the working value. Margin is computed on
 * each read rather than stored.
 */
using System;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cInventorySearch
    {
        /// <summary>
        /// Makes a blank search row. Text fields start as "" except SubCategory, which starts as
        /// null. Nullable numbers and dates start as null, flags as false, and ItemNum and
        /// CompanyQty as 0. AllowNormPo, LastRcvd and LastSold keep their null default.
        /// </summary>
        public cInventorySearch()
        {
            this.ItemNum = 0;
            this.Sku = "";
            this.Description = "";
            this.Description2 = "";
            this.Description3 = "";
            this.Description4 = "";
            this.Size = "";
            this.Attribute = "";
            this.Attribute2 = "";
            this.Department = "";
            this.Category = "";
            this.SubCategory = null;
            this.Cost = null;
            this.Cost_Orig = null;
            this.LastCost = null;
            this.AvgCost = null;
            this.Price = null;
            this.Price_Orig = null;
            this.PriceLevel1 = null;
            this.PriceLevel2 = null;
            this.PriceLevel3 = null;
            this.PriceLevel4 = null;
            this.PriceLevel5 = null;
            this.Min = null;
            this.Max = null;
            this.InitialPrice = null;
            this.Udf1 = null;
            this.Udf2 = null;
            this.Udf3 = null;
            this.Udf4 = null;
            this.Udf5 = null;
            this.MSRP = null;
            this.MSRP_Orig = null;
            this.Inactive = false;
            this.IsKit = false;
            this.IsPackage = false;
            this.CompanyQty = 0;
            this.CreateDate = null;
            this.InitialPriceLocked = false;
            this.IsTaxable = false;
            this.MarkupCost = null;
            this.Nondiscount = null;
            this.VendorName = "";
            this.VendorAbvName = "";
            this.VendorItemNum = "";
            this.IsNonInventory = false;
            this.Notes = "";
        }

        /// <summary>
        /// Copies the entity field by field; ItemNum is taken from the entity here and Update never
        /// changes it later.
        /// </summary>
        public cInventorySearch(Inventory pItem)
        {
            this.ItemNum= pItem.ItemNum;
            this.Sku= pItem.Sku;
            this.Description= pItem.Description;
            this.Description2= pItem.Description2;
            this.Description3= pItem.Description3;
            this.Description4= pItem.Description4;
            this.Size= pItem.Size;
            this.Attribute= pItem.Attribute;
            this.Attribute2= pItem.Attribute2;
            
            // Any exception while reading the related department, such as when no record is
            // linked, is swallowed and leaves Department as ""; Category and SubCategory below
            // follow the same rule.
            try {
                this.Department = pItem.Departments.Description;
            } catch {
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
            this.Cost= pItem.Cost;
            // Cost_Orig takes the same value as Cost, so the two start out equal.
            this.Cost_Orig= pItem.Cost;
            this.LastCost= pItem.LastCost;
            this.AvgCost= pItem.AvgCost;
            this.Price= pItem.Price;
            this.Price_Orig= pItem.Price;
            this.PriceLevel1= pItem.PriceLevel1;
            this.PriceLevel2= pItem.PriceLevel2;
            this.PriceLevel3= pItem.PriceLevel3;
            this.PriceLevel4= pItem.PriceLevel4;
            this.PriceLevel5= pItem.PriceLevel5;
            this.Min= pItem.Min;
            this.Max= pItem.Max;
            this.InitialPrice = pItem.InitialPrice;
            this.Udf1= pItem.Udf1;
            this.Udf2= pItem.Udf2;
            this.Udf3= pItem.Udf3;
            this.Udf4= pItem.Udf4;
            this.Udf5= pItem.Udf5;
            this.MSRP = pItem.Msrp;
            this.MSRP_Orig= pItem.Msrp;
            this.Inactive= pItem.Inactive;
            this.IsKit= pItem.IsKit;
            this.IsPackage= pItem.IsPackage;
            this.CompanyQty = pItem.CompanyQty;
            this.CreateDate= pItem.CreateDate;
            this.InitialPriceLocked= pItem.InitialPriceLocked;
            this.IsTaxable= pItem.IsTaxable;
            this.MarkupCost= pItem.MarkupCost;
            this.Nondiscount= pItem.Nondiscount;
            this.VendorName= pItem.VendorName;
            this.VendorAbvName = pItem.VendorAbvName;
            this.VendorItemNum= pItem.VendorItemNum;
            this.IsNonInventory= pItem.IsNonInventory;
            this.Notes= pItem.Notes;
            // AllowNormPo is left null by this constructor; only Update copies it from the entity.
            this.AllowNormPo = null;
        }

        /// <summary>
        /// Builds a row from the search view, which supplies fewer columns. LastCost, AvgCost,
        /// InitialPrice and MarkupCost become null; CompanyQty becomes 0; InitialPriceLocked and
        /// IsNonInventory become false; SubCategory, VendorAbvName and Notes become "".
        /// </summary>
        public cInventorySearch(InvSearchView pItem)
        {
            this.ItemNum= pItem.ItemNum;
            this.Sku= pItem.Sku;
            this.Description= pItem.Description;
            this.Description2= pItem.Description2;
            this.Description3= pItem.Description3;
            this.Description4= pItem.Description4;
            this.Size= pItem.Size;
            this.Attribute= pItem.Attribute;
            this.Attribute2= pItem.Attribute2;
            this.Department= pItem.Department;
            this.Category= pItem.Category;
            this.SubCategory = "";
            this.Cost= pItem.Cost;
            this.Cost_Orig= pItem.Cost;
            this.LastCost= null;
            this.AvgCost= null;
            this.Price= pItem.Price;
            this.Price_Orig= pItem.Price;
            this.PriceLevel1= pItem.PriceLevel1;
            this.PriceLevel2= pItem.PriceLevel2;
            this.PriceLevel3= pItem.PriceLevel3;
            this.PriceLevel4= pItem.PriceLevel4;
            this.PriceLevel5= pItem.PriceLevel5;
            this.Min= pItem.Min;
            this.Max= pItem.Max;
            this.InitialPrice = null;
            this.Udf1= pItem.Udf1;
            this.Udf2= pItem.Udf2;
            this.Udf3= pItem.Udf3;
            this.Udf4= pItem.Udf4;
            this.Udf5= pItem.Udf5;
            this.MSRP = pItem.Msrp;
            this.MSRP_Orig= pItem.Msrp;
            this.Inactive= pItem.Inactive;
            this.IsKit= pItem.IsKit;
            this.IsPackage= pItem.IsPackage;
            this.CompanyQty = 0;
            this.CreateDate= pItem.CreateDate;
            this.InitialPriceLocked = false;
            this.IsTaxable= pItem.IsTaxable;
            this.MarkupCost= null;
            this.Nondiscount= pItem.Nondiscount;
            // The view's Vendor column fills VendorName.
            this.VendorName = pItem.Vendor;
            this.VendorAbvName= "";
            this.VendorItemNum= pItem.VendorItemNum;
            this.IsNonInventory = false;
            this.Notes= "";
            this.AllowNormPo = null;
        }

        /// <summary>
        /// Refreshes the row in place from an entity and leaves ItemNum, LastRcvd and LastSold as
        /// they were. The related descriptions use the same fallback to "" as the Inventory
        /// constructor.
        /// </summary>
        public void Update(Inventory pItem)
        {
            this.Sku = pItem.Sku;
            this.Description = pItem.Description;
            this.Description2 = pItem.Description2;
            this.Description3 = pItem.Description3;
            this.Description4 = pItem.Description4;
            this.Size = pItem.Size;
            this.Attribute = pItem.Attribute;
            this.Attribute2 = pItem.Attribute2;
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
            // Resetting Cost_Orig here means Cost and Cost_Orig are equal again after Update, so
            // any earlier edit to Cost no longer shows as a difference. The same holds for Price
            // and MSRP below.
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
            // Unlike the Inventory constructor, this does not copy Notes, so it keeps its
            // earlier value.
            this.Udf5 = pItem.Udf5;
            this.MSRP = pItem.Msrp;
            this.MSRP_Orig = pItem.Msrp;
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
            // Update copies AllowNormPo, so after a refresh it can differ from the null set by the
            // constructors.
            this.AllowNormPo = pItem.AllowNormPo;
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
        /// <summary>
        /// None of the constructors or Update assign LastRcvd or LastSold, so they stay null unless
        /// a caller sets them.
        /// </summary>
        public System.DateTime? LastRcvd { get; set; }
        public System.DateTime? LastSold { get; set; }
        public decimal? InitialPrice { get; set; }
        public string Udf1 { get; set; }
        public string Udf2 { get; set; }
        public string Udf3 { get; set; }
        public string Udf4 { get; set; }
        public string Udf5 { get; set; }
        public bool? Inactive { get; set; }
        /// <summary>
        /// Price_Orig holds the price as last loaded from the source, while Price has its own
        /// setter and can be edited independently.
        /// </summary>
        public decimal? Price_Orig { get; set; }
        public decimal? Cost_Orig { get; set; }
        public decimal? MSRP { get; set; }
        public decimal? MSRP_Orig { get; set; }
        public bool? IsKit { get; set; }
        public bool? IsPackage { get; set; }
        /// <summary>
        /// Not nullable, unlike the other numeric fields; both the blank and the view constructors
        /// set it to 0.
        /// </summary>
        public decimal CompanyQty { get; set; }
        public DateTime? CreateDate { get; set; }
        public bool? InitialPriceLocked { get; set; }
        public bool? IsTaxable { get; set; }
        /// <summary>
        /// Computed on every read as Price minus Cost. Nullable subtraction gives null if either
        /// value is null: Price 12.50 and Cost 8.00 give 4.50, while Price 12.50 and Cost null give
        /// null. An overflow exception is logged at low severity and also yields null.
        /// </summary>
        public decimal? Margin
        {
            get
            {
                decimal? retVal = null;
                try
                {
                    retVal = Price - Cost;
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return retVal;
            }
        }
        public decimal? MarkupCost { get; set; }
        public bool? Nondiscount { get; set; }
        public string VendorName { get; set; }
        public string VendorAbvName { get; set; }
        public string VendorItemNum { get; set; }
        public bool? IsNonInventory { get; set; }
        public string Notes { get; set; }
        public bool? AllowNormPo { get; set; }
    }
}
