using System;
using System.Collections;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes.Reporting
{
    /// <summary>
    /// One line of the sales profit margin report: an item's sales at one store over the report's
    /// dates (receipts, completed sales orders and completed service orders), its cost and
    /// discounted price in total and per unit, and the margin they leave.
    /// </summary>
    public class cSalesProfitMarginData
    {
        public string StoreName { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public decimal Quantity { get; set; }
        public decimal TotalCost { get; set; }
        public decimal TotalPrice { get; set; }

        public decimal AvgCost { get { return Quantity == 0 ? 0 : Math.Round(TotalCost / Quantity, 2); } }
        public decimal AvgPrice { get { return Quantity == 0 ? 0 : Math.Round(TotalPrice / Quantity, 2); } }
        public decimal MarginDollars { get { return TotalPrice - TotalCost; } }
        /// <summary>The margin as a share of the price (0.25 is 25%); none without a price.</summary>
        public decimal MarginPerc { get { return TotalPrice == 0 ? 0 : Math.Round(MarginDollars / TotalPrice, 4); } }

        /// <summary>The lines for the dates given in the stores (inventory groups) given; all stores when none is given. By store, then item.</summary>
        public static List<cSalesProfitMarginData> BuildList(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, IList pStores)
        {
            bool allStores = pStores == null || pStores.Count == 0;
            Dictionary<long, string> storeNames = new Dictionary<long, string>();
            foreach (InvGroup store in cPersistenceHelper.GetInvGroups_All(pPersMgr)) storeNames[store.InvGroupId] = store.DisplayName;
            var rows = new Dictionary<string, cSalesProfitMarginData>();

            // Receipts: sales and returns; a line's price is after its discounts.
            RdbQuery receipts = new RdbQuery(typeof(ReceiptHeader));
            receipts.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            receipts.AddClause(cReceiptHeaderHelper.ReceiptTypeSaleReturn);
            if (!allStores) receipts.AddClause(ReceiptHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (ReceiptHeader header in pPersMgr.GetEntities<ReceiptHeader>(receipts))
                foreach (ReceiptDetail line in header.ReceiptDetails)
                {
                    decimal qty = cConvert.ToDecimal(line.Quantity);
                    Row(rows, storeNames, header.InvGroupId, line.ItemNum, line.ItemSku ?? line.Barcode, line.Description)
                        .Add(qty, cConvert.ToDecimal(line.Cost) * qty, line.ExtPriceAdj);
                }

            // Sales orders completed in the period: the order's discount is shared among its lines by their price.
            RdbQuery orders = new RdbQuery(typeof(SOHeader));
            orders.AddClause(SOHeader.OrderCompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            orders.AddClause(SOHeader.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            if (!allStores) orders.AddClause(SOHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (SOHeader order in pPersMgr.GetEntities<SOHeader>(orders))
            {
                decimal discount = cConvert.ToDecimal(order.ReceiptDiscAmt);
                foreach (SODetail line in order.SODetails)
                {
                    decimal qty = cConvert.ToDecimal(line.Quantity);
                    decimal price = cConvert.ToDecimal(line.ExtPrice);
                    if (discount != 0 && order.SubTotal != 0) price -= Math.Round(discount * price / order.SubTotal, 2);
                    Row(rows, storeNames, order.InvGroupId, line.ItemNum, line.ItemNumber, line.Description)
                        .Add(qty, cConvert.ToDecimal(line.Cost) * qty, price);
                }
            }

            // Service orders completed in the period.
            RdbQuery services = new RdbQuery(typeof(ServiceHeader));
            services.AddClause(ServiceHeader.CompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            services.AddClause(ServiceHeader.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            if (!allStores) services.AddClause(ServiceHeader.InvGroupIdEntityColumn, EntityQueryOp.In, pStores);
            foreach (ServiceHeader service in pPersMgr.GetEntities<ServiceHeader>(services))
                foreach (ServiceDetail line in service.ServiceDetails)
                {
                    decimal qty = cConvert.ToDecimal(line.Quantity);
                    Row(rows, storeNames, service.InvGroupId, line.ItemNum, line.ItemNumber ?? line.Barcode, line.Description)
                        .Add(qty, cConvert.ToDecimal(line.Cost) * qty, cConvert.ToDecimal(line.ExtPrice));
                }

            List<cSalesProfitMarginData> result = new List<cSalesProfitMarginData>(rows.Values);
            result.Sort((a, b) =>
            {
                int r = string.Compare(a.StoreName, b.StoreName, StringComparison.CurrentCultureIgnoreCase);
                return r != 0 ? r : string.Compare(a.Sku, b.Sku, StringComparison.CurrentCultureIgnoreCase);
            });
            return result;
        }

        /// <summary>The store's line for the item (by its number, or its sku when it has none), made at its first sale.</summary>
        static cSalesProfitMarginData Row(Dictionary<string, cSalesProfitMarginData> pRows, Dictionary<long, string> pStoreNames, long? pStore, long? pItemNum, string pSku, string pDescription)
        {
            string key = pStore + "|" + (pItemNum.HasValue ? pItemNum.ToString() : "#" + pSku);
            cSalesProfitMarginData row;
            if (!pRows.TryGetValue(key, out row))
            {
                string store;
                pStoreNames.TryGetValue(pStore ?? 0, out store);
                row = new cSalesProfitMarginData { StoreName = store ?? "", Sku = cString.Trim(pSku), Description = pDescription };
                pRows.Add(key, row);
            }
            return row;
        }

        void Add(decimal pQuantity, decimal pCost, decimal pPrice)
        {
            Quantity += pQuantity;
            TotalCost += pCost;
            TotalPrice += pPrice;
        }
    }
}
