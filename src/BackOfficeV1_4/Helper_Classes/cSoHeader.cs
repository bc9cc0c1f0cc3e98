using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Sales orders: the lists of the sales order review and the reports (by period, store,
    /// customer, employee, payments, status), one order by store and number, and the name and
    /// tax group shown for an order.
    /// </summary>
    public static class cSoHeader
    {
        public static bool isNullEntity(SOHeader pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.RowState == DataRowState.Deleted || pItem.RowState == DataRowState.Detached;
        }

        private static RdbQuery newQuery()
        {
            RdbQuery query = new RdbQuery(typeof(SOHeader));
            query.AddClause(SOHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            return query;
        }

        private static EntityList<SOHeader> get(PersistenceManager pPersMgr, RdbQuery pQuery)
        {
            return pPersMgr.GetEntities<SOHeader>(pQuery, cCompany.StrategyVar);
        }

        private static RdbQuery inPeriod(RdbQuery pQuery, DateTime pStart, DateTime pEnd)
        {
            pQuery.AddClause(SOHeaderDataRow.OrderDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return pQuery;
        }

        #region Names and single orders
        /// <summary>The order's customer as "Last, First"; the name on the order when it has no customer on file.</summary>
        public static string getCustomerLast_FirstName(SOHeader pItem)
        {
            if (isNullEntity(pItem)) return "";
            Customer customer = pItem.Customer;
            if (!cCustomer.isNullEntity(customer) && !string.IsNullOrEmpty(customer.Last_FirstName)) return customer.Last_FirstName;
            return pItem.CustomerName ?? "";
        }

        /// <summary>The tax group of the order: its own, else its store's.</summary>
        public static long? TaxGroupId(PersistenceManager pPersMgr, SOHeader pItem)
        {
            if (isNullEntity(pItem)) return null;
            if (pItem.TaxGroupId > 0) return pItem.TaxGroupId;
            InvGroup store = pItem.InvGroup;
            if (store == null || store.IsNullEntity) return null;
            return ((InvGroupDataRow)store).TaxGroupId;
        }

        /// <summary>The order with this number at the store.</summary>
        public static SOHeader getHeader(long? pInvGroupId, long? pSONum)
        {
            RdbQuery query = newQuery();
            query.AddClause(SOHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            query.AddClause(SOHeaderDataRow.SONumEntityColumn, EntityQueryOp.EQ, pSONum);
            return cPersMgr.mPersMgr.GetEntity<SOHeader>(query, cCompany.StrategyVar);
        }
        #endregion

        #region Lists
        /// <summary>The company's orders that were not voided.</summary>
        public static EntityList<SOHeader> getList()
        {
            RdbQuery query = newQuery();
            query.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            return get(cPersMgr.mPersMgr, query);
        }

        /// <summary>The orders taken in the period.</summary>
        public static EntityList<SOHeader> getList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            return get(pPersMgr, inPeriod(newQuery(), pStart, pEnd));
        }

        /// <summary>The orders taken at the workstations (locations) in the period.</summary>
        public static EntityList<SOHeader> getList(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = inPeriod(newQuery(), pStart, pEnd);
            query.AddClause(SOHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds.Cast<object>().ToArray());
            return get(pPersMgr, query);
        }

        /// <summary>The orders the employees took at the workstations (locations) in the period.</summary>
        public static EntityList<SOHeader> getList(PersistenceManager pPersMgr, List<string> pLocationIds, List<long> pEmpCodes, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = inPeriod(newQuery(), pStart, pEnd);
            query.AddClause(SOHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds.Cast<object>().ToArray());
            query.AddClause(SOHeaderDataRow.EmployeeIdEntityColumn, EntityQueryOp.In, pEmpCodes.Cast<object>().ToArray());
            return get(pPersMgr, query);
        }

        /// <summary>The customer's orders taken in the period.</summary>
        public static EntityList<SOHeader> getList(PersistenceManager pPersMgr, long pCustomerCode, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = inPeriod(newQuery(), pStart, pEnd);
            query.AddClause(SOHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            return get(pPersMgr, query);
        }

        /// <summary>The customer's completed (pComplete) or not completed orders taken in the period.</summary>
        public static EntityList<SOHeader> getList(PersistenceManager pPersMgr, long pCustomerCode, bool pComplete, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = inPeriod(newQuery(), pStart, pEnd);
            query.AddClause(SOHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, pCustomerCode);
            query.AddClause(SOHeaderDataRow.OrderCompleteEntityColumn, EntityQueryOp.EQ, pComplete);
            return get(pPersMgr, query);
        }

        /// <summary>The orders taken in the period under a sale or coupon.</summary>
        public static EntityList<SOHeader> getList_SaleCoupon(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = inPeriod(newQuery(), pStart, pEnd);
            query.AddClause(SOHeaderDataRow.SaleCouponHeaderIdEntityColumn, EntityQueryOp.GT, 0L);
            return get(pPersMgr, query);
        }

        /// <summary>The open orders: neither completed nor voided.</summary>
        public static EntityList<SOHeader> getOpen()
        {
            RdbQuery query = newQuery();
            query.AddClause(SOHeaderDataRow.OrderCompleteEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            return get(cPersMgr.mPersMgr, query);
        }

        /// <summary>The open orders of the workstations (locations).</summary>
        public static EntityList<SOHeader> getOpen(List<string> pLocationIds)
        {
            EntityList<SOHeader> list = new EntityList<SOHeader>();
            list.ReplaceRange(getOpen().Where(x => pLocationIds.Contains(x.LocationId)));
            return list;
        }

        /// <summary>The open orders of the customers.</summary>
        public static EntityList<SOHeader> getOpen(List<long> pCustomerCodes)
        {
            EntityList<SOHeader> list = new EntityList<SOHeader>();
            list.ReplaceRange(getOpen().Where(x => x.CustomerCode.HasValue && pCustomerCodes.Contains(x.CustomerCode.Value)));
            return list;
        }

        /// <summary>The orders completed in the period.</summary>
        public static EntityList<SOHeader> getCompleted(DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = newQuery();
            query.AddClause(SOHeaderDataRow.OrderCompleteEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return get(cPersMgr.mPersMgr, query);
        }

        /// <summary>The orders voided (cancelled) that were taken in the period.</summary>
        public static EntityList<SOHeader> getCancelled(DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = inPeriod(newQuery(), pStart, pEnd);
            query.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, true);
            return get(cPersMgr.mPersMgr, query);
        }
        #endregion

        #region By payment
        /// <summary>The payments (not voided) taken at the workstations (locations) in the period; all workstations when none are given.</summary>
        private static IEnumerable<SOPayment> payments(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(SOPayment));
            query.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(SOPaymentDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            if (pLocationIds != null) query.AddClause(SOPaymentDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds.Cast<object>().ToArray());
            return pPersMgr.GetEntities<SOPayment>(query, cCompany.StrategyVar);
        }

        private static EntityList<SOHeader> ordersOf(PersistenceManager pPersMgr, IEnumerable<SOPayment> pPayments)
        {
            object[] ids = pPayments.Select(x => (object)x.SOId).Distinct().ToArray();
            if (ids.Length == 0) return new EntityList<SOHeader>();
            RdbQuery query = newQuery();
            query.AddClause(SOHeaderDataRow.IdEntityColumn, EntityQueryOp.In, ids);
            return get(pPersMgr, query);
        }

        private static bool isArCharge(SOPayment pPayment)
        {
            return (pPayment.TenderType ?? "").Trim() == eTender.ArCharge;
        }

        /// <summary>The orders with a payment taken at the workstations (locations) in the period.</summary>
        public static EntityList<SOHeader> getByPayment(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd)
        {
            return ordersOf(pPersMgr, payments(pPersMgr, pLocationIds, pStart, pEnd));
        }

        /// <summary>The orders with a payment charged to account at the workstations (locations) in the period.</summary>
        public static EntityList<SOHeader> getByPayment_ArCharge(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd)
        {
            return ordersOf(pPersMgr, payments(pPersMgr, pLocationIds, pStart, pEnd).Where(isArCharge));
        }

        /// <summary>The orders with a payment charged to account in the period, at any store.</summary>
        public static EntityList<SOHeader> getList_ARCharge(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            return ordersOf(pPersMgr, payments(pPersMgr, null, pStart, pEnd).Where(isArCharge));
        }
        #endregion
    }
}
