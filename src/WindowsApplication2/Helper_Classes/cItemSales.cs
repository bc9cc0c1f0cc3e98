/*
 * Accumulates sales totals for one inventory item. An instance is built from an Inventory record,
 * copying identity, classification, vendor and unit price and cost, and AddQtySold is then called
 * repeatedly to add quantities, extended amounts and a running average price. The two AddQtySold
 * overloads compute ExtPrice differently: the decimal one recomputes it from the unit price, and
 * the receipt one sums actual extended prices. A call to the decimal overload therefore replaces
 * whatever the receipt overload had summed.
 */
using System;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cItemSales
    {
        private string deptname;
        private string catgname;
        private string subcatgname;
        private string itemname;
        private string sku;
        private string storename;
        private string vendorname;
        private string vendorcode;
        
        private decimal quantity;
        private decimal price;
        private decimal cost;
        private decimal extprice;
        private decimal extcost;
        private decimal avgprice;
        private Int64 itemnum;
        private Int64 invgroupid;

        /// <summary>
        /// vendorname and vendorcode are not assigned here and stay null. The value -1 marks the
        /// item number and inventory group as unset.
        /// </summary>
        public cItemSales()
        {
            this.itemnum = -1;
            this.sku = "";
            this.deptname = "";
            this.catgname = "";
            this.subcatgname = "";
            this.itemname = "";
            this.quantity = 0;
            this.price = 0;
            this.cost = 0;
            this.extprice = 0;
            this.extcost = 0;
            this.avgprice = 0;
            this.invgroupid = -1;
            this.storename = "";
        }

        public cItemSales(Inventory aItem)
        {
            this.itemnum = aItem.ItemNum;
            this.sku = aItem.Sku;
            this.itemname = aItem.Description;
            this.deptname = aItem.DeptName;
            this.catgname = aItem.CategoryName;
            this.subcatgname = aItem.SubCategoryName;
            //since inventory price and cost is System.Nullable...
            if (aItem.Price.HasValue) this.price = aItem.Price.Value;
            if (aItem.Cost.HasValue) this.cost = aItem.Cost.Value;
            this.quantity = 0;
            this.extprice = 0;
            this.extcost = 0;
            this.avgprice = 0;
            // The group and store stay unset until a receipt detail with a location is added.
            this.invgroupid = -1;
            this.storename = "";
            this.vendorname = aItem.VendorName;
            this.vendorcode = aItem.VendorCode;
        }

        public Int64 ItemNum
        {
            get { return this.itemnum; }
            set { this.itemnum = value; }
        }

        public string Sku
        {
            get { return this.sku; }
            set { this.sku = value; }
        }

        public string ItemName
        {
            get { return this.itemname; }
            set { this.itemname = value; }
        }

        public string Department
        {
            get { return this.deptname; }
            set { this.deptname = value; }
        }

        public string Category
        {
            get { return this.catgname; }
            set { this.catgname = value; }
        }

        public string SubCategory
        {
            get { return this.subcatgname; }
            set { this.subcatgname = value; }
        }

        public decimal Quantity
        {
            get { return this.quantity; }
            set { this.quantity = value; }
        }

        public decimal Price
        {
            get { return this.price; }
            set { this.price = value; }
        }

        public decimal ExtPrice
        {
            get { return this.extprice; }
            set { this.extprice = value; }
        }

        public decimal AvgPrice
        {
            get { return this.avgprice; }
            set { this.avgprice = value; }
        }

        public string StoreName
        {
            get { return this.storename; }
            set { this.storename = value; }
        }

        public Int64 InvGroupId
        {
            get { return this.invgroupid; }
            set { this.invgroupid = value; }
        }

        public string VendorCode
        {
            get { return this.vendorcode; }
            set { this.vendorcode = value; }
        }

        public string VendorName
        {
            get { return this.vendorname; }
            set { this.vendorname = value; }
        }

        /// <summary>
        /// Totals are recomputed rather than added: with price 2.50 and quantity 4, AddQtySold(2)
        /// gives quantity 6 and extprice 15.
        /// </summary>
        public void AddQtySold(decimal Qty)
        {
            this.quantity = this.quantity + Qty;
            this.extprice = this.quantity * this.price;
            this.extcost = this.quantity * this.cost;
        }

        public void AddQtySold(ReceiptDetail aDetail)
        {
            // Details for other items are ignored entirely.
            if (aDetail.ItemNum == this.itemnum)
            {
                if (aDetail.Quantity != null)
                {
                    // The previous sum is recovered from the average before quantity changes, so
                    // this line must come before the quantity update. For example, average 3 over
                    // quantity 2 gives 6.
                    decimal total_avg = this.avgprice * this.quantity;

                    // Continuing the example, a detail of quantity 1 with extended price 4 makes
                    // the sum 10 and the quantity 3, so the average becomes about 3.33.
                    this.quantity = this.quantity + aDetail.Quantity.Value;
                    // When ExtPrice is null, the quantity is still added, but extprice and
                    // avgprice are left as they were.
                    if (aDetail.ExtPrice != null)
                    {
                        //total extended price
                        this.extprice = this.extprice + aDetail.ExtPrice.Value;

                        //calculate average price
                        total_avg = total_avg + aDetail.ExtPrice.Value;
                        // If quantities sum to zero, for example a sale and its return, the
                        // average is set to zero.
                        this.avgprice = this.quantity != 0 ? total_avg / this.quantity : 0;
                    }
                }

                // The store comes from the receipt header's location, not from LocationId itself.
                // Each later detail overwrites it, so the last located detail wins. A broken link
                // is swallowed and keeps the earlier values.
                if (aDetail.LocationId != null)
                {
                    try
                    {
                        this.invgroupid = aDetail.ReceiptHeader.CompanyLocation.InvGroupId.Value;
                        this.storename = aDetail.ReceiptHeader.CompanyLocation.InvGroup.DisplayName;
                    }
                    catch { }
                }
            }
        }
    }
}
