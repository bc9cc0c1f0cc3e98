/*
 * Keeps running sales and on-hand totals for one dated scorecard row and derives ratios from them.
 * Each Update overload folds one receipt, receiving or sales-order record into the nullable
 * totals, passes that record and this row's ID to the given ScorecardDetail, and keeps the detail
 * in a private list. The ratios are recomputed on every get. BeginOH, CurrentQty and
 * SelectedMonths must be set by the caller first, or the ratios built on them come out as 0 or
 * null.
 */
using Model;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.BIForms.Pivot_UCs
{
    public class ScorecardHeader
    {
        public ScorecardHeader(string date, int count)
        {
            ID = count;
            Date = string.Empty;
            Date = date;
            SelectedMonths = 0;
            SoldQty = 0.0M;
            OnHandChange = 0.0M;
            SoldCost = 0.0M;
            SoldPrice = 0.0M;
            Details = new List<ScorecardDetail>();
        }
        /// <summary>
        /// A receipt counts as a sale: its quantity adds to SoldQty and comes off OnHandChange, and
        /// Cost times Quantity adds to SoldCost. The totals are nullable, so once one becomes null
        /// it stays null for every later update.
        /// </summary>
        public void Update(viewInvScoreCardReceipt data, ScorecardDetail detail)
        {
            decimal? cost;
            SoldQty = SoldQty + data.Quantity;
            OnHandChange = OnHandChange - data.Quantity;
            cost = data.Cost * data.Quantity;
            SoldCost = SoldCost + cost;
            SoldPrice = SoldPrice + data.ExtPrice;
            detail.Update(data, ID);
            this.Details.Add(detail);
        }
        /// <summary>
        /// Unlike the other overloads, a receiving replaces OnHandChange with its quantity instead
        /// of adding to it, and leaves the sold totals alone.
        /// </summary>
        public void Update(viewInvScorecardReceiving data, ScorecardDetail detail)
        {
            OnHandChange = data.Quantity;
            detail.Update(data, ID);
            this.Details.Add(detail);
        }
        /// <summary>
        /// A sales order adds to sold totals and lowers OnHandChange by the quantity.
        /// </summary>
        public void Update(viewInvScoreCardSalesOrd data, ScorecardDetail detail)
        {
            decimal? cost;
            SoldQty = SoldQty + data.Quantity;
            OnHandChange = OnHandChange - data.Quantity;
            cost = data.Cost * data.Quantity;
            SoldCost = SoldCost + cost;
            SoldPrice = SoldPrice + data.ExtPrice;
            detail.Update(data, ID);
            this.Details.Add(detail);
        }
        #region Properties
        public int ID { get; set; }
        public string Date { get; set; }
        public DateTime rawDate { get; set; }
        private IList<ScorecardDetail> Details { get; set; }
        public int? SelectedMonths { get; set; }
        public decimal? OnHandChange { get; set; }
        public decimal? SoldQty { get; set; }
        public decimal? SoldCost { get; set; }
        public decimal? SoldPrice { get; set; }
        public decimal? BeginOH { get; set; }
        public decimal? CurrentQty { get; set; }
        public decimal AverageDailyInventory
        {
            get
            {
                int dayCnt = 2;// should be monthly
                decimal? value;
                // Averages BeginOH and CurrentQty over dayCnt of 2, so BeginOH 10 and CurrentQty 6
                // give 8. A null BeginOH does not equal 0, so the sum becomes null and the getter
                // returns 0.
                value = (BeginOH == 0.0M) ? 0.0M : (BeginOH + CurrentQty) / dayCnt;
                return value == null ? 0.0M : (decimal)value;
            }
        }
        public decimal? SoldMarginDollars
        {
            get
            {
                return (SoldPrice != null && SoldCost != null) ? SoldPrice - SoldCost : 0.0M;
            }
        }
        public decimal? InventoryTurnover
        {
            get
            {
                // SoldCost 40 over an average inventory of 8 gives 5; a null SoldCost yields 0.
                decimal? value = (AverageDailyInventory == 0) ? 0.0M : SoldCost / AverageDailyInventory;
                return value == null ? 0.0M : value;
            }
        }
        public decimal AvgDailyCost
        {
            get
            {
                // SelectedMonths starts at 0, so this stays 0 until a caller sets it; SoldCost 120
                // over 3 months gives 40.
                decimal? value = (SelectedMonths == 0) ? 0 : SoldCost / ((decimal?)SelectedMonths);
                return value == null ? 0.0M : (decimal)value;
            }
        }
        public decimal GMROI
        {
            get
            {
                // Margin 30 and AvgDailyCost 20 give 30 × 12 / 20 = 18.
                decimal? value = (AvgDailyCost == 0.0M) ? 0.0M : SoldMarginDollars * 12 / AvgDailyCost;
                return value == null ? 0.0M : (decimal)value;
            }
        }
        public decimal? StockSalesRatio
        {
            get
            {
                // No constructor sets BeginOH, so until a caller does, this returns null rather
                // than 0.
                decimal? value = (BeginOH == 0.0M) ? 0.0M : SoldQty / BeginOH;
                return value;
            }
        }
        public decimal? SellThruPerc
        {
            get
            {
                decimal? value = (BeginOH == 0.0M) ? 0.0M : (SoldQty / BeginOH) * 100;
                return value;
            }
        }
        #endregion
        
    }
}
