using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// One customer of the marketing reports: how to reach them, and their sales and returns (the
    /// customer record's totals, or the period's receipts in the sales history report).
    /// </summary>
    public class cMarketingCustomerData
    {
        public cMarketingCustomerData(Customer pCustomer)
        {
            CustomerCode = pCustomer.CustomerCode;
            CustomerID = pCustomer.CustomerId;
            CustomerName = cString.Trim(pCustomer.FirstName + " " + pCustomer.LastName);
            CompanyName = pCustomer.Company;
            Address = pCustomer.Address1;
            CityStateZip = (cString.Trim(pCustomer.City) + ", " + cString.Trim(pCustomer.State) + " " + cString.Trim(pCustomer.Zip)).Trim(',', ' ');
            Phone = pCustomer.Phone;
            Email = pCustomer.Email;
            TotalSales = pCustomer.TotalSales ?? 0m;
            TotalSalesCount = pCustomer.TotalSalesCount ?? 0;
            TotalReturns = pCustomer.TotalReturns;
            TotalReturnsCount = pCustomer.TotalReturnsCount ?? 0;
            LastSalesDate = pCustomer.LastSaleDate;
        }

        public long CustomerCode { get; set; }
        public string CustomerID { get; set; }
        public string CustomerName { get; set; }
        public string CompanyName { get; set; }
        public string Address { get; set; }
        public string CityStateZip { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public decimal TotalSales { get; set; }
        public long TotalSalesCount { get; set; }
        public decimal TotalReturns { get; set; }
        public long TotalReturnsCount { get; set; }
        public DateTime? LastSalesDate { get; set; }

        /// <summary>
        /// Marketing by sales history: the customers with a sale or return from pStart to pEnd at the
        /// stores given (all when none is), with the count and total of those sales and returns and
        /// their last sale in the period.
        /// </summary>
        public static List<cMarketingCustomerData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, new long[] { 0, 1 });
            if (pStores != null && pStores.Count > 0)
                query.AddClause(ReceiptHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);

            var rows = new Dictionary<long, cMarketingCustomerData>();
            foreach (ReceiptHeader receipt in pPersMgr.GetEntities<ReceiptHeader>(query))
            {
                cMarketingCustomerData row = Row(rows, receipt.Customer, true);
                if (row == null) continue;
                if (receipt.ReceiptType == 0)
                {
                    row.TotalSales += receipt.Total;
                    row.TotalSalesCount++;
                    if (row.LastSalesDate == null || receipt.ReceiptDateTime > row.LastSalesDate) row.LastSalesDate = receipt.ReceiptDateTime;
                }
                else
                {
                    row.TotalReturns += receipt.Total;
                    row.TotalReturnsCount++;
                }
            }
            return Sorted(rows);
        }

        /// <summary>
        /// Marketing by department, category and vendor: the customers who bought, from pStart to
        /// pEnd at the filter's stores, an item of the filter's departments, categories and vendors
        /// (a list left empty takes every one), with their customer record's totals.
        /// </summary>
        public static List<cMarketingCustomerData> BuildList(PersistenceManager pPersMgr, cFilters pFilter)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pFilter.StartDate, pFilter.getEndDate);
            query.AddClause(ReceiptDetail.ReceiptTypeEntityColumn, EntityQueryOp.EQ, 0L);
            if (pFilter.StoreIds.Count > 0)
                query.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.In, pFilter.StoreIds);
            if (pFilter.DeptCodes.Count > 0)
                query.AddClause(ReceiptDetail.DepartmentCodeEntityColumn, EntityQueryOp.In, pFilter.DeptCodes);
            if (pFilter.CatgCodes.Count > 0)
                query.AddClause(ReceiptDetail.CategoryCodeEntityColumn, EntityQueryOp.In, pFilter.CatgCodes);

            var rows = new Dictionary<long, cMarketingCustomerData>();
            foreach (ReceiptDetail line in pPersMgr.GetEntities<ReceiptDetail>(query))
            {
                if (pFilter.VendCodes.Count > 0 && !pFilter.VendCodes.Contains(line.Inventory.VendorCode)) continue;
                Row(rows, line.ReceiptHeader.Customer, false);
            }
            return Sorted(rows);
        }

        /// <summary>The customer's row, made at the first of their documents; none for a sale without an active customer.</summary>
        static cMarketingCustomerData Row(Dictionary<long, cMarketingCustomerData> rows, Customer customer, bool periodTotals)
        {
            if (customer == null || customer.IsNullEntity || customer.Inactive == true) return null;
            cMarketingCustomerData row;
            if (!rows.TryGetValue(customer.CustomerCode, out row))
            {
                row = new cMarketingCustomerData(customer);
                if (periodTotals)
                {
                    row.TotalSales = row.TotalReturns = 0m;
                    row.TotalSalesCount = row.TotalReturnsCount = 0;
                    row.LastSalesDate = null;
                }
                rows.Add(customer.CustomerCode, row);
            }
            return row;
        }

        static List<cMarketingCustomerData> Sorted(Dictionary<long, cMarketingCustomerData> rows)
        {
            var result = new List<cMarketingCustomerData>(rows.Values);
            result.Sort((a, b) => string.Compare(a.CustomerName, b.CustomerName, StringComparison.CurrentCultureIgnoreCase));
            return result;
        }
    }
}
