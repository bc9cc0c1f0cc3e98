using System;

namespace WindowsApplication2
{
    /// <summary>
    /// One defective item picked for a return to the vendor (RMA): the store's quantity row that
    /// holds the defective count, the item number and how many go back. xRMAList groups the picks
    /// by the item's vendor; xRMACreate makes one RMA detail of each and lowers the row's
    /// defective counts by the quantity when the return is saved.
    /// </summary>
    public class cTransDefectItem
    {
        /// <summary>The store's quantity row of the item (defective and in-transit defective counts).</summary>
        public Model.InvStoreQuantity InvQty { get; set; }

        public long ItemNum
        {
            get { return InvQty.ItemNum; }
        }

        /// <summary>How many of the item go back to the vendor.</summary>
        public decimal Quantity { get; set; }
    }
}
