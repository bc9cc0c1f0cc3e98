/*
 * Holds customer-history filter criteria on top of the base filter's start and end dates: sales
 * and store-credit amount ranges, last-sale and customer-added date ranges, zip code range, city,
 * state, and a filter type with sub-type.
 */
using System;

namespace BackOfficeV1_4.Filters
{
    public class cStoreByHistFilter : cFilters
    {
        /// <summary>
        /// Start and end pass to the base; every property here then gets a default, so the nullable
        /// amounts begin at 0 rather than null.
        /// </summary>
        public cStoreByHistFilter(DateTime start, DateTime end) : base(start, end)
        {
            SalesFrom = 0;
            SalesTo = 0;
            // These use DateTime.Now, which includes the time of day, while the customer-added
            // bounds use DateTime.Today, which is midnight.
            TimePeriod = DateTime.Now;
            LastSaleFrom = DateTime.Now;
            LastSaleTo = DateTime.Now;
            ZipCodeFrom = "";
            ZipCodeTo = "";
            CustCity = "";
            CustState = "";
            StoreCreditFrom = 0;
            StoreCreditTo = 0;
            CustomerAddedFrom = DateTime.Today;
            CustomerAddedTo = DateTime.Today;
            // Both the main type and the sub-type start as sales history.
            FilterType = cCustomerHistFilterByType.BySalesHistory;
            SubFilterType = cCustomerHistFilterByType.BySalesHistory;
        }
        public decimal? SalesFrom { get; set; }
        public decimal? SalesTo { get; set; }
        public DateTime TimePeriod { get; set; }
        public DateTime LastSaleFrom { get; set; }
        public DateTime LastSaleTo { get; set; }
        public string ZipCodeFrom { get; set; }
        public string ZipCodeTo { get; set; }
        public string CustCity { get; set; }
        public string CustState { get; set; }
        public decimal? StoreCreditFrom { get; set; }
        public decimal? StoreCreditTo { get; set; }
        public DateTime CustomerAddedFrom { get; set; }
        public DateTime CustomerAddedTo { get; set; }
        public cCustomerHistFilterByType FilterType { get; set; }
        public cCustomerHistFilterByType SubFilterType { get; set; }
    }
}
