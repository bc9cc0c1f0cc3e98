/*
 * Holds accounts-receivable export amounts: two subtotals, on-account charges, payments and the
 * tax on each, all starting at zero.
 */
namespace BackOfficeV1_4.Helper_Classes {
    public class cExportARTotals {
        private decimal subtotal;
        private decimal archarge;
        private decimal arpayment;
        private decimal archargetax;
        private decimal arpaymenttax;
        private decimal subtotal2;

        public cExportARTotals() {
            subtotal = 0;
            archarge = 0;
            archargetax = 0;
            subtotal2 = 0;
            arpayment = 0;
            arpaymenttax = 0;
        }
        public decimal Subtotal {
            get { return subtotal; }
            set { subtotal = value; }
        }
        /// <summary>
        /// Property names differ from their fields here: OnAccount is backed by archarge and
        /// SalesTax by archargetax, so this tax is the tax on the charge.
        /// </summary>
        public decimal OnAccount {
            get { return archarge; }
            set { archarge = value; }
        }
        public decimal SalesTax {
            get { return archargetax; }
            set { archargetax = value; }
        }
        public decimal Subtotal2 {
            get { return subtotal2; }
            set { subtotal2 = value; }
        }
        /// <summary>
        /// ARPayment and ARPaymentTax follow their field names, unlike the charge pair above.
        /// </summary>
        public decimal ARPayment {
            get { return arpayment; }
            set { arpayment = value; }
        }
        public decimal ARPaymentTax {
            get { return arpaymenttax; }
            set { arpaymenttax = value; }
        }
    }
}
