/*
 * Holds one item-and-store scorecard record and derives stock and sales measures from it. The
 * array constructor maps fifteen query columns by position, the copy constructor clones a record
 * for another date, and Update swaps in the begin-of-month quantity. The measures are computed on
 * each get and return 0 wherever they would divide by zero. No constructor sets SoldQty, SoldCost,
 * SoldPrice or DaysInMonth, so every measure built on them stays 0 until a caller assigns them.
 */
using System;
using System.Linq;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.BIForms.Pivot_UCs
{
    public class cScorecardData
    {
        /// <summary>
        /// ScorecardData
        /// </summary>
        /// <param name="itemArray"></param>
        /// <param name="date01"></param>
        public cScorecardData(object[] itemArray, DateTime date01)
        {
            // Columns past the end of the array fall back to "" or 0, so a short row still builds.
            Attribute = itemArray.Count() > 0 ? itemArray[0].ToString() : "";
            CategoryCode = itemArray.Count() > 1 ? itemArray[1].ToString() : "";
            CatgName = itemArray.Count() > 2 ? itemArray[2].ToString() : "";
            Cost = itemArray.Count() > 3 ? cConvert.ToDecimal(itemArray[3]) : 0.0M;
            Date = date01;
            DepartmentCode = itemArray.Count() > 4 ? cConvert.ToInt64(itemArray[4]) : 0;
            DeptName = itemArray.Count() > 5 ? itemArray[5].ToString() : "";
            Description = itemArray.Count() > 6 ? itemArray[6].ToString() : "";
            InvGroupId = itemArray.Count() > 7 ? cConvert.ToInt64(itemArray[7].ToString()) : 0;
            ItemNum = itemArray.Count() > 8 ? cConvert.ToInt64(itemArray[8]) : 0;
            // Column 9 fills both OnHand and OnHandEOM, so OnHandChange is 0 until Update replaces
            // OnHand with the begin-of-month quantity.
            OnHand = itemArray.Count() > 9 ? cConvert.ToDecimal(itemArray[9]) : 0.0M;
            OnHandEOM = itemArray.Count() > 9 ? cConvert.ToDecimal(itemArray[9]) : 0.0M; ;
            Size = itemArray.Count() > 10 ? itemArray[10].ToString() : "";
            Sku = itemArray.Count() > 11 ? itemArray[11].ToString() : "";
            StoreName = itemArray.Count() > 12 ? itemArray[12].ToString() : "";
            VendorCode = itemArray.Count() > 13 ? itemArray[13].ToString() : "";
            VendName = itemArray.Count() > 14 ? itemArray[14].ToString() : "";
        }

        /// <summary>
        /// OnHandEOM is taken from item.OnHand rather than item.OnHandEOM, and the sold totals are
        /// not copied, so the clone starts with them at 0.
        /// </summary>
        public cScorecardData(cScorecardData item, DateTime date01)
        {
            Attribute = item.Attribute;
            CategoryCode = item.CategoryCode;
            CatgName = item.CatgName;
            Cost = item.Cost;
            Date = date01;
            DepartmentCode = item.DepartmentCode;
            DeptName = item.DeptName;
            Description = item.Description;
            InvGroupId = item.InvGroupId;
            ItemNum = item.ItemNum;
            OnHand = item.OnHand;
            OnHandEOM = item.OnHand;
            Size = item.Size;
            Sku = item.Sku;
            StoreName = item.StoreName;
            VendorCode = item.VendorCode;
            VendName = item.VendName;
        }

        #region Properties
        public string Attribute { get; set; }
        public decimal AverageDailyInventory { get; set; }
        /// <summary>
        /// SoldCost 50 over SoldQty 10 gives an average cost of 5.
        /// </summary>
        public decimal AvgCost { get { decimal value = (SoldQty == 0) ? 0.0M : SoldCost / SoldQty; return value; } }
        /// <summary>
        /// DaysInMonth is 0 unless set, which gives 0; SoldCost 93 over 31 days gives 3.00, and
        /// AvgDailyInv divides OnHandChange the same way.
        /// </summary>
        public decimal AvgDailyCost { get { decimal value = (DaysInMonth == 0) ? 0 : Math.Round(SoldCost / DaysInMonth, 2); return value; } }
        public decimal AvgDailyInv { get { decimal value = (DaysInMonth == 0) ? 0 : Math.Round(OnHandChange / DaysInMonth, 2); return value; } }
        public string CategoryCode { get; set; }
        public string CatgName { get; set; }
        public decimal Cost { get; set; }
        public decimal DailyQtySum { get; set; }
        public DateTime Date { get; set; }
        public int DaysInMonth { get; set; }
        public decimal DaysOfSupply { get; set; }
        public long? DepartmentCode { get; set; }
        public string DeptName { get; set; }
        public string Description { get; set; }
        //margin / avg cost
        public decimal GMROI { get { decimal value = (AvgDailyCost == 0) ? 0 : SoldMargin * 12 / AvgDailyCost; return value; } }
        public long InvGroupId { get; set; }
        public long ItemNum { get; set; }

        /// <summary>
        /// RunScorecard keys its records by this string and matches begin-of-month rows to them,
        /// e.g. "1001-3".
        /// </summary>
        public string key
        {
            get
            {
                string skey = string.Format("{0}-{1}", ItemNum, InvGroupId);
                return skey;
            }
        }
        public decimal OnHand { get; set; }
        /// <summary>
        /// After Update, this is current on-hand minus begin-of-month on-hand: 40 - 25 = 15.
        /// </summary>
        public decimal OnHandChange { get { decimal value = OnHandEOM - OnHand; return value; } }
        public decimal OnHandEOM { get; set; }
        // sold qty / on hand
        public decimal SellThruPerc { get { decimal value = (OnHand == 0) ? 0 : SoldQty / OnHand * 100; return value; } }
        public string Size { get; set; }
        public string Sku { get; set; }
        public decimal SoldCost { get; set; }
        public decimal SoldMargin { get { decimal value = SoldPrice - SoldCost; return value; } }
        public decimal SoldQty { get; set; }
        public decimal SoldPrice { get; set; }
        // end day / QTY
        public decimal StockSalesRatio { get { decimal value = (SoldQty == 0) ? 0 : (OnHandEOM + SoldQty) / SoldQty; return value; } }
        public string StoreName { get; set; }
        public string StyleDescription { get; set; }
        // inventory Turnover
        // (sold sold qty * cost avg sold) / (on hand qty * pos cost)
        // time (weeks, months, year)
        // goal is low stock levels consistant with sales keies supply without overage or out of stock
        // low indicates oversupply or weak saales
        // high indicates unmet demand
        public decimal Turn
        {
            get
            {
                decimal value;
                value = 0.0M;
                // SoldQty × AvgCost equals SoldCost whenever SoldQty is nonzero. SoldQty 10 at 5
                // gives 50 and OnHand 25 at Cost 4 gives 100, so Turn is 0.5.
                decimal soldDollars = SoldQty * AvgCost;
                decimal onHandDollars = OnHand * Cost;
                value = (onHandDollars == 0.0M) ? 0.0M : soldDollars / onHandDollars;
                return value;
            }
        }
        /// <summary>
        /// Only OnHand changes; OnHandEOM keeps the column 9 value, and that difference is what
        /// makes OnHandChange nonzero.
        /// </summary>
        public void Update(cScorecardBOH item)
        {
            OnHand = item.QtyOld;
        }
        public string VendorCode { get; set; }
        public string VendName { get; set; }
        #endregion
    }
}
