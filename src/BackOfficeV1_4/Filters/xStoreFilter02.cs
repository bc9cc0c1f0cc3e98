using System;

namespace BackOfficeV1_4.Filters
{
    /// <summary>
    /// The filter dialog of the item sales reports: the date range, stores and the department,
    /// category or vendor choice of xStoreFilter14, opened on today.
    /// </summary>
    public class xStoreFilter02 : xStoreFilter14
    {
        public xStoreFilter02(cFilters range, bool showDisplayCount, bool showBrandFilter)
            : base(range, showDisplayCount)
        {
        }

        /// <summary>Shows the dialog on a range of today and returns the filters it was closed with.</summary>
        public static cFilters ShowForm(bool showDisplayCount)
        {
            return ShowForm(new cFilters(DateTime.Today, DateTime.Today), showDisplayCount, false);
        }
    }
}
