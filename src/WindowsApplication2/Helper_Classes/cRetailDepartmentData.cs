/*
 * Holds one retail department's code, name, quantity, cost and retail amounts, derives its margin
 * on demand, and stores percentage-of-total values that callers compute and assign.
 */
namespace WindowsApplication2.Helper_Classes
{
    public partial class cRetailDepartmentData
    {
        private long deptCode;
        private string deptName;
        /// <summary>
        /// Quantity and amounts start at zero, so a new object reports zero margin.
        /// </summary>
        private long quantity = 0;
        private decimal costAmt = 0;
        private decimal retailAmt = 0;
        private decimal perctQtyTtl = 0;
        private decimal perctAmtTtl = 0;
        private decimal perctRetailAmt = 0;

        public cRetailDepartmentData()
        {

        }
        public long DeptCode
        {
            set { deptCode = value; }
            get { return deptCode; }
        }
        public string DeptName
        {
            set { deptName = value; }
            get { return deptName; }
        }
        public long Quantity
        {
            set { quantity = value; }
            get { return quantity; }
        }
        public decimal CostAmount
        {
            set { costAmt = value; }
            get { return costAmt; }
        }
        public decimal RetailAmount
        {
            set { retailAmt = value; }
            get { return retailAmt; }
        }
        /// <summary>
        /// Fraction of retail left after cost, recomputed from current amounts on each read.
        /// </summary>
        public decimal Margin
        {
            get
            {
                decimal margin = 0;
                try
                {
                    // Retail 200 and cost 150 give (200 - 150) / 200 = 0.25; zero retail skips the
                    // division and returns 0, as does any exception it raises.
                    if (retailAmt != 0) margin = (retailAmt - costAmt) / retailAmt;
                }
                catch
                {
                }
                return margin;
            }
        }
        public decimal PerctToTotalQty
        {
            get { return perctQtyTtl; }
            set { perctQtyTtl = value; }
        }
        /// <summary>
        /// Backed by perctAmtTtl and only stored; nothing here derives it.
        /// </summary>
        public decimal PerctToCostAmt
        {
            get { return perctAmtTtl; }
            set { perctAmtTtl = value; }
        }
        public decimal PerctToRetailAmt
        {
            get { return perctRetailAmt; }
            set { perctRetailAmt = value; }
        }
    }
}
