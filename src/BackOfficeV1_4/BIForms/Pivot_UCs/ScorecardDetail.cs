/*
 * Holds one inventory scorecard line for an item and derives retail metrics from it. The
 * constructor copies the item's identity from an inventory scorecard row. One Update overload then
 * fills the movement fields from a receipt, receiving or sales order row. The calculated
 * properties combine those fields with SelectedMonths and BeginOH, which are set from outside, and
 * fall back to 0 where an input is null or a divisor is zero.
 */
using System;
using Model;

namespace BackOfficeV1_4.BIForms.Pivot_UCs
{
    public class ScorecardDetail
    {
        /// <summary>
        /// Only identity fields are copied here; the quantity and money fields stay null and
        /// RecordDate stays at its default until an Update overload or a caller sets them.
        /// </summary>
        public ScorecardDetail(_viewInventoryScorecard data)
        {
            this.ItemNum = data.ItemNum;
            this.Description = data.Description;
            this.Sku = data.Sku;
            this.Size = data.Size;
            this.Attribute = data.Attribute;
            this.InvQtyId = data.InvQtyId;
        }

        #region methods
        #region Update
        public void Update(viewInvScoreCardReceipt data, int headerId)
        {
            // If SaleDate cannot be parsed, RecordDate keeps its earlier value, which
            // AverageDailyInventory then uses to pick the month length.
            DateTime outDate;
            if (DateTime.TryParse(data.SaleDate, out outDate))
            {
                this.RecordDate = outDate;
            }
            this.SoldQty = data.Quantity;
            // A sale lowers stock, so 4 units sold give an OnHandChange of -4.
            this.OnHandChange = 0 - data.Quantity;
            // Cost is per unit, so a cost of 2.50 for 4 units gives a SoldCost of 10.
            this.SoldCost = data.Cost * data.Quantity;
            this.SoldPrice = data.ExtPrice;
            this.HeaderID = headerId;
        }

        /// <summary>
        /// Receiving adds stock and leaves the sold fields and RecordDate untouched.
        /// </summary>
        public void Update(viewInvScorecardReceiving data, int headerId)
        {
            this.HeaderID = headerId;
            this.OnHandChange = data.Quantity;
        }

        public void Update(viewInvScoreCardSalesOrd data, int headerId)
        {            
            this.SoldQty = data.Quantity;
            this.OnHandChange = data.Quantity * -1;
            this.SoldCost = data.Cost * data.Quantity;
            this.SoldPrice = data.ExtPrice;
            this.HeaderID = headerId;
        }
        #endregion

        private ScorecardHeader Header { get; set; }
        #endregion

        #region properties
        public int HeaderID { get; set; }
        public string Date { get;set; }
        public DateTime RecordDate { get; set; }
        public long ItemNum { get; set; }
        public string Description { get; set; }
        public string Sku { get; set; }
        public string Size { get;set;}
        public string Attribute { get;set;}
        public long InvQtyId { get; set; }
        public int? SelectedMonths { get; set; }
        public decimal? OnHandChange { get; set; }
        public decimal? SoldQty { get; set; }
        public decimal? SoldCost { get; set; }          //unit cost TIMES number of units 
        public decimal? SoldPrice { get; set; }         //extprice
        public decimal? BeginOH { get; set; }
        public decimal? CurrentOH { get; set; }

        public decimal? AverageDailyInventory
        {
            //  Avg Daily Inventory	= On-Hand Qty Change / Number of Days in the record's month
            get
            {
                if (this.OnHandChange != null)
                {
                    // The month length comes from RecordDate, so that date has to be set for a
                    // meaningful result; an OnHandChange of -6 in a 30-day month gives -0.2.
                    var days = (decimal)DateTime.DaysInMonth(this.RecordDate.Year, this.RecordDate.Month);
                    var decAvgDaily = this.OnHandChange / days;
                    // decimal.Round with no rounding mode rounds midpoints to the even digit.
                    return decimal.Round(Convert.ToDecimal(decAvgDaily), 2);
                }
                else return 0;
            }
        }

        public decimal? SoldMarginDollars
        {
            get
            {               
                    if (this.SoldPrice != null && this.SoldCost != null)
                    {
                        var premargin = this.SoldPrice - this.SoldCost;
                        return premargin;
                    }
                    else return 0;
            }
        }

        public decimal? InventoryTurnover
        {
            get
            {
                // AverageDailyInventory is never null, so this check alone guards the division. A
                // SoldPrice of 12 against an average of -0.2 gives a turnover of -60, and a null
                // SoldPrice yields 0.
                if (this.AverageDailyInventory != 0)
                {
                    decimal? turnover = this.SoldPrice / this.AverageDailyInventory;
                    return turnover ?? 0;
                }
                else return 0;
            }
        }

        public decimal AvgDailyCost
        {
            get
            {
                // A null SelectedMonths passes the zero check but makes the division null, which
                // the ?? turns into 0; a SoldCost of 10 over 2 months gives 5.
                decimal avgDailyCost = this.SelectedMonths != 0 ? (this.SoldCost / this.SelectedMonths) ?? 0 : 0;
                return avgDailyCost;
            }
        }

        /// <summary>
        /// adj/margin x 12 / cost
        /// </summary>
        public decimal GMROI
        {
            get
            {
                int cntMos = 12;
                if (this.AvgDailyCost != 0)
                {
                    // With a margin of 2 and an AvgDailyCost of 5 this gives 2 x 12 / 5 = 4.8.
                    var roi = ((this.SoldMarginDollars * cntMos / this.AvgDailyCost)) ?? 0;                    
                    return roi;
                }
                else return 0;                
            }
        }

        /// <summary>
        /// Sales Qty / Begin OH Qty
        /// 	The percentage of the begin inventory that was sold.
        /// </summary>
        public decimal? StockSalesRatio
        {
            
            get {                
                    // A null BeginOH passes the zero check, so the result is null rather than 0; a
                    // SoldQty of 4 against a BeginOH of 20 gives 0.2.
                    return (this.BeginOH != 0) ? this.SoldQty / this.BeginOH : 0;                                    
            }
        }

        /// <summary>
        ///  Sales Qty / Begin OH Qty x 100
        /// 	The percentage of the begin inventory that was sold converted to a whole percent.
        /// </summary>
        public decimal? SellThruPerc
        {
            get
            {
                int toPercentage = 100;
                if(this.BeginOH != 0)
                {
                    // With the same figures, 4 / 20 = 0.2 becomes 20; a null SoldQty or BeginOH
                    // makes the result null.
                    var percentCalc = this.SoldQty / this.BeginOH;
                    decimal pct = (decimal)toPercentage;
                    var percent = percentCalc * pct;
                    return percent;
                }
                else
                {                    
                    return 0;
                }                    
            }
        }
        #endregion
    }
}
