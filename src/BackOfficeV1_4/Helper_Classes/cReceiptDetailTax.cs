/*
 * Holds one receipt line's tax figures. The parameterised constructor sets TaxSum to the sum of
 * RateValue over the list that cTaxRateInfo.build_List returns for the given TaxRateItems string.
 * ExtPrice and TaxPerc are left at zero there.
 */
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cReceiptDetailTax
    {

        public long Id { get; set; } = 0;
        public decimal ExtPrice { get; set; } = 0;
        public decimal Tax { get; set; } = 0;
        public decimal TaxPerc { get; set; } = 0;
        public string TaxRateItems { get; set; } = "";
        public decimal TaxSum { get; set; } = 0;

        public cReceiptDetailTax() { }

        public cReceiptDetailTax(long id, decimal tax, string taxRateItems)
        {
            Id = id;
            Tax = tax;
            TaxRateItems = taxRateItems;
            // If the list is empty, Sum gives 0, so TaxSum stays 0.
            List<cTaxRateInfo> taxRates = cTaxRateInfo.build_List(TaxRateItems);
            decimal taxSum = taxRates.Sum(x => x.RateValue);
            TaxSum = taxSum;
        }
    }
}
