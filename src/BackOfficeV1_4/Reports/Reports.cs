/*
 * Builds in-memory report rows from stored point-of-sale data. cZoutVarianceReport.RunReport turns
 * location groups into location ids, loads the Zout records for those locations in a date range,
 * and makes one cZoutVarianceData row per distinct store name and timestamp, comparing counted
 * cash with recorded cash. cServiceOrderStatusData is a service order row: a constructor seeds it
 * from a header, summary view or detail view, the Update overloads add deposits or replace parts
 * and labor figures, and computed properties derive the amount due, margins and price variances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using Model;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// One cash variance row for a single Zout record, holding recorded totals beside the cash
    /// counted from denomination counts.
    /// </summary>
    public class cZoutVarianceData
    {
        public cZoutVarianceData(Zout pData)
        {
            StoreName = pData.StoreName;
            WkstName = pData.CompanyLocation.StoreNum;
            TimeStamp = pData.TimeStamp.ToDateTime();

            CashTotal = pData.CashTotal.ToDecimal();
            // Drawer open amount and till adjustment are added to the cash total, so CashTotal is
            // the full recorded figure that CashDiscrep compares against.
            CashTotal = CashTotal + (pData.DrawerOpenAmount.ToDecimal() + pData.TillAdjustAmount);
            CreditCard = pData.CreditCardTotal.ToDecimal();
            Check = pData.CheckTotal.ToDecimal();

            // Each count is multiplied by its face value. For example, 3 twenties, 4 quarters and
            // 2 pennies give 60 + 1.00 + 0.02 = 61.02.
            CashCount = 0;
            CashCount += pData.OneCentCount.ToDecimal() * 0.01M;
            CashCount += pData.FiveCentCount.ToDecimal() * 0.05M;
            CashCount += pData.TenCentCount.ToDecimal() * 0.10M;
            CashCount += pData.TwentyFiveCentCount.ToDecimal() * 0.25M;
            CashCount += pData.OneDollarCount.ToDecimal() * 1.00M;
            CashCount += pData.FiveDollarCount.ToDecimal() * 5.00M;
            CashCount += pData.TenDollarCount.ToDecimal() * 10.00M;
            CashCount += pData.TwentyDollarCount.ToDecimal() * 20.00M;
            CashCount += pData.FiftyDollarCount.ToDecimal() * 50.00M;
            CashCount += pData.OneHundredDollarCount.ToDecimal() * 100.00M;
            // OtherDenomCount is added with no multiplier, so it is already treated as a money
            // amount.
            CashCount += pData.OtherDenomCount.ToDecimal();
        }

        /// <summary>
        /// Adds the ten coin and note counts of another Zout to the existing CashCount without
        /// resetting it. OtherDenomCount is not part of this sum.
        /// </summary>
        public void Update(Zout pData)
        {
            CashCount += pData.OneCentCount.ToDecimal() * 0.01M;
            CashCount += pData.FiveCentCount.ToDecimal() * 0.05M;
            CashCount += pData.TenCentCount.ToDecimal() * 0.10M;
            CashCount += pData.TwentyFiveCentCount.ToDecimal() * 0.25M;
            CashCount += pData.OneDollarCount.ToDecimal() * 1.00M;
            CashCount += pData.FiveDollarCount.ToDecimal() * 5.00M;
            CashCount += pData.TenDollarCount.ToDecimal() * 10.00M;
            CashCount += pData.TwentyDollarCount.ToDecimal() * 20.00M;
            CashCount += pData.FiftyDollarCount.ToDecimal() * 50.00M;
            CashCount += pData.OneHundredDollarCount.ToDecimal() * 100.00M;
        }

        public string StoreName { get; set; }
        public string WkstName { get; set; }
        public DateTime TimeStamp { get; set; }

        public decimal? CashTotal { get; set; }
        public decimal CashCount { get; set; }

        /// <summary>
        /// Counted cash minus recorded cash. A positive value means more cash was counted than
        /// recorded. Any exception during the conversion is logged at low severity, and the result
        /// is then 0.
        /// </summary>
        public decimal CashDiscrep
        {
            get
            {
                decimal output = 0;
                try
                {
                    output = (CashCount - CashTotal).ToDecimal();
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return output;
            }
        }

        public decimal CreditCard { get; set; }
        public decimal Check { get; set; }
    }

    public class cZoutVarianceReport
    {
        /// <summary>
        /// Resolves each group id in the filter to its location ids and loads the Zouts for those
        /// locations between the filter's start and end dates. It then returns one variance row per
        /// store name and timestamp.
        /// </summary>
        public static List<cZoutVarianceData> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            DateTime timeStarted = DateTime.Now;
            List<cZoutVarianceData> varianceData = new List<cZoutVarianceData>();

            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;

            List<long> locationGroups = dataFilters.InvGroupIds;

            List<string> locationIds = new List<string>();

            foreach (long lGroupID in locationGroups)
            {
                locationIds.AddRange(cCompanyLocation.getLocationIds(pPersMgr, lGroupID));
            }

            EntityList<Zout> Zouts = new EntityList<Zout>();
            // ReplaceRange fills the entity list from the query result, so the loop below sees
            // only this report's records.
            Zouts.ReplaceRange(cZout.getList(pPersMgr, locationIds, startDate, endDate));

            string locationId = "";
            DateTime zoutTimeStamp = DateTime.Now;

            foreach (Zout zout in Zouts)
            {
                locationId = zout.StoreName;
                zoutTimeStamp = zout.TimeStamp.ToDateTime();

                // A linear search of the rows built so far, so cost grows with the square of the
                // record count. Only the first Zout for a given store name and timestamp creates a
                // row; later matches leave that row unchanged.
                cZoutVarianceData zoutVariance = varianceData.FirstOrDefault(x => x.StoreName == locationId && x.TimeStamp == zoutTimeStamp);
                if (zoutVariance == null)
                {
                    zoutVariance = new cZoutVarianceData(zout);
                    varianceData.Add(zoutVariance);

                }

                // end for loop
            }

            // Logs the elapsed processing time, measured from timeStarted.
            cDebug.log_Reports("Zout Variance Report Processing", timeStarted);

            return varianceData;
        }
    }

    /// <summary>
    /// One service order row. Constructors set the identity and status fields, Update overloads
    /// change the money fields, and computed properties read them with null treated as zero.
    /// </summary>
    public class cServiceOrderStatusData
    {
        public cServiceOrderStatusData(ServiceHeader pData)
        {
            ServiceOrderNum = pData.ServiceNum + " " + pData.CompanyLocation.StoreNum;
            StoreName = pData.StoreName;
            LocationId = pData.LocationId;
            CustomerName = pData.CustomerName;
            TechnicianName = pData.TechnicianName;
            StartDate = Convert.ToDateTime(pData.StartDate);
            CurrentStatus = pData.Status;
            // If StatusModifyDate is present, DurStatus is the time since then and
            // DurationOnStatus works out to that change date. Otherwise DurStatus is zero and
            // DurationOnStatus is the current time.
            TimeSpan DurStatus = new TimeSpan();
            if (pData.StatusModifyDate.HasValue)
            {
                DateTime statusChangeDate = pData.StatusModifyDate.Value;
                DurStatus = System.DateTime.Now.Subtract(statusChangeDate);
            }
            DurationOnStatus = System.DateTime.Now - DurStatus;
            Description = "";
            // Deposits starts at zero so that the Update overloads for tenders and summary views
            // can add to it. Parts and labor figures are zeroed here and Barcode is left unset.
            Deposits = (decimal)0;

            TotalPrice = pData.TotalActual.ToDecimal();

            PartsCost = (decimal)0;
            PartsMargin = (decimal)0;
            PartsPrice = (decimal)0;

            PartsPriceOrig = (decimal)0;
            PartsPriceVar = (decimal)0;

            LaborCost = (decimal)0;
            LaborMargin = (decimal)0;
            LaborPrice = (decimal)0;

            LaborPriceOrig = (decimal)0;
            LaborPriceVar = (decimal)0;
        }

        public cServiceOrderStatusData(ServiceOrderSummaryView pData)
        {
            // ServiceOrderNum joins the service number and store number with one space. For
            // example, 1042 and 7 give "1042 7".
            ServiceOrderNum = (pData.ServiceNum + " " + pData.StoreNum);
            StoreName = pData.DisplayName;
            LocationId = pData.LocationId;
            CustomerName = pData.CustomerName;
            TechnicianName = pData.TechnicianName;
            StartDate = Convert.ToDateTime(pData.StartDate);
            CurrentStatus = pData.Status;
            TimeSpan DurStatus = new TimeSpan();
            if (pData.StatusModifyDate != null)
            {
                DateTime statusChangeDate = pData.StatusModifyDate;
                DurStatus = System.DateTime.Now.Subtract(statusChangeDate);
            }
            DurationOnStatus = System.DateTime.Now - DurStatus;
            Description = "";
            Deposits = 0;

            TotalPrice = cConvert.ToDecimal(pData.TotalActual);

            PartsCost = 0;
            PartsMargin = 0;
            PartsPrice = 0;

            PartsPriceOrig = 0;
            PartsPriceVar = 0;

            LaborCost = 0;
            LaborMargin = 0;
            LaborPrice = 0;

            LaborPriceOrig = 0;
            LaborPriceVar = 0;
        }

        /// <summary>
        /// Unlike the other constructors, this one fills the parts and labor figures right away
        /// from one detail line, including margins and variances from original prices.
        /// </summary>
        public cServiceOrderStatusData(ServiceOrderDetailView pData)
        {
            ServiceOrderNum = pData.ServiceNum + " " + pData.StoreNum;
            StoreName = pData.DisplayName;
            LocationId = pData.LocationId;
            CustomerName = pData.CustomerName;
            TechnicianName = pData.TechnicianName;
            StartDate = Convert.ToDateTime(pData.StartDate);
            CurrentStatus = pData.Status;
            TimeSpan DurStatus = new TimeSpan();
            if (pData.StatusModifyDate != null)
            {
                DateTime statusChangeDate = pData.StatusModifyDate;
                DurStatus = System.DateTime.Now.Subtract(statusChangeDate);
            }
            DurationOnStatus = System.DateTime.Now - DurStatus;

            TotalPrice = cConvert.ToDecimal(pData.TotalActual);

            Deposits = 0;

            // Trim needs a non-null barcode.
            Barcode = pData.Barcode.Trim();
            Description = pData.Description;
            PartsCost = pData.Cost;
            // Parts price comes from ExtPrice here. Update(ServiceOrderDetailView) uses Price
            // instead.
            PartsPrice = pData.ExtPrice ;
            PartsMargin = PartsPrice - PartsCost;

            PartsPriceOrig = pData.PriceOriginal;
            PartsPriceVar = PartsPrice - PartsPriceOrig;

            LaborCost = pData.LaborCost;
            LaborPrice = pData.PriceActual;
            LaborMargin = LaborPrice - LaborCost;

            LaborPriceOrig = pData.PriceEstimate;
            LaborPriceVar = LaborPrice - LaborPriceOrig;
        }

        /// <summary>
        /// Adds each tender amount to Deposits, with a null amount counted as 0.
        /// </summary>
        public void Update(ServiceTender pData)
        {
            Deposits += pData.Amount ?? 0;
        }

        public void Update(ServiceOrderSummaryView pData)
        {
            Deposits += pData.Amount;
        }
        public void Update(ServiceHeader pData) { }

        /// <summary>
        /// Replaces, rather than adds to, the parts figures with this detail's values, then
        /// recomputes margin and variance.
        /// </summary>
        public void Update(ServiceDetail pData)
        {
            PartsCost = pData.Cost;
            PartsPrice = pData.Price;
            PartsMargin = PartsPrice - PartsCost;

            PartsPriceOrig = pData.PriceOriginal;
            PartsPriceVar = PartsPrice - PartsPriceOrig;
        }

        public void Update(ServiceWork pData)
        {
            LaborCost = pData.LaborCost;
            LaborPrice = pData.PriceActual;
            LaborMargin = LaborPrice - LaborCost;

            LaborPriceOrig = pData.PriceEstimate;
            LaborPriceVar = LaborPrice - LaborPriceOrig;
        }
        /// <summary>
        /// Overwrites both the parts and labor figures from one view row, so after several calls
        /// only the last row's values remain.
        /// </summary>
        public void Update(ServiceOrderDetailView pData)
        {
            PartsCost = pData.Cost;
            PartsPrice = pData.Price;
            PartsMargin = PartsPrice - PartsCost;

            PartsPriceOrig = pData.PriceOriginal;
            PartsPriceVar = PartsPrice - PartsPriceOrig;

            LaborCost = pData.LaborCost;
            LaborPrice = pData.PriceActual;
            LaborMargin = LaborPrice - LaborCost;

            LaborPriceOrig = pData.PriceEstimate;
            LaborPriceVar = LaborPrice - LaborPriceOrig;
            
        }

        public string Barcode { get; set; }

        public decimal? PartsCost { get; set; }
        public decimal? PartsMargin { get; set; }
        public decimal? PartsPrice { get; set; }

        public decimal? PartsPriceOrig { get; set; }
        public decimal? PartsPriceVar { get; set; }

        public decimal? LaborCost { get; set; }
        public decimal? LaborMargin { get; set; }
        public decimal? LaborPrice { get; set; }

        public decimal? LaborPriceOrig { get; set; }
        public decimal? LaborPriceVar { get; set; }

        public string Description { get; set; }
        public string ServiceOrderNum { get; set; }
        public string StoreName { get; set; }
        public string LocationId { get; set; }
        public string CustomerName { get; set; }
        public string TechnicianName { get; set; }
        public DateTime StartDate { get; set; }
        public string CurrentStatus { get; set; }

        public DateTime? DurationOnStatus { get; set; }

        // ++ Financials ++

        public decimal? Deposits { get; set; }
        /// <summary>
        /// Total price minus deposits, with nulls taken as 0. For example, 300 − 120 = 180.
        /// </summary>
        public decimal? AmtDue
        { 
            get
            {
                return ((TotalPrice ?? 0) - (Deposits ?? 0));
            }
        }

        public decimal? TotalPrice { get; set; }

        public decimal? PartsMarginPerc
        {
            get
            {
                decimal? output = new decimal(0);
                // A null PartsPrice fails the comparison, so the result stays 0. Price 200 with
                // margin 50 gives 0.25.
                if (PartsPrice > 0)
                {
                    output = PartsMargin / PartsPrice;
                }
                return output;
            }
        }

        public decimal? LaborMarginPerc
        {
            get
            {
                decimal? output = new decimal(0);
                if (LaborPrice > 0)
                {
                    // A null LaborMargin counts as 0, so a priced labor line with no margin yields
                    // 0 rather than null.
                    output = (LaborMargin ?? 0) / LaborPrice;
                }
                return output;
            }
        }

        public decimal? TotalCost
        {
            get
            {
                decimal output = new decimal();
                output = (LaborCost ?? 0) + (PartsCost ?? 0);
                return output;
            }
        }
        /// <summary>
        /// TotalMargin uses TotalPriceAlt, which is labor price plus parts price, not TotalPrice.
        /// It therefore ignores the order's actual total.
        /// </summary>
        public decimal TotalMargin
        {
            get
            {
                return (TotalPriceAlt - (TotalCost ?? 0));
            }
        }
        public decimal TotalPriceAlt
        {
            get
            {
                return (LaborPrice ?? 0) + (PartsPrice ?? 0);
            }
        }
        public decimal? TotalOrigPrice
        {
            get
            {
                return (LaborPriceOrig ?? 0) + (PartsPriceOrig ?? 0);
            }
        }
        /// <summary>
        /// Current labor and parts prices minus their original prices. A positive value means the
        /// prices rose above the originals.
        /// </summary>
        public decimal? TotalPriceVar
        {
            get
            {
                return (TotalPriceAlt - (TotalOrigPrice ?? 0));
            }
        }

        /// <summary>
        /// Labor price 100, parts price 50, labor cost 40 and parts cost 20 give 150 − 60 = 90
        /// margin, so 90 / 150 = 0.6. A zero price returns 0 instead of dividing by zero.
        /// </summary>
        public decimal MarginPerc
        {
            get
            {
                if (TotalPriceAlt > 0)
                    return TotalMargin / TotalPriceAlt;
                else
                    return 0;
            }
        }
    }
}
