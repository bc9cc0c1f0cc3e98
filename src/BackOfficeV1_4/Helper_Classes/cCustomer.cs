/*
 * Loads, filters and saves the company's customers for the screens and reports. Every customer
 * query starts from newQuery, which limits it to cCompany.CompanyCode and, unless asked otherwise,
 * leaves out customers flagged inactive. The lists based on purchases run in three steps:
 * customerLines picks the locations' receipt lines that carry a customer, codesOf reduces them to
 * distinct customer codes, and activeOf loads the active customers with those codes.
 * BuildPagedQuery turns the list screen's filter into one ordered page through addText and
 * addDate. All queries share the fetch strategy cCompany.StrategyVar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BackOfficeV1_4.CustForms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Customers: the lists the screens and reports load (active, by store, by what they bought,
    /// by zip, by creation), single look-ups, the customer list's paged filter query, new
    /// customers and the SQL save of changed ones.
    /// </summary>
    public static class cCustomer
    {
        /// <summary>Customers shown on one page of the customer list.</summary>
        public const int PageSize = 500;

        /// <summary>
        /// A missing customer, the manager's null entity, and a deleted or detached row all count
        /// as absent, so callers can test one condition before they read any field.
        /// </summary>
        public static bool isNullEntity(Customer pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.RowState == DataRowState.Deleted || pItem.RowState == DataRowState.Detached;
        }

        /// <summary>
        /// Base query for Customer limited to the company. With pIncludeInactive true every
        /// customer is kept; with false a clause is added that excludes the inactive ones.
        /// </summary>
        private static RdbQuery newQuery(bool pIncludeInactive)
        {
            RdbQuery query = new RdbQuery(typeof(Customer));
            query.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Excludes only customers whose Inactive is true; the test is written as
            // not-equal-to-true rather than equal-to-false.
            if (!pIncludeInactive) query.AddClause(CustomerDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
            return query;
        }

        #region Single customers
        /// <summary>
        /// Searches inactive customers too and uses the main manager cPersMgr.mPersMgr. On no match
        /// it returns whatever GetEntity gives, so test the result with isNullEntity before use.
        /// </summary>
        public static Customer getSingle(long? pCustomerCode)
        {
            RdbQuery query = newQuery(true);
            query.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            return cPersMgr.mPersMgr.GetEntity<Customer>(query, cCompany.StrategyVar);
        }

        /// <summary>The code of the customer with this customer id, or null when there is none.</summary>
        public static long? getCustomerCode(PersistenceManager pPersMgr, string pCustomerId)
        {
            RdbQuery query = newQuery(true);
            query.AddClause(CustomerDataRow.CustomerIdEntityColumn, EntityQueryOp.EQ, pCustomerId);
            Customer item = pPersMgr.GetEntity<Customer>(query, cCompany.StrategyVar);
            // An inactive customer still yields its code, because the query includes inactive
            // rows.
            return isNullEntity(item) ? (long?)null : item.CustomerCode;
        }

        /// <summary>The customers with these codes.</summary>
        public static EntityList<Customer> getCustomerCode(PersistenceManager pPersMgr, List<long> pCustomerCodes)
        {
            RdbQuery query = newQuery(true);
            // The In clause takes an object array, so the codes are boxed first. activeOf and
            // getCustomerId_Company skip this call when they have no codes.
            query.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.In, pCustomerCodes.Cast<object>().ToArray());
            return pPersMgr.GetEntities<Customer>(query, cCompany.StrategyVar);
        }

        /// <summary>A new customer of the company, made by the employee logged in.</summary>
        public static Customer CreateNew()
        {
            // Create receives the manager, the company code converted to long and the employee id.
            // Both dates come from the local clock, each read separately.
            Customer item = Customer.Create(cPersMgr.mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), cEmployee.EmployeeId);
            item.CreateDate = DateTime.Now;
            item.ModifyDate = DateTime.Now;
            return item;
        }

        /// <summary>How many customers name this customer as their parent.</summary>
        public static int getChildCustomerCount_passthru(PersistenceManager pPersMgr, long pCustomerCode)
        {
            RdbQuery query = newQuery(true);
            query.AddClause(CustomerDataRow.ParentCustCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            // Counts by loading the matching customers, inactive ones included, and taking the
            // list's Count.
            return pPersMgr.GetEntities<Customer>(query, cCompany.StrategyVar).Count;
        }

        /// <summary>Company name and id of each customer code, for the account audit rows.</summary>
        public static Dictionary<long, cCustomerIdCompany> getCustomerId_Company(List<long?> pCustomerCodes)
        {
            // Null codes are dropped first; when none are left, an empty dictionary returns
            // without any query.
            List<long> codes = pCustomerCodes.Where(x => x.HasValue).Select(x => x.Value).ToList();
            Dictionary<long, cCustomerIdCompany> result = new Dictionary<long, cCustomerIdCompany>();
            if (codes.Count == 0) return result;
            // Uses indexer assignment, so a code that appears twice overwrites its entry instead
            // of throwing.
            foreach (Customer item in getCustomerCode(cPersMgr.mPersMgr, codes))
                result[item.CustomerCode] = new cCustomerIdCompany(item.Company, item.CustomerId);
            return result;
        }
        #endregion

        #region Lists
        /// <summary>
        /// Active customers only, through newQuery(false).
        /// </summary>
        public static EntityList<Customer> getList_Active(PersistenceManager pPersMgr)
        {
            return pPersMgr.GetEntities<Customer>(newQuery(false), cCompany.StrategyVar);
        }

        /// <summary>
        /// Passing true returns every customer of the company.
        /// </summary>
        public static EntityList<Customer> getList_Active(PersistenceManager pPersMgr, bool pIncludeInactive)
        {
            return pPersMgr.GetEntities<Customer>(newQuery(pIncludeInactive), cCompany.StrategyVar);
        }

        /// <summary>Active customers with a receipt at any of the workstations (locations).</summary>
        public static EntityList<Customer> getList_Active(PersistenceManager pPersMgr, List<string> pLocationIds)
        {
            // Loads every receipt header of the company at the given locations. Only the distinct,
            // non-null customer codes are kept, and activeOf then loads those customers and drops
            // the inactive ones.
            RdbQuery receipts = new RdbQuery(typeof(ReceiptHeader));
            receipts.AddClause(ReceiptHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            receipts.AddClause(ReceiptHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds.Cast<object>().ToArray());
            List<long> codes = pPersMgr.GetEntities<ReceiptHeader>(receipts, cCompany.StrategyVar)
                .Where(x => x.CustomerCode.HasValue).Select(x => x.CustomerCode.Value).Distinct().ToList();
            return activeOf(pPersMgr, codes);
        }

        /// <summary>Active customers that may buy on account and were on file by the end of the period.</summary>
        public static EntityList<Customer> getList_Active(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = newQuery(false);
            query.AddClause(CustomerDataRow.AllowOnAccountEntityColumn, EntityQueryOp.EQ, true);
            EntityList<Customer> list = new EntityList<Customer>();
            // The creation cutoff is applied in memory after the query. A customer with no
            // CreateDate is kept, and so is one created exactly at pEnd, because the test is <=.
            list.ReplaceRange(pPersMgr.GetEntities<Customer>(query, cCompany.StrategyVar).Where(x => x.CreateDate == null || x.CreateDate <= pEnd));
            return list;
        }

        /// <summary>The customers with these codes (the period does not narrow them).</summary>
        public static EntityList<Customer> getList(PersistenceManager pPersMgr, List<long> pCustomerCodes, DateTime pStart, DateTime pEnd)
        {
            return getCustomerCode(pPersMgr, pCustomerCodes);
        }

        /// <summary>Active customers whose on-account balance is not zero.</summary>
        public static EntityList<Customer> getList_NonZeroBalance()
        {
            EntityList<Customer> list = new EntityList<Customer>();
            // A null balance counts as 0 and is dropped; balances such as -12.50 or 3 are kept.
            list.ReplaceRange(getList_Active(cPersMgr.mPersMgr).Where(x => (x.OnAccountBalance ?? 0) != 0));
            return list;
        }

        /// <summary>Active customers that were referred (have a referral type).</summary>
        public static EntityList<Customer> getList_Active_ByReferral(PersistenceManager pPersMgr)
        {
            RdbQuery query = newQuery(false);
            query.AddClause(CustomerDataRow.ReferalTypeIdEntityColumn, EntityQueryOp.NE, null);
            return pPersMgr.GetEntities<Customer>(query, cCompany.StrategyVar);
        }

        /// <summary>Active customers created in the period.</summary>
        public static EntityList<Customer> getList_Active_ByCreation(PersistenceManager pPersMgr, DateTime pFrom, DateTime pTo)
        {
            RdbQuery query = newQuery(false);
            // Both ends are points in time, so a pTo at midnight leaves out customers created
            // later that same day.
            query.AddClause(CustomerDataRow.CreateDateEntityColumn, EntityQueryOp.Between, pFrom, pTo);
            return pPersMgr.GetEntities<Customer>(query, cCompany.StrategyVar);
        }

        /// <summary>Active customers whose zip code, read as a number, lies in the range.</summary>
        public static EntityList<Customer> getList_Active_ByZip(PersistenceManager pPersMgr, long pZipFrom, long pZipTo)
        {
            EntityList<Customer> list = new EntityList<Customer>();
            list.ReplaceRange(getList_Active(pPersMgr).Where(x =>
            {
                long zip;
                // The zip is trimmed and must parse whole as a long. For example, "02139" reads as
                // 2139 and falls inside a range of 2000 to 3000. "02139-1234" fails to parse and
                // is left out, and a null zip becomes "" and also fails.
                return long.TryParse((x.Zip ?? "").Trim(), out zip) && zip >= pZipFrom && zip <= pZipTo;
            }));
            return list;
        }

        /// <summary>The receipt lines of the workstations (locations) in the period that belong to a customer.</summary>
        private static IEnumerable<ReceiptDetail> customerLines(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd)
        {
            // Company lines at the locations in the period, narrowed in memory to lines with a
            // receipt customer code. The sequence is lazy and is enumerated when codesOf runs.
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetailDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds.Cast<object>().ToArray());
            query.AddClause(ReceiptDetailDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<ReceiptDetail>(query, cCompany.StrategyVar).Where(x => x.ReceiptCustomerCode.HasValue);
        }

        private static List<long> codesOf(IEnumerable<ReceiptDetail> pLines)
        {
            // Reading .Value depends on customerLines having already dropped lines without a code.
            // Distinct makes each customer appear once.
            return pLines.Select(x => x.ReceiptCustomerCode.Value).Distinct().ToList();
        }

        private static EntityList<Customer> activeOf(PersistenceManager pPersMgr, List<long> pCodes)
        {
            EntityList<Customer> list = new EntityList<Customer>();
            // With no codes it returns an empty list without a query. Otherwise inactive customers
            // are removed after loading, and a null Inactive counts as active.
            if (pCodes.Count > 0) list.ReplaceRange(getCustomerCode(pPersMgr, pCodes).Where(x => x.Inactive != true));
            return list;
        }

        /// <summary>Codes of the customers who bought items of the departments at the workstations in the period.</summary>
        public static List<long> getList_Active_Dept2(PersistenceManager pPersMgr, List<string> pLocationIds, List<long> pDeptCodes, DateTime pStart, DateTime pEnd)
        {
            // Lines without a department code are skipped.
            return codesOf(customerLines(pPersMgr, pLocationIds, pStart, pEnd).Where(x => x.DepartmentCode.HasValue && pDeptCodes.Contains(x.DepartmentCode.Value)));
        }

        /// <summary>Codes of the customers who bought items of the categories at the workstations in the period.</summary>
        public static List<long> getList_Active_Catg2(PersistenceManager pPersMgr, List<string> pLocationIds, List<string> pCatgCodes, DateTime pStart, DateTime pEnd)
        {
            // Categories are matched with List.Contains, which uses exact, case-sensitive string
            // equality.
            return codesOf(customerLines(pPersMgr, pLocationIds, pStart, pEnd).Where(x => pCatgCodes.Contains(x.CategoryCode)));
        }

        /// <summary>Codes of the customers who bought items of the vendors at the workstations in the period.</summary>
        public static List<long> getList_Active_Vend2(PersistenceManager pPersMgr, List<string> pLocationIds, List<string> pVendCodes, DateTime pStart, DateTime pEnd)
        {
            // Lines whose inventory is absent by cInventory.isNullEntity are skipped before
            // VendorCode is read.
            return codesOf(customerLines(pPersMgr, pLocationIds, pStart, pEnd).Where(x => !cInventory.isNullEntity(x.Inventory) && pVendCodes.Contains(x.Inventory.VendorCode)));
        }

        /// <summary>
        /// Takes the codes from getList_Active_Dept2 and loads them as active customer entities;
        /// the category and vendor versions below work the same way.
        /// </summary>
        public static EntityList<Customer> getList_Active_Dept(PersistenceManager pPersMgr, List<string> pLocationIds, List<long> pDeptCodes, DateTime pStart, DateTime pEnd)
        {
            return activeOf(pPersMgr, getList_Active_Dept2(pPersMgr, pLocationIds, pDeptCodes, pStart, pEnd));
        }

        public static EntityList<Customer> getList_Active_Catg(PersistenceManager pPersMgr, List<string> pLocationIds, List<string> pCatgCodes, DateTime pStart, DateTime pEnd)
        {
            return activeOf(pPersMgr, getList_Active_Catg2(pPersMgr, pLocationIds, pCatgCodes, pStart, pEnd));
        }

        public static EntityList<Customer> getList_Active_Vend(PersistenceManager pPersMgr, List<string> pLocationIds, List<string> pVendCodes, DateTime pStart, DateTime pEnd)
        {
            return activeOf(pPersMgr, getList_Active_Vend2(pPersMgr, pLocationIds, pVendCodes, pStart, pEnd));
        }
        #endregion

        #region Balances and sales
        /// <summary>
        /// Each customer's on-account balance at the date: the new value of the last account
        /// change before it. Customers without a change before the date are left out.
        /// </summary>
        public static Dictionary<long, decimal> getBeginBalance(DateTime pDate)
        {
            RdbQuery query = new RdbQuery(typeof(AccountAudit));
            query.AddClause(AccountAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(AccountAuditDataRow.TimeStampEntityColumn, EntityQueryOp.LT, pDate);
            // Reads every account audit of the company strictly before pDate and groups the audits
            // by customer. Within each group they are ordered by TimeStamp and then by Id, so a
            // tie in time goes to the higher Id. The last audit's ValueNew, or 0 when it is null,
            // is the balance. For example, audits at 9:00 with new value 50 and at 10:00 with new
            // value 80 give 80.
            return cPersMgr.mPersMgr.GetEntities<AccountAudit>(query, cCompany.StrategyVar)
                .Where(x => x.CustomerCode.HasValue)
                .GroupBy(x => x.CustomerCode.Value)
                .ToDictionary(g => g.Key, g => g.OrderBy(x => x.TimeStamp).ThenBy(x => x.Id).Last().ValueNew ?? 0);
        }

        /// <summary>The customer's receipt lines in the period, as rows of the items-sold grid.</summary>
        public static List<cCustItemsSold> getItemsSold(long pCustomerCode, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptDetailDataRow.ReceiptCustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            query.AddClause(ReceiptDetailDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            // The customer is read once, and its names are copied onto every row; when the
            // customer is absent, both names are "".
            Customer customer = getSingle(pCustomerCode);
            // Null amounts and receipt numbers become 0, and DocType is always "Receipt".
            return cPersMgr.mPersMgr.GetEntities<ReceiptDetail>(query, cCompany.StrategyVar).Select(x => new cCustItemsSold
            {
                Id = x.Id,
                Barcode = x.Barcode,
                Description = x.Description,
                Cost = x.Cost ?? 0,
                Price = x.Price ?? 0,
                Quantity = x.Quantity ?? 0,
                ExtPrice = x.ExtPrice ?? 0,
                ReceiptNum = x.ReceiptNum ?? 0,
                SaleDate = x.ReceiptDateTime,
                StoreName = x.StoreName,
                WkstName = x.WkstName,
                DocType = "Receipt",
                CustFirstName = isNullEntity(customer) ? "" : customer.FirstName,
                CustLastName = isNullEntity(customer) ? "" : customer.LastName,
            }).ToList();
        }
        #endregion

        #region The customer list's filter
        /// <summary>
        /// The customer list's query for the filter, one page of PageSize customers at the page
        /// asked for. Each field whose check box is set narrows the list by its match mode.
        /// </summary>
        public static PagedRdbQuery BuildPagedQuery(cCustBuildFilter pFilter, int pPageId)
        {
            // Starts with inactive customers included, so only the Inactive check can remove them.
            // A null filter pages through the whole company.
            RdbQuery query = newQuery(true);
            if (pFilter != null)
            {
                // The customer code always matches exactly and ignores any match mode.
                if (pFilter.CustomerCode_Check) query.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pFilter.CustomerCode);
                addText(query, CustomerDataRow.CustomerIdEntityColumn, pFilter.CustomerId_Check, pFilter.CustomerId, pFilter.CustomerId_Type);
                addText(query, CustomerDataRow.FirstNameEntityColumn, pFilter.FirstName_Check, pFilter.FirstName, pFilter.FirstName_Type);
                addText(query, CustomerDataRow.LastNameEntityColumn, pFilter.LastName_Check, pFilter.LastName, pFilter.LastName_Type);
                addText(query, CustomerDataRow.PhoneEntityColumn, pFilter.Phone_Check, pFilter.Phone, pFilter.Phone_Type);
                addText(query, CustomerDataRow.EmailEntityColumn, pFilter.Email_Check, pFilter.Email, pFilter.Email_Type);
                addText(query, CustomerDataRow.Address1EntityColumn, pFilter.Address1_Check, pFilter.Address1, pFilter.Address1_Type);
                addText(query, CustomerDataRow.Address2EntityColumn, pFilter.Address2_Check, pFilter.Address2, pFilter.Address2_Type);
                addText(query, CustomerDataRow.CityEntityColumn, pFilter.City_Check, pFilter.City, pFilter.City_Type);
                addText(query, CustomerDataRow.StateEntityColumn, pFilter.State_Check, pFilter.State, pFilter.State_Type);
                addText(query, CustomerDataRow.ZipEntityColumn, pFilter.Zip_Check, pFilter.Zip, pFilter.Zip_Type);
                addText(query, CustomerDataRow.CountryEntityColumn, pFilter.Country_Check, pFilter.Country, pFilter.Country_Type);
                addText(query, CustomerDataRow.CompanyEntityColumn, pFilter.Company_Check, pFilter.Company, pFilter.Company_Type);
                addDate(query, CustomerDataRow.TrackDate1EntityColumn, pFilter.TrackDate1_Check, pFilter.TrackDate1, pFilter.TrackDate1_Type);
                addDate(query, CustomerDataRow.TrackDate2EntityColumn, pFilter.TrackDate2_Check, pFilter.TrackDate2, pFilter.TrackDate2_Type);
                addDate(query, CustomerDataRow.TrackDate3EntityColumn, pFilter.TrackDate3_Check, pFilter.TrackDate3, pFilter.TrackDate3_Type);
                addDate(query, CustomerDataRow.TrackDate4EntityColumn, pFilter.TrackDate4_Check, pFilter.TrackDate4, pFilter.TrackDate4_Type);
                addDate(query, CustomerDataRow.TrackDate5EntityColumn, pFilter.TrackDate5_Check, pFilter.TrackDate5, pFilter.TrackDate5_Type);
                // When checked, Inactive true lists only inactive customers; false or null lists
                // only the others.
                if (pFilter.Inactive_Check)
                {
                    if (pFilter.Inactive == true) query.AddClause(CustomerDataRow.InactiveEntityColumn, EntityQueryOp.EQ, true);
                    else query.AddClause(CustomerDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
                }
                // Uses the two values as given, with none of the whole-day rounding that addDate
                // applies.
                if (pFilter.LastSaleDate_Check)
                    query.AddClause(CustomerDataRow.LastSaleDateEntityColumn, EntityQueryOp.Between, pFilter.LastSaleDate_var1, pFilter.LastSaleDate_var2);
            }
            // Ordering by code gives the pages a fixed order, so a page number returns the same
            // slice while the data is unchanged.
            query.AddOrderBy(CustomerDataRow.CustomerCodeEntityColumn);

            // Pages do not overlap, and a page id below 1 is raised to 1. With PageSize 500, page
            // 3 holds the 1001st to the 1500th customers.
            PagedRdbQuery paged = new PagedRdbQuery(query) { PageSize = PageSize, PagesShouldOverlap = false };
            paged.CurrentPage = Math.Max(1, pPageId);
            return paged;
        }

        /// <summary>
        /// An unchecked field adds nothing. "Contains" and "Exact" choose those matches; any other
        /// type, null included, falls through to starts-with.
        /// </summary>
        private static void addText(RdbQuery pQuery, EntityColumn pColumn, bool pCheck, string pValue, string pType)
        {
            if (!pCheck) return;
            switch (pType)
            {
                case "Contains": pQuery.AddClause(pColumn, EntityQueryOp.Contains, pValue); break;
                case "Exact": pQuery.AddClause(pColumn, EntityQueryOp.EQ, pValue); break;
                default: pQuery.AddClause(pColumn, EntityQueryOp.StartsWith, pValue); break;
            }
        }

        private static void addDate(RdbQuery pQuery, EntityColumn pColumn, bool pCheck, DateTime? pValue, string pType)
        {
            // An unchecked field, or one without a date, adds nothing. The time of day is dropped,
            // so only the calendar day counts.
            if (!pCheck || pValue == null) return;
            DateTime day = pValue.Value.Date;
            // For a chosen day D: "Before" means earlier than D's midnight, and "After" means from
            // the next midnight on, which excludes D itself. Any other type covers all of D, from
            // 00:00:00.000 to 23:59:59.999.
            switch (pType)
            {
                case "Before": pQuery.AddClause(pColumn, EntityQueryOp.LT, day); break;
                case "After": pQuery.AddClause(pColumn, EntityQueryOp.GE, day.AddDays(1)); break;
                default: pQuery.AddClause(pColumn, EntityQueryOp.Between, day, day.AddDays(1).AddMilliseconds(-1)); break;
            }
        }
        #endregion

        public static int SqlSave()
        {
            // Delegates the save of changed customers to cEntitySql.SqlSave for the Customer type
            // and returns its int result.
            return cEntitySql.SqlSave<Customer>();
        }
    }

    /// <summary>A customer's company name and id, as the account audit rows show them.</summary>
    public class cCustomerIdCompany
    {
        /// <summary>
        /// Fills CustomerCompany from the customer's Company field.
        /// </summary>
        public cCustomerIdCompany(string pCompany, string pCustomerId)
        {
            CustomerCompany = pCompany;
            CustomerId = pCustomerId;
        }

        public string CustomerCompany { get; set; }
        public string CustomerId { get; set; }
    }
}
