using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// One line of the sales summary by style: what a style (all its sizes and colours) sold in the
    /// chosen stores over the report's dates, at what cost and profit, what those stores hold of it
    /// and have on order, and how much of the opening stock sold.
    /// </summary>
    public class cSalesSummaryByStyleData
    {
        public string StyleDescription { get; set; }
        public string Department { get; set; }
        public string Vendor { get; set; }
        public decimal SalesQty { get; set; }
        public decimal SalesRev { get; set; }
        public decimal Cost { get; set; }
        public decimal OnHand { get; set; }
        public decimal OnOrder { get; set; }

        public decimal Profit { get { return SalesRev - Cost; } }
        /// <summary>The stock at the start of the period: what is on hand now and what sold.</summary>
        public decimal BeginOH { get { return OnHand + SalesQty; } }
        /// <summary>The share of the opening stock that sold (0.2 is 20%).</summary>
        public decimal SellThruPerc { get { return BeginOH == 0 ? 0 : Math.Round(SalesQty / BeginOH, 4); } }

        /// <summary>
        /// The styles sold between the two dates in the stores (inventory groups) given (all stores
        /// when none is given), by style. A line of an item without a style description stands
        /// under its own description.
        /// </summary>
        public static List<cSalesSummaryByStyleData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            bool allStores = pStores == null || pStores.Count == 0;
            var rows = new SortedDictionary<string, cSalesSummaryByStyleData>(StringComparer.CurrentCultureIgnoreCase);

            RdbQuery receipts = new RdbQuery(typeof(ReceiptHeader));
            receipts.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            receipts.AddClause(cReceiptHeaderHelper.ReceiptTypeSaleReturn);
            if (!allStores) receipts.AddClause(ReceiptHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (ReceiptHeader header in pPersMgr.GetEntities<ReceiptHeader>(receipts))
                foreach (ReceiptDetail line in header.ReceiptDetails)
                {
                    string style = Style(line.ItemNum.HasValue ? line.Inventory : null, line.Description);
                    if (style == "") continue;
                    cSalesSummaryByStyleData row;
                    if (!rows.TryGetValue(style, out row))
                        rows.Add(style, row = new cSalesSummaryByStyleData { StyleDescription = style, Department = line.DepartmentName, Vendor = line.VendorName });
                    decimal qty = cConvert.ToDecimal(line.Quantity);
                    row.SalesQty += qty;
                    row.SalesRev += line.ExtPriceAdj;
                    row.Cost += cConvert.ToDecimal(line.Cost) * qty;
                }
            if (rows.Count == 0) return new List<cSalesSummaryByStyleData>();

            // What the stores hold of each style sold, and have on order.
            RdbQuery stock = new RdbQuery(typeof(InvStoreQuantity));
            stock.AddClause(InvStoreQuantity.InactiveEntityColumn, EntityQueryOp.EQ, false);
            if (!allStores) stock.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (InvStoreQuantity quantity in pPersMgr.GetEntities<InvStoreQuantity>(stock))
            {
                cSalesSummaryByStyleData row;
                if (!rows.TryGetValue(Style(quantity.Inventory, quantity.Description), out row)) continue;
                row.OnHand += cConvert.ToDecimal(quantity.LocationOHQty);
                row.OnOrder += cConvert.ToDecimal(quantity.OnOrderQty);
            }
            return new List<cSalesSummaryByStyleData>(rows.Values);
        }

        static string Style(Inventory pItem, string pDescription)
        {
            string style = pItem == null ? "" : cString.Trim(pItem.StyleDescription);
            return style != "" ? style : cString.Trim(pDescription);
        }
    }
}
