using System;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// One style row of the style view: its description and the names of its category, subcategory, department and vendor.
    /// </summary>
    public class StyleView
    {
        public string Category { get; set; }
        public string Department { get; set; }
        public string Description { get; set; }
        public string SubCategory { get; set; }
        public string Vendor { get; set; }
    }
}

