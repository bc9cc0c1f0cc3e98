/*
 * Turns tender and payment records from receipts, daily sales views, service orders and sales
 * orders into one flat row shape so they can be listed side by side. Each constructor reads one
 * source type, tags the row with a cDocType label and a display number prefixed "Rec: ", "SR: " or
 * "SO: ", and copies amount, tender, store, workstation and time fields. The service and sales
 * order constructors also fill TotalDue and store Total as a negative number, while the receipt
 * constructors leave TotalDue at zero.
 */
namespace BackOfficeV1_4
{
	using System;
	using Model;
	using BackOfficeV1_4.Helper_Classes;

    public class cDocTenderItem
    {
        /// <summary>
        /// Gives blank strings, a zero Amount and a null TenderId and TimeStamp. CustomerName and
        /// DocType_Num are not assigned and stay null, and TotalDue and Total stay zero.
        /// </summary>
        public cDocTenderItem()
        {
            this.Amount = 0.00M;
            this.CheckNum = "";
            this.DocName = "";
            this.DocType = "";
            this.StoreName = "";
            this.TenderId = null;
            this.TenderType = "";
            this.TimeStamp = null;
            this.WkstName = "";
        }
        /// <summary>
        /// Every document field is read through pItem.ReceiptHeader, and Total is copied unchanged
        /// rather than negated.
        /// </summary>
        public cDocTenderItem(ReceiptTender pItem)
        {
            Amount = cConvert.ToDecimal(pItem.Amount);
            CheckNum = pItem.CheckNumber;
            CustomerName = pItem.ReceiptHeader.CustomerName;
            DocName = pItem.ReceiptHeader.ReceiptNumFull;
            DocType = cDocType.Receipt;
            DocType_Num = "Rec: " + pItem.ReceiptHeader.ReceiptNumFull;
            StoreName = pItem.ReceiptHeader.StoreName;
            TenderId = pItem.TenderId;
            TenderType = pItem.TenderType;
            TimeStamp = pItem.ReceiptHeader.ReceiptDateTime;
            WkstName = pItem.ReceiptHeader.WkstName;
            Total = pItem.ReceiptHeader.Total;
        }
        /// <summary>
        /// StoreName comes from DisplayName, WkstName holds the store number, and Total is left at
        /// zero.
        /// </summary>
        public cDocTenderItem(DailySalesView pItem)
        {
            Amount = cConvert.ToDecimal(pItem.Amount);
            CheckNum = "";
            CustomerName = pItem.CustomerName;
            DocName = pItem.ReceiptNumFull;
            DocType = cDocType.Receipt;
            DocType_Num = "Rec: " + pItem.ReceiptNumFull;
            StoreName = pItem.DisplayName;
            TenderId = pItem.TenderId;
            TenderType = pItem.TenderType;
            TimeStamp = pItem.ReceiptDateTime;
            WkstName = pItem.StoreNum;
        }
        public cDocTenderItem(ServiceTender pItem)
        {
            int orderAdjustment = -1;  // Use this to make (-) on the total amounts.

            Amount = cConvert.ToDecimal(pItem.Amount);
            CheckNum = "";
            CustomerName = pItem.ServiceHeader.CustomerLast_FirstName;
            DocName = pItem.ServiceHeader.ServiceNum_Wkst;
            DocType = cDocType.ServiceOrder;
            DocType_Num = "SR: " + pItem.ServiceHeader.ServiceNum_Wkst;
            StoreName = pItem.ServiceHeader.StoreName;
            TenderId = pItem.TenderId;
            TenderType = pItem.TenderType;
            TimeStamp = pItem.TimeStamp;
            WkstName = pItem.ServiceHeader.WkstName;
            TotalDue = pItem.ServiceHeader.TotalDue;
            // Multiplication binds tighter than ??, so this is (-1 * TotalActual) ?? 0: a
            // TotalActual of 125.50 gives -125.50, and a null TotalActual gives 0.
            Total = orderAdjustment * pItem.ServiceHeader.TotalActual ?? 0;
        }
        public cDocTenderItem(ServiceOrderSummaryView pItem)
        {
            Amount = cConvert.ToDecimal(pItem.Amount);
            CheckNum = "";
            CustomerName = pItem.CustomerName;
            // DocName uses the plain ServiceNum while DocType_Num uses ServiceNumFull, so the two
            // can show different numbers for the same order.
            DocName = pItem.ServiceNum.ToString();
            DocType = cDocType.ServiceOrder;
            DocType_Num = "SR: " + pItem.ServiceNumFull;
            StoreName = pItem.DisplayName;
            TenderId = pItem.TenderId;
            TenderType = pItem.TenderType;
            TimeStamp = pItem.TimeStamp;
            WkstName = pItem.StoreNum;
            // Example: TotalActual 200 and Amount 50 give TotalDue 150 and Total -200, since only
            // this tender's amount is subtracted.
            TotalDue = pItem.TotalActual - pItem.Amount;
            Total = -1 * pItem.TotalActual;
        }
        public cDocTenderItem(SOPayment pItem)
        {
            int orderAdjustment = -1;  // Use this to make (-) on the total amounts.

            Amount = cConvert.ToDecimal(pItem.Amount);
            CheckNum = "";
            // The customer name is built from the linked SOHeader, which the DocName, TotalDue and
            // Total lines also read.
            CustomerName = cSoHeader.getCustomerLast_FirstName(pItem.SOHeader);
            DocName = pItem.SOHeader.SoNumFull;
            DocType = cDocType.SalesOrder;
            DocType_Num = "SO: " + pItem.SOHeader.SoNumFull;
            StoreName = pItem.StoreName;
            TenderId = pItem.TenderId;
            TenderType = pItem.TenderType;
            TimeStamp = pItem.PaymentDate;
            WkstName = "";
            // A null header Total counts as 0, so Total 300 with deposits of 100 gives 200, and a
            // null Total with deposits of 100 gives -100. Every deposit on the order is
            // subtracted, not just this payment.
            TotalDue = (pItem.SOHeader.Total ?? 0.00M) - pItem.SOHeader.TotalDeposits;
            // Same precedence as the service-order case: (-1 * Total) ?? 0, so 300 becomes -300
            // and null becomes 0.
            Total = orderAdjustment * pItem.SOHeader.Total ?? 0;
        }
        public cDocTenderItem(SOPaymentView pItem)
        {
            Amount = cConvert.ToDecimal(pItem.Amount);
            CheckNum = "";
            CustomerName = pItem.CustomerName;
            DocName = pItem.SONumFull;
            DocType = cDocType.SalesOrder;
            DocType_Num = "SO: " + pItem.SONumFull;
            StoreName = pItem.DisplayName;
            TenderId = pItem.TenderId;
            TenderType = pItem.TenderType;
            TimeStamp = pItem.PaymentDate;
            WkstName = "";
            TotalDue = pItem.Total - pItem.Amount;
            Total = -1 * pItem.Total;
        }

        public decimal Amount { get; set; }

        public string CheckNum { get; set; }

        public string CustomerName { get; set; }

        public string DocName { get; set; }

        public string DocType { get; set; }

        public string DocType_Num { get; set; }

        public string StoreName { get; set; }

        public long? TenderId { get; set; }

        public string TenderType { get; set; }

        public DateTime? TimeStamp { get; set; }

        public string WkstName { get; set; }

        public decimal TotalDue { get; set; }

        public decimal Total { get; set; }
    }

    /// <summary>
    /// These are the labels the constructors put in DocType. Being const, the strings are compiled
    /// into any code that uses them.
    /// </summary>
    public class cDocType
    {
        public const string Receipt = "Receipt";
        public const string SalesOrder = "Sales Order";
        public const string ServiceOrder = "Service Order";
    }
}
