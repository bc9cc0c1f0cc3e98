/*
 * Builds one report row from a Model.Zout record: the constructor copies the identifying fields
 * and card and check totals, then computes expected cash and counted cash. CashDiscrep derives
 * their difference each time it is read.
 */
using System;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    public class cZoutVar
    {
        public cZoutVar(Model.Zout pZout)
        {
            this.InvGroupName = pZout.InvGroupName;
            this.WorkStation = pZout.WorkStation;
            this.TimeStamp = pZout.TimeStamp;
            // Expected cash is the recorded cash total plus the till adjustment and the
            // drawer-open amount.
            decimal CashTotal = cConvert.ToDecimal(pZout.CashTotal);
            CashTotal = CashTotal + 
                        pZout.TillAdjustAmount + 
                        cConvert.ToDecimal(pZout.DrawerOpenAmount);
            this.CashTotal = CashTotal;
            // Counted cash turns each denomination count into dollars; coins are divided, so 6
            // nickels give 6/20 = 0.30.
            decimal CashCount = 0;
            CashCount += cConvert.ToDecimal(pZout.OneDollarCount);
            CashCount += cConvert.ToDecimal(pZout.FiveDollarCount) * 5;
            CashCount += cConvert.ToDecimal(pZout.TenDollarCount) * 10;
            CashCount += cConvert.ToDecimal(pZout.TwentyDollarCount) * 20;
            CashCount += cConvert.ToDecimal(pZout.FiftyDollarCount) * 50;
            CashCount += cConvert.ToDecimal(pZout.OneHundredDollarCount) * 100;
            CashCount += cConvert.ToDecimal(pZout.OneCentCount) / 100;
            CashCount += cConvert.ToDecimal(pZout.FiveCentCount) / 20;
            CashCount += cConvert.ToDecimal(pZout.TenCentCount) / 10;
            CashCount += cConvert.ToDecimal(pZout.TwentyFiveCentCount) / 4;
            // OtherDenomCount is added with no multiplier, so it counts as a dollar amount.
            CashCount += cConvert.ToDecimal(pZout.OtherDenomCount);
            this.CashCount = CashCount;
            this.CreditCardTotal = pZout.CreditCardTotal;
            this.CheckTotal = pZout.CheckTotal;
        }

        public string InvGroupName { get; set; }
        public string WorkStation { get; set; }
        public DateTime? TimeStamp { get; set; }
        public decimal CashTotal { get; set; }
        public decimal CashCount { get; set; }
        /// <summary>
        /// Recomputed on each read from the stored values; count 98.50 against total 100 gives
        /// -1.50, a shortage.
        /// </summary>
        public decimal CashDiscrep 
        {
            get 
            {
                decimal CashDiscrep = 0;
                CashDiscrep = this.CashCount - this.CashTotal;
                return CashDiscrep;
            }
        }
        public decimal? CreditCardTotal { get; set; }
        public decimal? CheckTotal { get; set; }

    }
}
