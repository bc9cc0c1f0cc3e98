using System;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One item at one store in the sales summary by store: what was sold (units, retail, cost)
    /// against what is on hand, on order, in the warehouse and in the company, and when it was
    /// last received.
    /// </summary>
    public class cSalesSummaryByStoreData
    {
        /// <summary>A row for the item, with its descriptive fields; amounts start at zero.</summary>
        public cSalesSummaryByStoreData(Inventory pItem)
        {
            if (pItem == null || pItem.IsNullEntity) return;
            ItemNum = pItem.ItemNum;
            Description = pItem.Description;
            Description2 = pItem.Description2;
            StyleNumber = pItem.Sku;
            StyleDescription = pItem.StyleDescription;
            CompanyQty = pItem.CompanyQty;
        }

        public long ItemNum { get; set; }
        public long StoreID { get; set; }
        public string StoreName { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string StyleNumber { get; set; }
        public string StyleDescription { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        public string Vendor { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
        /// <summary>Extra item fields the company chose to show (second attribute or second description).</summary>
        public string AddOnField1 { get; set; }
        public string AddOnField2 { get; set; }

        /// <summary>Units sold.</summary>
        public long Quantity { get; set; }
        public decimal Retail { get; set; }
        public decimal Cost { get; set; }
        public long QtyOH { get; set; }
        /// <summary>Beginning on hand: on hand now plus what was sold.</summary>
        public long BOH { get; set; }
        public long OnOder { get; set; }
        public long WHQty { get; set; }
        public decimal CompanyQty { get; set; }
        public long QtyReceived { get; set; }
        public DateTime? LastReceived { get; set; }

        public decimal Profit { get { return Retail - Cost; } }
        /// <summary>Share of the beginning on hand that sold, in percent.</summary>
        public decimal SellThruPerc { get { return BOH == 0 ? 0m : Math.Round(Quantity * 100m / BOH, 2); } }
    }
}
