/*
 * Extends the dashboard category item with receipt, sales-order and service numbers, a receipt
 * count, a tax amount and a barcode. It adds a read-only total that adds the tax to the inherited
 * extended price.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Model;

namespace WindowsApplication2
{
    public class cDashCatgItems : DashCatgItems
    {
        #region fieds

        long receiptnum;
        long sonum;
        long servicenum;
        long receiptcount;
        /// <summary>
        /// Tax amount for this line, added to the inherited extended price by TotalWTax.
        /// </summary>
        decimal tax;
        string barcode;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public cDashCatgItems()
        {
            // Inherited values start at zero or empty strings. Sonum and servicenum are not set
            // here and keep the language default of zero.
            this.ItemNum = 0;
            this.Description = "";
            this.CategoryCode = "";
            this.CategoryName = "";
            this.DepartmentCode = 0;
            this.DepartmentName = "";
            this.LocationId = "";
            this.StoreNum = "";
            this.Price = 0;
            this.Quantity = 0;
            this.ExtPrice = 0;
            this.receiptnum = 0;
            this.tax = 0;
            this.receiptcount = 0;
            this.barcode = "";
        }
        #endregion
        #region Property

        public long ReceiptNum
        {
            get { return receiptnum; }
            set { receiptnum = value; }
        }
        public long ReceiptCount
        {
            get { return receiptcount; }
            set { receiptcount = value; }
        }
        
        public long SoNum
        {
            get { return sonum; }
            set { sonum = value; }
        }
        public long ServiceNum
        {
            get { return servicenum; }
            set { servicenum = value; }
        }
        public decimal Tax
        {
            get { return tax; }
            set { tax = value; }
        }
        public decimal TotalWTax
        {
            get
            {
                decimal a = base.ExtPrice;
                // For example, an extended price of 20.00 plus tax of 1.60 gives 21.60. If the
                // decimal addition overflows, the exception is swallowed and the extended price is
                // returned without the tax.
                try { a = a + this.tax; }catch{}
                return a;
            }
        }
        public string Barcode
        {
            get { return barcode; }
            set { barcode = value; }
        }
        #endregion
    }
}
