/*
 * Builds customer sales rows, one per pair of customer and barcode, from receipt detail lines.
 * Both RunReport overloads load receipt details for a date range, either by customer ids or by
 * department, category or vendor codes. They then fold the lines through the same loop: the first
 * line for a pair creates a cCustomerSalesInfoData from the line, its receipt header, customer and
 * inventory, and later lines for that pair call Update to add their quantity. Rows keep the order
 * in which their pairs were first seen.
 */
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using RTModels;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Reports
{
    public class cCustomerSalesInfoData : cCustomerSalesData
    {
        /// <summary>
        /// Fills only the customer contact fields; no item, quantity or price values are set.
        /// </summary>
        public cCustomerSalesInfoData(Customer pData)
        {
            this.CustomerCode = pData.CustomerCode;
            this.CustomerID = pData.CustomerId;
            this.Email = pData.Email;
            this.Phone = pData.Phone;
            this.Mobile = pData.Mobile;
            this.CompanyName = pData.Company;
        }

        /// <summary>
        /// Reads the customer through the line's ReceiptHeader and Attribute2 through its
        /// Inventory, so both navigations must resolve for every line passed in. ItemNumber holds
        /// the barcode, which both reports use as part of the grouping key.
        /// </summary>
        public cCustomerSalesInfoData(ReceiptDetail pData)
        {
            this.CustomerCode = cConvert.ToInt64(pData.ReceiptHeader.CustomerCode);
            this.CustomerID = pData.ReceiptHeader.Customer.CustomerId;
            this.Email = pData.ReceiptHeader.Customer.Email;
            this.Phone = pData.ReceiptHeader.Customer.Phone;
            this.Mobile = pData.ReceiptHeader.Customer.Mobile;
            this.CompanyName = pData.ReceiptHeader.Customer.Company;

            this.FirstName = pData.ReceiptHeader.Customer.FirstName;
            this.LastName = pData.ReceiptHeader.Customer.LastName;

            this.ItemNum = pData.ItemNum;
            this.ItemNumber = pData.Barcode;
            this.Description1 = pData.Description;
            this.Description2 = pData.Description2;
            this.Size = pData.Size;
            this.Attribute1 = pData.Attribute;
            this.Attribute2 = pData.Inventory.Attribute2;

            this.Quantity = pData.Quantity;
            this.Cost = pData.Cost;
            this.Price = pData.Price;
        }

        /// <summary>
        /// Cost and Price are replaced rather than averaged, so a grouped row shows the values of
        /// the last line folded in. For example, quantities 2 then -1 with prices 10 then 12 give
        /// Quantity 1 and Price 12.
        /// </summary>
        public void Update(ReceiptDetail pData)
        {
            this.Quantity = this.Quantity + pData.Quantity; //Sales Invs or Returns
            this.Cost = pData.Cost;
            this.Price = pData.Price;
        }
    }

    public class cCustomerSalesInfoReport
    {

        public static List<cCustomerSalesInfoData> RunReport(PersistenceManager pPersMgr, Filters.cCustomerDateRange dataFilters)
        {
            List<cCustomerSalesInfoData> retData = new List<cCustomerSalesInfoData>();
            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            List<long> CustIds = dataFilters.CustIds;

            EntityList<Customer> customer = new EntityList<Customer>();
            EntityList<ReceiptDetail> receiptDetail = new EntityList<ReceiptDetail>();

            customer.ReplaceRange(cCustomer.getList(pPersMgr, CustIds, startDate, endDate));
            receiptDetail.ReplaceRange(cReceiptDetail.getListCust(pPersMgr, CustIds, startDate, endDate));

            foreach (ReceiptDetail item in receiptDetail)
            {
                long? customerCode = item.ReceiptHeader.CustomerCode;
                string barcode = item.Barcode;
                // Searches the rows built so far in order; a match needs both the receipt's
                // customer code and the line's barcode to be equal.
                cCustomerSalesInfoData aItem = retData.Find(e => e.CustomerCode == customerCode && e.ItemNumber == barcode);
                if (aItem == null)
                {
                    aItem = new cCustomerSalesInfoData(item);
                    retData.Add(aItem);
                }
                else
                {
                    aItem.Update(item);
                }
            }

            return retData;

        }

        /// <summary>
        /// Selects receipt details by department, category or vendor codes instead of customer ids.
        /// InvGroupIds are expanded to location ids with one getLocationIds call per group.
        /// </summary>
        public static List<cCustomerSalesInfoData> RunReport(PersistenceManager pPersMgr, Filters.cFilters dataFilters)
        {
            List<cCustomerSalesInfoData> retData = new List<cCustomerSalesInfoData>();
            DateTime startDate = dataFilters.StartDate;
            DateTime endDate = dataFilters.getEndDate;
            List<long> InvIds = dataFilters.InvGroupIds;
            List<string> LocationIDs = new List<string>();
            List<long> DeptCodes = dataFilters.DeptCodes;
            List<string> CatgCodes = dataFilters.CatgCodes;
            List<string> VendCodes = dataFilters.VendCodes;
            Filters.cFilterByType filterByType = dataFilters.FilterByType;

            EntityList<ReceiptDetail> receiptDetail = new EntityList<ReceiptDetail>();

            foreach (long aId in InvIds)
            {
                LocationIDs.AddRange(cCompanyLocation.getLocationIds(pPersMgr, aId));
            }

            // One query runs for each of the three handled filter types; any other type leaves
            // receiptDetail empty, and the method returns an empty list.
            if (filterByType == Filters.cFilterByType.Department)
            {
                receiptDetail.ReplaceRange(cReceiptDetail.getList_Dept_Cust(pPersMgr, DeptCodes, startDate, endDate));
            }
            else if (filterByType == Filters.cFilterByType.Category)
            {
                receiptDetail.ReplaceRange(cReceiptDetail.getList_Catg_Cust(pPersMgr, CatgCodes, startDate, endDate));
            }
            else if (filterByType == Filters.cFilterByType.Vendor)
            {
                receiptDetail.ReplaceRange(cReceiptDetail.getList_Vend_Cust(pPersMgr, VendCodes, startDate, endDate));
            }

            foreach (ReceiptDetail item in receiptDetail)
            {
                long? customerCode = item.ReceiptHeader.CustomerCode;
                string barcode = item.Barcode;
                cCustomerSalesInfoData aItem = retData.Find(e => e.CustomerCode == customerCode && e.ItemNumber == barcode);
                if (aItem == null)
                {
                    aItem = new cCustomerSalesInfoData(item);
                    retData.Add(aItem);
                }
                else
                {
                    aItem.Update(item);
                }
            }

            return retData;

        }
    }
}
