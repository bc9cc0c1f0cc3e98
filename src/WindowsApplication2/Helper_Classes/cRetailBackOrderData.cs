/*
 * Holds one order line's descriptive fields and derives figures from them. ExtCost and ExtRetail
 * multiply the stored prices by the unit count on every read. StyleGroup combines the style
 * number's leading segment with the name set through StyleName.
 */
using System;
using System.Linq;

namespace WindowsApplication2.Helper_Classes
{
    public partial class cRetailBackOrderData
    {
        /// <summary>
        /// Cost and unit start at zero, so the extended totals read 0 until both are set.
        /// </summary>
        private decimal cost = 0;
        private decimal retail;
        private long unit = 0;
        private string styleName = string.Empty;
        //information
        public DateTime? CancelDate { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string Status { get; set; }
        public string PONumber { get; set; }
        public string VendorName { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }        
        private string styleNo;
        public string StyleNumber
        {
            get { return styleNo; }
            set { styleNo = value; }
        }
        public string Description { get; set; }        
        public string Color { get; set; }
        public decimal Cost
        {
            get { return cost; }
            set { cost = value; }
        }
        public decimal Retail
        {
            get { return retail; }
            set { retail = value; }
        }
        public long Unit
        {
            get { return unit; }
            set { unit = value; }
        }
        public decimal ExtCost
        {
            get
            {
                // Unit is widened to decimal for the multiply, so 2.50 × 4 gives 10.00; an
                // OverflowException from a very large product is swallowed and 0 is returned
                // instead.
                decimal ret = 0;
                try
                {
                    ret = cost * unit;
                }
                catch { }
                return ret;
            }
        }
        public decimal ExtRetail
        {
            get
            {
                // Same rule as ExtCost: retail × unit, falling back to 0 when the product
                // overflows decimal.
                decimal ret = 0;
                try
                {
                    ret = retail * unit;
                }
                catch { }
                return ret;
            }
        }
        public string StyleGroup
        {
            get 
            {
                string ret = "";
                // Only the text before the first hyphen is kept, so "1234-RED" with style name
                // "Tee" yields "1234 - Tee"; without a hyphen the whole trimmed number is used.
                if (styleNo.Contains('-'))
                {
                    string[] vars = styleNo.Split('-');
                    ret = vars[0].Trim();
                    ret = ret + " - " + styleName;
                    return ret;
                }
                else
                {
                    ret = styleNo.Trim();
                    ret = ret + " - " + styleName;
                    return ret;
                }
            }
        }
        public string Size { get; set; }
        public string StoreName { get; set; }
        /// <summary>
        /// Write-only; the value is read back only through StyleGroup.
        /// </summary>
        public string StyleName { set { styleName = value; } }
        public string AddOnColumn { get; set; }
        public string AddOnColumn2 { get; set; }
    }
}
