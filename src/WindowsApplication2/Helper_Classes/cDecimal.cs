/*
 * Small decimal helpers: division that yields 0 instead of throwing, and truncation to a fixed
 * number of decimal places.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using System.ServiceModel;

namespace WindowsApplication2.Helper_Classes
{
    public class cDecimal
    {
        public static decimal Divide(decimal d1, decimal d2)
        {
            decimal d3 = 0;

            try
            {
                // Any exception, such as division by zero or overflow, is caught and 0 is
                // returned, so Divide(5, 0) is 0.
                d3 = d1 / d2;
            }
            catch 
            {
                d3 = 0;
            }
            return d3;
        }

        public static decimal Divide(decimal d1, int d2)
        {
            decimal d3 = 0;

            try
            {
                d3 = d1 / d2;
            }
            catch
            {
                d3 = 0;
            }
            return d3;
        }

        public static decimal Divide(object d1, object d2)
        {
            return Divide(cConvert.ToDecimal(d1), cConvert.ToDecimal(d2));
        }

        public static decimal Truncate(decimal value, int precision)
        {
            // With value 3.14159 and precision 2, step is 100, 314.159 truncates to 314, and the
            // result is 3.14; negative values move toward zero.
            decimal step = (decimal)Math.Pow(10, precision);
            decimal tmp = Math.Truncate(step * value);
            return tmp / step;
        }

    }
}
