/*
 * Holds one row pairing a store's ID and name with an item's number, name and a quantity.
 */
using BackOfficeV1_4.Web_Order.WebOrders;
using Model;

namespace BackOfficeV1_4.Web_Order.WebOrder_Classes
{
    public class cWebOrderAssigned
    {
        public long StoreID { get; set; }
        public string StoreName { get; set; }
        public long ItemNum { get; set; }
        public string ItemName { get; set; }
        public long ItemQty { get; set; }
    }
}
