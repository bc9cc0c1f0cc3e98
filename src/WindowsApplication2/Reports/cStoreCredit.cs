/*
 * Flattens either a receipt tender or a sales-order payment into one report row holding store,
 * customer, a workstation-and-number label, date and amount. Each source constructor reads through
 * its object's header, converts numbers and dates with the shared cConvert helpers, negates the
 * amount and records the source in DocType.
 */
using System;

namespace WindowsApplication2.Reports
{
    public class cStoreCredit
    {
        /// <summary>
        /// Blank strings, zero numbers and today's date let an empty row bind without null checks;
        /// DocType is not set here and stays null.
        /// </summary>
        public cStoreCredit()
        {
            storename = "";
            customername = "";
            receiptnumfull = "";
            wkstname = "";
            receiptnum = 0;
            receiptdatetime = DateTime.Today;
            amount = 0;
        }

        public cStoreCredit(Model.ReceiptTender pTender)
        {
            storename = pTender.ReceiptHeader.StoreName;
            // Customer is read only when CustomerCode has a value, so a row without a customer
            // code gets a blank name.
            if (pTender.ReceiptHeader.CustomerCode.HasValue) customername = pTender.ReceiptHeader.Customer.Last_FirstName;
            else customername = "";
            // Joins the trimmed workstation name and the receipt number, e.g. "POS1 " and 17 give
            // "POS1-17"; WkstName below keeps the untrimmed text.
            receiptnumfull = pTender.ReceiptHeader.WkstName.Trim() + "-" + Helper_Classes.cConvert.ToInt64(pTender.ReceiptNum).ToString();
            wkstname = pTender.ReceiptHeader.WkstName;
            receiptnum = Helper_Classes.cConvert.ToInt64(pTender.ReceiptNum);
            receiptdatetime = Helper_Classes.cConvert.ToDateTime(pTender.ReceiptHeader.ReceiptDateTime);
            // The sign is flipped, so a tender of 25.00 is reported as -25.00.
            amount = 0.00M - Helper_Classes.cConvert.ToDecimal(pTender.Amount);
            this.DocType = "Receipt";
        }

        public cStoreCredit(Model.SOPayment pPayment)
        {
            // For sales orders the store name comes from the header's InvGroupName.
            storename = pPayment.SOHeader.InvGroupName;
            if (pPayment.SOHeader.CustomerCode.HasValue) customername = pPayment.SOHeader.Customer.Last_FirstName;
            else customername = "";
            receiptnumfull = pPayment.SOHeader.Workstation.Trim() + "-" + Helper_Classes.cConvert.ToInt64(pPayment.SOHeader.SONum).ToString();
            wkstname = pPayment.SOHeader.Workstation;
            receiptnum = Helper_Classes.cConvert.ToInt64(pPayment.SOHeader.SONum);
            // Uses the payment's own date, not a date from the sales-order header.
            receiptdatetime = Helper_Classes.cConvert.ToDateTime(pPayment.PaymentDate);
            // Negated the same way as receipt tenders.
            amount = 0.00M - Helper_Classes.cConvert.ToDecimal(pPayment.Amount);
            this.DocType = "Sales Order";
        }
        
        private string storename;
        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }
        
        private string customername;
        public string CustomerName
        {
            get { return customername; }
            set { customername = value; }
        }

        private string receiptnumfull;
        public string ReceiptNumFull
        {
            get { return receiptnumfull; }
            set { receiptnumfull = value; }
        }
        
        private string wkstname;
        public string WkstName
        {
            get { return wkstname; }
            set { wkstname = value; }
        }
        
        private Int64 receiptnum;
        public Int64 ReceiptNum
        {
            get { return receiptnum; }
            set { receiptnum = value; }
        }
        
        private DateTime receiptdatetime;
        public DateTime ReceiptDateTime
        {
            get { return receiptdatetime; }
            set { receiptdatetime = value; }
        }
       
        private decimal amount;
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// Set to "Receipt" or "Sales Order" by the matching constructor.
        /// </summary>
        public string DocType { get; set; }
    }
}
