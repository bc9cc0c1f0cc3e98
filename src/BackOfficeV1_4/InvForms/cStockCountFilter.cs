using System;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// Settings chosen before a stock count runs; a new instance reads as cancelled until Result is
    /// set otherwise.
    /// </summary>
    public class cStockCountFilter : BackOfficeV1_4.Filters.cFilters
    {
        /// <summary>
        /// Both base dates are the current time, so the count is not limited to a past date range.
        /// </summary>
        public cStockCountFilter() : base(DateTime.Now, DateTime.Now)
        {
            // Null means no inventory group is selected.
            InvGroupId = null;
            ItemLoc1 = "";
            ItemLoc2 = "";
            ItemLoc3 = "";
            ItemLoc4 = "";
            ItemLoc5 = "";
            ItemLoc6 = "";
            // Uncategorised items are counted unless the user opts out.
            CategoryNullInclude = true;
            Result = BackOfficeV1_4.Filters.ResultEnum.cancel;
        }
        public Int64? InvGroupId { get; set; }
        public string ItemLoc1 { get; set; }
        public string ItemLoc2 { get; set; }
        public string ItemLoc3 { get; set; }
        public string ItemLoc4 { get; set; }
        public string ItemLoc5 { get; set; }
        public string ItemLoc6 { get; set; }
        /// <summary>
        /// These flags are plain fields, not properties, and default to false, so no location is in
        /// use until one is set.
        /// </summary>
        public bool ItemLoc1Use; // Flag to know whether location is used or not
        public bool ItemLoc2Use; // Flag to know whether location is used or not
        public bool ItemLoc3Use; // Flag to know whether location is used or not
        public bool ItemLoc4Use; // Flag to know whether location is used or not
        public bool ItemLoc5Use; // Flag to know whether location is used or not
        public bool ItemLoc6Use; // Flag to know whether location is used or not
        public bool CategoryNullInclude { get; set; }
        public bool ShowAsGrid { get; set; }
    }
}
