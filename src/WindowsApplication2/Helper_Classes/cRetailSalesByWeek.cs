/*
 * Holds one week's retail figures for a single department, optionally tagged with a store name.
 * Each current amount is paired with a last-year amount whose name ends in Lst. A constructor
 * copies the week number, start date, store and department details and zeroes the stored amounts,
 * and the caller then assigns the settable amounts. Profit, Margin and StockSales, with their Lst
 * twins, are worked out from the backing fields on every read and are not cached, so they follow
 * the latest assignments. Rounding happens in getters, never in setters.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using IdeaBlade.Util;
using WindowsApplication2.Prompts;
using WindowsApplication2.Reports;

namespace WindowsApplication2.Helper_Classes {
    public partial class cRetailSalesByWeek {
        /// <summary>
        /// Starts as an empty string so that DepartmentName, which upper-cases on read, does not
        /// throw when no name has been set, as with the parameterless constructor; assigning null
        /// later makes that getter throw.
        /// </summary>
        private string deptName = string.Empty;

        /// <summary>
        /// Backing fields for the settable amounts; the derived properties below read these fields
        /// directly rather than going through the properties.
        /// </summary>
        private decimal costAmt;
        private decimal costAmtLst;
        private decimal beginOH;
        private decimal beginOHLst;
        private decimal totalQtySold;
        private decimal totalQtySoldLst;
        /// <summary>
        /// qtyEOW, qtyEOWLst, receiveCost and receiveCostLst are not set by any constructor and
        /// rely on the decimal default of zero.
        /// </summary>
        private decimal qtyEOW;
        private decimal qtyEOWLst = 0;
        private decimal retailSales;
        private decimal retailOH;
        private decimal costOH;
        private decimal retailSalesLst;
        private decimal retailOHLst;
        private decimal costOHLst;

        private decimal receiveCost = 0;
        private decimal receiveCostLst = 0;

        /// <summary>
        /// Leaves WeekNo at 0, StartDate at DateTime.MinValue and StoreName null, so the caller
        /// sets any identity values itself; the explicit zeroing matches what the field defaults
        /// already hold.
        /// </summary>
        public cRetailSalesByWeek() {
            RetailSales = decimal.Zero;
            RetailOH = decimal.Zero;
            CostOH = decimal.Zero;
            RetailOHLst = decimal.Zero;
            CostOHLst = decimal.Zero;

            CostAmt = decimal.Zero;
            CostAmtLst = decimal.Zero;
            RetailSalesLst = decimal.Zero;

            TotalQtySold = decimal.Zero;
            TotalQtySoldLst = decimal.Zero;
            BeginOH = decimal.Zero;
            BeginOHLst = decimal.Zero;
        }

        /// <summary>
        /// aDept must not be null, since its code and description are read at once; StartDate stays
        /// at DateTime.MinValue and StoreName stays null.
        /// </summary>
        public cRetailSalesByWeek(int weekNum, Departments aDept) {
            WeekNo = weekNum;
            DepartmentCode = aDept.DepartmentCode;
            DepartmentName = aDept.Description;

            RetailSales = decimal.Zero;
            RetailOH = decimal.Zero;
            CostOH = decimal.Zero;
            RetailOHLst = decimal.Zero;
            CostOHLst = decimal.Zero;

            CostAmt = decimal.Zero;
            CostAmtLst = decimal.Zero;
            RetailSalesLst = decimal.Zero;

            TotalQtySold = decimal.Zero;
            TotalQtySoldLst = decimal.Zero;
            BeginOH = decimal.Zero;
            BeginOHLst = decimal.Zero;
        }

        /// <summary>
        /// Same as the two-argument form but also records the week's start date; StoreName still
        /// stays null.
        /// </summary>
        public cRetailSalesByWeek(int weekNum, DateTime startDate, Departments aDept) {
            WeekNo = weekNum;
            StartDate = startDate;
            DepartmentCode = aDept.DepartmentCode;
            DepartmentName = aDept.Description;

            RetailSales = decimal.Zero;
            RetailOH = decimal.Zero;
            CostOH = decimal.Zero;
            RetailOHLst = decimal.Zero;
            CostOHLst = decimal.Zero;

            CostAmt = decimal.Zero;
            CostAmtLst = decimal.Zero;
            RetailSalesLst = decimal.Zero;

            TotalQtySold = decimal.Zero;
            TotalQtySoldLst = decimal.Zero;
            BeginOH = decimal.Zero;
            BeginOHLst = decimal.Zero;
        }

        /// <summary>
        /// Only constructor that sets StoreName, taken from the group's display name; both vGroup
        /// and aDept are dereferenced and must be non-null.
        /// </summary>
        public cRetailSalesByWeek(int weekNum, DateTime startDate, InvGroup vGroup, Departments aDept) {
            WeekNo = weekNum;
            StartDate = startDate;
            StoreName = vGroup.DisplayName;
            DepartmentCode = aDept.DepartmentCode;
            DepartmentName = aDept.Description;

            RetailSales = decimal.Zero;
            RetailOH = decimal.Zero;
            CostOH = decimal.Zero;
            RetailOHLst = decimal.Zero;
            CostOHLst = decimal.Zero;

            CostAmt = decimal.Zero;
            CostAmtLst = decimal.Zero;
            RetailSalesLst = decimal.Zero;

            TotalQtySold = decimal.Zero;
            TotalQtySoldLst = decimal.Zero;
            BeginOH = decimal.Zero;
            BeginOHLst = decimal.Zero;
        }

        /// <summary>
        /// Week Number
        /// </summary>
        public int WeekNo { get; set; }

        /// <summary>
        /// Set only by the three- and four-argument constructors or by a caller; otherwise it holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Store Name
        /// </summary>
        public string StoreName { get; set; }

        /// <summary>
        /// Department Code
        /// </summary>
        public long DepartmentCode { get; set; }

        /// <summary>
        /// Department Name
        /// </summary>
        public string DepartmentName {
            // Upper-cases on every read, so a stored "Produce" comes back as "PRODUCE"; the stored
            // value keeps its original case.
            get { return deptName.ToUpper(); }
            set { deptName = value; }
        }

        /// <summary>
        /// Current Retail Sale
        /// </summary>
        public decimal RetailSales {
            get { return retailSales; }
            set { retailSales = value; }
        }

        /// <summary>
        /// Last Year Retail Sale
        /// </summary>
        public decimal RetailSalesLst {
            get { return retailSalesLst; }
            set { retailSalesLst = value; }
        }

        /// <summary>
        /// Current Profit
        /// </summary>
        public decimal Profit {
            get {
                decimal result = 0;
                try {
                    // Sales minus cost, e.g. 500 - 320 = 180, or a negative figure when cost
                    // exceeds sales; the catch matters only if the decimal subtraction overflows,
                    // and then 0 is returned.
                    result = retailSales - costAmt;
                } catch {

                }
                return result;
            }
        }

        /// <summary>
        /// Last Year Profit
        /// </summary>
        public decimal ProfitLst {
            get {
                decimal result = 0;
                try {
                    // Same calculation on the last-year pair.
                    result = retailSalesLst - costAmtLst;
                } catch {

                }
                return result;
            }
        }

        /// <summary>
        /// Current Cost
        /// </summary>
        public decimal CostAmt {
            get { return costAmt; }
            set { costAmt = value; }
        }

        /// <summary>
        /// Last Year Cost
        /// </summary>
        public decimal CostAmtLst {
            get { return costAmtLst; }
            set { costAmtLst = value; }
        }

        /// <summary>
        /// Current Margin
        /// </summary>
        public decimal Margin {
            get {
                decimal result = 0;
                // If any step below overflows, the exception is swallowed and the value reached
                // before that step is returned.
                try {
                    // Guards the division: with no sales the margin reads 0 rather than throwing.
                    if (retailSales != decimal.Zero) {
                        decimal temp = retailSales - costAmt;
                        result = temp / retailSales;
                        result = result * 100;
                        // Example: sales 200 and cost 150 give (200 - 150) / 200 = 0.25, times 100
                        // = 25.00. decimal.Round uses banker's rounding, so 12.345 becomes 12.34
                        // and 12.355 becomes 12.36.
                        result = decimal.Round(result, 2);
                    }
                } catch {

                }
                return result;
            }
        }

        /// <summary>
        /// Last Year Margin
        /// </summary>
        public decimal MarginLst {
            get {
                decimal result = 0;
                try {
                    // Mirrors Margin on the last-year sales and cost, with the same zero guard,
                    // scaling and rounding.
                    if (retailSalesLst != decimal.Zero) {
                        decimal temp = retailSalesLst - costAmtLst;
                        result = temp / retailSalesLst;
                        result = result * 100;
                        result = decimal.Round(result, 2);
                    }
                } catch {

                }
                return result;
            }
        }

        /// <summary>
        /// Current OH Retail Value
        /// </summary>
        public decimal RetailOH {
            get { return retailOH; }
            set { retailOH = value; }
        }

        /// <summary>
        /// Last Year OH Retail Value
        /// </summary>
        public decimal RetailOHLst {
            get { return retailOHLst; }
            set { retailOHLst = value; }
        }

        /// <summary>
        /// Current OH Cost Value
        /// </summary>
        public decimal CostOH {
            get { return costOH; }
            set { costOH = value; }
        }

        /// <summary>
        /// Last Year CostOH Value
        /// </summary>
        public decimal CostOHLst {
            get { return costOHLst; }
            set { costOHLst = value; }
        }

        /// <summary>
        /// Current Receive Cost
        /// </summary>
        public decimal ReceiveCost {
            // The value is kept as assigned and rounded to two places only when read, so a stored
            // 10.005 reads back as 10.00 under banker's rounding.
            get { return decimal.Round(receiveCost, 2); }
            set { receiveCost = value; }
        }

        /// <summary>
        /// Last Year Receive Cost
        /// </summary>
        public decimal ReceiveCostLst {
            get { return decimal.Round(receiveCostLst, 2); }
            set { receiveCostLst = value; }
        }

        /// <summary>
        /// Total Qty Sold / (Qty BeginOH)
        /// </summary>
        public decimal StockSales {
            get {
                decimal result = 0;
                try {
                    // Sold quantity over opening quantity: 30 sold from a beginning 120 gives
                    // 0.25. A zero BeginOH skips the division and leaves 0, which the rounding
                    // step passes through unchanged.
                    if (beginOH != decimal.Zero)
                        result = totalQtySold / beginOH;

                    result = decimal.Round(result, 2);
                } catch {

                }
                return result;
            }
        }

        /// <summary>
        /// Last-year turnover: TotalQtySoldLst divided by BeginOHLst, rounded to two places, or 0
        /// when the beginning quantity is zero.
        /// </summary>
        public decimal StockSalesLst {
            get {
                decimal result = 0;
                try {
                    if (beginOHLst != decimal.Zero)
                        result = totalQtySoldLst / beginOHLst;

                    result = decimal.Round(result, 2);
                } catch {

                }
                return result;
            }
        }

        /// <summary>
        /// Beginning Qty OH
        /// </summary>
        public decimal BeginOH {
            get { return beginOH; }
            set { beginOH = value; }
        }

        /// <summary>
        /// Last Year Beginning OH
        /// </summary>
        public decimal BeginOHLst {
            get { return beginOHLst; }
            set { beginOHLst = value; }
        }

        /// <summary>
        /// Total Quantity Sold
        /// </summary>
        public decimal TotalQtySold {
            get { return totalQtySold; }
            set { totalQtySold = value; }
        }

        /// <summary>
        /// Last Year Total Qty Sold
        /// </summary>
        public decimal TotalQtySoldLst {
            get { return totalQtySoldLst; }
            set { totalQtySoldLst = value; }
        }

        /// <summary>
        /// Qty OH End of Week
        /// </summary>
        public decimal QtyEOW {
            // Nothing in this class derives this from BeginOH or TotalQtySold; it holds whatever
            // the caller assigns.
            get { return qtyEOW; }
            set { qtyEOW = value; }
        }

        /// <summary>
        /// Last Year QtyEOH
        /// </summary>
        public decimal QtyEOWLst {
            get { return qtyEOWLst; }
            set { qtyEOWLst = value; }
        }
    }
}
