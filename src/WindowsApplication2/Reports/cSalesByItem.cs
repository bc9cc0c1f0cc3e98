using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One row of the sales-on-hand pivot: an item at one store, what it sold there over the
    /// report's dates, and its stock on hand and on order there.
    /// </summary>
    public class cSalesByItem
    {
        public cSalesByItem(InvStoreQuantity pStock)
        {
            ItemNum = pStock.ItemNum;
            InvGroupId = pStock.InvGroupId;
            ItemNumber = pStock.Barcode;
            Description = pStock.Description;
            StoreName = pStock.StoreName;
            DepartmentName = pStock.Department;
            VendorName = pStock.VendorName;
            Size = pStock.Size;
            Attribute = pStock.Attribute;
            OnHand = cConvert.ToDecimal(pStock.LocationOHQty);
            OnOrder = cConvert.ToDecimal(pStock.OnOrderQty);
        }

        public long ItemNum { get; set; }
        public long? InvGroupId { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string StoreName { get; set; }
        public string DepartmentName { get; set; }
        public string VendorName { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public decimal Quantity { get; set; }
        public decimal OnHand { get; set; }
        public decimal OnOrder { get; set; }
        public decimal ExtCost { get; set; }
        public decimal ExtPrice { get; set; }

        /// <summary>Adds one receipt line: its units, its adjusted price and its cost (unit cost times units).</summary>
        public void Update(ReceiptDetail pDetail)
        {
            decimal qty = cConvert.ToDecimal(pDetail.Quantity);
            Quantity += qty;
            ExtPrice += pDetail.ExtPriceAdj;
            ExtCost += cConvert.ToDecimal(pDetail.Cost) * qty;
        }

        /// <summary>
        /// One row per item and store that holds stock records, with the sale and return lines there
        /// from pStart up to pEnd added in. Several locations of one store add up to one row.
        /// </summary>
        public static List<cSalesByItem> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd)
        {
            return BuildList(pPersMgr, pStart, pEnd, null);
        }

        /// <summary>The same, for the stores (inventory groups) given; all stores when none is given.</summary>
        public static List<cSalesByItem> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, System.Collections.IList pInvGroupIds)
        {
            var rows = new Dictionary<string, cSalesByItem>();
            var result = new List<cSalesByItem>();
            foreach (InvStoreQuantity stock in pPersMgr.GetEntities<InvStoreQuantity>())
            {
                if (pInvGroupIds != null && pInvGroupIds.Count > 0 && !pInvGroupIds.Contains(stock.InvGroupId)) continue;
                string key = stock.ItemNum + "|" + stock.InvGroupId;
                cSalesByItem row;
                if (rows.TryGetValue(key, out row))
                {
                    row.OnHand += cConvert.ToDecimal(stock.LocationOHQty);
                    row.OnOrder += cConvert.ToDecimal(stock.OnOrderQty);
                    continue;
                }
                row = new cSalesByItem(stock);
                rows.Add(key, row);
                result.Add(row);
            }

            RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
            query.AddClause(ReceiptDetail.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            if (pInvGroupIds != null && pInvGroupIds.Count > 0)
                query.AddClause(ReceiptDetail.InvGroupIdEntityColumn, EntityQueryOp.In, pInvGroupIds);
            query.AddClause(cPersistenceHelper.ReceiptTypeClause);
            foreach (ReceiptDetail detail in pPersMgr.GetEntities<ReceiptDetail>(query))
            {
                cSalesByItem row;
                if (rows.TryGetValue(detail.ItemNum + "|" + detail.InvGroupId, out row))
                    row.Update(detail);
            }
            return result;
        }
    }
}
