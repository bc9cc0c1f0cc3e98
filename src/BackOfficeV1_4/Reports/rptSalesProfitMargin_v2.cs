/*
 * Builds a per-item sales profit margin report for a date range and a set of inventory groups. It
 * merges receipt lines, sales-order lines and service lines into one row per key, then fills in
 * average cost, average price and margin for each row. Both run methods reset and advance static
 * progress counters, which getProgressUnit turns into a percentage while progressString names the
 * phase, so a caller can poll while a run is underway; this state is static and shared by every
 * call. After merging, each run copies its rows into the static mReturn list, which SetAverages
 * and CalculateMargin read and write by position. A second class holds takings by tender type,
 * each with an _ly counterpart, plus totals and the average per sale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Reports
{
    public class cSalesProfitMarginReport
    {
        #region Members

        /// <summary>
        /// Progress numerator: how many rows of the current phase have been handled; it is reset to
        /// 0 when each phase starts.
        /// </summary>
        private static int newCount;
        /// <summary>
        /// Progress denominator for the current phase. It is a fixed 5 at the start, then each row
        /// list's count, then 1 when a run finishes.
        /// </summary>
        private static int newCountTotal;

        /// <summary>
        /// Phase text for polling callers. It is "Processing" at the start and "Completed" at the
        /// end, and RunReportAlt also sets "Calculating SO" in between.
        /// </summary>
        public static string progressString;

        private static IdeaBlade.Persistence.EntityList<Model.ReceiptDetail> mReceiptDetail = new IdeaBlade.Persistence.EntityList<Model.ReceiptDetail>();

        /// <summary>
        /// Rows of the latest run. SetAverages and CalculateMargin address it by position, so it
        /// must be replaced before SetAverages runs.
        /// </summary>
        private static List<cSalesProfitMarginData> mReturn = new List<cSalesProfitMarginData>();

        #endregion Members

        #region Methods

        /// <summary>
        /// Percentage of the current phase, using integer division: newCount 3 of newCountTotal 8
        /// gives 300 / 8 = 37. A total of -1 reads as 0. A total of 0 makes the division throw,
        /// which the catch logs, and the property then returns 0.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int retVal = 0;
                try
                {


                    if (newCountTotal == -1)
                        retVal = 0;
                    else
                    {
                        long returnLong = (100 * newCount) / newCountTotal;

                        retVal = cConvert.ToInt((decimal)returnLong);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return retVal;
            }
        }

        /// <summary>
        /// Keys rows by the pair (inventory group, item number), so the same item in two groups
        /// yields two rows, and a missing group id counts as group 0. Receipts are folded in first,
        /// then sales-order lines, then service lines, and each source adds through Update to any
        /// row an earlier source created. The result is sorted by Sku.
        /// </summary>
        public static List<cSalesProfitMarginData> RunReport(IdeaBlade.Persistence.PersistenceManager pPersMgr
            , Filters.cDateRange dataFilters
            )
        {
            // Starting at 0 of 5 lets a poll read a progress value during the slow loading step;
            // the single increment before loading shows 20.
            newCount = 0;
            newCountTotal = 5;
            progressString = "Processing";

            DateTime startTime = DateTime.Now;
            DateTime summaryTime = DateTime.Now;
            DateTime valuationDate = dataFilters.StartDate;
            DateTime compareDate = dataFilters.getEndDate;

            List<long> invgroupids = dataFilters.InvGroupIds;
            List<String> locationIDs = new List<string>();
            // DataRows
            var receipts = new IdeaBlade.Persistence.EntityList<Model._viewReceiptsView>();
            var soDetail = new IdeaBlade.Persistence.EntityList<Model.SODetail>();
            var serviceDetail = new IdeaBlade.Persistence.EntityList<Model.ServiceDetail>();


            // HashTable
            Dictionary<Tuple<long, long>, cSalesProfitMarginData> hashTable = new Dictionary<Tuple<long, long>, cSalesProfitMarginData>();

            newCount++;// 1
            foreach (long invgroup in invgroupids)
            {
                // Location ids for every requested group are gathered first, because receipts and
                // service lines are queried by location while sales-order lines are queried by
                // group id.
                locationIDs.AddRange(cCompanyLocation.getLocationIds(pPersMgr, invgroup));
            }
            receipts.AddRange(cReceiptView.getListAlt(pPersMgr, locationIDs, dataFilters.StartDate
                , dataFilters.getEndDate));
            soDetail.AddRange(cSoDetail.getList(pPersMgr, invgroupids, dataFilters.StartDate, dataFilters.getEndDate));
            // valuationDate and compareDate hold the same start and end dates that the other two
            // queries receive.
            serviceDetail.AddRange(cServiceDetail.getList(pPersMgr, locationIDs, valuationDate, compareDate));

            newCount = 0;
            newCountTotal = receipts.Count;
            foreach (var receipt in receipts)
            {
                // Only receipt types below 2 become report rows. Other receipts are passed over
                // but still advance progress.
                if (receipt.ReceiptType < 2)
                {
                    long itemnum = receipt.ItemNum;
                    long invgroupid = receipt.InvGroupId ?? 0;

                    Tuple<long, long> invgrouptuple = new Tuple<long, long>(invgroupid, itemnum);
                    if (!hashTable.ContainsKey(invgrouptuple))
                    {
                        hashTable.Add(invgrouptuple, new cSalesProfitMarginData(receipt));
                    }
                    else
                    {
                        hashTable[invgrouptuple].Update(receipt);
                    }
                }
                newCount++;
            }

            // Calculate SO
            newCount = 0;
            newCountTotal = soDetail.Count;
            foreach (var sod in soDetail)
            {
                newCount++;
                long itemnum = sod.ItemNum ?? 0;
                // The group is read through the line's SOHeader, so each sales-order line needs
                // its header available.
                long invgroupid = sod.SOHeader.InvGroupId ?? 0;

                Tuple<long, long> invgrouptuple = new Tuple<long, long>(invgroupid, itemnum);
                if (!hashTable.ContainsKey(invgrouptuple))
                {
                    hashTable.Add(invgrouptuple, new cSalesProfitMarginData(sod));
                }
                else
                {
                    hashTable[invgrouptuple].Update(sod);
                }
            }

            // Calculate Service
            newCount = 0;
            newCountTotal = serviceDetail.Count;
            foreach (var sd in serviceDetail)
            {
                newCount++;
                long itemnum = sd.ItemNum ?? 0;
                // Service lines take their group from ServiceHeader in the same way, with 0
                // standing in for a missing id.
                var invgroupid = sd.ServiceHeader.InvGroupId ?? 0;

                Tuple<long, long> invgrouptuple = new Tuple<long, long>(invgroupid, itemnum);
                if (!hashTable.ContainsKey(invgrouptuple))
                {
                    hashTable.Add(invgrouptuple, new cSalesProfitMarginData(sd));
                }
                else
                {
                    hashTable[invgrouptuple].Update(sd);
                }
            }

            newCount++;// 3
            // mReturn is filled here so that SetAverages can write averages and margins. Because
            // SetAverages assigns members through list indexing, the rows are objects shared with
            // the dictionary, so the list returned below carries those results.
            mReturn = hashTable.Values.ToList();
            SetAverages();
            // Setting 1 of 1 leaves getProgressUnit reading 100 once the run is done.
            newCountTotal = 1;
            newCount = 1;
            progressString = "Completed";
            cDebug.log_Reports("Calculating Data", summaryTime);
            return hashTable.Values.ToList().OrderBy(x => x.Sku).ToList();
        }
        /// <summary>
        /// This is alternative to using Ideablade.
        /// </summary>
        public static List<cSalesProfitMarginData> RunReportAlt( Filters.cDateRange dataFilters)
        {
            // Keys rows by item number alone, so an item sold under several inventory groups ends
            // up in a single row. Both lists are fetched directly by group ids, with the second
            // list coming from cSoDetail.getList. The result comes back in dictionary order, not
            // sorted.
            newCount = 0;
            newCountTotal = 5;
            progressString = "Processing";

            DateTime startTime = DateTime.Now;
            DateTime summaryTime = DateTime.Now;
            DateTime valuationDate = dataFilters.StartDate;
            DateTime compareDate = dataFilters.getEndDate;

            List<long> invgroupids = dataFilters.InvGroupIds;


            Dictionary<long, cSalesProfitMarginData> hashTable = new Dictionary<long, cSalesProfitMarginData>();



            newCount++;// 1
            var receipts =  cReceiptsViewWithoutIdeablade.getListAll(invgroupids, dataFilters.StartDate, dataFilters.getEndDate);
            var serviceDetail = cSoDetail.getList(invgroupids, dataFilters.StartDate, dataFilters.getEndDate);

            foreach (var receipt in receipts)
            {
                // The same receipt-type filter as RunReport: only types below 2 create or update
                // rows.
                if (receipt.ReceiptType < 2)
                {
                    long itemnum = receipt.ItemNum;

                    if (!hashTable.ContainsKey(itemnum))
                    {
                        hashTable.Add(itemnum, new cSalesProfitMarginData(receipt));
                    }
                    else
                    {
                        hashTable[itemnum].Update(receipt);
                    }
                }
                newCount++;
            }
            progressString = "Calculating SO";

            // Calculate SO
            newCount = 0;
            newCountTotal = serviceDetail.Count();
            foreach (var sod in serviceDetail)
            {
                newCount++;
                long itemnum = sod.ItemNum;

                // A sales-order line for an item already seen in receipts updates that row instead
                // of adding a new one.
                if (!hashTable.ContainsKey(itemnum))
                {
                    hashTable.Add(itemnum, new cSalesProfitMarginData(sod));
                }
                else
                {
                    hashTable[itemnum].Update(sod);
                }
            }


            mReturn = hashTable.Values.ToList();
            SetAverages();
            newCountTotal = 1;
            newCount = 1;
            progressString = "Completed";
            cDebug.log_Reports("Calculating Data", summaryTime);
            return hashTable.Values.ToList();
        }
        #region Calculation Methods

        /// <summary>
        /// Works on the static list mReturn, which the run methods fill with their dictionary
        /// rows. Rows with zero quantity are skipped and keep their existing averages and
        /// margins.
        /// </summary>
        private static void SetAverages()
        {
            for (int x = 0; x < mReturn.Count; x++)
            {
                if (mReturn[x].Quantity != 0)
                {
                    // Averages are rounded to two places with Decimal.Round's default rule, which
                    // rounds midpoints to even. For example, TotalCost 10 over Quantity 3 gives
                    // 3.333..., stored as 3.33, and 2.345 would become 2.34.
                    mReturn[x].AvgCost = cConvert.ToDecimal(mReturn[x].TotalCost / mReturn[x].Quantity);
                    mReturn[x].AvgCost = Decimal.Round(mReturn[x].AvgCost, 2);
                    mReturn[x].AvgPrice = cConvert.ToDecimal(mReturn[x].TotalPrice / mReturn[x].Quantity);
                    mReturn[x].AvgPrice = Decimal.Round(mReturn[x].AvgPrice, 2);

                    // The margin is computed from the totals, not from the rounded averages, so
                    // the rounding above does not affect it.
                    CalculateMargin(x);
                }
            }
        }
        /// <summary>
        /// Applies the same average step to the rows of the passed list and returns that same list
        /// instance.
        /// </summary>
        private static List<cSalesProfitMarginData> SetAverages(List<cSalesProfitMarginData> pList)
        {
            for (int x = 0; x < pList.Count; x++)
            {
                if (pList[x].Quantity != 0)
                {
                    pList[x].AvgCost = cConvert.ToDecimal(pList[x].TotalCost / pList[x].Quantity);
                    pList[x].AvgCost = Decimal.Round(pList[x].AvgCost, 2);
                    pList[x].AvgPrice = cConvert.ToDecimal(pList[x].TotalPrice / pList[x].Quantity);
                    pList[x].AvgPrice = Decimal.Round(pList[x].AvgPrice, 2);

                    CalculateMargin(x);
                }
            }
            return pList;
        }

        /// <summary>
        /// The dollar margin is TotalPrice minus TotalCost, and the percent margin is that amount
        /// divided by TotalPrice times 100; both are rounded to two places. For example, price 200
        /// and cost 150 give 50.00 and 25.00. A zero price is replaced by 0.01 so the division
        /// cannot throw, which also makes the dollar margin 0.01 minus the cost.
        /// </summary>
        public static void CalculateMargin(int Position)
        {
            decimal TotalPrice = mReturn[Position].TotalPrice;
            decimal TotalCost = mReturn[Position].TotalCost;
            if (TotalPrice == 0)
            {
                TotalPrice = 0.01M;
            }
            decimal Dollars = decimal.Subtract(TotalPrice, TotalCost);
            decimal PerCent = decimal.Divide(Dollars, TotalPrice);
            PerCent = PerCent * 100;
            PerCent = decimal.Round(PerCent, 2);
            Dollars = decimal.Round(Dollars, 2);
            mReturn[Position].MarginPerc = PerCent;
            mReturn[Position].MarginDollars = Dollars;
        }

        #endregion Calculation Methods

        #endregion Methods
    }

    public class cWeeklySalesSubData
    {
    }

    /// <summary>
    /// Takings for one date and inventory group, split by tender type with an _ly counterpart for
    /// each, plus taxes and sale counts. Update folds another instance into this one.
    /// </summary>
    public class cWeeklySalesData
    {
        #region Constructor

        /// <summary>
        /// Starts every amount and count at zero and looks up StoreName for the group. The other
        /// constructor leaves locationID and StoreName null.
        /// </summary>
        public cWeeklySalesData(IdeaBlade.Persistence.PersistenceManager pPersMgr, DateTime date, long pGroup)
        {
            amex_ly = 0;
            amex = 0;
            cash_ly = 0;
            cash = 0;
            check_ly = 0;
            check = 0;
            disc_ly = 0;
            disc = 0;
            giftcard_ly = 0;
            giftcard = 0;
            master_ly = 0;
            master = 0;
            visa_ly = 0;
            visa = 0;
            taxes = 0;
            taxes_ly = 0;
            credit = 0;
            credit_ly = 0;
            salesCount = 0;
            salesCount_ly = 0;
            this.date = date;
            this.locationID = "";
            this.InvGroupId = pGroup;

            StoreName = cInvGroup.getSingleStore(pGroup);
        }

        public cWeeklySalesData(DateTime date, long pGroup)
        {
            amex_ly = 0;
            amex = 0;
            cash_ly = 0;
            cash = 0;
            check_ly = 0;
            check = 0;
            disc_ly = 0;
            disc = 0;
            giftcard_ly = 0;
            giftcard = 0;
            master_ly = 0;
            master = 0;
            visa_ly = 0;
            visa = 0;
            taxes = 0;
            taxes_ly = 0;
            credit = 0;
            credit_ly = 0;
            salesCount = 0;
            salesCount_ly = 0;
            this.date = date;
            this.InvGroupId = pGroup;

        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Adds each amount and count from pData into this instance field by field. date,
        /// InvGroupId, locationID and StoreName keep their current values.
        /// </summary>
        public void Update(cWeeklySalesData pData)
        {
            amex_ly = amex_ly + pData.amex_ly;
            amex = amex + pData.amex;

            cash_ly = cash_ly + pData.cash_ly;
            cash = cash + pData.cash;

            check_ly = check_ly + pData.check_ly;
            check = check + pData.check;

            disc_ly = disc_ly + pData.disc_ly;
            disc = disc + pData.disc;

            giftcard_ly = giftcard_ly + pData.giftcard_ly;
            giftcard = giftcard + pData.giftcard;

            master_ly = master_ly + pData.master_ly;
            master = master + pData.master;

            visa_ly = visa_ly + pData.visa_ly;
            visa = visa + pData.visa;

            taxes = taxes + pData.taxes;
            taxes_ly = taxes_ly + pData.taxes_ly;

            credit = credit + pData.credit;
            credit_ly = credit_ly + pData.credit_ly;

            salesCount = salesCount + pData.salesCount;
            salesCount_ly = salesCount_ly + pData.salesCount_ly;
        }

        #endregion Methods

        #region Properties

        public DateTime date { get; set; }

        public string locationID { get; set; }

        public decimal amex_ly { get; set; }

        public decimal amex { get; set; }

        public decimal cash_ly { get; set; }

        public decimal cash { get; set; }

        public decimal check { get; set; }

        public decimal check_ly { get; set; }

        public decimal disc_ly { get; set; }

        public decimal disc { get; set; }

        public decimal giftcard_ly { get; set; }

        public decimal giftcard { get; set; }

        public decimal master_ly { get; set; }

        public decimal master { get; set; }

        public decimal visa_ly { get; set; }

        public decimal visa { get; set; }

        public decimal taxes { get; set; }

        public decimal taxes_ly { get; set; }

        public decimal credit { get; set; }

        public decimal credit_ly { get; set; }

        public decimal salesCount { get; set; }

        public decimal salesCount_ly { get; set; }

        public long? InvGroupId { get; set; }

        public string StoreName { get; set; }

        /// <summary>
        /// Sum of the eight tender amounts; taxes and salesCount are not included. If a decimal
        /// addition overflows, the catch logs it and the property returns the sum reached so far,
        /// which is 0 if the first line failed.
        /// </summary>
        public decimal total
        {
            get
            {
                decimal retVal = 0;

                try
                {
                    retVal = cash + visa + master + disc + amex;
                    retVal = retVal + credit + check + giftcard;
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return retVal;
            }
        }

        /// <summary>
        /// The same eight-tender sum over the _ly fields. An overflow here is swallowed without
        /// logging, and the property returns 0.
        /// </summary>
        public decimal total_ly
        {
            get
            {
                decimal retVal = 0;

                try
                {
                    retVal = cash_ly + visa_ly + master_ly + disc_ly + amex_ly + credit_ly + check_ly + giftcard_ly;
                }
                catch (Exception)
                {
                }

                return retVal;
            }
        }

        /// <summary>
        /// Average per sale: total 500 over salesCount 20 gives 25. A zero count returns 0 rather
        /// than dividing by zero.
        /// </summary>
        public decimal avgsale
        {
            get
            {
                if (salesCount != 0)
                    return total / salesCount;
                else
                    return 0;
            }
        }

        /// <summary>
        /// The same calculation using total_ly and salesCount_ly, again returning 0 when the count
        /// is zero.
        /// </summary>
        public decimal avgsale_ly
        {
            get
            {
                if (salesCount_ly != 0)
                    return total_ly / salesCount_ly;
                else
                    return 0;
            }
        }
        #endregion Properties
    }
}
