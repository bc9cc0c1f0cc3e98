using Model;

namespace WindowsApplication2
{
    /// <summary>A store quantity's id and on-hand quantity taken before a save, to compare with after it.</summary>
    public class cInvQtyErrorCheck
    {
        public cInvQtyErrorCheck(InvStoreQuantity pQty)
        {
            Id = ((InvStoreQuantityDataRow)pQty).Id;
            LocationOHQty = ((InvStoreQuantityDataRow)pQty).LocationOHQty;
        }

        public long Id { get; set; }
        public long? LocationOHQty { get; set; }
    }
}
