/*
 * Builds the rows of three review lists: sale and return receipts, sales orders and estimates.
 * Each builder queries its header entity over the date range, narrows to the given stores when
 * there are any, and maps each header to one row. Before mapping, each builder loads a map of
 * store names by inventory group id, which Store falls back on when a document carries no store
 * name of its own. All three builders end in Sorted, so rows come back ordered by store, then
 * date.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// One line of the review sales, review sales orders and review estimates lists: a receipt,
    /// sales order or estimate of the report's dates with its store, number, date, customer,
    /// employee, status and totals.
    /// </summary>
    public class cReviewDocument
    {
        public string StoreName { get; set; }
        /// <summary>
        /// The trimmed full document number when it is not blank, else the plain number.
        /// </summary>
        public string Document { get; set; }
        public DateTime? Date { get; set; }
        /// <summary>
        /// Estimates never set this, so it stays null on their rows.
        /// </summary>
        public string Workstation { get; set; }
        public string CustomerName { get; set; }
        public string Employee { get; set; }
        public string Status { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }

        /// <summary>The sale and return receipts from pStart up to pEnd of the stores (inventory groups) given; all stores when none is given.</summary>
        public static List<cReviewDocument> BuildSales(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, new object[] { eReceiptType.Sale, eReceiptType.Return });
            // The store clause is added only for a non-empty list, so a null or empty pStores
            // leaves every store in.
            if (pStores != null && pStores.Count > 0) query.AddClause(ReceiptHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            // Loaded again on each call; the receipt's own StoreName wins over this map when it is
            // not blank.
            var stores = StoreNames(pPersMgr);
            var rows = new List<cReviewDocument>();
            foreach (ReceiptHeader h in pPersMgr.GetEntities<ReceiptHeader>(query))
                rows.Add(new cReviewDocument
                {
                    StoreName = Store(stores, h.InvGroupId, h.StoreName),
                    Document = string.IsNullOrEmpty(cString.Trim(h.ReceiptNumFull)) ? h.ReceiptNum.ToString() : cString.Trim(h.ReceiptNumFull),
                    Date = h.ReceiptDateTime,
                    Workstation = cString.Trim(h.WkstName),
                    CustomerName = cString.Trim(h.CustomerName),
                    Employee = cString.Trim(h.CashierUserName),
                    Status = h.ReceiptType == eReceiptType.Return ? "Return" : "Sale",
                    SubTotal = cConvert.ToDecimal(h.SubTotal),
                    Tax = cConvert.ToDecimal(h.Tax),
                    Total = h.Total
                });
            // Sorts rows in place and returns the same list.
            return Sorted(rows);
        }

        /// <summary>The sales orders taken from pStart up to pEnd at the stores given (all when none is given), open or complete; voided orders are left out.</summary>
        public static List<cReviewDocument> BuildSalesOrders(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            RdbQuery query = new RdbQuery(typeof(SOHeader));
            query.AddClause(SOHeader.OrderDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            if (pStores != null && pStores.Count > 0) query.AddClause(SOHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            var stores = StoreNames(pPersMgr);
            var rows = new List<cReviewDocument>();
            // Voided orders are still fetched by the query and only dropped here, in memory.
            foreach (SOHeader h in pPersMgr.GetEntities<SOHeader>(query))
                if (!h.IsVoided) rows.Add(new cReviewDocument
                {
                    StoreName = Store(stores, h.InvGroupId, h.InvGroupName),
                    Document = string.IsNullOrEmpty(cString.Trim(h.SoNumFull)) ? h.SONum.ToString() : cString.Trim(h.SoNumFull),
                    Date = h.OrderDate,
                    Workstation = cString.Trim(h.Workstation),
                    CustomerName = cString.Trim(h.CustomerName),
                    Employee = cString.Trim(h.CashierUsername),
                    Status = h.OrderComplete ? "Complete" : "Open",
                    SubTotal = h.SubTotal,
                    Tax = cConvert.ToDecimal(h.Tax),
                    Total = cConvert.ToDecimal(h.Total)
                });
            return Sorted(rows);
        }

        /// <summary>The estimates written from pStart up to pEnd at the stores given (all when none is given), open or converted.</summary>
        public static List<cReviewDocument> BuildEstimates(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            RdbQuery query = new RdbQuery(typeof(EstimateHeader));
            query.AddClause(EstimateHeader.EstimateDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            if (pStores != null && pStores.Count > 0) query.AddClause(EstimateHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            var stores = StoreNames(pPersMgr);
            var rows = new List<cReviewDocument>();
            // Null is passed as the own name, so an estimate's store always comes from the map, or
            // is "" when its group id is not in it.
            foreach (EstimateHeader h in pPersMgr.GetEntities<EstimateHeader>(query))
                rows.Add(new cReviewDocument
                {
                    StoreName = Store(stores, h.InvGroupId, null),
                    Document = string.IsNullOrEmpty(cString.Trim(h.EstimateNum_Full)) ? cString.Trim(h.EstimateNum) : cString.Trim(h.EstimateNum_Full),
                    Date = h.EstimateDate,
                    CustomerName = cString.Trim(h.CustomerLast_FirstName),
                    Employee = cString.Trim(h.EmployeeUserName),
                    Status = h.IsConverted ? "Converted" : "Open",
                    SubTotal = h.SubTotal,
                    Tax = h.Tax,
                    Total = h.Total
                });
            return Sorted(rows);
        }

        /// <summary>The company's store names by inventory group id.</summary>
        static Dictionary<long, string> StoreNames(PersistenceManager pPersMgr)
        {
            var names = new Dictionary<long, string>();
            // Assigning by index means a repeated group id keeps the last name rather than
            // throwing.
            foreach (InvGroup store in cPersistenceHelper.GetInvGroups_All(pPersMgr))
                names[store.InvGroupId] = cString.Trim(store.DisplayName);
            return names;
        }

        /// <summary>The document's own store name, else its store's.</summary>
        static string Store(Dictionary<long, string> pNames, long? pInvGroupId, string pOwnName)
        {
            string name;
            // A blank or whitespace-only own name counts as none. For example, "  " with group id
            // 5 mapped to "Main" gives "Main".
            if (!string.IsNullOrEmpty(cString.Trim(pOwnName))) return cString.Trim(pOwnName);
            // An id that is null or absent from the map gives "", not null.
            return pInvGroupId.HasValue && pNames.TryGetValue(pInvGroupId.Value, out name) ? name : "";
        }

        /// <summary>By store, then date.</summary>
        static List<cReviewDocument> Sorted(List<cReviewDocument> pRows)
        {
            // List.Sort is not stable, so rows with equal store and date may come back in any
            // order.
            pRows.Sort((a, b) =>
            {
                // The comparison uses the current culture and ignores case, so "main" and "Main"
                // count as one store.
                int c = string.Compare(a.StoreName, b.StoreName, StringComparison.CurrentCultureIgnoreCase);
                // Nullable.Compare puts rows with no date before all dated rows of the same store.
                return c != 0 ? c : Nullable.Compare(a.Date, b.Date);
            });
            return pRows;
        }
    }
}
