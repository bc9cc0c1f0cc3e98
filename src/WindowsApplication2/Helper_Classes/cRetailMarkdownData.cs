/*
 * Builds one item's markdown sell-through row by folding in source records one at a time. A
 * constructor starts the row from its first record, and later records of the same item go through
 * the matching Update overload. SetItem copies the descriptive fields once, from the first real
 * inventory it sees, while each update adds to the running quantities. Sales and receipts are also
 * kept with their dates in two private lists. After the last record, SetQtySinceMarkdown must be
 * called: it alone fills the since-markdown totals that SellThruPerc reads.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One item's row of the markdown sell-through report: its last markdown in the period (price
    /// before and after), what sold and was received in the period and since the markdown, what
    /// is on hand, and the sell-through since the markdown. Each source record (price change,
    /// store quantity, receipt, sales order, service order or receiving line) either starts the
    /// item's row or is added to it.
    /// </summary>
    public class cRetailMarkdownData
    {
        /// <summary>
        /// Date and quantity of every sale, kept so the since-markdown total can be worked out
        /// after all records are in, because the latest markdown may arrive after some of its
        /// sales.
        /// </summary>
        private readonly List<KeyValuePair<DateTime, decimal>> mSales = new List<KeyValuePair<DateTime, decimal>>();
        private readonly List<KeyValuePair<DateTime, decimal>> mReceipts = new List<KeyValuePair<DateTime, decimal>>();

        public long? ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Department { get; set; }
        public string Vendor { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public decimal Cost { get; set; }
        public decimal CurrentPrice { get; set; }

        public DateTime? MarkdownDate { get; set; }
        public decimal PriceBefore { get; set; }
        public decimal PriceAfter { get; set; }

        public decimal QtyOnHand { get; set; }
        public decimal QtySold { get; set; }
        public decimal SalesAmount { get; set; }
        public decimal QtyReceived { get; set; }
        public decimal QtySoldSinceMarkdown { get; set; }
        public decimal QtyReceivedSinceMarkdown { get; set; }

        /// <summary>The markdown as a share of the price before it, in percent.</summary>
        public decimal MarkdownPerc { get { return PriceBefore == 0m ? 0m : Math.Round((PriceBefore - PriceAfter) * 100m / PriceBefore, 2); } }

        /// <summary>Sold since the markdown against what was there to sell since then (sold plus on hand), in percent.</summary>
        public decimal SellThruPerc
        {
            get
            {
                // Example: 6 sold since the markdown and 14 on hand gives 6 * 100 / 20 = 30.00.
                // Without a markdown the whole period's QtySold is used, and a zero or negative
                // total returns 0.
                decimal sold = MarkdownDate.HasValue ? QtySoldSinceMarkdown : QtySold;
                decimal available = sold + QtyOnHand;
                return available <= 0m ? 0m : Math.Round(sold * 100m / available, 2);
            }
        }

        /// <summary>
        /// Every constructor follows the same pattern: it takes the item number, fills the
        /// descriptive fields from the record's inventory, then applies the record through its
        /// Update overload.
        /// </summary>
        public cRetailMarkdownData(InvChangeHistory pChange)
        {
            ItemNum = pChange.ItemNum;
            SetItem(pChange.Inventory);
            Update(pChange);
        }

        public cRetailMarkdownData(PersistenceManager pPersMgr, InvStoreQuantity pQty, DateTime pStart, DateTime pEnd, EntityList<InvQtyAudit> pAudits)
        {
            ItemNum = pQty.ItemNum;
            SetItem(pQty.Inventory);
            Update(pQty);
        }

        public cRetailMarkdownData(PersistenceManager pPersMgr, ReceiptDetail pDetail, DateTime pStart, DateTime pEnd, EntityList<InvQtyAudit> pAudits)
        {
            ItemNum = pDetail.ItemNum;
            SetItem(pDetail.Inventory);
            Update(pDetail);
        }

        public cRetailMarkdownData(PersistenceManager pPersMgr, SODetail pDetail, DateTime pStart, DateTime pEnd, EntityList<InvQtyAudit> pAudits)
        {
            ItemNum = pDetail.ItemNum;
            SetItem(pDetail.Inventory);
            Update(pDetail);
        }

        public cRetailMarkdownData(PersistenceManager pPersMgr, ServiceDetail pDetail, DateTime pStart, DateTime pEnd, EntityList<InvQtyAudit> pAudits)
        {
            ItemNum = pDetail.ItemNum;
            SetItem(pDetail.Inventory);
            Update(pDetail);
        }

        public cRetailMarkdownData(PersistenceManager pPersMgr, ReceivingDetail pDetail, DateTime pStart, DateTime pEnd, EntityList<InvQtyAudit> pAudits)
        {
            ItemNum = pDetail.ItemNum;
            SetItem(pDetail.Inventory);
            Update(pDetail);
        }

        private void SetItem(Inventory pItem)
        {
            // Returns once Sku is set, so the first record with a real item fixes the descriptive
            // fields and later records never overwrite them. A null or null-entity inventory
            // leaves them empty for a later record to fill.
            if (pItem == null || pItem.IsNullEntity || Sku != null) return;
            Sku = pItem.Sku;
            Description = pItem.Description;
            Department = pItem.DepartmentName;
            Vendor = pItem.VendorName;
            Size = pItem.Size;
            Attribute = pItem.Attribute;
            Cost = cConvert.ToDecimal(pItem.Cost);
            CurrentPrice = cConvert.ToDecimal(pItem.Price);
        }

        /// <summary>A price change: the latest one is the item's markdown when it lowered the price.</summary>
        public void Update(InvChangeHistory pChange)
        {
            SetItem(pChange.Inventory);
            decimal before = cConvert.ToDecimal(pChange.OldValue);
            decimal after = cConvert.ToDecimal(pChange.NewValue);
            // Only a lowering counts: old 20 and new 25, or an unchanged price, returns here and
            // leaves any markdown already held.
            if (after >= before) return;
            // Keeps the latest lowering: an older change returns here, while a later one, or one
            // with the same timestamp, replaces the stored date and prices.
            if (MarkdownDate.HasValue && MarkdownDate.Value > pChange.TimeStamp) return;
            MarkdownDate = pChange.TimeStamp;
            PriceBefore = before;
            PriceAfter = after;
        }

        public void Update(InvStoreQuantity pQty)
        {
            SetItem(pQty.Inventory);
            // Adds rather than sets, so the on-hand of several store rows for the item sums into
            // one figure.
            QtyOnHand += cConvert.ToDecimal(pQty.LocationOHQty);
        }

        public void Update(ReceiptDetail pDetail)
        {
            SetItem(pDetail.Inventory);
            // Receipt lines are dated by their sale date, sales order lines by the order's
            // completion date.
            AddSale(cConvert.ToDateTime(pDetail.SaleDate), cConvert.ToDecimal(pDetail.Quantity), cConvert.ToDecimal(pDetail.ExtPrice));
        }

        public void Update(SODetail pDetail)
        {
            SetItem(pDetail.Inventory);
            AddSale(cConvert.ToDateTime(pDetail.OrderCompleteDate), cConvert.ToDecimal(pDetail.Quantity), cConvert.ToDecimal(pDetail.ExtPrice));
        }

        public void Update(ServiceDetail pDetail)
        {
            SetItem(pDetail.Inventory);
            // Without a service header the sale is dated DateTime.MinValue. It then counts as
            // since-markdown only when the item has no markdown, because that is the only case
            // where the cut-off is also MinValue.
            DateTime date = DateTime.MinValue;
            if (pDetail.ServiceHeader != null && !pDetail.ServiceHeader.IsNullEntity) date = cConvert.ToDateTime(pDetail.ServiceHeader.CompleteDate);
            AddSale(date, cConvert.ToDecimal(pDetail.Quantity), cConvert.ToDecimal(pDetail.ExtPrice));
        }

        public void Update(ReceivingDetail pDetail)
        {
            SetItem(pDetail.Inventory);
            decimal qty = cConvert.ToDecimal(pDetail.Quantity);
            QtyReceived += qty;
            // The period total grows at once; the dated entry lets SetQtySinceMarkdown count only
            // receipts from the markdown on.
            mReceipts.Add(new KeyValuePair<DateTime, decimal>(cConvert.ToDateTime(pDetail.ReceiveDateTime), qty));
        }

        private void AddSale(DateTime pDate, decimal pQty, decimal pAmount)
        {
            // Period totals grow right away, and the dated entry is kept for the later split at
            // the markdown date.
            QtySold += pQty;
            SalesAmount += pAmount;
            mSales.Add(new KeyValuePair<DateTime, decimal>(pDate, pQty));
        }

        /// <summary>Sums what sold and was received on or after the markdown (everything when there was none).</summary>
        public void SetQtySinceMarkdown()
        {
            // Both totals are reset first, so a second call recomputes instead of doubling. The
            // comparison is inclusive: a sale stamped exactly at the markdown counts as after it.
            DateTime since = MarkdownDate ?? DateTime.MinValue;
            QtySoldSinceMarkdown = 0m;
            QtyReceivedSinceMarkdown = 0m;
            foreach (KeyValuePair<DateTime, decimal> sale in mSales)
                if (sale.Key >= since) QtySoldSinceMarkdown += sale.Value;
            foreach (KeyValuePair<DateTime, decimal> receipt in mReceipts)
                if (receipt.Key >= since) QtyReceivedSinceMarkdown += receipt.Value;
        }
    }
}
