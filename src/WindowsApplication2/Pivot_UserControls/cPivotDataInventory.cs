using System;
using System.Collections.Generic;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One row of the inventory pivot: an item's stock at one store, valued at cost, average cost
    /// and price, with its markups and margin, its min/max surplus and (when given) what was
    /// received and sold of it this year and month.
    /// </summary>
    public class cPivotDataInventory
    {
        public cPivotDataInventory(InvStoreQuantity pQty) : this(pQty, pQty.Inventory) { }

        public cPivotDataInventory(InvStoreQuantity pQty, Inventory pItem)
        {
            Quantity = cConvert.ToDecimal(pQty.LocationOHQty);
            OnOrderQty = cConvert.ToDecimal(pQty.OnOrderQty);
            DefectiveQty = pQty.DefectiveQty;
            DemoQty = pQty.DemoQty;
            Min = pQty.Min;
            Max = pQty.Max;
            PriceStore = pQty.StorePrice;
            LastReceived = pQty.LastRcvd;
            LastSold = pQty.LastSold;
            StoreName = pQty.StoreName;
            Sku = pQty.Barcode;
            Description = pQty.Description;
            Size = pQty.Size;
            Attribute = pQty.Attribute;
            Cost = pQty.Cost;
            Price = pQty.Price;

            InvGroup group = pQty.InvGroup;
            if (group != null && !group.IsNullEntity)
            {
                RegionName = group.RegionName;
                if (string.IsNullOrEmpty(StoreName)) StoreName = group.DisplayName;
            }

            if (pItem != null && !pItem.IsNullEntity)
            {
                Sku = pItem.Sku ?? Sku;
                Description = pItem.Description ?? Description;
                Description2 = pItem.Description2; Description3 = pItem.Description3; Description4 = pItem.Description4;
                Size = pItem.Size ?? Size;
                Attribute = pItem.Attribute ?? Attribute;
                Attribute2 = pItem.Attribute2;
                Department = pItem.DepartmentName; Category = pItem.CategoryName; Subcategory = pItem.SubCategoryName;
                Vendor = pItem.VendorName; VendorAbvName = pItem.VendorAbvName; VendorItemNum = pItem.VendorItemNum;
                Brand = pItem.Brand; StyleDescription = pItem.StyleDescription;
                UDF1 = pItem.Udf1; UDF2 = pItem.Udf2; UDF3 = pItem.Udf3; UDF4 = pItem.Udf4; UDF5 = pItem.Udf5;
                Cost = cConvert.ToDecimal(pItem.Cost);
                AvgCost = cConvert.ToDecimal(pItem.AvgCost);
                Price = cConvert.ToDecimal(pItem.Price);
                InitialPrice = cConvert.ToDecimal(pItem.InitialPrice);
                MarkupCost = cConvert.ToDecimal(pItem.MarkupCost);
                PriceLevel1 = cConvert.ToDecimal(pItem.PriceLevel1);
                PriceLevel2 = cConvert.ToDecimal(pItem.PriceLevel2);
                PriceLevel3 = cConvert.ToDecimal(pItem.PriceLevel3);
                PriceLevel4 = cConvert.ToDecimal(pItem.PriceLevel4);
                PriceLevel5 = cConvert.ToDecimal(pItem.PriceLevel5);
            }
            // A store without its own price sells at the item's price.
            if (PriceStore == 0) PriceStore = Price;
            SkuDescription = Sku + " - " + Description;
            Dept_Cat_SubCat = Department + " / " + Category + " / " + Subcategory;
        }

        /// <summary>
        /// With the item's receivings this year (pRcvdYtd) and this month (pRcvdMtd) and its sales
        /// at this store (pSales).
        /// </summary>
        public cPivotDataInventory(InvStoreQuantity pQty, Inventory pItem, List<ReceivingDetail> pRcvdYtd, List<ReceivingDetail> pRcvdMtd, List<ReceiptDetail> pSales)
            : this(pQty, pItem)
        {
            foreach (ReceivingDetail d in pRcvdYtd) RcvdYTDQty += cConvert.ToDecimal(d.Quantity);
            foreach (ReceivingDetail d in pRcvdMtd) RcvdMTDQty += cConvert.ToDecimal(d.Quantity);
            foreach (ReceiptDetail d in pSales) SalesYTDQty += cConvert.ToDecimal(d.Quantity);
        }

        public string StoreName { get; set; }
        public string RegionName { get; set; }
        public string Sku { get; set; }
        public string SkuDescription { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        public string Subcategory { get; set; }
        public string Dept_Cat_SubCat { get; set; }
        public string Vendor { get; set; }
        public string VendorAbvName { get; set; }
        public string VendorItemNum { get; set; }
        public string Brand { get; set; }
        public string StyleDescription { get; set; }
        public string UDF1 { get; set; }
        public string UDF2 { get; set; }
        public string UDF3 { get; set; }
        public string UDF4 { get; set; }
        public string UDF5 { get; set; }
        public DateTime? LastReceived { get; set; }
        public DateTime? LastSold { get; set; }

        public decimal Quantity { get; set; }
        public decimal OnOrderQty { get; set; }
        public decimal DefectiveQty { get; set; }
        public decimal DemoQty { get; set; }
        public decimal Min { get; set; }
        public decimal Max { get; set; }
        /// <summary>Stock above the store's minimum (negative: below it).</summary>
        public decimal QtySurplusMin { get { return Quantity - Min; } }
        /// <summary>Stock above the store's maximum (negative: room left under it).</summary>
        public decimal QtySurplusMax { get { return Quantity - Max; } }
        public decimal RcvdYTDQty { get; set; }
        public decimal RcvdMTDQty { get; set; }
        public decimal SalesYTDQty { get; set; }

        public decimal Cost { get; set; }
        public decimal AvgCost { get; set; }
        public decimal MarkupCost { get; set; }
        public decimal Price { get; set; }
        public decimal PriceStore { get; set; }
        public decimal InitialPrice { get; set; }
        public decimal PriceLevel1 { get; set; }
        public decimal PriceLevel2 { get; set; }
        public decimal PriceLevel3 { get; set; }
        public decimal PriceLevel4 { get; set; }
        public decimal PriceLevel5 { get; set; }

        /// <summary>The stock at cost, at average cost, at the store's price and at the first price.</summary>
        public decimal ExtCost { get { return Cost * Quantity; } }
        public decimal AvgCostExt { get { return AvgCost * Quantity; } }
        public decimal ExtPrice { get { return PriceStore * Quantity; } }
        public decimal InitialPriceExt { get { return InitialPrice * Quantity; } }
        /// <summary>What the stock would earn at the store's price, and that as a fraction of the price.</summary>
        public decimal Margin { get { return ExtPrice - ExtCost; } }
        public decimal MarginPerc { get { return PriceStore == 0 ? 0 : Math.Round((PriceStore - Cost) / PriceStore, 4); } }
        /// <summary>The markup the item started with (first price over cost), in money for the stock and as a fraction.</summary>
        public decimal InitialMarkupExt { get { return InitialPriceExt - ExtCost; } }
        public decimal InitialMarkupPerc { get { return InitialPrice == 0 ? 0 : Math.Round((InitialPrice - Cost) / InitialPrice, 4); } }
        /// <summary>The markup kept at the item's current price, as a fraction of that price.</summary>
        public decimal MaintainedMarkup { get { return Price == 0 ? 0 : Math.Round((Price - Cost) / Price, 4); } }
    }
}
