/*
 * Holds one row of an on-order summary: a group code and label, plus running totals that a caller
 * adds each matching purchase order line into. The totals are lines, units, unit cost, unit
 * retail, extended cost, extended retail and an order count. They all start at zero, so the first
 * addition needs no special case. AvgCost and AvgPrice are derived on read from the extended
 * totals and the quantity.
 */
using System;

namespace WindowsApplication2.Helper_Classes {
    public class cRetailOnOrderSummaryData {
        /// <summary>
        /// Unlike summaryCode, which starts empty, summaryName has no initializer and stays null
        /// until a caller sets it.
        /// </summary>
        private string summaryName;
        private string summaryCode = string.Empty;
        private Int64 lineItem = 0;
        private Int64 quantity = 0;
        private decimal cost = 0;
        private decimal retail = 0;
        private decimal extCost = 0;
        private decimal extRetail = 0;
        private int pOCount = 0;

        public cRetailOnOrderSummaryData() {
            lineItem = 0;
            quantity = 0;
            cost = 0;
            retail = 0;
            extCost = 0;
            extRetail = 0;
            pOCount = 0;
        }

        #region ---   Properties
        public string SummaryCode {
            get { return summaryCode; }
            set { summaryCode = value; }
        }

        public string SummaryName {
            get { return summaryName; }
            set { summaryName = value; }
        }

        public Int64 LineItem {
            get { return lineItem; }
            set {
                lineItem = value;
            }
        }

        public Int64 Quantity {
            get { return quantity; }
            set {
                quantity = value;
            }
        }

        public decimal Cost {
            get { return cost; }
            set {
                cost = value;
            }
        }

        public decimal Retail {
            get { return retail; }
            set {
                retail = value;
            }
        }

        public decimal ExtCost {
            get { return extCost; }
            set {
                extCost = value;
            }
        }

        public decimal ExtRetail {
            get { return extRetail; }
            set {
                extRetail = value;
            }
        }

        /// <summary>
        /// Set only for style rows, where it holds the Sku of the first item seen with that style
        /// description.
        /// </summary>
        public string StyleNo { get; set; }

        public int POCount {
            get { return pOCount; }
            set {
                pOCount = value;
            }
        }

        /// <summary>
        /// Divides total extended cost by total units, so ExtCost 250 over Quantity 10 gives 25.
        /// With zero quantity the division is skipped and 0 is returned instead of throwing.
        /// </summary>
        public decimal AvgCost {
            get {
                decimal aAvgCost = 0;
                try {
                    if (Quantity != 0)
                        aAvgCost = this.ExtCost / Quantity;
                } catch {
                }
                return aAvgCost;
            }
        }

        /// <summary>
        /// Same rule as AvgCost but on ExtRetail; for example, 500 over 20 units gives 25.
        /// </summary>
        public decimal AvgPrice {
            get {
                decimal aAvgPrice = 0;
                try {
                    if (Quantity != 0)
                        aAvgPrice = this.ExtRetail / Quantity;
                } catch {
                }
                return aAvgPrice;
            }
        }

        #endregion ---   Properties
    }
}
