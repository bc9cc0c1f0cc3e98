/*
 * Copies one InvStoreQuantity and its linked Inventory record into a detached object with the same
 * field names. Store-level values such as quantities, dates, min, max, store price and vendor
 * names go to top-level properties. A chosen subset of inventory fields goes into a nested
 * cStoreQtyInv. The constructor reads storeQty.Inventory many times, so that link must be set or
 * construction throws a NullReferenceException.
 */
namespace BackOfficeV1_4
{
	using System;
	using System.Dynamic;
	using Model;

    public class cStoreQty
    {
        public cStoreQty(InvStoreQuantity storeQty)
        {
            this.Attribute = storeQty.Attribute;
            this.Barcode = storeQty.Barcode;
            this.Category = storeQty.Category;
            // Cost is taken from the inventory record, not the store row, and the same value is
            // stored again in Inventory.Cost below.
            this.Cost = storeQty.Inventory.Cost;
            this.DefectiveQty = storeQty.DefectiveQty;
            this.DemoQty = storeQty.DemoQty;
            this.Department = storeQty.Department;
            this.Description = storeQty.Description;
            this.Description2 = storeQty.Description2;
            this.Description3 = storeQty.Description3;
            this.Description4 = storeQty.Description4;
            // The nested object must exist before its properties are assigned on the following
            // lines.
            this.Inventory = new cStoreQtyInv();
            this.Inventory.Attribute2 = storeQty.Inventory.Attribute2;
            this.Inventory.Cost = storeQty.Inventory.Cost;
            // The inventory's VendorItemNum is stored under the name DefaultVendorItemNum.
            this.Inventory.DefaultVendorItemNum = storeQty.Inventory.VendorItemNum;
            this.Inventory.Dep_Cat_Sub = storeQty.Inventory.Dep_Cat_Sub;
            this.Inventory.Inactive = storeQty.Inventory.Inactive;
            this.Inventory.Price = storeQty.Inventory.Price;
            this.Inventory.StyleDescription = storeQty.Inventory.StyleDescription;
            this.Inventory.Udf1 = storeQty.Inventory.Udf1;
            this.Inventory.Udf2 = storeQty.Inventory.Udf2;
            this.Inventory.Udf3 = storeQty.Inventory.Udf3;
            this.Inventory.Udf4 = storeQty.Inventory.Udf4;
            this.Inventory.Udf5 = storeQty.Inventory.Udf5;
            this.ItemNum = storeQty.ItemNum;
            this.LastRcvd = storeQty.LastRcvd;
            this.LastSold = storeQty.LastSold;
            this.LocationOHQty = storeQty.LocationOHQty;
            this.Max = storeQty.Max;
            this.Min = storeQty.Min;
            this.OnOrderQty = storeQty.OnOrderQty;
            // Price is the inventory base price, while the store-specific value is kept separately
            // in StorePrice.
            this.Price = storeQty.Inventory.Price;
            this.QtyRec = storeQty.QtyRec;
            this.Size = storeQty.Size;
            this.StoreName = storeQty.StoreName;
            this.StorePrice = storeQty.StorePrice;
            this.TotalQty = storeQty.TotalQty;
            this.VendorAbvName = storeQty.VendorAbvName;
            this.VendorName = storeQty.VendorName;
        }
        public string Attribute { get; set; }

        public string Barcode { get; set; }

        public string Category { get; set; }

        public decimal? Cost { get; set; }

        public long? DefectiveQty { get; set; }

        public long? DemoQty { get; set; }

        public string Department { get; set; }

        public string Description { get; set; }

        public string Description2 { get; set; }

        public string Description3 { get; set; }

        public string Description4 { get; set; }

        public cStoreQtyInv Inventory { get; set; }

        public long? ItemNum { get; set; }

        public DateTime? LastRcvd { get; set; }

        public DateTime? LastSold { get; set; }

        public long? LocationOHQty { get; set; }

        /// <summary>
        /// Min and Max are nullable decimals, unlike the long? quantity fields.
        /// </summary>
        public decimal? Max { get; set; }

        public decimal? Min { get; set; }

        public long? OnOrderQty { get; set; }

        public decimal? Price { get; set; }

        public long? QtyRec { get; set; }

        public string Size { get; set; }

        public string StoreName { get; set; }

        public decimal? StorePrice { get; set; }

        public long? TotalQty { get; set; }

        public string Udf1 { get; set; }

        public string Udf2 { get; set; }

        public string Udf3 { get; set; }

        public string Udf4 { get; set; }

        public string Udf5 { get; set; }

        public string VendorAbvName { get; set; }

        public string VendorName { get; set; }
    }

    /// <summary>
    /// Holds the inventory fields copied by the cStoreQty constructor. Every property is nullable
    /// or a string and stays unset when the object is created on its own.
    /// </summary>
    public class cStoreQtyInv
    {
        public cStoreQtyInv()
        {
        }

        public string Attribute2 {get; set;}

        public decimal? Cost {get; set;}

        public string DefaultVendorItemNum {get; set;}

        public string Dep_Cat_Sub {get; set;}

        public bool? Inactive {get; set;}

        public decimal? Price {get; set;}

        public string StyleDescription {get; set;}

        public string Udf1 {get; set;}

        public string Udf2 {get; set;}

        public string Udf3 {get; set;}

        public string Udf4 {get; set;}

        public string Udf5 {get; set;}
    }
}
