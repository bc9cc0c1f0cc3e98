using System;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>Decimal arithmetic the totals need: a division that gives 0 for a zero divisor, and cutting off places.</summary>
    public class cDecimal
    {
        public static decimal Divide(decimal pDividend, decimal pDivisor)
        {
            if (pDivisor == 0) return 0M;
            return pDividend / pDivisor;
        }

        /// <summary>Drops the digits after pPlaces decimal places without rounding: 1.239 to 2 places is 1.23.</summary>
        public static decimal Truncate(decimal pValue, int pPlaces)
        {
            decimal factor = 1M;
            for (int i = 0; i < pPlaces; i++) factor *= 10M;
            return Math.Truncate(pValue * factor) / factor;
        }
    }
}
