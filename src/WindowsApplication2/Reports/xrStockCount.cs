using System.Collections.Generic;
using Model;
using WindowsApplication2.InvForms;

namespace WindowsApplication2.Reports
{
    /// <summary>The count sheet: the store's items by location, with what the system has on hand and a blank for the count.</summary>
    public class xrStockCount : xrListReport
    {
        public xrStockCount() : base("Stock Count Report") { }

        public void SetupDataBindings(List<xStockCountFilter.cStockCountRow> pData, InvGroup pStore)
        {
            if (pStore != null) SetTitle("Stock Count Report - " + pStore.DisplayName);
            Bind(pData,
                new Column("ItemLocation", "Location", 100F),
                new Column("Sku", "SKU", 100F),
                new Column("Description", "Description", 220F),
                new Column("Size", "Size", 60F),
                new Column("Attribute", "Attribute", 70F),
                new Column("VendorName", "Vendor", 100F),
                new Column("OnHand", "On Hand", 60F, "{0:n0}", true),
                new Column("Counted", "Counted", 60F));
        }
    }
}
