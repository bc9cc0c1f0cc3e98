/*
 * Builds a sales-by-brand report. Receipt rows are grouped by inventory group and brand, and
 * quantity, extended price, original extended price and extended cost are summed into one
 * cSalesByBrandData per group. RunReport reads rows through cReceiptView and skips repeated
 * receipt ids. RunReportAlt reads ReceiptsView rows through cReceiptsViewWithoutIdeablade and adds
 * every row. In both, the first row for a key creates the entry through a constructor, and later
 * rows go through the matching Update overload. Average, variance and margins are computed from
 * the running totals each time they are read.
 */
using System;
using BackOfficeV1_4.Helper_Classes;
using Model;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Filters;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Reports {
    /// <summary>
    /// One aggregated report row. StoreName and BrandName come from the first row for its key, and
    /// Update never changes them, so only the numeric totals accumulate.
    /// </summary>
    public class cSalesByBrandData
    {
        public cSalesByBrandData(_viewReceiptsView pData)
        {
            StoreName = pData.StoreName;
            BrandName = pData.Brand;
            Quantity = pData.Quantity;
            ExtPrice = pData.ExtPriceAdj;
            // Original extended price is original unit price times quantity, e.g. 12.50 × 4 =
            // 50.00, so VarExtPrice can compare it with the adjusted ExtPrice.
            OrigExtPrice = cConvert.ToDecimal(pData.OrigPrice) * cConvert.ToDecimal(pData.Quantity);
            ExtCost = cConvert.ToDecimal(pData.RecCost * pData.Quantity);
        }

        /// <summary>
        /// Callers pass only rows with this entry's key. Once a running total is null it stays
        /// null, because lifted decimal? addition returns null.
        /// </summary>
        public void Update(_viewReceiptsView pData)
        {
            Quantity += pData.Quantity;
            ExtPrice += pData.ExtPriceAdj;
            OrigExtPrice += cConvert.ToDecimal(pData.OrigPrice) * cConvert.ToDecimal(pData.Quantity);
            ExtCost += cConvert.ToDecimal(pData.RecCost * pData.Quantity);
        }

        /// <summary>
        /// Sets the same measures as the other constructor, but casts the quantity to decimal and
        /// multiplies OrigPrice directly, without cConvert.
        /// </summary>
        public cSalesByBrandData(BackOfficeV1_4.Helper_Classes.ReceiptsView pData)
        {
            StoreName = pData.StoreName;
            BrandName = pData.Brand;
            Quantity = (decimal)pData.Quantity;
            ExtPrice = pData.ExtPriceAdj;
            OrigExtPrice = pData.OrigPrice * (decimal)pData.Quantity;
            ExtCost = cConvert.ToDecimal(pData.RecCost * (decimal)pData.Quantity);
        }

        public void Update(BackOfficeV1_4.Helper_Classes.ReceiptsView pData)
        {
            Quantity += (decimal)pData.Quantity;
            ExtPrice += pData.ExtPriceAdj;
            OrigExtPrice += pData.OrigPrice * (decimal)pData.Quantity;
            ExtCost += cConvert.ToDecimal(pData.RecCost * (decimal)pData.Quantity);
        }

        public string StoreName { get; set; }
        public string BrandName { get; set; }
        public decimal? Quantity { get; set; }
        /// <summary>
        /// Extended price per unit, rounded to two places with decimal.Round's default to-even
        /// midpoint rule, e.g. 100 / 3 gives 33.33. A zero quantity throws DivideByZeroException,
        /// which is logged at low severity, and the getter then returns 0.
        /// </summary>
        public decimal? AvgPrice
        {
            get
            {
                decimal _returnValue = default(decimal);
                try
                {
                    _returnValue = cConvert.ToDecimal(ExtPrice / Quantity);
                    _returnValue = decimal.Round(_returnValue, 2);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return _returnValue;
            }
        }
        public decimal? ExtPrice { get; set; }
        public decimal? OrigExtPrice { get; set; }
        /// <summary>
        /// Positive when the items sold above their original prices in total, negative when they
        /// were discounted. Errors are logged and yield 0.
        /// </summary>
        public decimal? VarExtPrice
        {
            get
            {
                decimal _returnValue = default(decimal);
                try
                {
                    _returnValue = cConvert.ToDecimal(ExtPrice - OrigExtPrice);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return _returnValue;
            }
        }
        public decimal? ExtCost { get; set; }
        /// <summary>
        /// Gross margin in money, e.g. ExtPrice 200 minus ExtCost 150 gives 50.
        /// </summary>
        public decimal MarginDollar
        {
            get
            {
                decimal _returnValue = default(decimal);
                try
                {
                    _returnValue = cConvert.ToDecimal(ExtPrice - ExtCost);
                    
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return _returnValue;
            }
        }

        /// <summary>
        /// Margin as a fraction, not a percentage: with the figures above, 50 / 200 = 0.25. A zero
        /// ExtPrice makes the division throw, so the logged exception leaves 0.
        /// </summary>
        public decimal MarginPerc
        {
            get
            {
                decimal _returnValue = default(decimal);
                try
                {
                    _returnValue = cConvert.ToDecimal(MarginDollar / ExtPrice);

                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }

                return _returnValue;
            }
        }
    }

    public class cSalesByBrandReport
    {
        #region Create Report
        public static List<cSalesByBrandData> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            DateTime startLogTime = DateTime.Now;
            cDebug.log_Reports("Start of run report",startLogTime);

            DateTime dtStart = dataFilters.StartDate;
            DateTime dtEnd = dataFilters.getEndDate;
            Dictionary<Tuple<long, string>, cSalesByBrandData> _dict = new Dictionary<Tuple<long, string>, cSalesByBrandData>();
            List<cSalesByBrandData> _retList = new List<cSalesByBrandData>();
            List<long> _invGroupIds = dataFilters.InvGroupIds;
            List<string> brnchKey = new List<string>();
            
            cDebug.log_Reports("Before loading data", startLogTime);
            // Restarting the timer here makes the final log cover loading and grouping, not the
            // setup above.
            startLogTime = DateTime.Now;
            IEnumerable<_viewReceiptsView> receiptsView = cReceiptView.getListReceiptsView(_invGroupIds, dtStart, dtEnd);
            // Ids already counted. A row whose Id repeats is ignored, so each receipt row is
            // summed once. List.Contains scans linearly, so each check costs more as rows grow.
            List<long> processedReceiptIds = new List<long>();

            // Process in memory
            foreach (_viewReceiptsView _data in receiptsView)
            {
                if(!processedReceiptIds.Contains(_data.Id))
                {
                    processedReceiptIds.Add(_data.Id);
                    // A null group becomes 0 and a null brand becomes empty. The brand is trimmed,
                    // so a brand with trailing spaces merges with the same brand without them.
                    // Tuple compares by value, so equal pairs find the same dictionary entry.
                    Tuple<long, string> _key = new Tuple<long, string>(_data.InvGroupId ?? 0, _data.Brand?.Trim() ?? string.Empty);
                    if (!_dict.ContainsKey(_key))
                    {
                        _dict.Add(_key, new cSalesByBrandData(_data));
                    }
                    else
                    {
                        _dict[_key].Update(_data);
                    }
                }
            }

            cDebug.log_Reports("Sales By Brand Report Processing",startLogTime);
            
            // Entries come back in dictionary order, not sorted, and an empty source gives an
            // empty list.
            return _dict.Values.ToList();
        }

        /// <summary>
        /// Groups ReceiptsView rows from cReceiptsViewWithoutIdeablade the same way, but with no
        /// repeated-Id check and no trimming. Every returned row is summed, and brands that differ
        /// only by spaces stay separate.
        /// </summary>
        public static List<cSalesByBrandData> RunReportAlt(cDateRange dataFilters)
        {
            DateTime startLogTime = DateTime.Now;
            cDebug.log_Reports("Start of run report", startLogTime);
            DateTime dtStart = dataFilters.StartDate;
            DateTime dtEnd = dataFilters.getEndDate;
            Dictionary<Tuple<long, string>, cSalesByBrandData> _dict = new Dictionary<Tuple<long, string>, cSalesByBrandData>();
            List<cSalesByBrandData> _retList = new List<cSalesByBrandData>();
            List<long> _invGroupIds = dataFilters.InvGroupIds;
            List<string> brnchKey = new List<string>();
            List<string> Sold = new List<string>();

            cDebug.log_Reports("Before loading data", startLogTime);
            startLogTime = DateTime.Now;
            IEnumerable<ReceiptsView> receiptsView = cReceiptsViewWithoutIdeablade.getListAll(_invGroupIds, dtStart, dtEnd);

            // Process in memory
            foreach (ReceiptsView _data in receiptsView)
            {
                long key1 = _data.InvGroupId;
                string key2 = _data.Brand;
                // The brand is used as read. A null brand still works as a key, because Tuple
                // equality and hashing accept null items.
                Tuple<long, string> _key = new Tuple<long, string>(key1, key2);
                if (!_dict.ContainsKey(_key))
                {
                    _dict.Add(_key, new cSalesByBrandData(_data));
                }
                else
                {
                    _dict[_key].Update(_data);
                }
            }

            cDebug.log_Reports("Sales By Brand Report Alt Processing", startLogTime);

            return _dict.Values.ToList();
        }
        #endregion
    }


}
