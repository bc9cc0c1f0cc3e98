using Model;

namespace BackOfficeV1_4.InvForms.RMA
{
    /// <summary>A defective item of a store to return to its vendor: the store's quantity row and how many go back.</summary>
    public class cTransDefectItem
    {
        public cTransDefectItem(InvStoreQuantity invQty, decimal quantity)
        {
            InvQty = invQty;
            Quantity = quantity;
        }

        public InvStoreQuantity InvQty { get; }
        public long? ItemNum { get { return InvQty.ItemNum; } }
        public decimal Quantity { get; set; }
    }
}
