using System;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.Helper_Classes.BiClasses
{
    /// <summary>
    /// What a sales BI loader works on: the paged sales query and the date range it covers.
    /// </summary>
    public class biSalesArgs
    {
        public biSalesArgs(PagedRdbQuery query, DateTime startDate, DateTime endDate)
        {
            Query = query;
            StartDate = startDate;
            EndDate = endDate;
        }

        public PagedRdbQuery Query { get; private set; }
        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }
    }
}
