/*
 * Builds report rows for deposits taken against sales orders and service orders, plus per-day
 * deposit totals. cSaleOrderDeposit flattens either an SOPayment or a ServiceTender, with its
 * parent header, into one shape so both kinds can be listed together. DocType records which
 * constructor ran and drives the prefix in DocName. cDepositByDay keeps a running total for one
 * calendar date: a constructor seeds it from one tender, and Update adds later tenders.
 * cDepositByDaySort orders those totals, and cSaleOrderDepositsFilter carries the report options.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2.Helper_Classes;
using Model;






namespace WindowsApplication2.Reports
{
    public partial class cSaleOrderDeposit
    {
        /// <summary>
        /// Reads through soPayment.SOHeader, so the payment's header must be loaded or this throws.
        /// </summary>
        public cSaleOrderDeposit(Model.SOPayment soPayment)
        {
            DepositDate = soPayment.PaymentDate;
            TenderType = soPayment.TenderType;
            Amount = soPayment.Amount;
            SoName = soPayment.SOHeader.SoNumFull;
            SoId = soPayment.SOId;
            CustomerName = soPayment.SOHeader.CustomerName;
            CustomerCode = soPayment.SOHeader.CustomerCode;
            StartDate = soPayment.SOHeader.OrderDate.ToDateTime();
            OrderTotal = soPayment.SOHeader.Total.ToDecimal();
            OrderDeposits = soPayment.SOHeader.TotalDeposits;
            StoreName = soPayment.SOHeader.InvGroupName;
            InvGroupId = soPayment.SOHeader.InvGroupId;

            DocType = "Sales Order";
        }
        /// <summary>
        /// Reads through ServiceHeader and its Customer, so both must be loaded.
        /// </summary>
        public cSaleOrderDeposit(Model.ServiceTender serviceTender)
        {
            DepositDate = serviceTender.TimeStamp;
            TenderType = serviceTender.TenderType;
            Amount = serviceTender.Amount;
            SoName = serviceTender.ServiceHeader.ServiceNum_Wkst;
            SoId = serviceTender.ServiceHeaderId;
            // The customer name is first and last name joined by one space.
            CustomerName = serviceTender.ServiceHeader.Customer.FirstName + " " + serviceTender.ServiceHeader.Customer.LastName;
            CustomerCode = serviceTender.ServiceHeader.CustomerCode;
            StartDate = serviceTender.ServiceHeader.StartDate.ToDateTime();
            OrderTotal = serviceTender.ServiceHeader.TotalActual.ToDecimal();
            // TotalPayments fills the deposits slot so that OrderAmtDue works the same for both
            // document kinds.
            OrderDeposits = serviceTender.ServiceHeader.TotalPayments;
            StoreName = serviceTender.ServiceHeader.StoreName;
            InvGroupId = serviceTender.ServiceHeader.InvGroupId;

            DocType = "Service Order";
        }

        public DateTime? DepositDate { get; set; }
        public string TenderType { get; set; }
        public decimal? Amount { get; set; }
        public string SoName { get; set; }
        public string CustomerName { get; set; }
        public long? CustomerCode { get; set; }
        public DateTime StartDate { get; set; }
        public decimal OrderTotal { get; set; }
        public decimal OrderDeposits { get; set; }
        /// <summary>
        /// Total minus deposits, so 500 total with 200 deposited gives 300. The result is negative
        /// when deposits exceed the total, and 0 if the subtraction throws.
        /// </summary>
        public decimal OrderAmtDue
        {
            get
            {
                decimal value = 0;
                try
                {
                    value = OrderTotal - OrderDeposits;
                }
                catch { }
                return value;
            }
        }
        /// <summary>
        /// Recomputed on every read from the current clock back to StartDate. An empty string is
        /// returned if formatting throws.
        /// </summary>
        public string OrderAge
        {
            get
            {
                string value = "";
                try
                {
                    TimeSpan ts = DateTime.Now.Subtract(StartDate);
                    value = ts.ToTimeDuration_LongTimeSpan();
                }
                catch { }
                return value;
            }
        }
        public string StoreName { get; set; }
        public long? InvGroupId { get; set; }
        public long? SoId { get; set; }
        public string DocType { get; set; }
        public string DocName
        {
            get
            {
                string value = "";
                // The prefix comes only from an exact DocType match. Sales Order with SoName
                // "1234" gives "SO: 1234", and an unknown DocType gives just SoName.
                if (DocType == "Sales Order")
                    value = "SO: ";
                else if (DocType == "Service Order")
                    value = "Service: ";

                value += SoName;
                return value;
            }
        }
    }
    public class cSaleOrderDepositsFilter
    {
        /// <summary>
        /// Defaults to today's date with no grouping and an empty, non-null GroupFilter.
        /// </summary>
        public cSaleOrderDepositsFilter()
        {
            GroupCustomer = false;
            GroupFilter = new System.Collections.ArrayList();
            Continue = false;
            SummaryOnly = false;
            SelectedDate = DateTime.Today;
        }

        public bool GroupCustomer { get; set; }
        public System.Collections.ArrayList GroupFilter { get; set; }
        public bool Continue { get; set; }
        public bool SummaryOnly { get; set; }
        public DateTime SelectedDate { get; set; }

    }
    public partial class cDepositByDay
    {
        public cDepositByDay(Model.SOPayment pTender)
        {
            // Keeps only the date part so tenders from the same day share one total.
            Date = pTender.PaymentDate.ToDateTime_DateOnly();
            Amount = pTender.Amount.ToDecimal();
        }
        public cDepositByDay(Model.ServiceTender pTender)
        {
            Date = pTender.TimeStamp.ToDateTime_DateOnly();
            Amount = pTender.Amount.ToDecimal();
        }

        /// <summary>
        /// Adds the amount without checking its date, so the caller must pick the entry for the
        /// tender's day.
        /// </summary>
        public void Update(Model.SOPayment pTender)
        {
            Amount += pTender.Amount.ToDecimal();
        }
        public void Update(Model.ServiceTender pTender)
        {
            Amount += pTender.Amount.ToDecimal();
        }

        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
    }
    public class cDepositByDaySort : System.Collections.Generic.IComparer<cDepositByDay>
    {
        public int Compare(cDepositByDay pItem1, cDepositByDay pItem2)
        {
            // The arguments are swapped so later dates sort first: for 5 March and 3 March, 5
            // March comes first.
            int sort = System.DateTime.Compare(pItem2.Date, pItem1.Date);
            return sort;
        }
    }
}
