/*
 * Builds the rows of a style matrix for one item. It finds every item with the same company,
 * descriptions, vendor and category, keeps those that have both a size and an attribute, and makes
 * one row for each store quantity of those items. Quantities, cost and price come from the store
 * quantity and the item. Sales totals are added afterwards from receipt details when they are
 * asked for. CreateGrid runs Build synchronously and wraps the result in a completed task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.InvForms.Style_Matrix
{
    /// <summary>
    /// One cell row of the style matrix: an item (one size and attribute of a style) at one store,
    /// with its quantity, on-order quantity, cost and price, and its sales this month, this year and
    /// last year to the same day.
    /// </summary>
    public class cStyleGridData
    {
        public long ItemNum { get; set; }
        public string Description { get; set; } = "";
        public string Description2 { get; set; } = "";
        public string Description3 { get; set; } = "";
        public string Description4 { get; set; } = "";
        public string CategoryCode { get; set; } = "";
        public string CategoryName { get; set; } = "";
        public string VendorCode { get; set; } = "";
        public string VendorName { get; set; } = "";
        public string LocationId { get; set; } = "";
        public long? InvGroupId { get; set; }
        public string StoreNum { get; set; } = "";
        public string Size { get; set; } = "";
        public string Attribute { get; set; } = "";
        public string Attribute2 { get; set; } = "";
        public long Quantity { get; set; }
        public long OnOrder { get; set; }
        public decimal Cost { get; set; }
        public decimal Price { get; set; }
        public decimal ExtCost { get; set; }
        public decimal ExtPrice { get; set; }
        public decimal MTDQty { get; set; }
        public decimal MTDSales { get; set; }
        public decimal YTDQty { get; set; }
        public decimal YTDSales { get; set; }
        public decimal LYTDQty { get; set; }
        public decimal LYTDSales { get; set; }
    }

    /// <summary>
    /// Builds the style matrix of an item: every item of the same style (same descriptions, vendor
    /// and category) that has a size and an attribute, at each store, with its quantities and,
    /// when asked, its sales.
    /// </summary>
    public class cStyleGrid
    {
        public Task<List<cStyleGridData>> CreateGrid(PersistenceManager pPersMgr, Inventory searchItem, bool includeSales)
        {
            return Task.FromResult(Build(pPersMgr, searchItem, includeSales, DateTime.Now));
        }

        /// <summary>
        /// Compares after trimming, with null treated as empty, so " Shirt" matches "Shirt" and
        /// null matches "".
        /// </summary>
        private static bool Same(string a, string b)
        {
            return (a ?? "").Trim() == (b ?? "").Trim();
        }

        /// <summary>The rows of the matrix as of <paramref name="now"/>.</summary>
        public static List<cStyleGridData> Build(PersistenceManager pm, Inventory searchItem, bool includeSales, DateTime now)
        {
            // Descriptions are compared loosely through Same, while the vendor and category codes
            // must match exactly.
            List<Inventory> style = pm.GetEntities<Inventory>()
                .Where(i => i.CompanyCode == searchItem.CompanyCode && Same(i.Description, searchItem.Description)
                    && Same(i.Description2, searchItem.Description2) && Same(i.Description3, searchItem.Description3)
                    && Same(i.Description4, searchItem.Description4) && i.VendorCode == searchItem.VendorCode
                    && i.CategoryCode == searchItem.CategoryCode)
                .ToList();
            // Items that lack a size or an attribute are dropped, so the search item itself
            // appears only when it has both.
            var items = style.Where(i => !string.IsNullOrEmpty(i.Size) && !string.IsNullOrEmpty(i.Attribute)).ToDictionary(i => i.ItemNum);
            var rows = new List<cStyleGridData>();
            foreach (InvStoreQuantity qty in pm.GetEntities<InvStoreQuantity>().Where(q => items.ContainsKey(q.ItemNum)))
            {
                Inventory inv = items[qty.ItemNum];
                // StoreNum is the store group's display name, or the quantity's store name when no
                // group matches. Quantity uses LocationOHQty when it is set and TotalQty
                // otherwise. Missing on-order, cost and price values count as zero.
                var row = new cStyleGridData
                {
                    ItemNum = inv.ItemNum,
                    Description = inv.Description,
                    Description2 = inv.Description2,
                    Description3 = inv.Description3,
                    Description4 = inv.Description4,
                    CategoryCode = inv.CategoryCode,
                    VendorCode = inv.VendorCode,
                    LocationId = qty.LocationId,
                    InvGroupId = qty.InvGroupId,
                    StoreNum = pm.GetEntities<InvGroup>().FirstOrDefault(g => g.InvGroupId == qty.InvGroupId)?.DisplayName ?? qty.StoreName,
                    Size = inv.Size,
                    Attribute = inv.Attribute,
                    Attribute2 = inv.Attribute2,
                    Quantity = qty.LocationOHQty ?? qty.TotalQty,
                    OnOrder = qty.OnOrderQty ?? 0,
                    Cost = inv.Cost ?? 0m,
                    Price = inv.Price ?? 0m
                };
                // Extended values use the chosen quantity: a cost of 2.50 and a quantity of 4 give
                // an ExtCost of 10.00.
                row.ExtCost = row.Cost * row.Quantity;
                row.ExtPrice = row.Price * row.Quantity;
                rows.Add(row);
            }
            if (includeSales) AddSales(pm, rows, now);
            return rows;
        }

        /// <summary>
        /// Adds the sales (receipts of type 0 and 1) of each row's item at its store: this year and
        /// this month, and last year up to the same day.
        /// </summary>
        private static void AddSales(PersistenceManager pm, List<cStyleGridData> rows, DateTime now)
        {
            // Receipt details are read once, limited to the matrix's items and to sales from the
            // start of last year. They are then divided among the rows by item and store.
            var itemNums = new HashSet<long>(rows.Select(r => r.ItemNum));
            DateTime lastYearStart = new DateTime(now.Year - 1, 1, 1);
            // oneYearAgo marks the same day last year, and last year's sales are counted only up
            // to it. Example: when now is 15 March, a sale on 10 March last year counts and a sale
            // on 20 March last year does not.
            DateTime oneYearAgo = now.AddYears(-1);
            var details = pm.GetEntities<ReceiptDetail>()
                .Where(d => d.ItemNum.HasValue && itemNums.Contains(d.ItemNum.Value) && d.SaleDate >= lastYearStart)
                .ToList();
            foreach (cStyleGridData row in rows)
            {
                foreach (ReceiptDetail d in details.Where(d => d.ItemNum == row.ItemNum && d.InvGroupId == row.InvGroupId))
                {
                    ReceiptHeader header = d.ReceiptHeader;
                    // Details with no header, or with a receipt type other than 0 or 1, are
                    // skipped.
                    if (header == null || !(header.ReceiptType == 0 || header.ReceiptType == 1)) continue;
                    DateTime sold = cConvert.ToDateTime(d.SaleDate);
                    decimal quantity = cConvert.ToDecimal(d.Quantity);
                    // A sale this year adds its ExtPriceAdj and quantity to the year totals, and
                    // also to the month totals when it falls in the current month, so the month
                    // figures are part of the year figures.
                    if (sold.Year == now.Year)
                    {
                        row.YTDSales += cConvert.ToDecimal(d.ExtPriceAdj);
                        row.YTDQty += quantity;
                        if (sold.Month == now.Month)
                        {
                            row.MTDSales += cConvert.ToDecimal(d.ExtPriceAdj);
                            row.MTDQty += quantity;
                        }
                    }
                    else if (sold.Year == oneYearAgo.Year && sold <= oneYearAgo)
                    {
                        row.LYTDSales += cConvert.ToDecimal(d.ExtPriceAdj);
                        row.LYTDQty += quantity;
                    }
                }
            }
        }
    }
}
