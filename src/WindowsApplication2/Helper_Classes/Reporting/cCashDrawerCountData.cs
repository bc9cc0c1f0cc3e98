using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// One line of the cash drawer count report: the cash counted in a drawer at a Z-out, each
    /// bill and coin (how many), the other denominations (an amount), and what it all comes to.
    /// </summary>
    public class cCashDrawerCountData
    {
        public cCashDrawerCountData(Zout pZout)
        {
            StoreName = pZout.InvGroupName ?? "";
            WorkStation = pZout.WorkStation;
            EmployeeName = pZout.EmployeeName;
            TimeStamp = pZout.TimeStamp;
            Ones = cConvert.ToDecimal(pZout.OneDollarCount);
            Fives = cConvert.ToDecimal(pZout.FiveDollarCount);
            Tens = cConvert.ToDecimal(pZout.TenDollarCount);
            Twenties = cConvert.ToDecimal(pZout.TwentyDollarCount);
            Fifties = cConvert.ToDecimal(pZout.FiftyDollarCount);
            Hundreds = cConvert.ToDecimal(pZout.OneHundredDollarCount);
            Pennies = cConvert.ToDecimal(pZout.OneCentCount);
            Nickels = cConvert.ToDecimal(pZout.FiveCentCount);
            Dimes = cConvert.ToDecimal(pZout.TenCentCount);
            Quarters = cConvert.ToDecimal(pZout.TwentyFiveCentCount);
            Other = cConvert.ToDecimal(pZout.OtherDenomCount);
        }

        public string StoreName { get; set; }
        public string WorkStation { get; set; }
        public string EmployeeName { get; set; }
        public DateTime? TimeStamp { get; set; }
        public decimal Ones { get; set; }
        public decimal Fives { get; set; }
        public decimal Tens { get; set; }
        public decimal Twenties { get; set; }
        public decimal Fifties { get; set; }
        public decimal Hundreds { get; set; }
        public decimal Pennies { get; set; }
        public decimal Nickels { get; set; }
        public decimal Dimes { get; set; }
        public decimal Quarters { get; set; }
        public decimal Other { get; set; }

        /// <summary>Bills and coins at face value, and the other denominations' amount.</summary>
        public decimal Counted
        {
            get
            {
                return Ones + Fives * 5 + Tens * 10 + Twenties * 20 + Fifties * 50 + Hundreds * 100
                    + Pennies * 0.01m + Nickels * 0.05m + Dimes * 0.10m + Quarters * 0.25m + Other;
            }
        }

        /// <summary>The Z-outs taken between the two dates in the stores (inventory groups) given (all stores when none is given); by store, then time.</summary>
        public static List<cCashDrawerCountData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            RdbQuery query = new RdbQuery(typeof(Zout));
            query.AddClause(Zout.TimeStampEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            if (pStores != null && pStores.Count > 0) query.AddClause(Zout.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            List<cCashDrawerCountData> rows = new List<cCashDrawerCountData>();
            foreach (Zout zout in pPersMgr.GetEntities<Zout>(query)) rows.Add(new cCashDrawerCountData(zout));
            rows.Sort((a, b) =>
            {
                int r = string.Compare(a.StoreName, b.StoreName, StringComparison.CurrentCultureIgnoreCase);
                return r != 0 ? r : Nullable.Compare(a.TimeStamp, b.TimeStamp);
            });
            return rows;
        }
    }
}
