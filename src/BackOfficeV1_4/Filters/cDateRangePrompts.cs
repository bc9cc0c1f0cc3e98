using System;

namespace BackOfficeV1_4.Filters
{
    /// <summary>A date range for the customer history, chosen with the customer sales dialog.</summary>
    public class cDateRangeWCustSales : cDateRange
    {
        public cDateRangeWCustSales(DateTime start, DateTime end) : base(start, end)
        {
        }
    }

    /// <summary>A date range with the folder the batch of AR statements is written to.</summary>
    public class cDateRangeWPath : cDateRange
    {
        public cDateRangeWPath(DateTime start, DateTime end) : base(start, end)
        {
            Path = "";
        }

        public string Path { get; set; }
    }
}
