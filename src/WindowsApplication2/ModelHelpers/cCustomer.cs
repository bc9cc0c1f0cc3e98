/*
 * Builds company-scoped customer queries and runs them through the main form's persistence
 * manager. It serves the customer screens, statement runs and sales-order lists. Every list and
 * lookup starts from CompanyQuery, so each one carries the same CompanyCodeClause before it adds
 * its own clauses. Results are judged with isNullEntity, which treats missing, null, deleted and
 * detached rows all as absent. SqlSave keeps a lazily built table description in a static field
 * and reuses it on every later save.
 */
using System;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.ModelHelpers
{
    /// <summary>The company's customers: the lists the customer screens and statements read, and their SQL merging.</summary>
    public static class cCustomer
    {
        /// <summary>
        /// Table description handed to cSqlMerge.Save; it stays null until the first SqlSave call
        /// builds it.
        /// </summary>
        private static WindowsApplication2.Common.ModelInfo.cTableInfo sTable;

        /// <summary>
        /// A null reference, a null entity, or a row that is deleted or detached from its table all
        /// count as no customer, so callers can test with one check.
        /// </summary>
        public static bool isNullEntity(Customer pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached;
        }

        /// <summary>
        /// Base query for every lookup in this class; each caller adds its clauses on top of the
        /// shared CompanyCodeClause.
        /// </summary>
        private static RdbQuery CompanyQuery()
        {
            RdbQuery query = new RdbQuery(typeof(Customer));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            return query;
        }

        public static EntityList<Customer> getAll()
        {
            return xMainForm.mPersMgr.GetEntities<Customer>(CompanyQuery(), cCompany.StrategyVar(xMainForm.mPersMgr));
        }

        public static EntityList<Customer> getActive()
        {
            RdbQuery query = CompanyQuery();
            query.AddClause(CustomerDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
            return xMainForm.mPersMgr.GetEntities<Customer>(query, cCompany.StrategyVar(xMainForm.mPersMgr));
        }

        /// <summary>Customers that owe on account (for the statement runs).</summary>
        public static EntityList<Customer> getNonZeroBalance()
        {
            RdbQuery query = CompanyQuery();
            // Both clauses must hold, so zero and null balances are dropped. From balances 0,
            // null, 12.50 and -3, only 12.50 and -3 come back, so credit balances pass too.
            query.AddClause(CustomerDataRow.OnAccountBalanceEntityColumn, EntityQueryOp.NE, 0m);
            query.AddClause(CustomerDataRow.OnAccountBalanceEntityColumn, EntityQueryOp.IsNotNull);
            return xMainForm.mPersMgr.GetEntities<Customer>(query, cCompany.StrategyVar(xMainForm.mPersMgr));
        }

        /// <summary>Customers with an open (not completed, not voided) sales order.</summary>
        public static EntityList<Customer> getSalesOrders_Open()
        {
            RdbQuery query = CompanyQuery();
            // The subquery follows the Customer_SOHeader relation, so a customer is returned when
            // at least one related order meets both order clauses.
            RdbSubquery orders = query.AddSubquery(EntityRelations.Customer_SOHeader);
            orders.AddClause(SOHeaderDataRow.OrderCompleteEntityColumn, EntityQueryOp.EQ, false);
            orders.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            return xMainForm.mPersMgr.GetEntities<Customer>(query, cCompany.StrategyVar(xMainForm.mPersMgr));
        }

        /// <summary>
        /// The customer's statement address record: company, address, phone, and the company's
        /// minimum AR payment percentage.
        /// </summary>
        public static WindowsApplication2.ModelHelpers.TempItems.tAddressInfo getArStatementHeader(Customer pCustomer)
        {
            var info = new WindowsApplication2.ModelHelpers.TempItems.tAddressInfo();
            // For a missing customer the freshly built record is returned with none of the fields
            // below set; only a real customer gets isNotProcessed cleared to false.
            if (isNullEntity(pCustomer)) return info;
            info.isNotProcessed = false;
            // Coalesced so the record never carries a null id.
            info.CustomerId = pCustomer.CustomerId ?? "";
            info.CustomerCode = pCustomer.CustomerCode;
            info.CompanyName = pCustomer.Company;
            info.Address1 = pCustomer.Address1;
            info.Address2 = pCustomer.Address2;
            info.City = pCustomer.City;
            info.State = pCustomer.State;
            info.Zip = pCustomer.Zip;
            info.Phone = pCustomer.Phone;
            info.MinPaymentPerc = WindowsApplication2.Helper_Classes.ArFinance.cArFinance.ArMinPaymentPerc_get();
            return info;
        }

        /// <summary>The customer code of the company's customer with this customer id, else null.</summary>
        public static long? getCustomerCode(PersistenceManager pPersMgr, string pCustomerId)
        {
            // Blank or whitespace-only ids return null without querying; otherwise the id is
            // trimmed, so " C12 " looks up "C12".
            if (string.IsNullOrWhiteSpace(pCustomerId)) return null;
            RdbQuery query = CompanyQuery();
            query.AddClause(CustomerDataRow.CustomerIdEntityColumn, EntityQueryOp.EQ, pCustomerId.Trim());
            Customer customer = pPersMgr.GetEntity<Customer>(query, cCompany.StrategyVar(pPersMgr));
            if (isNullEntity(customer)) return null;
            return customer.CustomerCode;
        }

        /// <summary>
        /// Runs on the main form's manager with the caller's strategy. The overload below takes the
        /// manager instead and uses that manager's StrategyVar.
        /// </summary>
        public static Customer getSingle(long? pCustomerCode, QueryStrategy pStrategy)
        {
            RdbQuery query = CompanyQuery();
            query.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            return xMainForm.mPersMgr.GetEntity<Customer>(query, pStrategy);
        }

        public static Customer getSingle(PersistenceManager pPersMgr, long? pCustomerCode)
        {
            RdbQuery query = CompanyQuery();
            query.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            return pPersMgr.GetEntity<Customer>(query, cCompany.StrategyVar(pPersMgr));
        }

        /// <summary>Refreshes from the data server the customers changed since the newest one in the cache (less 12 hours).</summary>
        public static EntityList<Customer> getModifyDateGreaterThan()
        {
            // Offline, nothing is fetched and an empty list is returned.
            if (cCompany.IsOffline()) return new EntityList<Customer>();
            RdbQuery newest = new RdbQuery(typeof(Customer));
            newest.AddOrderBy(CustomerDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            // Cache-only, one-row page of customers ordered newest ModifyDate first, so this reads
            // the newest cached customer without going to the data store.
            Customer last = xMainForm.mPersMgr.GetEntity<Customer>(new PagedRdbQuery(newest) { PageSize = 1 }, QueryStrategy.CacheOnly);
            // With an empty cache a fixed start date is used. Otherwise the newest cached
            // ModifyDate is the starting point.
            DateTime since = isNullEntity(last) ? new DateTime(2019, 1, 1) : cConvert.ToDateTime(((CustomerDataRow)last).ModifyDate);
            RdbQuery query = CompanyQuery();
            // Going back 12 hours re-fetches rows modified shortly before the newest cached one,
            // so rows stamped at or just before it are not skipped.
            query.AddClause(CustomerDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, since.AddHours(-12));
            return xMainForm.mPersMgr.GetEntities<Customer>(query, QueryStrategy.RefreshFromDataStore);
        }

        public static void SqlSave()
        {
            // Built once on the first save and reused after that.
            if (sTable == null) sTable = cSqlMerge.TableOf<Customer>();
            cSqlMerge.Save<Customer>(sTable);
        }
    }
}
