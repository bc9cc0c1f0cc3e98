using System.Collections.Generic;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One item a customer bought or returned, summed over the customer's receipts: the item's
    /// descriptions, the quantities sold and returned, the extended price and the receipts it is
    /// on (the detail level of the customer screen's items-sold grid).
    /// </summary>
    public class cCustomerItemsSold
    {
        public cCustomerItemsSold(ReceiptDetail pDetail, ReceiptHeader pHeader)
        {
            Inventory = pDetail.Inventory;
            ReceiptHeaders = new List<ReceiptHeader>();
            AddReceipt(pHeader);
            UpdateQuantity(pDetail);
        }

        public Inventory Inventory { get; private set; }
        public List<ReceiptHeader> ReceiptHeaders { get; private set; }

        public decimal Quantity { get; private set; }
        public decimal QuantitySold { get; private set; }
        public decimal QuantityReturned { get; private set; }
        public decimal ExtPrice { get; private set; }

        /// <summary>The average price paid: extended price over quantity, 0 when they net to none.</summary>
        public decimal AvgPrice { get { return Quantity == 0 ? 0 : ExtPrice / Quantity; } }

        public string Sku { get { return Field(i => i.Sku); } }
        public string Description { get { return Field(i => i.Description); } }
        public string Description2 { get { return Field(i => i.Description2); } }
        public string Description3 { get { return Field(i => i.Description3); } }
        public string Description4 { get { return Field(i => i.Description4); } }
        public string Size { get { return Field(i => i.Size); } }
        public string Attribute { get { return Field(i => i.Attribute); } }
        public string Department { get { return Field(i => i.DepartmentName); } }
        public string Category { get { return Field(i => i.CategoryName); } }
        public string SubCategory { get { return Field(i => i.SubCategoryName); } }
        public string Vendor { get { return Field(i => i.VendorName); } }
        public decimal Price { get { return Inventory == null || Inventory.IsNullEntity ? 0 : cConvert.ToDecimal(Inventory.Price); } }

        public void AddReceipt(ReceiptHeader pHeader)
        {
            if (!ReceiptHeaders.Contains(pHeader)) ReceiptHeaders.Add(pHeader);
        }

        /// <summary>Adds a receipt line: a positive quantity counts as sold, a negative one as returned.</summary>
        public void UpdateQuantity(ReceiptDetail pDetail)
        {
            decimal qty = cConvert.ToDecimal(pDetail.Quantity);
            Quantity += qty;
            ExtPrice += cConvert.ToDecimal(pDetail.ExtPrice);
            if (qty >= 0) QuantitySold += qty;
            else QuantityReturned -= qty;
        }

        string Field(System.Func<Inventory, string> pRead)
        {
            if (Inventory == null || Inventory.IsNullEntity) return "";
            return pRead(Inventory) ?? "";
        }
    }
}
