/*
 * Produces referral reports from customers and receipts. RunReport walks the active customers from
 * getList_Active_ByReferral, skips those without a referral type, and rolls each customer's
 * receipts into one cCustomerReferralData. RunReportReferralPerformance instead queries receipt
 * headers by referral codes and date range and emits one row per receipt. Both build on
 * cCustomerData, whose base constructor takes either a Customer or a ReceiptHeader.
 */
using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Reports
{
    public class cCustomerReferralData : cCustomerData
    {
        /// <summary>
        /// Used for customer-level rows: fills the referral id, creation date and name from the
        /// referral type, on top of what the base constructor takes from the customer.
        /// </summary>
        public cCustomerReferralData(Customer pData, ReferalType refType)
            : base(pData)
        {
            this.ReferralID = refType.Id;
            this.ReferralCreateDate = refType.CreateDate;
            this.ReferralName = refType.ReferalName;
        }
        /// <summary>
        /// Used for receipt-level rows: only the referral id is set, so ReferralName and
        /// ReferralCreateDate stay null.
        /// </summary>
        public cCustomerReferralData(ReceiptHeader pData)
            : base(pData)
        {
            this.ReferralID = pData.ReferalTypeId;
        }

        public DateTime? ReferralCreateDate { get; set; }
        public string ReferralName { get; set; }
        public long? ReferralID { get; set; }
    }

    public class cCustomerReferralReport
    {
        public static List<cCustomerReferralData> RunReport(PersistenceManager pPersMgr, Filters.cReferralDateRange dataFilters)
        {
            List<cCustomerReferralData> retData = new List<cCustomerReferralData>();
            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            List<long?> RefIDs = dataFilters.ReferralCodes;

            EntityList<Customer> customer = new EntityList<Customer>();


            customer.ReplaceRange(cCustomer.getList_Active_ByReferral(pPersMgr));
            
            foreach (Customer item in customer)
            {
                // Customers with no referral type id are left out of the result, since there is no
                // referral to look up.
                if(item.ReferalTypeId.HasValue)
                {
                    ReferalType refType = cReferralType.getActive(pPersMgr, item.ReferalTypeId.Value);

                    cCustomerReferralData customerData = new cCustomerReferralData(item, refType);

                    // Totals cover every receipt reached through the customer's ReceiptHeaders
                    // navigation, and this loop applies no date filter.
                    foreach (var receiptHeader in item.ReceiptHeaders)
                    {
                        customerData.SubTotal += receiptHeader.SubTotalAdj;
                        customerData.Tax += cConvert.ToDecimal(receiptHeader.Tax);
                        customerData.Receipts = cConvert.ToDecimal(customerData.Receipts) + receiptHeader.Total;

                        foreach (var receiptDetail in receiptHeader.ReceiptDetails)
                        { 
                            // Quantity accumulates across all details of all the customer's
                            // receipts. For example, one receipt with detail quantities 2 and 3
                            // plus another with 1 adds 6.
                            customerData.Quantity = customerData.Quantity + cConvert.ToDecimal(receiptDetail.Quantity);
                        }
                        
                    }

                    retData.Add(customerData);
                }
                
            }

            return retData;

        }


        /// <summary>
        /// Gets the data that was made only on the date specified on the receiptHeader not the creation date of the customer.
        /// </summary>
        public static List<cCustomerReferralData> RunReportReferralPerformance(PersistenceManager pPersMgr, Filters.cReferralDateRange dataFilters)
        {
            List<cCustomerReferralData> retData = new List<cCustomerReferralData>();
            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            List<long?> RefIDs = dataFilters.ReferralCodes;

            EntityList<ReceiptHeader> receiptHeaderList = new EntityList<ReceiptHeader>();
            EntityList<Customer> customerList = new EntityList<Customer>();


            customerList.ReplaceRange(cCustomer.getList_Active_ByReferral(pPersMgr));
            receiptHeaderList.ReplaceRange(cReceiptHeader.getListCust_ByReferral(pPersMgr, RefIDs, startDate, endDate));
            
            long? refID = 0;
            long? customerCode = 0;

            foreach (ReceiptHeader receiptHeader in receiptHeaderList)
            {
                refID = receiptHeader.ReferalTypeId;
                customerCode = receiptHeader.CustomerCode;

                // Rows are not merged by customer or referral, so a customer with three receipts
                // in range yields three rows.
                cCustomerReferralData customerData = new cCustomerReferralData(receiptHeader);

                ReferalType refType = cReferralType.getActive(pPersMgr, cConvert.ToInt64(receiptHeader.ReferalTypeId));
                // Replaces the referral id copied by the constructor with the id of the referral
                // type looked up for this receipt.
                customerData.ReferralID = refType.Id;

                foreach (ReceiptDetail receiptDetail in receiptHeader.ReceiptDetails)
                {
                    customerData.Quantity = customerData.Quantity + receiptDetail.Quantity;
                }

                retData.Add(customerData);

            }

            return retData;
        }
    }

}
