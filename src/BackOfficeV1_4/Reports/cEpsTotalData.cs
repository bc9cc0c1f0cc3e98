/*
 * Holds one store's card totals for one date, with an amount and a count for each of Amex,
 * Discover, MasterCard, Visa and Other, plus their sums.
 */
using System;

namespace BackOfficeV1_4.Reports
{
    public class cEpsTotalData
    {
        /// <summary>
        /// Every amount and count starts at zero, so callers can add into them directly.
        /// </summary>
        public cEpsTotalData(String storeName, DateTime pDate)
        {
            this.Amex = 0;
            this.AmexCount = 0;
            this.Date = pDate;
            this.Discover = 0;
            this.DiscoverCount = 0;
            this.MasterCard = 0;
            this.MasterCardCount = 0;
            this.Other = 0;
            this.OtherCount = 0;
            this.StoreName = storeName;
            this.Visa = 0;
            this.VisaCount = 0;
        }

        public decimal Amex { get; set; }
        public Int64 AmexCount { get; set; }
        public DateTime Date { get; set; }
        public decimal Discover { get; set; }
        public Int64 DiscoverCount { get; set; }
        public decimal MasterCard { get; set; }
        public Int64 MasterCardCount { get; set; }
        public decimal Other { get; set; }
        public Int64 OtherCount { get; set; }
        public String StoreName { get; set; }
        public decimal Total
        {
            get
            {
                try
                {
                    // If the decimal sum overflows, the OverflowException is caught and the total
                    // reads 0 instead of failing.
                    return this.Amex + this.Discover + this.MasterCard + this.Other + this.Visa;
                }
                catch { return 0; }
            }
        }
        public Int64 TotalCount
        {
            get
            {
                try
                {
                    // Uses the same fallback as Total: any exception while summing the five counts
                    // yields 0.
                    return this.AmexCount + this.DiscoverCount + this.MasterCardCount + this.OtherCount + this.VisaCount;
                }
                catch { return 0; }
            }
        }
        public decimal Visa { get; set; }
        public Int64 VisaCount { get; set; }
    }
}
