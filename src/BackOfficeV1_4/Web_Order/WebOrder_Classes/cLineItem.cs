/*
 * Copies one web order detail's item number, description and quantity into a plain object, casting
 * to the data-row types to reach those fields.
 */
using Model;

namespace BackOfficeV1_4.Web_Order.WebOrder_Classes
{
    public class cLineItem
    {
        public cLineItem(WebOrderDetail detail)
        {
            this.ItemNum = ((InventoryDataRow)((WebOrderDetailDataRow)detail).Inventory).ItemNum;
            this.ItemName = detail.ItemDescription;
            this.Qty = (long)((WebOrderDetailDataRow)detail).Quantity.Value;
        }

        public long ItemNum { get; set; }
        public string ItemName { get; set; }
        public long Qty { get; set; }
    }
}
