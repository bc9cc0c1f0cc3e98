/*
 * Holds one customer-report row: identity and address, receipt totals, service-order totals and
 * deposit totals. Three classes stack by inheritance, so cCustomerData carries every field. A row
 * is started by a constructor from a customer, receipt header, service-order header, service
 * tender or another row. Matching Update calls then add further records into its running totals.
 * Because the additions use nullable arithmetic, a total must start at a number, not null, before
 * it can accumulate.
 */
using System;
using System.Linq;
using AppHelper;
using Model;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.Reports
{
    /// <summary>
    /// Customer identity, contact details and per-customer totals shared by every report row.
    /// </summary>
    public class cCustomerInfoData
    {
        public long CustomerCode { get; set; }
        public String CustomerID { get; set; }
        public long CompanyCode { get; set; }
        public String FirstName { get; set; }
        public String LastName { get; set; }
        public String CompanyName { get; set; }
        public String Address { get; set; }
        public String Address2 { get; set; }
        public String Phone { get; set; }
        public String Mobile { get; set; }
        public String Fax { get; set; }
        public String Email { get; set; }
        public String City { get; set; }
        public String State { get; set; }
        public String ZipCode { get; set; }
        /// <summary>
        /// Returns "City State Zip" only when all three parts are non-empty, otherwise "". For
        /// example, "Springfield", "IL", "62701" gives "Springfield IL 62701", but an empty ZipCode
        /// gives "".
        /// </summary>
        public String CityStateZip
        {
            get
            {
                String returnValue = "";
                try
                {
                    if (City != null && City.Length > 0)
                        if (State != null && State.Length > 0)
                            if (ZipCode != null && ZipCode.Length > 0)
                                returnValue = City + " " + State + " " + ZipCode;
                }
                catch (Exception er)
                {
                    // Any exception is logged at low severity, and the getter then returns "".
                    cDebug.DefaultExceptionLogging(er, cDebug.LogSeverity.Low);
                }
                return returnValue;
            }
        }
        /// <summary>
        /// Needs both names to be non-null; empty strings still pass, so FirstName "" and LastName
        /// "Smith" give " Smith".
        /// </summary>
        public String FullName
        {
            get
            {
                String returnValue = "";
                try
                {
                    if (FirstName != null && LastName != null)
                        returnValue = FirstName + " " + LastName;
                }
                catch (Exception er)
                {
                    cDebug.DefaultExceptionLogging(er, cDebug.LogSeverity.Low);
                }
                return returnValue;
            }
        }

        public decimal? CustDiscPerc { get; set; }

        // Counts
        public decimal? TotalReceipts { get; set; }
        public decimal? TotalReceiptsCount { get; set; }
        public decimal? TotalReturns { get; set; }
        public decimal? TotalReturnsCount { get; set; }
        public decimal? StoreCredit { get; set; }
        public decimal? TotalSalesCount { get; set; }
        public decimal? TotalSales { get; set; }

        // last 
        public DateTime? LastSalesDate { get; set; }

        // On Account
        public decimal? OnAccountBalance { get; set; }
        public decimal? OnAccountLimit { get; set; }
        public DateTime CustAdded { get; set; }
    }

    /// <summary>
    /// Adds receipt, receipt-line and service-order fields to the customer fields.
    /// </summary>
    public class cCustomerSalesData : cCustomerInfoData
    {
        // Receipts
        public String WkstName { get; set; }
        public DateTime? TimeStamp { get; set; }
        public long? ReceiptNum { get; set; }
        public String ReceiptNumber { get; set; }
        public String StoreName { get; set; }
        public String LocationID { get; set; }
        public decimal? SubTotal { get; set; }
        public decimal? Tax { get; set; }
        public decimal? Receipts { get; set; }
        public decimal ReceiptCount { get; set; }

        // rct detail
        public String ItemNumber { get; set; }
        public long? ItemNum { get; set; }
        public String Description1 { get; set; }
        public String Description2 { get; set; }
        public String Size { get; set; }
        public String Attribute1 { get; set; }
        public String Attribute2 { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? Cost { get; set; }
        public decimal? Price { get; set; }
        /// <summary>
        /// Lifted multiplication gives null when Quantity or Price is null. Quantity 2 and Price
        /// 4.50 give 9.00; an overflow is caught, leaving the initial 0.
        /// </summary>
        public decimal? ExtPrice
        {
            get
            {
                decimal? returnValue = 0;
                try
                {
                    returnValue = Quantity * Price;
                }
                catch (Exception er)
                {
                    cDebug.DefaultExceptionLogging(er, cDebug.LogSeverity.Low);
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Works like ExtPrice but uses Cost, so Quantity 3 and Cost 1.25 give 3.75.
        /// </summary>
        public decimal? ExtCost
        {
            get
            {
                decimal? returnValue = 0;
                try
                {
                    returnValue = Quantity * Cost;
                }
                catch (Exception er)
                {
                    cDebug.DefaultExceptionLogging(er, cDebug.LogSeverity.Low);
                }
                return returnValue;
            }
        }

        // so header
        public long? SONum { get; set; }
        public decimal? SOSubtotal { get; set; }
        public decimal? SOTax { get; set; }
        public decimal? SOSales { get; set; }
        public decimal? SODeposit { get; set; }
        public decimal? ServiceDeposits { get; set; }
        public DateTime? SOOrderDate { get; set; }
        public decimal SOTotal { get; set; }

        // customer 
        public decimal? TotalSODeposits { get; set; }
        public decimal? SOTotalSales { get; set; }
        public decimal TotalServiceDeposit { get; set; }
        public long ServID { get; set; }

        /// <summary>
        /// The nullable sum of Receipts and SOTotalSales is null when either is null, and that
        /// value is passed to cConvert.ToDecimal. If an exception is logged, the result stays 0.
        /// </summary>
        public decimal GrandTotal
        {
            get
            {
                decimal returnValue = 0;
                try
                {
                    returnValue = cConvert.ToDecimal(Receipts + SOTotalSales);
                }
                catch (Exception er)
                {
                    cDebug.DefaultExceptionLogging(er, cDebug.LogSeverity.Low);
                }
                return returnValue;
            }
        }
    }

    /// <summary>
    /// Report row built from domain records and grown by the Update overloads.
    /// </summary>
    public class cCustomerData : cCustomerSalesData
    {
        /// <summary>
        /// Blank row with strings set to "" and receipt and service totals set to 0, so later
        /// Update additions produce numbers rather than null.
        /// </summary>
        public cCustomerData()
        {
            ReceiptNum = 0;
            ReceiptNumber = "";
            WkstName = "";
            StoreName = "";
            LocationID = "";
            SubTotal = 0;
            Tax = 0;
            Receipts = 0;
            SOSubtotal = 0;
            SOTax = 0;
            SOSales = 0;
            SODeposit = 0;
            ServiceDeposits = 0;
            CustomerID = "";
            FirstName = "";
            LastName = "";
            CompanyName = "";
            Address = "";
            City = "";
            State = "";
            ZipCode = "";
        }

        /// <summary>
        /// Merges two rows. Receipt and customer fields come from pData, and service-order and
        /// deposit fields come from pData2.
        /// </summary>
        public cCustomerData(cCustomerData pData, cCustomerData pData2)
        {
            // receipts
            ReceiptNum = pData.ReceiptNum;
            ReceiptNumber = pData.ReceiptNumber;
            TimeStamp = pData.TimeStamp;
            WkstName = pData.WkstName;
            StoreName = pData.StoreName;
            LocationID = pData.LocationID;
            SubTotal = pData.SubTotal;
            Tax = pData.Tax;
            Receipts = pData.Receipts;

            // service
            SOSubtotal = pData2.SOSubtotal;
            SOTax = pData2.SOTax;
            SOSales = pData2.SOSales;
            SODeposit = pData2.SODeposit;
            ServiceDeposits = pData2.ServiceDeposits;
            // customer
            CustomerID = pData.CustomerID;
            FirstName = pData.FirstName;
            LastName = pData.LastName;
            CompanyName = pData.CompanyName;
            Address = pData.Address;
            City = pData.City;
            State = pData.State;
            ZipCode = pData.ZipCode;
        }

        /// <summary>
        /// Starts a row from a customer alone. It zeroes the receipt totals and Quantity so that
        /// Update(ReceiptHeader) can add into them.
        /// </summary>
        public cCustomerData(Customer pData)
        {
            CustomerID = pData.CustomerId;
            FirstName = pData.FirstName;
            LastName = pData.LastName;
            CompanyName = pData.Company;
            Address = pData.Address1;
            City = pData.City;
            State = pData.State;
            ZipCode = pData.Zip;
            // receipts
            SubTotal = 0;
            Tax = 0;
            Receipts = 0;
            // receipt detail
            Quantity = 0;
        }

        /// <summary>
        /// Starts a row from one receipt, with ReceiptCount 1, and zeroes the service fields. The
        /// receipt must have a Customer, because its fields are read directly.
        /// </summary>
        public cCustomerData(ReceiptHeader pData)
        {
            ReceiptNum = pData.ReceiptNum;
            ReceiptNumber = pData.ReceiptNumFull;
            TimeStamp = pData.ReceiptDateTime;
            WkstName = pData.WkstName;
            StoreName = pData.StoreName;
            LocationID = pData.LocationId;
            SubTotal = pData.SubTotalAdj;
            Tax = pData.Tax;
            Receipts = pData.Total;
            ReceiptCount = 1;

            // the receipt's items, from its lines (a register leaves the header's item count empty)
            Quantity = pData.ReceiptDetails.Sum(d => d.Quantity ?? 0);
            // service header
            SONum = 0;
            SOSubtotal = 0;
            SOTax = 0;
            SOSales = 0;
            SODeposit = 0;
            ServiceDeposits = 0;
            TotalServiceDeposit = 0;
            // customer
            SOTotalSales = 0;
            ServID = 0;
            CustomerCode = pData.Customer.CustomerCode;
            CustomerID = pData.Customer.CustomerId;
            FirstName = pData.Customer.FirstName;
            LastName = pData.Customer.LastName;
            CompanyName = pData.Customer.Company;
            Address = pData.Customer.Address1;
            City = pData.Customer.City;
            State = pData.Customer.State;
            ZipCode = pData.Customer.Zip;
        }

        /// <summary>
        /// Starts a row from a service-order header. The receipt fields are blank or zero and
        /// TimeStamp is null, so only service totals carry values.
        /// </summary>
        public cCustomerData(SOHeader pData)
        {
            ReceiptNum = 0;
            ReceiptNumber = "";
            TimeStamp = null;
            WkstName = "";
            StoreName = "";
            LocationID = "";
            SubTotal = 0;
            Tax = 0;
            Receipts = 0;
            // service header
            SOOrderDate = pData.OrderDate;
            SONum = pData.SONum;
            SOSubtotal = pData.SubTotalAdj;
            SOTax = pData.Tax;
            SOSales = pData.Total;
            SODeposit = pData.TotalDeposits;
            ServiceDeposits = 0;
            // customer
            CustomerCode = pData.Customer.CustomerCode;
            CustomerID = pData.Customer.CustomerId;
            FirstName = pData.Customer.FirstName;
            LastName = pData.Customer.LastName;
            CompanyName = pData.Customer.Company;
            Address = pData.Customer.Address1;
            City = pData.Customer.City;
            State = pData.Customer.State;
            ZipCode = pData.Customer.Zip;
        }

        /// <summary>
        /// Sets only the deposit fields. ServiceDeposits keeps the nullable Amount, while
        /// TotalServiceDeposit holds its converted decimal; the customer fields stay unset.
        /// </summary>
        public cCustomerData(ServiceTender pData)
        {
            ServiceDeposits = pData.Amount;
            TotalServiceDeposit = cConvert.ToDecimal(pData.Amount);
        }

        /// <summary>
        /// Copies receipt, service-order and customer fields. ReceiptCount, Quantity,
        /// TotalServiceDeposit and the other unlisted fields keep their defaults.
        /// </summary>
        public cCustomerData(cCustomerData pData)
        {
            ReceiptNum = pData.ReceiptNum;
            ReceiptNumber = pData.ReceiptNumber;
            TimeStamp = pData.TimeStamp;
            WkstName = pData.WkstName;
            StoreName = pData.StoreName;
            LocationID = pData.LocationID;
            SubTotal = pData.SubTotal;
            Tax = pData.Tax;
            Receipts = pData.Receipts;
            SOOrderDate = pData.SOOrderDate;
            SONum = pData.SONum;
            SOSubtotal = pData.SOSubtotal;
            SOTax = pData.SOTax;
            SOSales = pData.SOSales;
            SODeposit = pData.SODeposit;
            ServiceDeposits = pData.ServiceDeposits;
            CustomerCode = pData.CustomerCode;
            CustomerID = pData.CustomerID;
            FirstName = pData.FirstName;
            LastName = pData.LastName;
            CompanyName = pData.CompanyName;
            Address = pData.Address;
            City = pData.City;
            State = pData.State;
            ZipCode = pData.ZipCode;
        }

        /// <summary>
        /// Adds one more receipt into this row. For example, SubTotal 10 plus a receipt SubTotalAdj
        /// of 5 gives 15, and ReceiptCount goes from 1 to 2. A total that is null stays null under
        /// lifted addition.
        /// </summary>
        public void Update(ReceiptHeader pData)
        {
            SubTotal = SubTotal + pData.SubTotalAdj;
            Tax = Tax + pData.Tax;
            Receipts = Receipts + pData.Total;
            ReceiptCount += 1;
            // Null line quantities count as 0, so lines of 2, null and 3 add 5.
            Quantity = Quantity + pData.ReceiptDetails.Sum(d => d.Quantity ?? 0);
        }

        /// <summary>
        /// Service-order totals are summed, but SONum is replaced by the latest order's number
        /// rather than accumulated.
        /// </summary>
        public void Update(SOHeader pData)
        {
            SONum = pData.SONum;
            SOSubtotal = SOSubtotal + pData.SubTotalAdj;
            SOTax = SOTax + pData.Tax;
            SOSales = SOSales + pData.Total;
            SODeposit = SODeposit + pData.TotalDeposits;
        }

        /// <summary>
        /// Lifted addition, so the result is null while TotalSODeposits is still null.
        /// </summary>
        public void Update(SOPayment pData)
        {
            TotalSODeposits = TotalSODeposits + pData.Amount;
        }

        /// <summary>
        /// Both deposit fields grow by the same converted amount; ServiceDeposits stays null if it
        /// was null.
        /// </summary>
        public void Update(ServiceTender pData)
        {
            ServiceDeposits = ServiceDeposits + cConvert.ToDecimal(pData.Amount);
            TotalServiceDeposit += cConvert.ToDecimal(pData.Amount);
        }

        /// <summary>
        /// Folds another row's money totals into this one. ReceiptCount, Quantity and
        /// TotalServiceDeposit are not merged.
        /// </summary>
        public void Update(cCustomerData pData)
        {
            SubTotal = SubTotal + pData.SubTotal;
            Tax = Tax + pData.Tax;
            Receipts = Receipts + pData.Receipts;
            SOSubtotal = SOSubtotal + pData.SOSubtotal;
            SOTax = SOTax + pData.SOTax;
            SOSales = SOSales + pData.SOSales;
            SODeposit = SODeposit + pData.SODeposit;
            ServiceDeposits = ServiceDeposits + pData.ServiceDeposits;
        }
    }
}
