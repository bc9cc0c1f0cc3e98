/*
 * Holds one store's sales comparison between this year and last year over three periods: week,
 * month and year to date. Callers fill the raw receipt counts, totals, quantities and profits
 * through setters. Every other property is read-only and is recomputed from those raw fields on
 * each read: a difference from last year, a change relative to last year, an average unit retail,
 * units per transaction or an average transaction value. Each computed getter catches any
 * exception in its calculation, logs it at Low severity and returns 0. A zero or negative divisor
 * also gives 0, without logging.
 */
using BackOfficeV1_4.Helper_Classes;
using ExceptionHandlingUtility;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Data.SqlClient;

namespace BackOfficeV1_4.Reports
{
    public class cSalesComparisonData
    {
        /// <summary>
        /// Creates a row keyed only by store name, so InvGroupId stays 0. All raw figures start at
        /// zero, so every computed property reads 0 until the setters fill them.
        /// </summary>
        public cSalesComparisonData (string pData)
        {
            this.StoreName = pData;
            this.WTDReceiptCount = 0;
            this.WTDReceiptCountLY = 0;
            this.MTDReceiptCount = 0;
            this.MTDReceiptCountLY = 0;
            this.YTDReceiptCount = 0;
            this.YTDReceiptCountLY = 0;

            this.WTDTotal = 0;
            this.WTDTotalLY = 0;
            this.WTDQtyCount = 0;
            this.WTDQtyCountLY = 0;
            this.WTDProfit = 0;
            this.WTDProfitLY = 0;

            this.MTDTotal = 0;
            this.MTDTotalLY = 0;
            this.MTDQtyCount = 0;
            this.MTDQtyCountLY = 0;
            this.MTDProfit = 0;
            this.MTDProfitLY = 0;

            this.YTDTotal = 0;
            this.YTDTotalLY = 0;
            this.YTDQtyCount = 0;
            this.YTDQtyCountLY = 0;
            this.YTDProfit = 0;
            this.YTDProfitLY = 0;
        }

        /// <summary>
        /// Creates a row for an inventory group id and a store name, with the raw figures zeroed
        /// just as in the name-only constructor.
        /// </summary>
        public cSalesComparisonData (long pData, string storeName)
        {
            this.InvGroupId = pData;
            this.StoreName = storeName;
            this.WTDReceiptCount = 0;
            this.WTDReceiptCountLY = 0;
            this.MTDReceiptCount = 0;
            this.MTDReceiptCountLY = 0;
            this.YTDReceiptCount = 0;
            this.YTDReceiptCountLY = 0;

            this.WTDTotal = 0;
            this.WTDTotalLY = 0;
            this.WTDQtyCount = 0;
            this.WTDQtyCountLY = 0;
            this.WTDProfit = 0;
            this.WTDProfitLY = 0;

            this.MTDTotal = 0;
            this.MTDTotalLY = 0;
            this.MTDQtyCount = 0;
            this.MTDQtyCountLY = 0;
            this.MTDProfit = 0;
            this.MTDProfitLY = 0;

            this.YTDTotal = 0;
            this.YTDTotalLY = 0;
            this.YTDQtyCount = 0;
            this.YTDQtyCountLY = 0;
            this.YTDProfit = 0;
            this.YTDProfitLY = 0;
        }

        #region properties
        /// <summary>
        /// Stays 0 when the name-only constructor is used, so a 0 here cannot tell such a row apart
        /// from a group whose id is 0.
        /// </summary>
        public long InvGroupId { get; set; }
        public string StoreName { get; set; }

        #region WTD
        /// <summary>
        /// Receipt counts are whole numbers (Int64), while totals, quantities and profits are
        /// decimal. This mix matters in the computed properties, where dividing a long by a long
        /// would truncate.
        /// </summary>
        public Int64 WTDReceiptCount { get; set; }
        /// <summary>
        /// Each LY field holds last year's figure for the same period. It is subtracted in every
        /// Diff and is the divisor of every DiffPerc.
        /// </summary>
        public Int64 WTDReceiptCountLY { get; set; }
        public decimal WTDTotal { get; set; }
        public decimal WTDQtyCount { get; set; }
        public decimal WTDProfit { get; set; }

        public decimal WTDTotalLY { get; set; }
        public decimal WTDQtyCountLY { get; set; }
        public decimal WTDProfitLY { get; set; }
        #endregion WTD

        #region MTD
        /// <summary>
        /// Nothing in this class checks that the week, month and year figures nest (WTD within MTD
        /// within YTD); each period is computed on its own.
        /// </summary>
        public Int64 MTDReceiptCount { get; set; }
        public Int64 MTDReceiptCountLY { get; set; }
        public decimal MTDTotal { get; set; }
        public decimal MTDQtyCount { get; set; }
        public decimal MTDProfit { get; set; }

        public decimal MTDTotalLY { get; set; }
        public decimal MTDQtyCountLY { get; set; }
        public decimal MTDProfitLY { get; set; }
        #endregion MTD

        #region YTD
        public Int64 YTDReceiptCount { get; set; }
        public Int64 YTDReceiptCountLY { get; set; }
        public decimal YTDTotal { get; set; }
        public decimal YTDQtyCount { get; set; }
        public decimal YTDProfit { get; set; }

        public decimal YTDTotalLY { get; set; }
        public decimal YTDQtyCountLY { get; set; }
        public decimal YTDProfitLY { get; set; }
        #endregion YTD
        #endregion properties

        #region calculated_properties
        #region count_diffs
        // count diffs (receipt totals, currency amounts)
        public Int64 WtdReceiptCountDiff
        {
            // Positive when this year has more receipts and negative when it has fewer: 120
            // receipts against 100 last year gives 20. If the subtraction throws, the catch logs
            // it and diff keeps its starting 0.
            get
            {
                Int64 diff = 0;
                try
                {
                    diff = this.WTDReceiptCount - this.WTDReceiptCountLY;
                }
                catch (Exception x)
                {
                    // Logging is the only side effect; the getter still returns normally.
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        }
        /// <summary>
        /// The same subtraction for the month-to-date receipt counts: 450 against 500 last year
        /// gives -50.
        /// </summary>
        public Int64 MtdReceiptCountDiff
        {
            get
            {
                Int64 diff = 0;
                try
                {
                    diff = this.MTDReceiptCount - this.MTDReceiptCountLY;
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        }
        /// <summary>
        /// The year-to-date receipt difference is neither rounded nor guarded, because subtracting
        /// needs no divisor check.
        /// </summary>
        public Int64 YtdReceiptCountDiff
        {
            get
            {
                Int64 diff = 0;
                try
                {
                    diff = this.YTDReceiptCount - this.YTDReceiptCountLY;
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        }
        #endregion count_diffs

        #region count_diffs(perc)
        /// <summary>
        /// Relative change in receipts against last year, as a fraction rather than multiplied by
        /// 100. For example, 120 versus 100 gives 20 / 100 = 0.2000, which appears as 20% only if
        /// the display formats it that way. With zero or negative last-year receipts the guard
        /// leaves 0, which looks the same as no change.
        /// </summary>
        public decimal WtdReceiptCountDiffPerc // as percentage
        {
            get
            {
                decimal diff = 0; // start with 0, was previously calc as null/empty.
                try
                {
                    // The cast to decimal comes before the division. Two longs would divide as
                    // integers, so 20 / 100 would truncate to 0.
                    if (this.WTDReceiptCountLY > 0)
                        diff = (decimal)this.WtdReceiptCountDiff / this.WTDReceiptCountLY;
                    // Rounding to 4 places uses decimal.Round's default banker's rounding: 1 / 3
                    // becomes 0.3333, and a midpoint such as 0.12345 becomes 0.1234.
                    diff = decimal.Round(diff, 4);
                }
                catch (Exception x)
                {
                    // If the division throws, diff was never reassigned, so the getter returns 0.
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        }
        /// <summary>
        /// Month-to-date receipt change: 450 against 500 gives -50 / 500 = -0.1000, so a decline
        /// comes out negative.
        /// </summary>
        public decimal MtdReceiptCountDiffPerc // as percentage
        {
            get
            {
                decimal diff = 0; // start with 0, was previously calc as null/empty.
                try
                {
                    // Reads MtdReceiptCountDiff, so the subtraction runs again inside this getter;
                    // each read recomputes from the raw fields.
                    if (this.MTDReceiptCountLY > 0)
                        diff = (decimal)this.MtdReceiptCountDiff / this.MTDReceiptCountLY;
                    diff = decimal.Round(diff, 4);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        }
        /// <summary>
        /// Year-to-date receipt change. It stays 0 until YTDReceiptCountLY is set above zero, for
        /// example for a store with no receipts last year.
        /// </summary>
        public decimal YtdReceiptCountDiffPerc // as percentage
        {
            get
            {
                decimal diff = 0; // start with 0, was previously calc as null/empty.
                try
                {
                    if (this.YTDReceiptCountLY > 0)
                        diff = (decimal)this.YtdReceiptCountDiff / this.YTDReceiptCountLY;
                    diff = decimal.Round(diff, 4);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        }
        #endregion count_diffs(perc)

        #region totals (diff vs ly) - range from negative to positive
        /// <summary>
        /// This week-to-date sales total minus last year's. Decimal subtraction fails only if it
        /// overflows decimal's range, in which case the catch logs it and 0 is returned. For
        /// example, 1,250.00 against 1,000.00 gives 250.00, unrounded.
        /// </summary>
        public decimal WtdTotalDiff
        {
            get
            {
                decimal diff = 0;
                try
                {
                    diff = this.WTDTotal - this.WTDTotalLY;
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        } // diff vs LY
        /// <summary>
        /// Month-to-date sales difference: a drop from 8,000.00 to 7,400.00 reads as -600.00.
        /// </summary>
        public decimal MtdTotalDiff
        {
            get
            {
                decimal diff = 0;
                try
                {
                    diff = this.MTDTotal - this.MTDTotalLY;
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        } // diff vs LY
        /// <summary>
        /// Year-to-date sales difference. It is not rounded, so it keeps whatever scale the two
        /// totals carry.
        /// </summary>
        public decimal YtdTotalDiff
        {
            get
            {
                decimal diff = 0;

                try
                {
                    diff = this.YTDTotal - this.YTDTotalLY;
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        } // diff vs LY
        #endregion totals (diff vs ly)

        #region quantity_counts (diff vs ly) - range from negative to positive
        /// <summary>
        /// Quantities are decimal, so fractional amounts subtract exactly: 12.5 against 10 gives
        /// 2.5.
        /// </summary>
        public decimal WtdQtyCountDiff
        {
            get
            {
                decimal diff = 0;
                try
                {
                    diff = this.WTDQtyCount - this.WTDQtyCountLY;
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        } // diff vs LY
        /// <summary>
        /// Month-to-date unit difference, negative when fewer units were sold than last year.
        /// </summary>
        public decimal MtdQtyCountDiff
        {
            get
            {
                decimal diff = 0;
                try
                {
                    diff = this.MTDQtyCount - this.MTDQtyCountLY;
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        } // diff vs LY
        /// <summary>
        /// Year-to-date unit difference, used as the numerator of YtdQtyCountDiffPerc.
        /// </summary>
        public decimal YtdQtyCountDiff
        {
            get
            {
                decimal diff = 0;
                try
                {
                    diff = this.YTDQtyCount - this.YTDQtyCountLY;
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        } // diff vs LY
        #endregion quantity_counts (diff vs ly)

        #region profit (diff vs ly) - range from negative to positive, 
        /// <summary>
        /// Week-to-date profit difference. Either side can be negative, so -50 against -200 gives
        /// 150.
        /// </summary>
        public decimal WtdProfitDiff
        {
            get
            {
                decimal diff = 0;
                try
                {
                    diff = this.WTDProfit - this.WTDProfitLY;
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        } // diff vs LY
        /// <summary>
        /// Month-to-date profit difference, unrounded.
        /// </summary>
        public decimal MtdProfitDiff
        {
            get
            {
                decimal diff = 0;
                try
                {
                    diff = this.MTDProfit - this.MTDProfitLY;
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        } // diff vs LY
        /// <summary>
        /// Year-to-date profit difference, which feeds YtdProfitDiffPerc.
        /// </summary>
        public decimal YtdProfitDiff
        {
            get
            {
                decimal diff = 0;
                try
                {
                    diff = this.YTDProfit - this.YTDProfitLY;
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        } // diff vs LY
        #endregion profit (diff vs ly)

        #region totals_diffs (percent change)
        /// <summary>
        /// Sales change against last year as a fraction: 1,250.00 versus 1,000.00 gives 250.00 /
        /// 1,000.00 = 0.2500. A last-year total of 0 or below returns 0.
        /// </summary>
        public decimal WtdTotalDiffPerc
        {
            get
            {
                decimal diff = 0;
                try
                {
                    // Both operands are already decimal, so no cast is needed here, unlike in the
                    // receipt-count version.
                    if (this.WTDTotalLY > 0)
                        diff = this.WtdTotalDiff / this.WTDTotalLY;

                    // Rounding sits outside the if, so it also runs when the guard fails; it then
                    // rounds 0, and every path returns at most 4 decimal places.
                    diff = decimal.Round(diff, 4);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        }
        /// <summary>
        /// Month-to-date sales change: 7,400 against 8,000 gives -600 / 8,000 = -0.0750.
        /// </summary>
        public decimal MtdTotalDiffPerc
        {
            get
            {
                decimal diff = 0;

                try
                {
                    if (this.MTDTotalLY > 0)
                        diff = this.MtdTotalDiff / this.MTDTotalLY;

                    diff = decimal.Round(diff, 4);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        }
        /// <summary>
        /// Year-to-date sales change. A total that doubled gives 1.0000, and one that fell to zero
        /// gives -1.0000.
        /// </summary>
        public decimal YtdTotalDiffPerc
        {
            get
            {
                decimal diff = 0;
                try
                {
                    if (this.YTDTotalLY > 0)
                        diff = this.YtdTotalDiff / this.YTDTotalLY;

                    diff = decimal.Round(diff, 4);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        }
        #endregion totals_diffs (percent change)

        #region qty_diffs (percent change)
        /// <summary>
        /// default(decimal) is 0, the same start value the other getters use. For example, 12.5
        /// units against 10 gives 2.5 / 10 = 0.2500.
        /// </summary>
        public decimal WtdQtyCountDiffPerc
        {
            get
            {
                decimal diff = default(decimal);
                try
                {
                    // A last-year quantity of 0 or below skips the division. Units sold this year
                    // with none last year therefore report 0 rather than an unbounded rise.
                    if (this.WTDQtyCountLY > 0)
                        diff = this.WtdQtyCountDiff / this.WTDQtyCountLY;
                    
                    diff = decimal.Round(diff, 4);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        }
        /// <summary>
        /// Month-to-date unit change, rounded to 4 places: 40 against 30 gives 10 / 30 = 0.3333.
        /// </summary>
        public decimal MtdQtyCountDiffPerc
        {
            get
            {
                decimal diff = default(decimal);
                try
                {
                    if (this.MTDQtyCountLY > 0)
                        diff = this.MtdQtyCountDiff / this.MTDQtyCountLY;

                    diff = decimal.Round(diff, 4);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        }
        /// <summary>
        /// Year-to-date unit change, computed from YtdQtyCountDiff and the last-year quantity.
        /// </summary>
        public decimal YtdQtyCountDiffPerc
        {
            get
            {
                decimal diff = default(decimal);
                try
                {
                    if (this.YTDQtyCountLY > 0)
                        diff = this.YtdQtyCountDiff / this.YTDQtyCountLY;

                    diff = decimal.Round(diff, 4);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        }
        #endregion qty_diffs (percent change)

        #region profit_diffs(as percentage)
        /// <summary>
        /// Profit change against last year as a fraction: 300 versus 200 gives 100 / 200 = 0.5000.
        /// Only a positive last-year profit is used as the divisor, so a loss last year gives 0
        /// instead of a ratio with its sign flipped.
        /// </summary>
        public decimal WtdProfitDiffPerc
        {
            get
            {
                decimal diff = default(decimal);
                try
                {
                    if (this.WTDProfitLY > 0)
                        diff = this.WtdProfitDiff / this.WTDProfitLY;

                    diff = decimal.Round(diff, 4);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        }
        /// <summary>
        /// Month-to-date profit change: 150 against 200 gives -50 / 200 = -0.2500.
        /// </summary>
        public decimal MtdProfitDiffPerc
        {
            get
            {
                decimal diff = default(decimal);
                try
                {
                    if (this.MTDProfitLY > 0)
                        diff = this.MtdProfitDiff / this.MTDProfitLY;

                    diff = decimal.Round(diff, 4);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        }
        /// <summary>
        /// Year-to-date profit change. It returns 0 both when last year's profit is 0 or negative
        /// and when the division throws.
        /// </summary>
        public decimal YtdProfitDiffPerc
        {
            get
            {
                decimal diff = default(decimal);
                try
                {
                    if (this.YTDProfitLY > 0)
                        diff = this.YtdProfitDiff / this.YTDProfitLY;

                    diff = decimal.Round(diff, 4);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return diff;
            }
        }
        #endregion profit_diffs (percent change)

        #region average_unit_retail - this year
        // Average Unit Retail = [CURRENT] Total Sales / [CURRENT] Quantity Count (Avg Unit Retail)
        // naming/tooltip => Avg Unit Retail:  Gross Sales / Unit Volume (Quantity)

        // AUR # 1
        public decimal WtdAvgUnitRetail
        {
            // Average unit retail for the week to date: 250.00 over 40 units gives 6.25. It is
            // rounded to 2 places like a currency amount, where the percentage properties keep 4.
            // A zero or negative quantity gives 0.
            get
            {
                decimal avgUnitRetail = default(decimal);
                try
                {
                    if (this.WTDQtyCount > 0) // we can't divide by 0, invalid operation for this calc
                        avgUnitRetail = this.WTDTotal / this.WTDQtyCount; // will always return decimal

                    // Banker's rounding applies here too: 6.125 becomes 6.12 and 6.135 becomes
                    // 6.14.
                    avgUnitRetail = decimal.Round(avgUnitRetail, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return avgUnitRetail;
            }
        }
        /// <summary>
        /// Month-to-date average unit retail: 1,000.00 over 300 units is 3.3333… and reads as 3.33.
        /// </summary>
        public decimal MtdAvgUnitRetail
        {
            get
            {
                decimal avgUnitRetail = default(decimal);
                try
                {
                    if (this.MTDQtyCount > 0) // we can't divide by 0, invalid operation for this calc
                        avgUnitRetail = this.MTDTotal / this.MTDQtyCount; // will always return decimal

                    avgUnitRetail = decimal.Round(avgUnitRetail, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return avgUnitRetail;
            }
        }
        /// <summary>
        /// Year-to-date average unit retail from YTDTotal and YTDQtyCount, rounded the same way.
        /// </summary>
        public decimal YtdAvgUnitRetail
        {
            get
            {
                decimal avgUnitRetail = default(decimal);
                try
                {
                    if (this.YTDQtyCount > 0) // we can't divide by 0, invalid operation for this calc
                        avgUnitRetail = this.YTDTotal / this.YTDQtyCount; // will always return decimal

                    avgUnitRetail = decimal.Round(avgUnitRetail, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return avgUnitRetail;
            }
        }
        #endregion average_unit_retail - this year

        #region average_unit_retail - last year
        // Average Unit Retail = [PREVIOUS] Total Sales / [PREVIOUS] Quantity Count (Avg Unit Retail)
        // naming/tooltip => Avg Unit Retail:  Gross Sales / Unit Volume (Quantity)

        // AUR # 2
        public decimal WtdAvgUnitRetailLY
        {
            // Last year's week-to-date average unit retail, built only from the LY total and
            // quantity so it can be set beside WtdAvgUnitRetail. For example, 200.00 over 40 units
            // gives 5.00.
            get
            {
                decimal avgUnitRetail = default(decimal);
                try
                {
                    if (this.WTDQtyCountLY > 0) // we can't divide by 0, invalid operation for this calc
                        avgUnitRetail = this.WTDTotalLY / this.WTDQtyCountLY; // will always return decimal

                    avgUnitRetail = decimal.Round(avgUnitRetail, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return avgUnitRetail;
            }
        }
        /// <summary>
        /// Last year's month-to-date average unit retail; 0 when MTDQtyCountLY is not above zero.
        /// </summary>
        public decimal MtdAvgUnitRetailLY
        {
            get
            {
                decimal avgUnitRetail = default(decimal);
                try
                {
                    if (this.MTDQtyCountLY > 0) // we can't divide by 0, invalid operation for this calc
                        avgUnitRetail = this.MTDTotalLY / this.MTDQtyCountLY; // will always return decimal

                    avgUnitRetail = decimal.Round(avgUnitRetail, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return avgUnitRetail;
            }
        }
        /// <summary>
        /// Last year's year-to-date average unit retail, from YTDTotalLY and YTDQtyCountLY.
        /// </summary>
        public decimal YtdAvgUnitRetailLY
        {
            get
            {
                decimal avgUnitRetail = default(decimal);
                try
                {
                    if (this.YTDQtyCountLY > 0) // we can't divide by 0, invalid operation for this calc
                        avgUnitRetail = this.YTDTotalLY / this.YTDQtyCountLY; // will always return decimal

                    avgUnitRetail = decimal.Round(avgUnitRetail, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return avgUnitRetail;
            }
        }
        #endregion average_unit_retail - last year

        #region units_per_transaction - this year
        // Units Per Transaction = [CURRENT] Quantity Count / [CURRENT] Receipt Count
        // naming/tooltip => Units Per Transaction:  Unit Volume (Quantity) divided by Number of Transactions

        // UPT # 1
        public decimal WtdUnitPerTrans
        {
            // Units per transaction for the week to date: 45 units over 20 receipts gives 2.25.
            // The long receipt count converts implicitly to decimal, so this is a decimal division
            // even without a cast.
            get
            {
                decimal unitPerTran = default(decimal);
                try
                {
                    if (this.WTDReceiptCount > 0) // we can't divide by 0, invalid operation for this calc
                        unitPerTran = this.WTDQtyCount / this.WTDReceiptCount; // will always return decimal

                    // Rounding to 2 places: 50 units over 15 receipts is 3.3333… and becomes 3.33.
                    unitPerTran = decimal.Round(unitPerTran, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return unitPerTran;
            }
        }
        /// <summary>
        /// Month-to-date units per transaction; returns 0 while the month has no receipts.
        /// </summary>
        public decimal MtdUnitPerTrans
        {
            get
            {
                decimal unitPerTran = default(decimal);
                try
                {
                    if (this.MTDReceiptCount > 0) // we can't divide by 0, invalid operation for this calc
                        unitPerTran = this.MTDQtyCount / this.MTDReceiptCount; // will always return decimal

                    unitPerTran = decimal.Round(unitPerTran, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return unitPerTran;
            }
        }
        /// <summary>
        /// Year-to-date units per transaction, from YTDQtyCount and YTDReceiptCount.
        /// </summary>
        public decimal YtdUnitPerTrans
        {
            get
            {
                decimal unitPerTran = default(decimal);
                try
                {
                    if (this.YTDReceiptCount > 0) // we can't divide by 0, invalid operation for this calc
                        unitPerTran = this.YTDQtyCount / this.YTDReceiptCount; // will always return decimal

                    unitPerTran = decimal.Round(unitPerTran, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return unitPerTran;
            }
        }
        #endregion averageUnitsPerTransaction

        #region units_per_transaction - last year
        // Units Per Transaction = [PREVIOUS] Quantity Count / [PREVIOUS] Receipt Count
        // naming/tooltip => Units Per Transaction:  Unit Volume (Quantity) divided by Number of Transactions

        // UPT # 2
        public decimal WtdUnitPerTransLY
        {
            // Last year's week-to-date units per transaction, the counterpart of WtdUnitPerTrans:
            // 30 units over 20 receipts gives 1.50.
            get
            {
                decimal unitPerTran = default(decimal);
                try
                {
                    if (this.WTDReceiptCountLY > 0) // we can't divide by 0, invalid operation for this calc
                        unitPerTran = this.WTDQtyCountLY / this.WTDReceiptCountLY; // will always return decimal

                    unitPerTran = decimal.Round(unitPerTran, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return unitPerTran;
            }
        }
        /// <summary>
        /// Last year's month-to-date units per transaction; 0 when MTDReceiptCountLY is zero.
        /// </summary>
        public decimal MtdUnitPerTransLY
        {
            get
            {
                decimal unitPerTran = default(decimal);
                try
                {
                    if (this.MTDReceiptCountLY > 0) // we can't divide by 0, invalid operation for this calc
                        unitPerTran = this.MTDQtyCountLY / this.MTDReceiptCountLY; // will always return decimal

                    unitPerTran = decimal.Round(unitPerTran, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return unitPerTran;
            }
        }
        /// <summary>
        /// Last year's year-to-date units per transaction, from the LY quantity and receipt count.
        /// </summary>
        public decimal YtdUnitPerTransLY
        {
            get
            {
                decimal unitPerTran = default(decimal);
                try
                {
                    if (this.YTDReceiptCountLY > 0) // we can't divide by 0, invalid operation for this calc
                        unitPerTran = this.YTDQtyCountLY / this.YTDReceiptCountLY; // will always return decimal

                    unitPerTran = decimal.Round(unitPerTran, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return unitPerTran;
            }
        }
        #endregion averageUnitsPerTransaction

        #region transactionValue
        // Average Transaction Value = [CURRENT/PREVIOUS] Total Sales / [CURRENT/PREVIOUS] Receipt Count

        // AVG TXN VALUE #1
        public decimal WtdAvgTransPrice
        {
            // Average transaction value for the week to date: 1,000.00 over 40 receipts gives
            // 25.00. The guard checks the receipt count, not the total, so a week with receipts
            // but a zero total also gives 0, from the division itself.
            get
            {
                decimal avgTranPrice = default(decimal);
                try
                {
                    if (this.WTDReceiptCount > 0) // we can't divide by 0, invalid operation for this calc
                        avgTranPrice = this.WTDTotal / this.WTDReceiptCount; // will always return decimal

                    avgTranPrice = decimal.Round(avgTranPrice, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return avgTranPrice;
            }
        }
        /// <summary>
        /// Month-to-date average transaction value: 7,400.00 over 300 receipts is 24.666… and reads
        /// as 24.67.
        /// </summary>
        public decimal MtdAvgTransPrice
        {
            get
            {
                decimal avgTranPrice = default(decimal);
                try
                {
                    if (this.MTDReceiptCount > 0) // we can't divide by 0, invalid operation for this calc
                        avgTranPrice = this.MTDTotal / this.MTDReceiptCount; // will always return decimal

                    avgTranPrice = decimal.Round(avgTranPrice, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return avgTranPrice;
            }
        }
        /// <summary>
        /// Year-to-date average transaction value, rounded to 2 places.
        /// </summary>
        public decimal YtdAvgTransPrice
        {
            get
            {
                decimal avgTranPrice = default(decimal);
                try
                {
                    if (this.YTDReceiptCount > 0) // we can't divide by 0, invalid operation for this calc
                        avgTranPrice = this.YTDTotal / this.YTDReceiptCount; // will always return decimal

                    avgTranPrice = decimal.Round(avgTranPrice, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return avgTranPrice;
            }
        }
        #endregion transactionValue

        #region transactionValue
        // Average Transaction Value = [CURRENT/PREVIOUS] Total Sales / [CURRENT/PREVIOUS] Receipt Count

        // AVG TXN VALUE # 2
        public decimal WtdAvgTransPriceLY
        {
            // Last year's week-to-date average transaction value, from WTDTotalLY and
            // WTDReceiptCountLY: 900.00 over 36 receipts gives 25.00.
            get
            {
                decimal avgTranPrice = default(decimal);
                try
                {
                    if (this.WTDReceiptCountLY > 0) // we can't divide by 0, invalid operation for this calc
                        avgTranPrice = this.WTDTotalLY / this.WTDReceiptCountLY; // will always return decimal

                    avgTranPrice = decimal.Round(avgTranPrice, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return avgTranPrice;
            }
        }
        /// <summary>
        /// Last year's month-to-date average transaction value; 0 when MTDReceiptCountLY is not
        /// above zero.
        /// </summary>
        public decimal MtdAvgTransPriceLY
        {
            get
            {
                decimal avgTranPrice = default(decimal);
                try
                {
                    if (this.MTDReceiptCountLY > 0) // we can't divide by 0, invalid operation for this calc
                        avgTranPrice = this.MTDTotalLY / this.MTDReceiptCountLY; // will always return decimal

                    avgTranPrice = decimal.Round(avgTranPrice, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return avgTranPrice;
            }
        }
        /// <summary>
        /// Last year's year-to-date average transaction value. No difference or percentage is
        /// computed from the averages in this class, only from the raw figures.
        /// </summary>
        public decimal YtdAvgTransPriceLY
        {
            get
            {
                decimal avgTranPrice = default(decimal);
                try
                {
                    if (this.YTDReceiptCountLY > 0) // we can't divide by 0, invalid operation for this calc
                        avgTranPrice = this.YTDTotalLY / this.YTDReceiptCountLY; // will always return decimal

                    avgTranPrice = decimal.Round(avgTranPrice, 2);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return avgTranPrice;
            }
        }
        #endregion transactionValue
        #endregion calculated_properties
    }
}
