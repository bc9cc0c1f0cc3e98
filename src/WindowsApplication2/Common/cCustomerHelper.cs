using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.ModelHelpers;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Customer numbers and the totals a customer keeps of its receipts: sales, returns and all
    /// receipts (amounts and counts), items sold and returned, the last sale and its store.
    /// </summary>
    public static class cCustomerHelper
    {
        /// <summary>The next free customer id: one past the highest numeric id of the company's customers.</summary>
        public static int customerIdCreate()
        {
            int highest = 0;
            foreach (Customer customer in cCustomer.getAll())
            {
                int id;
                if (int.TryParse((customer.CustomerId ?? "").Trim(), out id) && id > highest) highest = id;
            }
            return highest + 1;
        }

        /// <summary>Adds a receipt to its customer's totals (the journal calls it for each receipt it takes in).</summary>
        public static void UpdateCustomerTotals(ReceiptHeader pHeader)
        {
            if (pHeader == null || !pHeader.CustomerCode.HasValue) return;
            Customer customer = pHeader.Customer;
            if (customer == null || customer.IsNullEntity) return;
            AddReceipt(customer, pHeader);
        }

        /// <summary>Works every customer's totals out again from its sale and return receipts.</summary>
        public static void VerifyCustomerTotals(PersistenceManager pPersMgr)
        {
            foreach (Customer customer in pPersMgr.GetEntities<Customer>(new RdbQuery(typeof(Customer)), cCompany.StrategyVar(pPersMgr)))
                VerifyCustomerTotals(pPersMgr, customer);
            try
            {
                cPersistenceHelper.SaveChanges_Basic(pPersMgr, pPersMgr.GetEntities<Customer>(System.Data.DataRowState.Modified), true);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "cCustomerHelper.VerifyCustomerTotals");
            }
        }

        /// <summary>Works one customer's totals out again from its sale and return receipts (saved with the customer).</summary>
        public static void VerifyCustomerTotals(PersistenceManager pPersMgr, Customer pCustomer)
        {
            CustomerDataRow c = pCustomer;
            c.TotalSales = 0; c.TotalSalesCount = 0;
            c.TotalReturns = 0; c.TotalReturnsCount = 0;
            c.TotalReceipts = 0; c.TotalReceiptsCount = 0;
            c.TotalItemsSold = 0; c.TotalItemsReturned = "0";
            c.LastSaleDate = null;
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, c.CustomerCode);
            foreach (ReceiptHeader header in pPersMgr.GetEntities<ReceiptHeader>(query, cCompany.StrategyVar(pPersMgr)))
                AddReceipt(pCustomer, header);
        }

        static void AddReceipt(Customer pCustomer, ReceiptHeader pHeader)
        {
            CustomerDataRow c = pCustomer;
            ReceiptHeaderDataRow h = pHeader;
            if (h.ReceiptType == eReceiptType.Sale)
            {
                c.TotalSales = cConvert.ToDecimal(c.TotalSales) + h.Total;
                c.TotalSalesCount = cConvert.ToInt64(c.TotalSalesCount) + 1;
                c.TotalItemsSold = cConvert.ToDecimal(c.TotalItemsSold) + h.TotalItemCount;
            }
            else if (h.ReceiptType == eReceiptType.Return)
            {
                c.TotalReturns = c.TotalReturns + h.Total;
                c.TotalReturnsCount = cConvert.ToInt64(c.TotalReturnsCount) + 1;
                c.TotalItemsReturned = (cConvert.ToDecimal(c.TotalItemsReturned) + Math.Abs(h.TotalItemCount)).ToString("0.##");
            }
            else return;
            c.TotalReceipts = c.TotalReceipts + h.Total;
            c.TotalReceiptsCount = cConvert.ToInt64(c.TotalReceiptsCount) + 1;
            DateTime when = cConvert.ToDateTime(h.ReceiptDateTime);
            if (!c.LastSaleDate.HasValue || when > c.LastSaleDate.Value)
            {
                c.LastSaleDate = when;
                c.StoreNameLast = h.StoreName;
            }
        }
    }
}
