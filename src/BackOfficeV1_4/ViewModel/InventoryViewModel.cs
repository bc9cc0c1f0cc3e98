/*
 * Holds one inventory item's display values for the search view, as flat settable properties.
 * PopulateViewModel fills the item number, text fields, cost, price, quantity and inactive flag.
 */
using Model;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.ViewModel
{
    public class InventoryViewModel
    {
        public long ItemNumber { get; set; }

        public string Sku { get; set; }

        /// <summary>
        /// PopulateViewModel fills DescriptionShort from the row's Description and Description from
        /// its Description2.
        /// </summary>
        public string DescriptionShort { get; set; }
        public string Description { get; set; }

        public decimal Cost { get; set; }

        public decimal Price { get; set; }

        public decimal StorePrice { get; set; }

        /// <summary>
        /// PopulateViewModel sets this from the quantity it is given, not from the search row.
        /// </summary>
        public int OnHandQty { get; set; }

        public int CompanyQuantity { get; set; }

        public string SizeDescription { get; set; }

        public bool AllowSale { get; set; }

        public string UDF1 { get; set; }

        public string Vendor { get; set; }

        public string Department { get; set; }

        public string StyleDescription { get; set; }

        public string ImageUrl { get; set; }

        public bool Inactive { get; set; }
    }
}
