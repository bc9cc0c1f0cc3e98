namespace WindowsApplication2.ApiClasses
{
    /// <summary>A stock level to send to the web store: the item's SKU and its quantity.</summary>
    public class cMagentoStockUpdate
    {
        public cMagentoStockUpdate(string pSku, decimal? pQuantity)
        {
            Sku = pSku;
            Quantity = pQuantity;
        }

        public string Sku { get; set; }
        public decimal? Quantity { get; set; }
    }
}
