/*
 * Carries the stock count filter form's choices as plain settable properties with no checks of
 * their own: an optional inventory group, six item location texts each with a flag, lists of
 * department, category and vendor codes, whether to include items without a category, and whether
 * to show the result as a grid.
 */
using System;
using System.Collections.Generic;

namespace WindowsApplication2.InvForms
{
    /// <summary>
    /// Settings chosen on the stock count filter form. InvGroupId stays null when the form is
    /// cancelled or no inventory group was picked.
    /// </summary>
    public class cStockCountFilter
    {
        /// <summary>
        /// The lists start empty rather than null and the location texts start as empty strings;
        /// CategoryNullInclude starts true, while every ItemLoc flag and ShowAsGrid start false.
        /// </summary>
        public cStockCountFilter()
        {
            InvGroupId = null;
            ItemLoc1 = "";
            ItemLoc2 = "";
            ItemLoc3 = "";
            ItemLoc4 = "";
            ItemLoc5 = "";
            ItemLoc6 = "";
            DepartmentCodes = new List<long>();
            CategoryCodes = new List<string>();
            VendorCodes = new List<string>();
            CategoryNullInclude = true;
        }
        public Int64? InvGroupId { get; set; }
        public string ItemLoc1 { get; set; }
        public string ItemLoc2 { get; set; }
        public string ItemLoc3 { get; set; }
        public string ItemLoc4 { get; set; }
        public string ItemLoc5 { get; set; }
        public string ItemLoc6 { get; set; }
        public bool ItemLoc1Use { get; set; }
        public bool ItemLoc2Use { get; set; }
        public bool ItemLoc3Use { get; set; }
        public bool ItemLoc4Use { get; set; }
        public bool ItemLoc5Use { get; set; }
        public bool ItemLoc6Use { get; set; }
        public List<long> DepartmentCodes { get; set; }
        public List<string> CategoryCodes { get; set; }
        public bool CategoryNullInclude { get; set; }
        public List<string> VendorCodes { get; set; }
        public bool ShowAsGrid { get; set; }
    }
}
