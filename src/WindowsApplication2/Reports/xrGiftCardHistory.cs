using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Reports
{
    /// <summary>The gift card transactions of the period under each card, with the amounts and the card's balance after each.</summary>
    public class xrGiftCardHistory : xrListReport
    {
        public xrGiftCardHistory() : base("Gift Card History") { }

        public void SetupDataBindings(List<cGCHistTemp> pData, DateTime pStart, DateTime pEnd)
        {
            SetPeriod(pStart, pEnd);
            GroupBy("CardNumber");
            Bind(pData,
                new Column("TransTime", "Date / Time", 140F),
                new Column("TransType", "Transaction", 110F),
                new Column("StoreName", "Store", 130F),
                new Column("DocumentNo", "Document", 130F),
                new Column("AuthCode", "Auth Code", 80F),
                new Column("Amount", "Amount", 90F, "{0:c2}", true),
                new Column("Balance", "Balance", 90F, "{0:c2}"));
        }
    }
}
