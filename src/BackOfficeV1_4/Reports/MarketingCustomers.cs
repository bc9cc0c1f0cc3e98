/*
 * Builds customer and loyalty reports for a date range from receipt headers, sales order headers,
 * customer records and loyalty audits. The customer history reports gather documents into
 * cCustomerData entries: a new entry the first time a key is seen, and Update with each later
 * document that matches it. Those reports write their progress into static fields that
 * getProgressUnit reads while a report runs. cLoyaltyHistReport turns chosen loyalty audit entries
 * into cLoyaltyHist rows, and cMarketingCustomersData copies one Customer's fields into a report
 * row.
 */
namespace BackOfficeV1_4.Reports
{
    using System;
    using System.Collections.Generic;
    using IdeaBlade.Persistence;
    using BackOfficeV1_4.Filters;
    using Model;
    using BackOfficeV1_4.Helper_Classes;

    /// <summary>
    /// Every report method here is static and writes the same static progress fields, so only one
    /// report's progress can be shown at a time.
    /// </summary>
    class cCustomerHistoryReport
    {
        /// <summary>
        /// count holds the steps done and countTotal the steps in the current phase; each phase
        /// resets both.
        /// </summary>
        private static int count;
        private static int countTotal;

        /// <summary>
        /// Holds the name of the current phase for display next to the percentage.
        /// </summary>
        public static string progressString;
        /// <summary>
        /// Gives the percent done as a whole number: with count 3 and countTotal 4 it is 100*3/4 =
        /// 75. Any exception, such as division by zero when a phase has no items, is logged at low
        /// severity and 0 is returned.
        /// </summary>
        public static int getProgressUnit
        {
            get
            {
                int iValue = 0;
                try
                {
                    // A countTotal of -1 gives 0 without dividing.
                    if (countTotal == -1)
                        iValue = 0;
                    else
                    {
                        // The division is done on ints, so the result is truncated: 1 of 3 gives
                        // 33, not 33.33.
                        long lValue = (100 * count / countTotal);
                        iValue = cConvert.ToInt( lValue);
                    }
                }
                catch( Exception er)
                {
                    cDebug.DefaultExceptionLogging( er, cDebug.LogSeverity.Low);
                }
                return iValue;
            }
        }

        /// <summary>
        /// Runs the report
        /// </summary>
        public static List<cCustomerData> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            // Sets up a four-step loading phase so the progress reads 0 percent before any data is
            // loaded.
            count = 0;
            countTotal = 4;
            progressString = "Processing";

            var retVal = new List<cCustomerData>();

            var startDate = dataFilters.StartDate;
            var endDate = dataFilters.getEndDate;

            var recList = new EntityList<ReceiptHeader>();
            var soList = new EntityList<SOHeader>();

            progressString = "Loading Data";

            // The step is counted before the two loads, so the loading phase shows 25 percent
            // while the queries run.
            count++;
            recList.ReplaceRange(cReceiptHeader.getList_Cust(pPersMgr, startDate, endDate));

            soList.ReplaceRange( cSoHeader.getList( pPersMgr, startDate, endDate));

            // From here one step is one receipt, so the percentage follows the receipt loop.
            count = 0;
            countTotal = recList.Count;
            progressString = "Processing Data";

            foreach(ReceiptHeader rec in recList)
            {
               var custCode = rec.CustomerCode;
                // Find searches the list from the start for every receipt, so the time grows with
                // receipts times distinct customers.
                var cust = retVal.Find(e => (custCode == e.CustomerCode));
                if( cust == null)
                {
                    cust = new cCustomerData(rec);
                    retVal.Add(cust);
                }
                else
                {
                    cust.Update( rec);
                }

                count++;
            }

            count = 0;
            countTotal = soList.Count;

            // Sales orders are only added to customers already found through a receipt; an order
            // whose customer has no receipt in the range is dropped.
            foreach( SOHeader so in soList)
            {
                var custCode = so.CustomerCode;
                var cust = retVal.Find(e => (custCode == e.CustomerCode));
                if (cust != null)
                {
                    cust.Update(so);
                }
            }

            // Only entries whose FirstName is not null are returned.
            var cList = new List<cCustomerData>();
            foreach ( cCustomerData rec in retVal)
            {
                if (rec.FirstName != null)
                    cList.Add(rec);
            }

            return cList;

        }

        /// <summary>
        /// Returns three lists: one entry per document for receipts, one per document for sales
        /// orders, and a loyalty list that gets an entry for every document. The loyalty list also
        /// gets an entry for every customer that had a new receipt or sales order entry.
        /// </summary>
        public static Tuple<List<cCustomerData>, List<cCustomerData>, List<cCustomerData>> RunReportDetail(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            count = 0;
            countTotal = 4;
            progressString = "Processing";

            var retValLoyalty = new List<cCustomerData>();
            var retValRec = new List<cCustomerData>();
            var retValSO = new List<cCustomerData>();

            var startDate = dataFilters.StartDate;
            var endDate = dataFilters.getEndDate;

            var custList = new EntityList<Customer>();
            var recList = new EntityList<ReceiptHeader>();
            var soList = new EntityList<SOHeader>();

            progressString = "Loading Data";

            count++;
            recList.ReplaceRange(cReceiptHeader.getList_Cust(pPersMgr, startDate, endDate));

            soList.ReplaceRange(cSoHeader.getList(pPersMgr, startDate, endDate));

            custList.ReplaceRange(cCustomer.getList_Active(pPersMgr, true));

            var custId = "";
            var storeName = "";
            var wkstName = "";
            // recNum is a nullable long that starts at 0 and, like storeName and wkstName, is not
            // changed in this method.
            var recNum = 0L as long?;

            count = 0;
            countTotal = recList.Count;
            progressString = "Processing Data";

            // The anonymous method captures custId, storeName, wkstName and recNum as variables,
            // not values, so each Find compares against whatever custId holds at the time of the
            // call.
            Predicate<cCustomerData> predicate = delegate (cCustomerData pData)
            {
                if (custId == pData.CustomerID)
                    if (storeName == pData.StoreName)
                        if (wkstName == pData.WkstName)
                            if (recNum == pData.ReceiptNum)
                                return true;

                return false;
            };

            var cList = new List<Customer>();

            foreach (ReceiptHeader rec in recList)
            {
                // custId must be set before the Find calls below, since the predicate reads it.
                custId = rec.Customer.CustomerId;

                var cust = retValRec.Find(predicate);
                if (cust == null)
                {
                    // A receipt with no customer code makes no receipt entry and no cList entry,
                    // but it still reaches the loyalty list below.
                    if (rec.CustomerCode != null)
                    {
                        cust = new cCustomerData(rec);

                        cList.Add(rec.Customer);
                        retValRec.Add(cust);
                    }
                }
                else
                {
                    cust.Update(rec);
                }

                // The loyalty list is searched with the same predicate, so a receipt and a sales
                // order that match the same entry are merged into it.
                var cust2 = retValLoyalty.Find(predicate);
                if (cust2 != null)
                {
                    cust2.Update(rec);
                }
                else
                {
                    cust2 = new cCustomerData(rec);
                    retValLoyalty.Add(cust2);
                }

                count++;
            }

            count = 0;
            countTotal = soList.Count;

            foreach (SOHeader so in soList)
            {
                custId = so.Customer.CustomerId;
                var cust = retValSO.Find(predicate);
                if (cust == null)
                {
                    if (so.CustomerCode != null)
                    {
                        cust = new cCustomerData(so);

                        cList.Add(so.Customer);
                        retValSO.Add(cust);
                    }
                }
                else
                {
                    cust.Update(so);
                }

                var cust2 = retValLoyalty.Find(predicate);
                if (cust2 != null)
                {
                    cust2.Update(so);
                }
                else
                {
                    cust2 = new cCustomerData(so);
                    retValLoyalty.Add(cust2);
                }
            }

            // Adds a loyalty entry built from the Customer record for each customer in cList that
            // has no loyalty entry with the same CustomerID. A customer added more than once to
            // cList gets only one entry, since later passes find the first.
            foreach (Customer cust in cList)
            {
                var custCode = cust.CustomerId;
                var cust2 = retValLoyalty.Find(e => (custCode == e.CustomerID));

                if (cust2 == null)
                {
                    cust2 = new cCustomerData(cust);
                    retValLoyalty.Add(cust2);
                }
            }

            // Tuple order is loyalty, receipts, sales orders, and callers read Item1, Item2 and
            // Item3 in that order.
            var data = new Tuple<List<cCustomerData>, List<cCustomerData>, List<cCustomerData>>(retValLoyalty, retValRec, retValSO);
            return data;
        }

        /// <summary>
        /// Same result shape as the overload above, but for the one customer passed in. Receipts
        /// and sales orders are loaded by that customer's code, and the loyalty list holds exactly
        /// one entry, made from aCust.
        /// </summary>
        public static Tuple<List<cCustomerData>, List<cCustomerData>, List<cCustomerData>> RunReportDetail(PersistenceManager pPersMgr, Customer aCust, cDateRange dataFilters)
        {
            count = 0;
            countTotal = 4;
            progressString = "Processing";

            var retValLoyalty = new List<cCustomerData>();
            var retValRec = new List<cCustomerData>();
            var retValSO = new List<cCustomerData>();

            var startDate = dataFilters.StartDate;
            var endDate = dataFilters.getEndDate;

            var custList = new EntityList<Customer>();
            var recList = new EntityList<ReceiptHeader>();
            var soList = new EntityList<SOHeader>();

            progressString = "Loading Data";

            count++;
            recList.ReplaceRange(cReceiptHeader.getList_Cust(pPersMgr, aCust.CustomerCode, startDate, endDate));

            soList.ReplaceRange(cSoHeader.getList(pPersMgr, aCust.CustomerCode, startDate, endDate));

            // custId is fixed to the chosen customer for the whole method, so the predicate always
            // compares entries against that customer.
            var custId = aCust.CustomerId;
            var storeName = "";
            var wkstName = "";
            var recNum = 0L as long?;

            count = 0;
            countTotal = recList.Count;
            progressString = "Processing Data";

            Predicate<cCustomerData> predicate = delegate (cCustomerData pData)
            {
                if (custId == pData.CustomerID)
                    if (storeName == pData.StoreName)
                        if (wkstName == pData.WkstName)
                            if (recNum == pData.ReceiptNum)
                                return true;

                return false;
            };

            // The one loyalty entry is made before the loops so every receipt and sales order can
            // be added to it.
            var cust = new cCustomerData(aCust);
            retValLoyalty.Add(cust);

            foreach (ReceiptHeader rec in recList)
            {
                var cust2 = retValRec.Find(predicate);
                if (cust2 == null)
                {
                    if (rec.CustomerCode != null)
                    {
                        cust2 = new cCustomerData(rec);

                        retValRec.Add(cust2);
                    }
                }
                else
                {
                    cust2.Update(rec);
                }

                // Every loaded receipt updates the loyalty entry, including ones that made no
                // receipt entry because their customer code is null.
                cust.Update(rec);

                count++;
            }

            count = 0;
            countTotal = soList.Count;

            foreach (SOHeader so in soList)
            {
                var cust2 = retValSO.Find(predicate);
                if (cust2 == null)
                {
                    if (so.CustomerCode != null)
                    {
                        cust2 = new cCustomerData(so);

                        retValSO.Add(cust2);
                    }
                }
                else
                {
                    cust2.Update(so);
                }

                cust.Update(so);
            }

            var data = new Tuple<List<cCustomerData>, List<cCustomerData>, List<cCustomerData>>(retValLoyalty, retValRec, retValSO);
            return data;
        }
    }

    /// <summary>
    /// One row of the loyalty history report, filled from a single LoyaltyAudit record.
    /// </summary>
    public class cLoyaltyHist : cCustomerData
    {
        public cLoyaltyHist(LoyaltyAudit pData) : base()
        {

            Earned = 0M;
            Redeemed = 0;

            // The change counts as earned when the new value is above the old one, and as redeemed
            // otherwise. For example, old 10, new 15 and change 5 give Earned 5, Redeemed 0 and
            // Balance 15; equal old and new values count as redeemed.
            if ((pData.ValueNew > pData.ValueOld))
                Earned = pData.ValueChange;
            else
                Redeemed = pData.ValueChange;
            // Balance is the value after the change.
            Balance = pData.ValueNew;

            DocNum = pData.DocNumFull;
            CustomerID = pData.Loyalty.LookupId;

            TimeStamp = pData.TimeStamp;
        }

        public  decimal? Earned { get; set; }
        public decimal? Redeemed { get; set; }
        public decimal? Balance { get; set; }
        public string DocNum { get; set; }

    }

    /// <summary>
    /// Lists loyalty audit entries for the stores in the filter's inventory groups during the
    /// filter's date range.
    /// </summary>
    public class cLoyaltyHistReport
    {
        /// <summary>
        /// Runs the report
        /// </summary>
        public static List<cLoyaltyHist> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            var startDate = dataFilters.StartDate;
            var endDate = dataFilters.getEndDate;

            var retVal = new List<cLoyaltyHist>();

            // Collects the location ids of every inventory group in the filter into one list. An
            // id that appears in more than one group may appear twice, which does not change the
            // Contains test below.
            var invIdList = dataFilters.InvGroupIds;
            var locds = new List<string>();
            foreach (long id in invIdList)
            {
                locds.AddRange(cCompanyLocation.getLocationIds(pPersMgr, id));
            }

            var loyaltyList = new EntityList<Loyalty>();
            // All loyalty records are loaded and their audits filtered in memory; the date range
            // and locations are not passed to the query.
            loyaltyList.ReplaceRange(cLoyalty.getList());

            foreach (Loyalty loyalty in loyaltyList)
            {
                foreach (LoyaltyAudit audit in loyalty.LoyaltyAudits)
                {
                    var  val = audit.ValueChange;
                    // Only audit entries with a positive change, in the period, at the chosen
                    // stores' workstations are listed.
                    if (val > 0 && audit.TimeStamp >= startDate && audit.TimeStamp <= endDate && locds.Contains(audit.LocationId))
                    {
                        var cust = new cLoyaltyHist(audit);

                        retVal.Add(cust);
                    }
                }
            }

            return retVal;

        }
    }

    public class cMarketingCustomersData : cCustomerData
    {
        /// <summary>
        /// Copies the customer's contact details, discount, totals, balances and dates straight
        /// from the Customer entity into the report row.
        /// </summary>
        public cMarketingCustomersData(Customer pData)
        {
            CustomerID = pData.CustomerId;

            FirstName = pData.FirstName;
            LastName = pData.LastName;
            CompanyName = pData.Company;
            Address = pData.Address1;
            Address2 = pData.Address2;
            Phone = pData.Phone;
            Mobile = pData.Mobile;
            Fax = pData.Fax;
            Email = pData.Email;
            City = pData.City;
            State = pData.State;
            ZipCode = pData.Zip;
            CustDiscPerc = pData.CustomerDiscPerc;
            TotalReceipts = pData.TotalReceipts;
            var counter = pData.TotalReceiptsCount;
            // Each nullable count is turned into a nullable decimal: null stays null and any other
            // value is converted.
            TotalReceiptsCount = (counter == null) ? null as decimal? : (decimal)counter;
            TotalReturns = pData.TotalReturns;
            counter = pData.TotalReturnsCount;
            TotalReturnsCount = (counter == null) ? null as decimal? : (decimal)counter;
            StoreCredit = pData.StoreCredit;
            TotalSales = pData.TotalSales;
            counter = pData.TotalSalesCount;
            TotalSalesCount = (counter == null) ? null as decimal? : (decimal)counter;
            LastSalesDate = pData.LastSaleDate;
            OnAccountBalance = pData.OnAccountBalance;
            OnAccountLimit = pData.OnAccountLimit;
            // CreateDate is passed through cConvert.ToDateTime instead of being assigned directly.
            CustAdded = cConvert.ToDateTime( pData.CreateDate);
        }
    }

}
