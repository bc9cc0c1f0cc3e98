using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One size/colour of a style: the style item's sub item (its size and attribute) and the
    /// quantity entered for it when a style main item is received or shipped.
    /// </summary>
    public class cInvStyle
    {
        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public decimal Quantity { get; set; }

        public cInvStyle()
        {
        }

        public cInvStyle(Inventory pItem)
        {
            ItemNum = pItem.ItemNum;
            Sku = pItem.Sku;
            Description = pItem.Description;
            Size = pItem.Size;
            Attribute = pItem.Attribute;
        }
    }
}
