using System;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The fields a report's rows can be sorted by, as offered in a filter dialog's sort box.
    /// The chosen text is stored in FilterSettings (filter12aSortBy).
    /// </summary>
    public static class cReportSortBy
    {
        /// <summary>
        /// The sort choices, item number first (the dialogs' default).
        /// </summary>
        public static object[] buildList()
        {
            return new object[] { "ItemNumber", "Description", "Department", "Category", "Vendor" };
        }
    }
}
