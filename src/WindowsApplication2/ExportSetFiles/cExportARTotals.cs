/*
 * Holds six decimal totals as a plain mutable container. The constructor sets each total to zero,
 * and each property reads or overwrites its own field with no checks or derived values, so any
 * sums across them are left to callers.
 */
using Model;

namespace WindowsApplication2.ExportSetFiles {
    public class cExportARTotals {
        private decimal subtotal;
        private decimal archarge;
        private decimal arpayment;
        private decimal archargetax;
        private decimal arpaymenttax;
        private decimal subtotal2;


        /// <summary>
        /// Decimal fields already start at zero, so these assignments only make the starting state
        /// explicit.
        /// </summary>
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
        /// OnAccount reads and writes the archarge field, so search by both names when tracing
        /// uses.
        /// </summary>
        public decimal OnAccount {
            get { return archarge; }
            set { archarge = value; }
        }

        /// <summary>
        /// SalesTax reads and writes archargetax.
        /// </summary>
        public decimal SalesTax {
            get { return archargetax; }
            set { archargetax = value; }
        }

        public decimal Subtotal2 {
            get { return subtotal2; }
            set { subtotal2 = value; }
        }	
        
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
