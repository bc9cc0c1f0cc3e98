using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.BIForms.Pivot_UCs;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.BIForms
{
    /// <summary>Inventory pivot: the active stock of every store, by department, on hand and value.</summary>
    public class cPivotInventory_UC : cPivotBase_UC
    {
        public cPivotInventory_UC(PersistenceManager pPersMgr) : base(pPersMgr) { }
        protected override string PivotName { get { return "Inventory"; } }
        protected override string[] DefaultRowFields { get { return new[] { "StoreName", "Department" }; } }
        protected override string[] DefaultDataFields { get { return new[] { "LocationOHQty" }; } }
        protected override IList LoadRows(DateTime? start, DateTime? end)
        {
            return Query<_viewInventory>(_viewInventoryDataRow.CompanyCodeEntityColumn, null, null, null);
        }
    }

    /// <summary>Employee pivot: the receipts of the dates by cashier, with their sales and tax.</summary>
    public class cPivotEmployee_UC : cPivotBase_UC
    {
        public cPivotEmployee_UC(PersistenceManager pPersMgr) : base(pPersMgr) { }
        protected override string PivotName { get { return "Employee"; } }
        protected override string[] DefaultRowFields { get { return new[] { "CashierUserName" }; } }
        protected override string[] DefaultDataFields { get { return new[] { "SubTotal", "Tax" }; } }
        protected override IList LoadRows(DateTime? start, DateTime? end)
        {
            return Query<ReceiptHeader>(ReceiptHeaderDataRow.CompanyCodeEntityColumn, ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, start, end);
        }
    }

    /// <summary>Purchasing pivot: the purchase orders placed in the dates, by vendor and status.</summary>
    public class cPivotPurchasing_UC : cPivotBase_UC
    {
        public cPivotPurchasing_UC(PersistenceManager pPersMgr) : base(pPersMgr) { }
        protected override string PivotName { get { return "Purchasing"; } }
        protected override string[] DefaultRowFields { get { return new[] { "VendorName", "Status" }; } }
        protected override string[] DefaultDataFields { get { return new[] { "QtyTotal", "Total" }; } }
        protected override IList LoadRows(DateTime? start, DateTime? end)
        {
            return Query<POHeader>(POHeaderDataRow.CompanyCodeEntityColumn, POHeaderDataRow.OrderDateTimeEntityColumn, start, end);
        }
    }

    /// <summary>Receiving pivot: what was received in the dates, by store and vendor, at cost.</summary>
    public class cPivotReceiving_UC : cPivotBase_UC
    {
        public cPivotReceiving_UC(PersistenceManager pPersMgr) : base(pPersMgr) { }
        protected override string PivotName { get { return "Receiving"; } }
        protected override string[] DefaultRowFields { get { return new[] { "StoreName", "VendorName" }; } }
        protected override string[] DefaultDataFields { get { return new[] { "TotalCost", "TotalFreight" }; } }
        protected override IList LoadRows(DateTime? start, DateTime? end)
        {
            return Query<ReceivingHeader>(null, ReceivingHeaderDataRow.ReceiveDateTimeEntityColumn, start, end);
        }
    }

    /// <summary>Transfer pivot: the transfers made in the dates, by sending store and status.</summary>
    public class cPivotTransfer_UC : cPivotBase_UC
    {
        public cPivotTransfer_UC(PersistenceManager pPersMgr) : base(pPersMgr) { }
        protected override string PivotName { get { return "Transfer"; } }
        protected override string[] DefaultRowFields { get { return new[] { "StoreNameSource", "CurrentStatus" }; } }
        protected override IList LoadRows(DateTime? start, DateTime? end)
        {
            return Query<TransferHeader>(TransferHeaderDataRow.CompanyCodeEntityColumn, TransferHeaderDataRow.TransferDateTimeEntityColumn, start, end);
        }
    }

    /// <summary>Customer marketing pivot: the customers who last bought in the dates, by store, with their sales and balances.</summary>
    public class cPivotCustomer_UC : cPivotBase_UC
    {
        public cPivotCustomer_UC(PersistenceManager pPersMgr) : base(pPersMgr) { }
        protected override string PivotName { get { return "Customer"; } }
        protected override string[] DefaultRowFields { get { return new[] { "StoreNameLast" }; } }
        protected override string[] DefaultDataFields { get { return new[] { "TotalReceipts", "OnAccountBalance" }; } }
        protected override IList LoadRows(DateTime? start, DateTime? end)
        {
            return Query<Customer>(CustomerDataRow.CompanyCodeEntityColumn, CustomerDataRow.LastSaleDateEntityColumn, start, end);
        }
    }

    /// <summary>Web order pivot: the web orders placed in the dates, by customer, with their totals.</summary>
    public class cPivotWebOrder_UC : cPivotBase_UC
    {
        public cPivotWebOrder_UC(PersistenceManager pPersMgr) : base(pPersMgr) { }
        protected override string PivotName { get { return "WebOrder"; } }
        protected override string[] DefaultRowFields { get { return new[] { "CustomerName" }; } }
        protected override string[] DefaultDataFields { get { return new[] { "SubTotal", "Tax", "Total" }; } }
        protected override IList LoadRows(DateTime? start, DateTime? end)
        {
            return Query<WebOrderHeader>(WebOrderHeaderDataRow.CompanyCodeEntityColumn, WebOrderHeaderDataRow.OrderDateEntityColumn, start, end);
        }
    }

    /// <summary>
    /// Inventory scorecard pivot: the scorecard rows (per item and month, sales, stock and their
    /// ratios), by department and category.
    /// </summary>
    public class cPivotInventoryScorecard_UC : cPivotBase_UC
    {
        private List<cScorecardData> scorecard = new List<cScorecardData>();

        public cPivotInventoryScorecard_UC() : base(null)
        {
            Bind(scorecard);
        }

        protected override string PivotName { get { return "InventoryScorecard"; } }
        protected override string[] DefaultRowFields { get { return new[] { "DeptName", "CatgName" }; } }
        protected override string[] DefaultDataFields { get { return new[] { "SoldQty", "GMROI" }; } }
        /// <summary>
        /// The scorecard of every item (the loader's style choice adds no condition); the loader reads
        /// stock only, so each row's sales and returns of the dates at its store are added here.
        /// </summary>
        protected override IList LoadRows(DateTime? start, DateTime? end)
        {
            DateTime from = start ?? DateTime.Today, to = end ?? DateTime.Today;
            List<cScorecardData> rows = cScorecard.RunScorecard(scSelectedFilter.Style, null, from, to);
            var byItemAndStore = rows.ToLookup(r => Tuple.Create(r.ItemNum, (long?)r.InvGroupId));
            foreach (_viewReceiptsView line in cReceiptView.getListReceiptsView(rows.Select(r => r.InvGroupId).Distinct().ToList(), from, to))
                foreach (cScorecardData row in byItemAndStore[Tuple.Create(line.ItemNum, line.InvGroupId)])
                {
                    row.SoldQty += line.Quantity ?? 0;
                    row.SoldPrice += line.ExtPrice ?? 0;
                    row.SoldCost += (line.RecCost ?? 0) * (line.Quantity ?? 0);
                }
            rows.ForEach(r => r.DaysInMonth = (to.Date - from.Date).Days + 1);
            return rows;
        }
    }
}
