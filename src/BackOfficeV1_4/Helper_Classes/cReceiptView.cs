/*
 * Builds receipt queries for reports by chaining small helpers. lines, or sales for sales and
 * returns, starts a fresh query on _viewReceiptsView for the company, the period and the receipt
 * types. stores, locations or codes then add an In clause to that same query object and return it,
 * and get runs it with cCompany.StrategyVar. Every public method builds its own query, so clauses
 * never carry over from one call to the next. The daily sales tender rows are the only query built
 * separately, on _viewDailySalesView.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Receipt lines as the receipts view shows them (_viewReceiptsView: each line with its
    /// item's department, category, vendor, style and brand), and the daily sales view's tender
    /// rows: the sales and returns of a period by store or workstation and by item group, and
    /// the voided, defective, lost and demo lines.
    /// </summary>
    public static class cReceiptView
    {
        /// <summary>
        /// Held as object[] because the In clause takes object values. The enum members are cast to
        /// long first, so the list holds longs and not enum values. Passed to lines, this array
        /// becomes pReceiptTypes itself instead of being wrapped in another array.
        /// </summary>
        private static readonly object[] SalesAndReturns = { (long)cEnumeratedType.ReceiptType.Sale, (long)cEnumeratedType.ReceiptType.Return };

        /// <summary>The company's lines of the period of the receipt types.</summary>
        private static RdbQuery lines(DateTime pStart, DateTime pEnd, params object[] pReceiptTypes)
        {
            RdbQuery query = new RdbQuery(typeof(_viewReceiptsView));
            query.AddClause(_viewReceiptsViewDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(_viewReceiptsViewDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            // Because of params, callers can pass a ready array, as sales does with
            // SalesAndReturns, or single values. ofType passes one boxed long, which becomes a
            // one-element array, so Voided alone gives a clause of In (Voided).
            query.AddClause(_viewReceiptsViewDataRow.ReceiptTypeEntityColumn, EntityQueryOp.In, pReceiptTypes);
            return query;
        }

        private static RdbQuery sales(DateTime pStart, DateTime pEnd)
        {
            return lines(pStart, pEnd, SalesAndReturns);
        }

        private static RdbQuery stores(RdbQuery pQuery, List<long> pInvGroupIds)
        {
            // A List<long> cannot be used as object[] because value types are not covariant, so
            // each id is boxed by Cast<object>() and copied into a new array. The clause goes onto
            // pQuery itself, and the query returned is that same object.
            pQuery.AddClause(_viewReceiptsViewDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds.Cast<object>().ToArray());
            return pQuery;
        }

        private static RdbQuery locations(RdbQuery pQuery, List<string> pLocationIds)
        {
            // Same as stores, but on LocationId, the workstation filter. The ids are strings here.
            pQuery.AddClause(_viewReceiptsViewDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds.Cast<object>().ToArray());
            return pQuery;
        }

        /// <summary>
        /// Generic, so one helper serves long department codes and string category, vendor, style
        /// and brand codes. pColumn picks the view column that the In clause tests.
        /// </summary>
        private static RdbQuery codes<T>(RdbQuery pQuery, EntityColumn pColumn, List<T> pCodes)
        {
            pQuery.AddClause(pColumn, EntityQueryOp.In, pCodes.Cast<object>().ToArray());
            return pQuery;
        }

        private static EntityList<_viewReceiptsView> get(PersistenceManager pPersMgr, RdbQuery pQuery)
        {
            // Every receipts-view query runs with cCompany.StrategyVar, never with a strategy from
            // the caller.
            return pPersMgr.GetEntities<_viewReceiptsView>(pQuery, cCompany.StrategyVar);
        }

        #region Tender rows of the daily sales view
        /// <summary>The tender rows of the stores' receipts in the period.</summary>
        public static EntityList<_viewDailySalesView> getList(PersistenceManager pPersMgr, List<long> pInvGroupIds, DateTime pStart, DateTime pEnd)
        {
            // Built directly instead of through lines. It filters only by store ids and the
            // period, with no company or receipt-type clause.
            RdbQuery query = new RdbQuery(typeof(_viewDailySalesView));
            query.AddClause(_viewDailySalesViewDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds.Cast<object>().ToArray());
            query.AddClause(_viewDailySalesViewDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            return pPersMgr.GetEntities<_viewDailySalesView>(query, cCompany.StrategyVar);
        }
        #endregion

        #region Sales and returns
        /// <summary>The sales and returns of the workstations (locations) in the period.</summary>
        public static EntityList<_viewReceiptsView> getListAlt(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd)
        {
            // Chain order: sales adds the company, period and sale-or-return clauses, locations
            // adds the workstation clause, and get runs the query.
            return get(pPersMgr, locations(sales(pStart, pEnd), pLocationIds));
        }

        /// <summary>The sales and returns of the stores in the period.</summary>
        public static EntityList<_viewReceiptsView> getListAll(PersistenceManager pPersMgr, List<long> pInvGroupIds, DateTime pStart, DateTime pEnd)
        {
            return get(pPersMgr, stores(sales(pStart, pEnd), pInvGroupIds));
        }

        public static IEnumerable<_viewReceiptsView> getListReceiptsView(List<long> pInvGroupIds, DateTime pStart, DateTime pEnd)
        {
            // Same result as getListAll on the shared cPersMgr.mPersMgr, typed as IEnumerable for
            // callers that only enumerate it.
            return getListAll(cPersMgr.mPersMgr, pInvGroupIds, pStart, pEnd);
        }

        public static EntityList<_viewReceiptsView> getList_Dept(PersistenceManager pPersMgr, List<long> pDeptCodes, DateTime pStart, DateTime pEnd)
        {
            // Covers all stores and workstations, so only the department codes narrow the
            // company's sales and returns. For example, pDeptCodes {3, 7} keeps only lines whose
            // DepartmentCode is 3 or 7.
            return get(pPersMgr, codes(sales(pStart, pEnd), _viewReceiptsViewDataRow.DepartmentCodeEntityColumn, pDeptCodes));
        }

        public static EntityList<_viewReceiptsView> getList_DeptWithView(PersistenceManager pPersMgr, List<long> pDeptCodes, DateTime pStart, DateTime pEnd)
        {
            // Forwards to getList_Dept unchanged and returns the same lines.
            return getList_Dept(pPersMgr, pDeptCodes, pStart, pEnd);
        }

        public static EntityList<_viewReceiptsView> getList_Catg(PersistenceManager pPersMgr, List<string> pCatgCodes, DateTime pStart, DateTime pEnd)
        {
            return get(pPersMgr, codes(sales(pStart, pEnd), _viewReceiptsViewDataRow.CategoryCodeEntityColumn, pCatgCodes));
        }

        public static EntityList<_viewReceiptsView> getList_Vend(PersistenceManager pPersMgr, List<string> pVendCodes, DateTime pStart, DateTime pEnd)
        {
            return get(pPersMgr, codes(sales(pStart, pEnd), _viewReceiptsViewDataRow.VendorCodeEntityColumn, pVendCodes));
        }

        /// <summary>
        /// Overloads that take a List&lt;long&gt; of store ids add the stores clause before the
        /// code clause. Those that take a List&lt;string&gt; of location ids add the locations
        /// clause instead. The type of that argument therefore picks store or workstation
        /// filtering.
        /// </summary>
        public static EntityList<_viewReceiptsView> getList_Dept(PersistenceManager pPersMgr, List<long> pInvGroupIds, List<long> pDeptCodes, DateTime pStart, DateTime pEnd)
        {
            return get(pPersMgr, codes(stores(sales(pStart, pEnd), pInvGroupIds), _viewReceiptsViewDataRow.DepartmentCodeEntityColumn, pDeptCodes));
        }

        public static EntityList<_viewReceiptsView> getList_Catg(PersistenceManager pPersMgr, List<long> pInvGroupIds, List<string> pCatgCodes, DateTime pStart, DateTime pEnd)
        {
            return get(pPersMgr, codes(stores(sales(pStart, pEnd), pInvGroupIds), _viewReceiptsViewDataRow.CategoryCodeEntityColumn, pCatgCodes));
        }

        public static EntityList<_viewReceiptsView> getList_Vend(PersistenceManager pPersMgr, List<long> pInvGroupIds, List<string> pVendCodes, DateTime pStart, DateTime pEnd)
        {
            return get(pPersMgr, codes(stores(sales(pStart, pEnd), pInvGroupIds), _viewReceiptsViewDataRow.VendorCodeEntityColumn, pVendCodes));
        }

        public static EntityList<_viewReceiptsView> getList_Style(PersistenceManager pPersMgr, List<long> pInvGroupIds, List<string> pStyles, DateTime pStart, DateTime pEnd)
        {
            // Styles are matched on StyleDescription, the text, not on a code.
            return get(pPersMgr, codes(stores(sales(pStart, pEnd), pInvGroupIds), _viewReceiptsViewDataRow.StyleDescriptionEntityColumn, pStyles));
        }

        public static EntityList<_viewReceiptsView> getList_Brand(PersistenceManager pPersMgr, List<long> pInvGroupIds, List<string> pBrands, DateTime pStart, DateTime pEnd)
        {
            // Brands are matched on the Brand column with the same store clause, so a brand sold
            // in several stores appears once per line in each of the stores listed.
            return get(pPersMgr, codes(stores(sales(pStart, pEnd), pInvGroupIds), _viewReceiptsViewDataRow.BrandEntityColumn, pBrands));
        }

        public static EntityList<_viewReceiptsView> getList_Dept(PersistenceManager pPersMgr, List<string> pLocationIds, List<long> pDeptCodes, DateTime pStart, DateTime pEnd)
        {
            return get(pPersMgr, codes(locations(sales(pStart, pEnd), pLocationIds), _viewReceiptsViewDataRow.DepartmentCodeEntityColumn, pDeptCodes));
        }

        public static EntityList<_viewReceiptsView> getList_Catg(PersistenceManager pPersMgr, List<string> pLocationIds, List<string> pCatgCodes, DateTime pStart, DateTime pEnd)
        {
            return get(pPersMgr, codes(locations(sales(pStart, pEnd), pLocationIds), _viewReceiptsViewDataRow.CategoryCodeEntityColumn, pCatgCodes));
        }

        public static EntityList<_viewReceiptsView> getList_Vend(PersistenceManager pPersMgr, List<string> pLocationIds, List<string> pVendCodes, DateTime pStart, DateTime pEnd)
        {
            return get(pPersMgr, codes(locations(sales(pStart, pEnd), pLocationIds), _viewReceiptsViewDataRow.VendorCodeEntityColumn, pVendCodes));
        }
        #endregion

        #region Voided, defective, lost and demo lines
        private static EntityList<_viewReceiptsView> ofType(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd, cEnumeratedType.ReceiptType pType)
        {
            // Same chain as the sales lists but with a single receipt type in place of sales and
            // returns, and filtered by workstation only.
            return get(pPersMgr, locations(lines(pStart, pEnd, (long)pType), pLocationIds));
        }

        public static EntityList<_viewReceiptsView> getListVoid(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd)
        {
            return ofType(pPersMgr, pLocationIds, pStart, pEnd, cEnumeratedType.ReceiptType.Voided);
        }

        public static EntityList<_viewReceiptsView> getListDefect(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd)
        {
            return ofType(pPersMgr, pLocationIds, pStart, pEnd, cEnumeratedType.ReceiptType.Defective);
        }

        public static EntityList<_viewReceiptsView> getListLost(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd)
        {
            return ofType(pPersMgr, pLocationIds, pStart, pEnd, cEnumeratedType.ReceiptType.LostSale);
        }

        public static EntityList<_viewReceiptsView> getListDemo(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd)
        {
            return ofType(pPersMgr, pLocationIds, pStart, pEnd, cEnumeratedType.ReceiptType.Demo);
        }
        #endregion
    }
}
