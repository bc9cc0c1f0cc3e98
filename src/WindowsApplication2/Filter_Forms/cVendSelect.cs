/*
 * Wraps a Model.Vendor row as a selectable list item for report filters: the constructor copies
 * the vendor code, abbreviated name and company (as Description), keeps the row, and starts it
 * unselected.
 */
namespace WindowsApplication2.Filter_Forms {
    /// <summary>
    /// used for choosing vendors in reports
    /// </summary>
    public class cVendSelect {

        public bool Selected { get; set; } = false;
        public string VendorCode { get; set; } = "";
        public string AbvName { get; set; } = "";
        public string Description { get; set; } = "";
        public Model.Vendor Vendor { get; set; } = null;

        public cVendSelect() { }

        public cVendSelect(Model.Vendor pItem) {
            Selected = false;
            VendorCode = pItem.VendorCode;
            AbvName = pItem.VendorAbvName;
            Description = pItem.Company;
            Vendor = pItem;
        }

    }
}
