using System;
using System.Collections.Generic;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Filters
{
    /// <summary>
    /// Suggested-order filter: the report filter set plus how the rows are grouped (by category,
    /// department or vendor), whether sales are shown beside the quantities, and whether the
    /// store comes first in the grouping.
    /// </summary>
    public class cSuggestedOrderFilter : cFilters
    {
        public cSuggestedOrderFilter(DateTime start, DateTime end) : base(start, end)
        {
            includeSales = false;
            GroupStoreFirst = false;
        }

        public bool includeSales { get; set; }
        public bool GroupStoreFirst { get; set; }
    }

    /// <summary>
    /// Customer report filter: the report filter set narrowed to the chosen customers, grouped
    /// by category, department or vendor.
    /// </summary>
    public class cCustomerDateRange : cFilters
    {
        public cCustomerDateRange(DateTime start, DateTime end) : base(start, end)
        {
            CustIds = new List<long>();
        }

        public List<long> CustIds { get; set; }
    }

    /// <summary>Referral report filter: the report filter set narrowed to the chosen referral types.</summary>
    public class cReferralDateRange : cFilters
    {
        public cReferralDateRange(DateTime start, DateTime end) : base(start, end)
        {
            ReferralCodes = new List<long?>();
        }

        public List<long?> ReferralCodes { get; set; }
    }
}
